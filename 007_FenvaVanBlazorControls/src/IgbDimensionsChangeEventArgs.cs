using Microsoft.AspNetCore.Components;
#nullable enable
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDimensionsChangeEventArgs : BaseRendererElement
    {
        private IgbDimensionsChangeDetail _detail; 

        public override string Type { get { return "WebDimensionsChangeEventArgs"; } }

        /// <summary>
        /// Gets/sets the  additional arguments for the DimensionsChange event.
        /// This property accepts a value of type <see cref="IgbDimensionsChangeDetail"/>.
        /// </summary>
        [Parameter]
        public IgbDimensionsChangeDetail Detail 
        { 
            get => _detail;
            set
            {
                // Every assignment marks Detail dirty, even when the same instance is assigned
                // again.
                this.MarkPropDirty("Detail");
                // The previous detail is detached before the new one is attached, so only the
                // current detail remains a child. Null is allowed on either side.
                if (this._detail != null)
                    DetachChild(this._detail);
                if (value != null)
                    AttachChild(value);
                this._detail = value;
            }
        }

        /// <summary>
        /// Returns any child component with the specified name. 
        /// </summary>
        /// <param name="name">The name of the child component. </param>
        /// <returns></returns>
        public override object? FindByName(string name)
        {
            object? ret;
            if ((ret = base.FindByName(name)) != null)
                return ret;

            ret = null;
            if (ret != null)
                return ret;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty("Detail"))
                ser.AddSerializableProp("detail", this._detail);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);

            // The detail is added to the event arguments only when dirty, converted through
            // ObjectToParam.
            if (IsPropDirty("Detail"))
                args["detail"] = this.ObjectToParam(this._detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is held off while Detail is set from event data, then restored.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
                this.Detail = (IgbDimensionsChangeDetail)this.ConvertReturnValue(args["detail"], "DimensionsChangeDetail", true);
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
#nullable restore
