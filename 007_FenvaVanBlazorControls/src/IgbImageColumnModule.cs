using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls;
/// <summary>
/// Wraps ModuleLoader for one module name. All three methods must use the same string.
/// </summary>
public class IgbImageColumnModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "ImageColumnModule");
    }
    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "ImageColumnModule");
    }
    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "ImageColumnModule");
    }
}
