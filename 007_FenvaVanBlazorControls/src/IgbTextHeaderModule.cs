using Microsoft.JSInterop;



namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers for the "TextHeaderModule" script module. All three pass the same name, so
    /// the request flag and the load refer to one module.
    /// </summary>
    public class IgbTextHeaderModule
    {
        #pragma warning disable CS1591

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "TextHeaderModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "TextHeaderModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "TextHeaderModule");
        }
    }
}
