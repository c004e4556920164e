using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
public class IgbDataGridToolbarModule
{
    /// <summary>
    /// Loads the toolbar module, then marks the column chooser and pinning modules as requested so
    /// their load checks see them as handled.
    /// </summary>
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "DataGridToolbarModule");
        IgbColumnChooserModule.MarkIsLoadRequested(runtime);
        IgbColumnPinningModule.MarkIsLoadRequested(runtime);
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "DataGridToolbarModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "DataGridToolbarModule");
    }
}
}
