namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Module for loading required scripts and stylesheets for the IgbDocumentHostModule control.
    /// </summary>
    public class IgbDocumentHostModule
    {
        /// <summary>
        /// Loads required scripts and stylesheets for the DocumentHost control.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Loads by the key "WebDocumentHostModule". All three methods here must use the same
            // key, since each refers to the module by it.
            ModuleLoader.Load(runtime, "WebDocumentHostModule");
        }

        /// <summary>
        /// Indicated that the scripts/style of the control were loaded dynamically. 
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebDocumentHostModule");
        }

        /// <summary>
        /// Indicates that the scripts/styles were loaded dynamically. 
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // IgbDocumentHost checks this before calling Register, so it does not register the
            // module again.
            return ModuleLoader.IsLoadRequested(runtime, "WebDocumentHostModule");
        }
    }
}
