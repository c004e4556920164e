namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Does nothing. Register never reads runtime, so null is accepted; IsLoadRequested is always
/// false.
/// </summary>
public class IgbDockManagerResourceStringsModule
{
    public static void Register(IFenvaVanBlazor runtime) { }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime) { return false; }
}
