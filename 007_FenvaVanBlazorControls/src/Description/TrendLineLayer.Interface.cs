using System;
namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
    /// Trend line layer that can be applied to data available in value or number axis in GeographicSymbolSeries.
	/// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
	public partial class TrendLineLayerDescription : AnnotationLayerDescription
	{
        /// <summary>
        /// Gets or sets the name of the target data source member property or field that will be used as data.
        /// </summary>
        private string _targetSeriesRef;
        /// <summary>
        /// Gets or sets the name of the target data source member property or field that will be used as data for actual's values.
        /// </summary>
        private string _actualTargetSeriesRef;
        /// <summary>
        /// Gets or sets the trend line type.
        /// </summary>
        private string _trendLineType;
        /// <summary>
        /// Gets or sets the trend line period.
        /// </summary>
        private int _trendLinePeriod;
		/// <summary>
		/// Gets the String value that will be passed during construction
		/// to represent the type of the associated client component.
		/// </summary>
		public override string Type => "TrendLineLayer";
        /// <summary>
        /// This type is registered as "TrendLineLayer" through this parameterless constructor. Type
        /// overrides the base value, so construction uses this name rather than the annotation
        /// layer's.
        /// </summary>
        public TrendLineLayerDescription() { }
        
        /// <summary>
        /// Gets or sets the name of the target data source member property or field that will be used as data.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("targetSeriesRef")]
        public string TargetSeriesRef
        {
            get
            {
                return _targetSeriesRef;
            }
            set
            {
                _targetSeriesRef = value;
                // In the metadata, only this reference is flagged for name binding.
                // ActualTargetSeriesRef is not, so the two are not handled alike.
                MarkDirty("TargetSeriesRef");
            }
        }
        
        /// <summary>
        /// Gets or sets the name of the target data source member property or field that will be used as data for actual's values.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("actualTargetSeriesRef")]
        public string ActualTargetSeriesRef
        {
            get
            {
                return _actualTargetSeriesRef;
            }
            set
            {
                _actualTargetSeriesRef = value;
                MarkDirty("ActualTargetSeriesRef");
            }
        }
        
        /// <summary>
        /// Gets or sets the trend line type.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("trendLineType")]
        public string TrendLineType
        {
            get
            {
                return _trendLineType;
            }
            set
            {
                _trendLineType = value;
                // Any string is stored unchecked. The metadata lists the allowed names, from None
                // through WeightedAverage, and a misspelt name is not caught here.
                MarkDirty("TrendLineType");
            }
        }
        
        /// <summary>
        /// Gets or sets the trend line period.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        {
            get
            {
                return _trendLinePeriod;
            }
            set
            {
                _trendLinePeriod = value;
                // Zero, the default, and negative periods are stored as given; no range is
                // enforced here.
                MarkDirty("TrendLinePeriod");
            }
        }
    }
}
