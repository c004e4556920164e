using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class DataChartToolbarDescriptionModule
    {
        /// <summary>
        /// Registers the toolbar icons, annotations, annotation layer proxy, category trend lines,
        /// interactivity, and the callout, value and crosshair layers, all into the one context
        /// passed in.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            FenvaVan.Blazor.Controls.Description.DataChartToolbarIconsDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.DataChartAnnotationDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.AnnotationLayerProxyDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.DataChartCategoryTrendLineDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.DataChartInteractivityDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.CalloutLayerDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ValueLayerDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.CrosshairLayerDescriptionModule.Register(context);
        }
    }
}
