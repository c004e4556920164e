using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Wrapper with no settings of its own, so SerializeCore adds nothing to the base. All work
    /// goes through renderer calls, each offered in an async and a blocking form.
    /// </summary>
    public class IgbScrollStrategy : BaseRendererElement
    {
        public override string Type        { get { return "WebScrollStrategy";        } }

        public override object FindByName(string name)
        {
            var found = base.FindByName(name);
            if (found != null)
            {
                return found;
            }

            return null;
        }

        public async Task SetNativeElementAsync(object element)
        {
            // The element is marshalled as JSON.
            await InvokeMethod("setNativeElement", new[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        public async Task AttachAsync()
        {
            // Empty argument and kind arrays mean the renderer method takes no arguments. The same
            // holds for detach.
            await InvokeMethod("attach", new object[] { }, new string[] { });
        }

        public void Attach()
        {
            InvokeMethodSync("attach", new object[] { }, new string[] { });
        }

        public async Task DetachAsync()
        {
            await InvokeMethod("detach", new object[] { }, new string[] { });
        }

        public void Detach()
        {
            InvokeMethodSync("detach", new object[] { }, new string[] { });
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
