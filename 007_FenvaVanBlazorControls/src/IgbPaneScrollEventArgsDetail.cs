namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Tasks;


    /// <summary>
    /// Detail for a pane scroll event that carries the pane involved.
    /// </summary>
    public class IgbPaneScrollEventArgsDetail : BaseRendererElement
    {
        private IgbContentPane _pane;

        public override string Type { get { return "WebPaneScrollEventArgsDetail"; } }



        public IgbPaneScrollEventArgsDetail() { }

        /// <summary>
        /// Always marks dirty and moves child ownership. The old pane is detached first, the new
        /// one attached, and null only detaches.
        /// </summary>
        [Parameter]
        public FenvaVan.Blazor.Controls.IgbContentPane Pane
        {
            get { return _pane; }
            set
            {
                MarkPropDirty("Pane");
                if (_pane != null)
                {
                    DetachChild(_pane);
                }
                if (value != null)
                {
                    AttachChild(value);
                }

                _pane = value;
            }
        }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }

        /// <summary>
        /// Both variants call setNativeElement on the renderer with the element marshalled as Json.
        /// This one awaits the call; the next one blocks until it returns.
        /// </summary>
        public async Task SetNativeElementAsync(Object element) { await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }); }

        public void SetNativeElement(Object element) { InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }); }

        /// <summary>
        /// Pane is serialized only while dirty.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Pane"))
            {
                ser.AddSerializableProp("pane", _pane);
            }

        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Pane"))
            {
                args["pane"] = ObjectToParam(_pane);
            }

        }
        /// <summary>
        /// A missing "pane" key leaves Pane unchanged. Suppression keeps the setter from notifying
        /// the parent.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            this.SuppressParentNotify = true;
            if(args.ContainsKey("pane") ) {
                Pane = (FenvaVan.Blazor.Controls.IgbContentPane)ConvertReturnValue(args["pane"], "ContentPane", true);
             }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
