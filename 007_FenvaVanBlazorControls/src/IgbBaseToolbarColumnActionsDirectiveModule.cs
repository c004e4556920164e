namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads, marks or checks the WebBaseToolbarColumnActionsDirectiveModule script module. The key
    /// must stay identical across the three methods.
    /// </summary>
    public class IgbBaseToolbarColumnActionsDirectiveModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebBaseToolbarColumnActionsDirectiveModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebBaseToolbarColumnActionsDirectiveModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebBaseToolbarColumnActionsDirectiveModule");
        }
    }
}
