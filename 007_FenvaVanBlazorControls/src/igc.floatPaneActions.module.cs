namespace FenvaVan.Blazor.Controls;

/// <summary>
/// A stub. Register ignores runtime, and IsLoadRequested never returns true.
/// </summary>
public class IgbFloatPaneActionModule
{
    public static void Register(IFenvaVanBlazor runtime) { }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime) { return false; }
}
