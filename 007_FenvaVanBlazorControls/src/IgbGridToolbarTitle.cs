using System.Text.Encodings.Web;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;
using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// grid toolbar title component
    /// </summary>
    public partial class IgbGridToolbarTitle : IgbGridToolbarContent
    {
        /// <inheritdoc/>
        public override string Type => "WebGridToolbarTitle";
        /// <inheritdoc/>
        protected override void EnsureModulesLoaded()
        {
            // Register is called only while IsLoadRequested reports false for this runtime, so
            // repeat calls do not register the module again.
            if (!IgbGridToolbarTitleModule.IsLoadRequested(IgBlazor))
            {
                IgbGridToolbarTitleModule.Register(IgBlazor);
            }
        }
        /// <inheritdoc/>
        protected override bool SupportsVisualChildren => true;
        /// <inheritdoc/>
        protected override string ParentTypeName => "GridToolbarTitleParent";
        /// <inheritdoc/>
        public override object FindByName(string name)
        {
            // The base lookup wins, and a name the base does not find returns null.
            var baseResult = base.FindByName(name);
            if (baseResult != null) return baseResult;

            object? directiveResult = null;
            if (directiveResult != null) return directiveResult;
            return null;
        }

        /// <inheritdoc/>
        public async Task SetNativeElementAsync(object element)
        {
            // The async variant awaits the browser call. SetNativeElement below issues the same
            // call synchronously, with the element converted by ObjectToParam and tagged as Json.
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
            // The title adds no serialized properties beyond what the base class writes.
            base.SerializeCore(ser);
        }
    }
}
