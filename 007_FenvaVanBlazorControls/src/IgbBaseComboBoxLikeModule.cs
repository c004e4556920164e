namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods pass the same module key "WebBaseComboBoxLikeModule" to ModuleLoader, so
    /// the strings must stay identical.
    /// </summary>
    public class IgbBaseComboBoxLikeModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebBaseComboBoxLikeModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebBaseComboBoxLikeModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebBaseComboBoxLikeModule");
        }
    }
}
