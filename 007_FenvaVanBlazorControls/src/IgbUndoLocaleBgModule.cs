namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Register, MarkIsLoadRequested and IsLoadRequested all use the "UndoLocaleBgModule" key,
    /// which must stay identical.
    /// </summary>
    public class IgbUndoLocaleBgModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "UndoLocaleBgModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "UndoLocaleBgModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "UndoLocaleBgModule");
        }
    }
}
