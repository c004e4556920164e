using System.Text.Json;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Tracks and triggers loading of the browser-side module for the vertical category axis.
    /// </summary>
    public class IgbCategoryYAxisModule
    {
        public static  void Register(IFenvaVanBlazor runtime)
        {
            // All three methods must use the same module key.
            ModuleLoader.Load(runtime, "CategoryYAxisModule");
        }
        public static  void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CategoryYAxisModule");
        }
        public static  bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CategoryYAxisModule");
        }
    }
}
