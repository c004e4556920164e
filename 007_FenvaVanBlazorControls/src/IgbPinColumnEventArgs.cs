namespace FenvaVan.Blazor.Controls
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::Microsoft.AspNetCore.Components;
    using global::System.ComponentModel;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Threading.Tasks;


    /// <summary>
    /// Wrapper for a column pin event; its payload sits in Detail.
    /// </summary>
    public class IgbPinColumnEventArgs : BaseRendererElement
    {
        private IgbPinColumnEventArgsDetail _detail;

        public override string Type { get { return "WebPinColumnEventArgs"; } }



        public IgbPinColumnEventArgs() { }

        /// <summary>
        /// Always marks dirty. The previous detail is detached before the new one is attached, and
        /// null only detaches.
        /// </summary>
        [Parameter]
        public FenvaVan.Blazor.Controls.IgbPinColumnEventArgsDetail Detail
        {
            get { return _detail; }
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null)
                {
                    DetachChild(_detail);
                }
                if (value != null)
                {
                    AttachChild(value);
                }

                _detail = value;
            }
        }

        /// <summary>
        /// Adds nothing beyond the base lookup, so Detail is not searched by name.
        /// </summary>
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail"))
            {
                ser.AddSerializableProp("detail", _detail);
            }

        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Detail"))
            {
                args["detail"] = ObjectToParam(_detail);
            }

        }
        /// <summary>
        /// Only a "detail" key replaces Detail. Parent notification is suppressed during the
        /// assignment and restored afterwards.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            this.SuppressParentNotify = true;
            if(args.ContainsKey("detail") ) {
                Detail = (FenvaVan.Blazor.Controls.IgbPinColumnEventArgsDetail)ConvertReturnValue(args["detail"], "PinColumnEventArgsDetail", true);
             }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
