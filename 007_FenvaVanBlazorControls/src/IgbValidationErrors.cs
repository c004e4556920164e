using Microsoft.AspNetCore.Components;
using System.Text.Encodings.Web;

namespace FenvaVan.Blazor.Controls
{
    public class IgbValidationErrors : BaseRendererElement
    {

        /// <summary>
        /// The renderer type name is "WebValidationErrors", which differs from the class name.
        /// </summary>
        public override string Type { get { return "WebValidationErrors"; } }

        public IgbValidationErrors() : base()
        {
        }
        public override object? FindByName(string name)
        {
            var foundCore = base.FindByName(name);
            if (foundCore != null)
            {
                return foundCore;
            }

            return null;
        }
        #region methods
        /// <summary>
        /// The element is passed as JSON through ObjectToParam. The renderer's return value is
        /// discarded, so both variants return nothing.
        /// </summary>
        public async System.Threading.Tasks.Task SetNativeElementAsync(object? element)
        {
            var ret = await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        public void SetNativeElement(object? element)
        {
            var ret = InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        #endregion

        #region serialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        #endregion
    }
}
