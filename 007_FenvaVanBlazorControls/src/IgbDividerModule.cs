namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDividerModule
    {        
        /// <summary>
        /// Registers the divider module by name. Unlike the dialog module, it marks no other module
        /// as requested.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebDividerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebDividerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebDividerModule");
        }
    }
}
