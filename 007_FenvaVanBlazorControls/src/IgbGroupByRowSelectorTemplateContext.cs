using System.Text.Encodings.Web;
using System;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Json;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// web grid group by row selector template context interface
    /// </summary>
    public partial class IgbGroupByRowSelectorTemplateContext : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGroupByRowSelectorTemplateContext";

        private IgbGroupByRowSelectorTemplateDetails _implicit = default;

        /// <inheritdoc/>
        [Parameter]
        public IgbGroupByRowSelectorTemplateDetails Implicit
        {
            get => _implicit;
            set
            {
                // Implicit is marked dirty on every assignment. The old details object is detached
                // before the new one is attached, so the same instance is detached and reattached.
                MarkPropDirty("Implicit");
                if (_implicit != null)
                {
                    DetachChild(_implicit);
                }
                if (value != null) 
                {
                    AttachChild(value);
                }
                _implicit = value;
            }
        }

        /// <inheritdoc/>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null) return baseResult;

            object? directiveResult = null;
            if (directiveResult != null) return directiveResult;
            return null;
        }

        /// <inheritdoc/>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new []{ "Json" }, null);
        }

        /// <inheritdoc/>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new []{ "Json" }, null);
        }

        /// <inheritdoc/>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Implicit")) ser.AddSerializableProp("implicit", _implicit);
        }

        /// <inheritdoc/>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Implicit is put into args only when dirty, matching the rule SerializeCore uses.
            if (IsPropDirty("Implicit")) args["implicit"] = ObjectToParam(_implicit);
        }

        /// <inheritdoc/>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The flag is held true only while the Implicit setter runs. Without an "implicit"
            // key, the current details and their attachment stay as they are.
            this.SuppressParentNotify = true;
            // The cast throws if the converted value is not a details object. Null detaches the
            // current details and attaches nothing.
            if (args.ContainsKey("implicit")) Implicit = (IgbGroupByRowSelectorTemplateDetails)ConvertReturnValue(args["implicit"], "GroupByRowSelectorTemplateDetails", true);
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
