using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes the arguments of a custom-indicator callback: one series and an integer index.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FinancialChartCustomIndicatorArgsDescription : Description
    {
        /// <summary>
        /// Declared virtual rather than override. The returned string must match the key used in
        /// Register.
        /// </summary>
        public virtual string Type {
            get {
                return "FinancialChartCustomIndicatorArgs";
            }
        }
        
        private SeriesDescription _series;
        
        [ClientName("series")]
        public SeriesDescription Series
        {
            get { return this._series; }
            set
            {
                this._series = value;
                MarkDirty("Series");
            }
        }

        /// <summary>
        /// Defaults to zero. There is no range check, so a negative value is stored as given.
        /// </summary>
        private int _index;
        
        [ClientName("index")]
        public int Index
        {
            get { return this._index; }
            set
            {
                this._index = value;
                MarkDirty("Index");
            }
        }
    }
    
    public class FinancialChartCustomIndicatorArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;


        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            // MarkSeen runs before SeriesDescriptionMetadata is registered, so a chain that leads
            // back here stops at the HasMetadata check.
            context.MarkSeen(_metadata);
             SeriesDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Series is typed by name only. Registering SeriesDescriptionMetadata in
            // EnsureMetadata lets this entry be resolved.
            metadata["Series"] = "ExportedType:Series";
            metadata["Index"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FinancialChartCustomIndicatorArgs", () => new FinancialChartCustomIndicatorArgsDescription());
            context.Register("FinancialChartCustomIndicatorArgs", _metadata);
        }
         
    
    }

    
    /// <summary>
    /// Registers every series, axis, layer, indicator and legend module a financial chart
    /// description can reference, then the chart's core module last.
    /// </summary>
    [DontObfuscate]
    public class FinancialChartDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            LineSeriesDescriptionModule.Register(context);
AreaSeriesDescriptionModule.Register(context);
ColumnSeriesDescriptionModule.Register(context);
NumericYAxisDescriptionModule.Register(context);
TimeXAxisDescriptionModule.Register(context);
TimeAxisBreakDescriptionModule.Register(context);
TimeAxisIntervalDescriptionModule.Register(context);
TimeAxisLabelFormatDescriptionModule.Register(context);
CategoryXAxisDescriptionModule.Register(context);
OrdinalTimeXAxisDescriptionModule.Register(context);
PercentChangeYAxisDescriptionModule.Register(context);
FinancialPriceSeriesDescriptionModule.Register(context);
DataChartCategoryTrendLineDescriptionModule.Register(context);
IndicatorsDescriptionModule.Register(context);
OverlaysDescriptionModule.Register(context);
ZoomSliderDescriptionModule.Register(context);
CrosshairLayerDescriptionModule.Register(context);
CalloutLayerDescriptionModule.Register(context);
ItemToolTipLayerDescriptionModule.Register(context);
CategoryToolTipLayerDescriptionModule.Register(context);
CategoryHighlightLayerDescriptionModule.Register(context);
CategoryItemHighlightLayerDescriptionModule.Register(context);
DataToolTipLayerDescriptionModule.Register(context);
FinalValueLayerDescriptionModule.Register(context);
NumberAbbreviatorDescriptionModule.Register(context);
DataChartInteractivityDescriptionModule.Register(context);
DataChartAnnotationDescriptionModule.Register(context);
FinancialLegendDescriptionModule.Register(context);
FinancialChartCoreDescriptionModule.Register(context);
        }
    }
}
