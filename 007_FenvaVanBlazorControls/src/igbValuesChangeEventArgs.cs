using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments that wrap a single IgbValuesChangeDetail in Detail.
    /// </summary>
    public class IgbValuesChangeEventArgs : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "WebValuesChangeEventArgs";
            }
        }

        public IgbValuesChangeEventArgs()
        {
        }

        private IgbValuesChangeDetail _detail;

        [Parameter]
        public IgbValuesChangeDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Always marks Detail dirty, even for the same instance. The old detail is
                // detached before the new one is attached, so only the current detail stays
                // attached through this property. Assigning null just detaches the old one.
                this.MarkPropDirty("Detail");
                if (this._detail is not null) this.DetachChild(this._detail);
                if (value is not null) this.AttachChild(value);
                this._detail = value;
            }
        }

        /// <summary>
        /// Finds a child object of the chart specified by the component ref.
        /// </summary>
        /// <param name="name">The component ref name to search.</param>
        /// <returns></returns>
        public override object FindByName(string name)
        {
            var o1 = base.FindByName(name);
            if (o1 != null) return o1;
            object o_x = null;
            if (o_x != null) return o_x;

            return null;
        }

        #region Private

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Detail"))
            {
                ser.AddSerializableProp("detail", _detail);
            }
        }

        /// <summary>
        /// Transforms the children map into a flat object for event arguments.
        /// </summary>
        /// <param name="control">The owner control.</param>
        /// <param name="args">The argument dictionary to modify.</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (this.IsPropDirty("Detail"))
            {
                args["detail"] = this.ObjectToParam(this._detail);
            }
        }

        /// <summary>
        /// Transforms the children map from a flat object for event arguments.
        /// </summary>
        /// <param name="control">The owner control.</param>
        /// <param name="args">The flat argument dictionary.</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification stays suppressed while Detail is reassigned from event data.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                // The cast throws if the converted value is not an IgbValuesChangeDetail. A
                // missing "detail" key keeps the current Detail.
                this.Detail = (IgbValuesChangeDetail)this.ConvertReturnValue(args["detail"], "ValuesChangeDetail", true);
            }
            SuppressParentNotify = false;
        }

        #endregion // Private

        private static bool _marshalByValue = true;
    }

}
