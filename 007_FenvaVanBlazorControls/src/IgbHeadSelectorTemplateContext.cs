using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Template context for the head selector; its data is the Implicit details object.
    /// </summary>
    public class IgbHeadSelectorTemplateContext : BaseRendererElement
    {
        private IgbHeadSelectorTemplateDetails _implicit;
        
        public override string Type {
            get { return "WebHeadSelectorTemplateContext"; }
        }

        public IgbHeadSelectorTemplateContext() {}

        [Parameter]
        public IgbHeadSelectorTemplateDetails Implicit {
            get
            {
                return this._implicit;
            }
            set
            {
                // Marks dirty on every assignment, even with the same instance. The old value is
                // detached before the new one is attached; null only detaches.
                this.MarkPropDirty("Implicit");
                if (_implicit != null)
                {
                    DetachChild(_implicit);
                }
                if (value != null) 
                {
                    AttachChild(value);
                }
                this._implicit = value;
            }
        }

        public override object FindByName(string name) {
            var result = base.FindByName(name);
            if (result != null) {
                return result;
            }
            return null;
        }
        
        /// <summary>
        /// Calls the browser-side "setNativeElement" with one argument converted by ObjectToParam
        /// and tagged "Json".
        /// </summary>
        public async Task SetNativeElementAsync(object element) {
            await InvokeMethod("setNativeElement", new object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }
        /// <summary>
        /// Same call, made through InvokeMethodSync.
        /// </summary>
        public void SetNativeElement(object element) {
            InvokeMethodSync("setNativeElement", new object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }
        

        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Implicit"))
            {
                ser.AddSerializableProp("implicit", this._implicit);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Implicit"))
            {
                args["implicit"] = ObjectToParam(this._implicit);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // A present "implicit" key is converted with ConvertReturnValue under the
            // "HeadSelectorTemplateDetails" name. It is assigned through the setter, which
            // attaches it as a child.
            SuppressParentNotify = true;
            if (args.ContainsKey("implicit"))
            {
                this.Implicit = (IgbHeadSelectorTemplateDetails)ConvertReturnValue(args["implicit"],
                    "HeadSelectorTemplateDetails", true);
            }
            
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
