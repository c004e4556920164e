using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using System.Diagnostics.CodeAnalysis;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Has no properties of its own. Only its web component type and the native element link reach
    /// the browser.
    /// </summary>
    public class IgbPivotDimensionStrategy : BaseRendererElement
    {
        /// <summary>
        /// Returns a string containing the name of the web component type.
        /// </summary>
        public override string Type => "WebPivotDimensionStrategy";

        public IgbPivotDimensionStrategy() : base() { }
        public override Object FindByName(string name)
        {
            Object found = base.FindByName(name);
            if (found != null)
                return found;

            found = null;
            if(found != null)
                return found;

            return null;
        }

        /// *@hide
        public async Task SetNativeElementAsync(Object element)
        { await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null); }
        public void SetNativeElement(Object element)
        { InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null); }

        /// <summary>
        /// Only base class state is written, because this type adds no fields.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

        }
    }
}
