using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines a custom sorting strategy for a grid.
    /// </summary>
    public class IgbGridSortingStrategy : BaseRendererElement
    {
        /// <inheritdoc />
        public override string Type
        {
            get
            {
                return "WebGridSortingStrategy";
            }
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="IgbGridSortingStrategy" />.
        /// </summary>
        public IgbGridSortingStrategy() : base()
        {
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            // There are no properties of its own, so only base matches are returned.
            object obj = base.FindByName(name);
            if(obj != null) return obj;
            return null;
        }
        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            // Passes the element to the browser-side setNativeElement, converted by ObjectToParam
            // and tagged "Json".
            await InvokeMethod("setNativeElement",
                new object[]{ObjectToParam(element)}, new string[]{"Json"});
        }
        
        /// <summary>
        /// @hidden@
        /// </summary>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement",
                new object[]{ObjectToParam(element)}, new string[]{"Json"});
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Nothing is added beyond the base, since this type holds no state of its own.
            base.SerializeCore(ser);
        }
    }
}
