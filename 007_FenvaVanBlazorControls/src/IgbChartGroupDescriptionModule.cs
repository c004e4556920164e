namespace FenvaVan.Blazor.Controls;


/// <summary>
/// Module for the IgbChartGroupDescriptionModule component.
/// </summary>
public class IgbChartGroupDescriptionModule
{
    /// <summary>
    /// All three methods must use the same key, "ChartGroupDescriptionModule". Otherwise the check
    /// in EnsureModulesLoaded would never see the load that Register starts.
    /// </summary>
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "ChartGroupDescriptionModule");
    }

     public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "ChartGroupDescriptionModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "ChartGroupDescriptionModule");
    }

}
