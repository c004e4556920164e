namespace FenvaVan.Blazor.Controls.Description{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    
    [DontObfuscate]
    public class DashboardTileDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Each component's description module is registered before the tile's own metadata, so
            // the context already knows the types the tile refers to.
            DataGridDescriptionModule.Register(context);
            PropertyEditorPanelDescriptionModule.Register(context);
            ToolbarDescriptionModule.Register(context);
            MultiColumnComboBoxDescriptionModule.Register(context);
            ItemLegendDescriptionModule.Register(context);
            LegendDescriptionModule.Register(context);
            DataLegendDescriptionModule.Register(context);
            DashboardTileDescriptionMetadata.Register(context);
        }
    }
}
