using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Same pattern as the button module, keyed by "ToolActionIconMenuModule". All three methods
    /// must use the same key.
    /// </summary>
    public class IgbToolActionIconMenuModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ToolActionIconMenuModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionIconMenuModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionIconMenuModule");
        }
    }
}
