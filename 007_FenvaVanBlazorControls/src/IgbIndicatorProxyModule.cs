using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls;
/// <summary>
/// Register goes through ModuleLoader.Load. The other two methods only mark or query the request
/// for "IndicatorProxyModule".
/// </summary>
public class IgbIndicatorProxyModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "IndicatorProxyModule");
    }
    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "IndicatorProxyModule");
    }
    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "IndicatorProxyModule");
    }
}
