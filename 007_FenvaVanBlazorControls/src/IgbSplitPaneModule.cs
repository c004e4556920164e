namespace FenvaVan.Blazor.Controls
{
    public class IgbSplitPaneModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // This module name carries a "Web" prefix, unlike the chart modules, and all three
            // methods must use it.
            ModuleLoader.Load(runtime, "WebSplitPaneModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebSplitPaneModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebSplitPaneModule");
        }
    }
}
