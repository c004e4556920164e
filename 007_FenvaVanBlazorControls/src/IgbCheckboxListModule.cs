namespace FenvaVan.Blazor.Controls
{
    
    public class IgbCheckboxListModule
    {
        /// <summary>
        /// Loads the checkbox list and also flags the grid core and text, numeric, date-time and
        /// template column modules as requested. Those modules are needed together with it.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CheckboxListModule");
            IgbDataGridCoreModule.MarkIsLoadRequested(runtime);
            IgbTextColumnModule.MarkIsLoadRequested(runtime);
            IgbNumericColumnModule.MarkIsLoadRequested(runtime);
            IgbDateTimeColumnModule.MarkIsLoadRequested(runtime);
            IgbTemplateColumnModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CheckboxListModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CheckboxListModule");
        }
    }
}
