using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by the module name. Register loads it, while MarkIsLoadRequested only
    /// records a request.
    /// </summary>
    public class IgbStepLineSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "StepLineSeriesModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "StepLineSeriesModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "StepLineSeriesModule");
        }
    }
}
