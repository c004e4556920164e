using System.Text.Encodings.Web;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// web grid toolbar template context interface
    /// </summary>
    public partial class IgbGridToolbarTemplateContext : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGridToolbarTemplateContext";

        private IgbGridBaseDirective _implicit = default;

        /// <inheritdoc/>
        [Parameter]
        public IgbGridBaseDirective Implicit
        {
            get => _implicit;
            set
            {
                // After this setter the property is always dirty. The check only skips a repeat
                // MarkPropDirty when the same instance is set again. Setting null still marks it,
                // so an explicit null is sent.
                if (_implicit != value || !IsPropDirty("Implicit"))
                {
                    MarkPropDirty("Implicit");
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
            // Only dirty properties are written, so a property that was never set is left out of
            // the payload.
            if (IsPropDirty("Implicit")) ser.AddSerializableProp("implicit", _implicit);
        }

        /// <inheritdoc/>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // This follows the same dirty rule as SerializeCore, so event args carry only
            // properties that were set.
            if (IsPropDirty("Implicit")) args["implicit"] = ObjectToParam(_implicit);
        }

        /// <inheritdoc/>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // SuppressParentNotify is set before the property setter runs and cleared after it.
            // Keys absent from args leave the current value untouched.
            this.SuppressParentNotify = true;
            // The cast throws if the converted value is not a grid directive. A null result is
            // assigned as null and still marks the property dirty.
            if (args.ContainsKey("implicit")) Implicit = (IgbGridBaseDirective)ConvertReturnValue(args["implicit"], "GridBaseDirective", true);
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
