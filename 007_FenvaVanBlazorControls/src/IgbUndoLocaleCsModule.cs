namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Register, MarkIsLoadRequested and IsLoadRequested all use the "UndoLocaleCsModule" key,
    /// which must stay identical.
    /// </summary>
    public class IgbUndoLocaleCsModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "UndoLocaleCsModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "UndoLocaleCsModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "UndoLocaleCsModule");
        }
    }
}
