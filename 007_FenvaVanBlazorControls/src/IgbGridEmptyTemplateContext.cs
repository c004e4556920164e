using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Template context with no properties of its own. Serialization and event conversion only hand
    /// off to the base class.
    /// </summary>
    public class IgbGridEmptyTemplateContext : BaseRendererElement
    {
        public override string Type => "WebGridEmptyTemplateContext";
        static bool _marshalByValue = true;

        public IgbGridEmptyTemplateContext() : base()
        {
        }

        public override object FindByName(string name)
        {
            object baseFound = base.FindByName(name);
            if (baseFound != null)
                return baseFound;

            object found = null;
            if (found != null)
                return found;

            return null;
        }

        /// <summary>
        /// The element is sent as a single "Json"-tagged argument. SetNativeElement makes the same
        /// call in blocking form.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {

            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        public void SetNativeElement(object element)
        {

            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
    }
}
