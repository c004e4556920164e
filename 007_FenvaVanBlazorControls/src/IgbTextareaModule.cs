using Microsoft.JSInterop;



namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers for the "WebTextareaModule" script module. All three pass the same name, so
    /// the request flag and the load refer to one module.
    /// </summary>
    public class IgbTextareaModule
    {
        #pragma warning disable CS1591

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebTextareaModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebTextareaModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebTextareaModule");
        }
    }
}
