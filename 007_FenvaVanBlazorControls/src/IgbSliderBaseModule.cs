namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Loads the "WebSliderBaseModule" module and tracks whether it was requested. All three methods
/// use the same module name.
/// </summary>
public class IgbSliderBaseModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "WebSliderBaseModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "WebSliderBaseModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "WebSliderBaseModule");
    }
}
}
