using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls;
/// <summary>
/// IgbItemLegend checks IsLoadRequested before calling Register, so all three calls must keep the
/// same module name.
/// </summary>
public class IgbItemLegendModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "ItemLegendModule");
    }
    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "ItemLegendModule");
    }
    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "ItemLegendModule");
    }
}
