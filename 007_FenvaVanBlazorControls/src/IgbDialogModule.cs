namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDialogModule
    {        
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebDialogModule");
            // Buttons are only marked as requested, not loaded here, so IgbButtonModule
            // registration checks treat them as already handled.
            IgbButtonModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebDialogModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebDialogModule");
        }
    }
}
