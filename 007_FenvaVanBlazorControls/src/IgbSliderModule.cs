namespace FenvaVan.Blazor.Controls
{
public class IgbSliderModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "WebSliderModule");
        // After loading the slider module, this records the base module as requested without
        // calling its Register.
        IgbSliderBaseModule.MarkIsLoadRequested(runtime);
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "WebSliderModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "WebSliderModule");
    }
}
}
