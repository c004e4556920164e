using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Provides arguments for the keydown event.
    /// </summary>
    public class IgbGridKeydownEventArgs : BaseRendererElement
    {
        /// <summary>
        /// The Type string names the browser-side counterpart of this wrapper, so it must keep
        /// matching that name.
        /// </summary>
        private static bool _marshalByValue = true;
        private IgbGridKeydownEventArgsDetail _detail;
        #region [Props]

        public override string Type
        {
            get
            {
                return "WebGridKeydownEventArgs";
            }
        }

        /// <summary>
        /// Gets the details for the grid keydown event.
        /// </summary>
        [Parameter]
        public IgbGridKeydownEventArgsDetail Detail
        {
            get
            {
                return this._detail;
            }

            set
            {
                // Unlike the scalar properties on the detail, Detail is marked dirty on every
                // assignment, even when the same instance is assigned again.
                this.MarkPropDirty("Detail");

                // Detach the old child before attaching the new one. If the same object is
                // reassigned, it is detached and then attached again.
                if (this._detail != null)
                {
                    DetachChild(this._detail);
                }

                if (value != null)
                {
                    AttachChild(value);
                }

                this._detail = value;
            }
        }
        #endregion
        public IgbGridKeydownEventArgs()
        {
        }

        /// <summary>
        /// Finds an element in the implementation object by its name.
        /// </summary>
        /// <param name="name">The name of the element.</param>
        public override object FindByName(string name)
        {
            var element = base.FindByName(name);
            if (element != null)
            {
                return element;
            }

            // Adds no names of its own, so any name the base does not resolve returns null.
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty properties are written, so a Detail that was never assigned is left out
            // entirely.
            if (this.IsPropDirty("Detail"))
            {
                ser.AddSerializableProp("detail", this._detail);
            }
        }

        /// <summary>
        /// Converts the event into JSON format
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (this.IsPropDirty("Detail"))
            {
                args["detail"] = this.ObjectToParam(this._detail);
            }
        }

        /// <summary>
        /// Responds to an event raised by the implementation
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The assignments below run with SuppressParentNotify set and reset it afterwards, so
            // applying incoming values does not notify the parent.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("detail"))
            {
                // Only keys present in args are applied. A missing "detail" leaves the current
                // Detail as it was.
                this.Detail = (IgbGridKeydownEventArgsDetail)ConvertReturnValue(args["detail"], "GridKeydownEventArgsDetail", true);
            }

            this.SuppressParentNotify = false;
        }
    }
}
