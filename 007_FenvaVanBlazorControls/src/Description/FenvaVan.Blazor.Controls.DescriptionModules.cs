namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class DataPieChartCoreDescriptionModule
    {
        /// <summary>
        /// Registers the chart's own table and constructor first, then the angle and radius axis
        /// descriptions.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DataPieChartDescriptionMetadata.Register(context);

            ProportionalCategoryAngleAxisDescriptionModule.Register(context);

            NumericRadiusAxisDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataPieChartDescriptionModule
    {
        /// <summary>
        /// Registers the core module first, then the series, layer and helper descriptions, all
        /// into the same context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DataPieChartCoreDescriptionModule.Register(context);

            RadialPieSeriesDescriptionModule.Register(context);

            CrosshairLayerDescriptionModule.Register(context);

            CalloutLayerDescriptionModule.Register(context);

            ItemToolTipLayerDescriptionModule.Register(context);

            CategoryToolTipLayerDescriptionModule.Register(context);

            CategoryHighlightLayerDescriptionModule.Register(context);

            CategoryItemHighlightLayerDescriptionModule.Register(context);

            DataToolTipLayerDescriptionModule.Register(context);

            NumberAbbreviatorDescriptionModule.Register(context);

            DataChartInteractivityDescriptionModule.Register(context);

            DataChartAnnotationDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataPieChartToolbarDescriptionModule
    {
        /// <summary>
        /// Registers only the toolbar icon descriptions. The chart itself is registered by the
        /// modules above.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DataChartToolbarIconsDescriptionModule.Register(context);
        }
    }
}
