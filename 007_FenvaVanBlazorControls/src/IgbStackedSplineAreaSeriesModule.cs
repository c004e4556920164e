using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by the module name. Register loads it, while MarkIsLoadRequested only
    /// records a request.
    /// </summary>
    public class IgbStackedSplineAreaSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "StackedSplineAreaSeriesModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "StackedSplineAreaSeriesModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "StackedSplineAreaSeriesModule");
        }
    }
}
