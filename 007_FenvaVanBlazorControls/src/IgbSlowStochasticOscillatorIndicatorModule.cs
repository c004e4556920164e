namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Unlike the slider and snackbar modules, Register here marks no other module as requested.
/// </summary>
public class IgbSlowStochasticOscillatorIndicatorModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "SlowStochasticOscillatorIndicatorModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "SlowStochasticOscillatorIndicatorModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "SlowStochasticOscillatorIndicatorModule");
    }
}
}
