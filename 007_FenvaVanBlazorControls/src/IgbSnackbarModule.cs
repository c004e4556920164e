namespace FenvaVan.Blazor.Controls
{
public class IgbSnackbarModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "WebSnackbarModule");
        // After loading the snackbar module, this records the alert-like base module as requested
        // without calling its Register.
        IgbBaseAlertLikeModule.MarkIsLoadRequested(runtime);
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "WebSnackbarModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "WebSnackbarModule");
    }
}
}
