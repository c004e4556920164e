using Microsoft.AspNetCore.Components;
using System.CodeDom.Compiler;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The module name string must match across Register, MarkIsLoadRequested and IsLoadRequested.
    /// </summary>
    public class IgbDataChartAnnotationModule
    {

        /// <summary>
        /// This loads its own module, then marks each annotation layer module as requested. A later
        /// EnsureModulesLoaded on a slice or strip layer then finds its load already requested and
        /// skips its own Register. Only marking happens here, so the layers' own Register calls do
        /// not run from this method.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartAnnotationModule");
            IgbCrosshairLayerModule.MarkIsLoadRequested(runtime);
            IgbCategoryToolTipLayerModule.MarkIsLoadRequested(runtime);
            IgbItemToolTipLayerModule.MarkIsLoadRequested(runtime);
            IgbCategoryItemHighlightLayerModule.MarkIsLoadRequested(runtime);
            IgbCategoryHighlightLayerModule.MarkIsLoadRequested(runtime);
            IgbFinalValueLayerModule.MarkIsLoadRequested(runtime);
            IgbCalloutLayerModule.MarkIsLoadRequested(runtime);
            IgbDataToolTipLayerModule.MarkIsLoadRequested(runtime);
            IgbValueLayerModule.MarkIsLoadRequested(runtime);
            IgbTrendLineLayerModule.MarkIsLoadRequested(runtime);
            IgbDataAnnotationBandLayerModule.MarkIsLoadRequested(runtime);
            IgbDataAnnotationLineLayerModule.MarkIsLoadRequested(runtime);
            IgbDataAnnotationRectLayerModule.MarkIsLoadRequested(runtime);
            IgbDataAnnotationSliceLayerModule.MarkIsLoadRequested(runtime);
            IgbDataAnnotationStripLayerModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartAnnotationModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartAnnotationModule");
        }
    }
}
