using System.Text.Json;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A type that represents a CategoryToolTipLayerModule.
    /// </summary>
    public class IgbCategoryToolTipLayerModule
    {
        /// <summary>
        /// All three methods key on the same module name. Register, MarkIsLoadRequested and
        /// IsLoadRequested must keep that string identical.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CategoryToolTipLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CategoryToolTipLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CategoryToolTipLayerModule");
        }
}
}
