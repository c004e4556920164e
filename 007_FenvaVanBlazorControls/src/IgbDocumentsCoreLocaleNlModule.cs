namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Module for loading required scripts and stylesheets for the IgbDocumentsCoreLocaleNlModule control.
    /// </summary>
    public class IgbDocumentsCoreLocaleNlModule
    {
        /// <summary>
        /// Loads required scripts and stylesheets for this module.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // All three methods must pass this same key; a mismatch would make them refer to
            // different modules.
            ModuleLoader.Load(runtime, "DocumentsCoreLocaleNlModule");
        }

        /// <summary>
        /// Indicated that the scripts/style of the control were loaded dynamically. 
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DocumentsCoreLocaleNlModule");
        }

        /// <summary>
        /// Indicates that the scripts/styles were loaded dynamically. 
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Reports whether a load was requested for this runtime. Check it before Register to
            // avoid registering twice.
            return ModuleLoader.IsLoadRequested(runtime, "DocumentsCoreLocaleNlModule");
        }
    }
}
