using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Unlike the other module helpers, the key here is "WebStepModule" rather than the class name
    /// without its Igb prefix.
    /// </summary>
    public class IgbStepModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebStepModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebStepModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebStepModule");
        }
    }
}
