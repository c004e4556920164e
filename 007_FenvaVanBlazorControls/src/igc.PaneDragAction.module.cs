namespace FenvaVan.Blazor.Controls;

/// <summary>
/// A stub. Calling Register has no effect, and IsLoadRequested always returns false.
/// </summary>
public class IgbPaneDragActionModule
{
    public static void Register(IFenvaVanBlazor runtime) { }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime) { return false; }
}
