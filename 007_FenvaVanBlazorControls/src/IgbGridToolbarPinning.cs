using System.Text.Encodings.Web;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System;
using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// grid toolbar pinning component
    /// </summary>
    public partial class IgbGridToolbarPinning : IgbBaseToolbarColumnActionsDirective
    {
        /// <inheritdoc/>
        public override string Type => "WebGridToolbarPinning";
        /// <inheritdoc/>
        protected override void EnsureModulesLoaded()
        {
            // Register is called only while IsLoadRequested reports false for this runtime, so
            // calling this method again does not register the module a second time.
            if (!IgbGridToolbarPinningModule.IsLoadRequested(IgBlazor))
            {
                IgbGridToolbarPinningModule.Register(IgBlazor);
            }
        }
        /// <inheritdoc/>
        public override object FindByName(string name)
        {
            // The base lookup wins. This type declares no named members of its own, so a name the
            // base does not find returns null.
            var baseResult = base.FindByName(name);
            if (baseResult != null) return baseResult;

            object? directiveResult = null;
            if (directiveResult != null) return directiveResult;
            return null;
        }
        /// <inheritdoc/>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Pinning adds no serialized properties of its own; only what the base class writes is
            // sent.
            base.SerializeCore(ser);
        }
    }
}
