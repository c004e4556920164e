namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Represents an FenvaVan for Blazor IgbColumnMovingEndEventArgs.
    /// </summary>
    public class IgbColumnMovingEndEventArgs : BaseRendererElement
    {

        /// <summary>
        /// The detail object is owned as a child element and carries the event's source, target and
        /// cancel values.
        /// </summary>
        private IgbColumnMovingEndEventArgsDetail _detail;

        private static bool _marshalByValue = true;

        /// <summary>
        /// Gets the type name of the FenvaVan for Blazor IgbColumnMovingEndEventArgs.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebColumnMovingEndEventArgs";
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="IgbColumnMovingEndEventArgs">IgbColumnMovingEndEventArgs</see>.
        /// </summary>
        public IgbColumnMovingEndEventArgs()
        {
        }

        /// <summary>
        /// Gets/sets the value of Detail.
        /// </summary>
        [Parameter]
        public IgbColumnMovingEndEventArgsDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // The property is marked dirty on every assignment. The old detail is detached
                // before the new one is attached, so reassigning the same instance detaches it and
                // attaches it again.
                this.MarkPropDirty("Detail");
                if (this._detail != null)
                {
                    this.DetachChild(this._detail);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._detail = value;
            }
        }

        /// <summary>
        /// Finds an object by name.
        /// <param name="name">The name of the object to look for.</param>
        /// </summary>
        public override object FindByName(string name)
        {
            var namedItem = base.FindByName(name);
            if (namedItem != null)
            {
                return namedItem;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Detail"))
            {
                // The detail is written as a nested serializable object.
                ser.AddSerializableProp("detail", this._detail);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Detail"))
            {
                // The detail is converted with ObjectToParam rather than written as the object
                // itself.
                args["detail"] = this.ObjectToParam(this._detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;

            if (args.ContainsKey("detail"))
            {
                // The converted value goes through the Detail setter, so it is attached as a
                // child. Its conversion name has no "Web" prefix, unlike the Type string.
                this.Detail = (IgbColumnMovingEndEventArgsDetail)this.ConvertReturnValue(args["detail"], "ColumnMovingEndEventArgsDetail", true);
            }
            this.SuppressParentNotify = false;
        }
    }
}
