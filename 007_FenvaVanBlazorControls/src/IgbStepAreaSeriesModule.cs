using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by the module name. Register loads it, while MarkIsLoadRequested only
    /// records a request.
    /// </summary>
    public class IgbStepAreaSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "StepAreaSeriesModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "StepAreaSeriesModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "StepAreaSeriesModule");
        }
    }
}
