using Microsoft.AspNetCore.Components;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// web grid group by row template context interface
    /// </summary>
    public partial class IgbGroupByRowTemplateContext : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGroupByRowTemplateContext";

        private IgbGroupByRecord _implicit = default;

        /// <inheritdoc/>
        [Parameter]
        public IgbGroupByRecord Implicit
        {
            get => _implicit;
            set
            {
                // Implicit is marked dirty on every assignment. The old record is detached before
                // the new one is attached, so the same instance set again is detached and
                // reattached.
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
        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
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
            // The flag is held true only while the Implicit setter runs. Keys absent from args
            // leave the current record untouched.
            this.SuppressParentNotify = true;
            // The cast throws if the converted value is not a group-by record. A null result
            // detaches the current record.
            if (args.ContainsKey("implicit")) Implicit = (IgbGroupByRecord)ConvertReturnValue(args["implicit"], "GroupByRecord", true);
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
