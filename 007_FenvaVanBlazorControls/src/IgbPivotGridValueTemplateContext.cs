using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Context handed to a pivot value template. Its only property is the implicit pivot value,
    /// which is read from and written to event JSON.
    /// </summary>
    public class IgbPivotGridValueTemplateContext : BaseRendererElement
    {
        
        private IgbPivotValue _implicit;

        public override string Type { get; } = "WebPivotGridValueTemplateContext";

        public IgbPivotGridValueTemplateContext() : base() {}

        [Parameter]
        public IgbPivotValue Implicit
        {
            get { return this._implicit; }

            set
            {
                // Always marked dirty, even for the same instance. The old value is detached
                // before the new one is attached.
                MarkPropDirty("Implicit");
                if (this._implicit != null) { this.DetachChild(this._implicit); }
                if (value != null) { this.AttachChild(value); }
                this._implicit = value;
            }
        }

        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null) { return item; }
            return null;
        }

        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if (IsPropDirty("Implicit")) { ser.AddSerializableProp("implicit", _implicit); }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            
            // Only a dirty value is copied into event arguments, converted through ObjectToParam.
            if (IsPropDirty("Implicit")) { args["implicit"] = ObjectToParam(this._implicit); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is suppressed while client values are applied through the
            // setter. There is no try/finally, so an exception during conversion leaves
            // SuppressParentNotify set.
            SuppressParentNotify = true;
            if (args.ContainsKey("implicit")) { 
                this.Implicit = (FenvaVan.Blazor.Controls.IgbPivotValue)ConvertReturnValue(args["implicit"], "PivotValue", true);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
