namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Register is empty and IsLoadRequested always returns false, whatever runtime is passed.
/// </summary>
public class IgbDockPaneActionModule
{
    public static void Register(IFenvaVanBlazor runtime) { }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime) { return false; }
}
