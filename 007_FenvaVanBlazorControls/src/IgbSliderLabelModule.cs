namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Loads the "WebSliderLabelModule" module and tracks whether it was requested. All three methods
/// use the same module name.
/// </summary>
public class IgbSliderLabelModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "WebSliderLabelModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "WebSliderLabelModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "WebSliderLabelModule");
    }
}
}
