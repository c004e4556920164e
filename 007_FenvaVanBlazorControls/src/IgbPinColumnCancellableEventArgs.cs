namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;
    using System.Text.Json;
    using System.Text.Json.Serialization;


    /// <summary>
    /// Wrapper for a cancellable column pin event; its payload sits in Detail.
    /// </summary>
    public class IgbPinColumnCancellableEventArgs : BaseRendererElement
    {
        private IgbPinColumnCancellableEventArgsDetail _detail;

        public override string Type { get { return "WebPinColumnCancellableEventArgs"; } }



        public IgbPinColumnCancellableEventArgs() { }

        /// <summary>
        /// Always marks dirty. The previous detail is detached before the new one is attached, and
        /// null only detaches.
        /// </summary>
        [Parameter]
        public FenvaVan.Blazor.Controls.IgbPinColumnCancellableEventArgsDetail Detail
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
                Detail = (FenvaVan.Blazor.Controls.IgbPinColumnCancellableEventArgsDetail)ConvertReturnValue(args["detail"], "PinColumnCancellableEventArgsDetail", true);
             }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
