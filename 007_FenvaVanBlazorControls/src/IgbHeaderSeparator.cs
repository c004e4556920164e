using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Header separator definition with no properties of its own. Only its Type and module
    /// registration differ from the base.
    /// </summary>
    public class IgbHeaderSeparator : IgbDefinitionBase
    {        
        
        public override string Type {
            get { return "HeaderSeparator"; }
        }

        protected override void EnsureModulesLoaded() {
            // Register is skipped once a load is recorded as requested for this IgBlazor runtime.
            if (!IgbHeaderSeparatorModule.IsLoadRequested(IgBlazor)) {
                IgbHeaderSeparatorModule.Register(IgBlazor);
            }
        }

        public IgbHeaderSeparator() {}

        public override object FindByName(string name) {
            var result = base.FindByName(name);
            if (result != null) {
                return result;
            }
            return null;
        }
        

        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
