using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by the module name. Register loads it, while MarkIsLoadRequested only
    /// records a request.
    /// </summary>
    public class IgbStandardDeviationIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "StandardDeviationIndicatorModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "StandardDeviationIndicatorModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "StandardDeviationIndicatorModule");
        }
    }
}
