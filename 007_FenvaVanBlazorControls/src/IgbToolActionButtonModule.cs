namespace FenvaVan.Blazor.Controls
{
    // A module, which enables the use of specific controls in blazor
    public class IgbToolActionButtonModule
    {
        // Register the module's controls
        public static void Register(IFenvaVanBlazor runtime)
        {
            // "ToolActionButtonModule" must be the same in all three methods, because they all
            // address one loader entry.
            ModuleLoader.Load(runtime, "ToolActionButtonModule");
        }
        // Mark module as load requested, meaning that will no more be checked for auto-loading.
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionButtonModule");
        }
        // Returns whether the module is load requested
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionButtonModule");
        }
    }
}
