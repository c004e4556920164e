namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Does nothing. Register never reads runtime, and IsLoadRequested always reports false.
/// </summary>
public class IgbMoveFloatingPaneActionModule
{
    public static void Register(IFenvaVanBlazor runtime) { }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime) { return false; }
}
