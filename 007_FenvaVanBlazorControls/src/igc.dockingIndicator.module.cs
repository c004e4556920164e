namespace FenvaVan.Blazor.Controls;

/// <summary>
/// A stub. Register ignores runtime, and IsLoadRequested always returns false.
/// </summary>
public class IgbDockingIndicatorModule
{
    public static void Register(IFenvaVanBlazor runtime) { }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime) { return false; }
}
