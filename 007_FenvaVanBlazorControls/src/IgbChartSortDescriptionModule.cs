namespace FenvaVan.Blazor.Controls;


/// <summary>
/// Module for the IgbChartSortDescriptionModule component.
/// </summary>
public class IgbChartSortDescriptionModule
{
    /// <summary>
    /// All three methods must use the same key, "ChartSortDescriptionModule". Otherwise
    /// IsLoadRequested would not see a load started by Register.
    /// </summary>
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "ChartSortDescriptionModule");
    }

     public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "ChartSortDescriptionModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "ChartSortDescriptionModule");
    }

}
