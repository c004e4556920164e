namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Module for loading required scripts and stylesheets for the IgbDocumentsCoreLocaleZhHansModule control.
    /// </summary>
    public class IgbDocumentsCoreLocaleZhHansModule
    {
        /// <summary>
        /// Loads required scripts and stylesheets for this module.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The key string must match in all three methods, since each refers to the module by
            // it.
            ModuleLoader.Load(runtime, "DocumentsCoreLocaleZhHansModule");
        }

        /// <summary>
        /// Indicated that the scripts/style of the control were loaded dynamically. 
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DocumentsCoreLocaleZhHansModule");
        }

        /// <summary>
        /// Indicates that the scripts/styles were loaded dynamically. 
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Reports whether a load was requested for this runtime. Checking it first avoids a
            // second Register call.
            return ModuleLoader.IsLoadRequested(runtime, "DocumentsCoreLocaleZhHansModule");
        }
    }
}
