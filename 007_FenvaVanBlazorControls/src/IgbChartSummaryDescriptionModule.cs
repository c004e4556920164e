namespace FenvaVan.Blazor.Controls;


/// <summary>
/// Module for the IgbChartSummaryDescriptionModule component.
/// </summary>
public class IgbChartSummaryDescriptionModule
{
    /// <summary>
    /// Register, MarkIsLoadRequested and IsLoadRequested must share the key
    /// "ChartSummaryDescriptionModule", or the load check in EnsureModulesLoaded misses Register's
    /// load.
    /// </summary>
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "ChartSummaryDescriptionModule");
    }

     public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "ChartSummaryDescriptionModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "ChartSummaryDescriptionModule");
    }

}
