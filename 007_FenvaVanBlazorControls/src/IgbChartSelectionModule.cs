namespace FenvaVan.Blazor.Controls;


/// <summary>
/// Module for the IgbChartSelectionModule component.
/// </summary>
public class IgbChartSelectionModule
{
    /// <summary>
    /// Register, MarkIsLoadRequested and IsLoadRequested must share the key "ChartSelectionModule".
    /// </summary>
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "ChartSelectionModule");
    }

     public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "ChartSelectionModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "ChartSelectionModule");
    }

}
