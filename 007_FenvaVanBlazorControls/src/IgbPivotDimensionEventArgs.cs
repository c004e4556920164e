using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Diagnostics.CodeAnalysis;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a dimension. Its one property, Detail, carries the dimension definition as an
    /// IgbPivotDimensionDetail, and it is sent only once dirty.
    /// </summary>
    public class IgbPivotDimensionEventArgs : BaseRendererElement
    {
        /// <summary>
        /// Returns a string containing the name of the web component type.
        /// </summary>
        public override string Type => "WebPivotDimensionEventArgs";

        public IgbPivotDimensionEventArgs() : base() { }

        private IgbPivotDimensionDetail _detail;
        /// <summary>
        /// Gets the dimension definition.
        /// *@requireImport IGCore
        /// </summary>
        [Parameter]
        public IgbPivotDimensionDetail Detail
        {
            get { return this._detail; }
            // Dirty on every assignment. The old detail is detached before the new one is
            // attached, and null only detaches.
            set
            {
                MarkPropDirty("Detail");
                if (this._detail != null)
                    DetachChild(this._detail);
                if (value != null)
                    AttachChild(value);

                _detail = value;
            }
        }

        public override Object FindByName(string name)
        {
            Object found = base.FindByName(name);
            if (found != null)
                return found;

            found = null;
            if(found != null)
                return found;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty("Detail"))
            {
                ser.AddSerializableProp("detail", _detail);
            }
        }

        /// *@hide
        ///
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Detail")) 
            {
                args["detail"] = ObjectToParam(_detail);
            }
        }

        /// *@hide
        ///
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification stays off while Detail is set from event data. Without a
            // "detail" key, Detail is left unchanged.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("detail"))
            {
                 Detail = (IgbPivotDimensionDetail)ConvertReturnValue(args["detail"], "PivotDimensionDetail", true);
            }

            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
