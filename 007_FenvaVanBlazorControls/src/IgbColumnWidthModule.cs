namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods must use the same module name, or load requests and loading will disagree.
    /// </summary>
    public class IgbColumnWidthModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ColumnWidthModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ColumnWidthModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ColumnWidthModule");
        }
    }
}
