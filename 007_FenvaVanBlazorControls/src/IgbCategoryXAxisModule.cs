using System.Text.Json;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A type that represents a CategoryXAxisModule.
    /// </summary>
    public class IgbCategoryXAxisModule
    {
        /// <summary>
        /// All three methods use the same module name. ModuleLoader tracks load requests for the
        /// passed runtime under that name.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CategoryXAxisModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CategoryXAxisModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CategoryXAxisModule");
        }
}
}
