namespace FenvaVan.Blazor.Controls;

/// <summary>
/// A stub. Register has no effect, and IsLoadRequested always returns false, even for null.
/// </summary>
public class IgbMoveTabActionModule
{
    public static void Register(IFenvaVanBlazor runtime) { }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime) { return false; }
}
