using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Adds no properties. Only the type name and the requested script module differ from the point
    /// layer.
    /// </summary>
    public class IgbDataAnnotationLineLayer : IgbDataAnnotationPointLayer
    {
        public override string Type => "DataAnnotationLineLayer";

        protected override void EnsureModulesLoaded()
        {
            // Registers only when no load request is recorded for this IgBlazor runtime.
            if (!IgbDataAnnotationLineLayerModule.IsLoadRequested(IgBlazor))
            {
                IgbDataAnnotationLineLayerModule.Register(IgBlazor);
            }
        }

        public override object FindByName(string name)
        {
            var member1 = base.FindByName(name);
            if (member1 != null)
            {
                return member1;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
