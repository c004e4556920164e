using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Wrapper over ModuleLoader keyed by "ToolActionIconButtonModule". The key must stay identical
    /// across all three methods.
    /// </summary>
    public class IgbToolActionIconButtonModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ToolActionIconButtonModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionIconButtonModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionIconButtonModule");
        }
    }
}
