namespace FenvaVan.Blazor.Controls
{
    // A module, which enables the use of specific controls in blazor
    public class IgbToggleButtonModule
    {
        // Register the module's controls
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The name "WebToggleButtonModule" must match in all three methods, since they all
            // refer to the same loader entry.
            ModuleLoader.Load(runtime, "WebToggleButtonModule");
        }
        // Mark module as load requested, meaning that will no more be checked for auto-loading.
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebToggleButtonModule");
        }
        // Returns whether the module is load requested
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebToggleButtonModule");
        }
    }
}
