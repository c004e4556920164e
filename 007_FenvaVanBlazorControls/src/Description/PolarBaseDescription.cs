using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract root for the polar series descriptions. It holds the members shared by line,
    /// scatter, spline and spline area, and is registered under "PolarBase" for metadata only, with
    /// no constructor.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class PolarBaseDescription: MarkerSeriesDescription
    {
        /// <summary>
        /// Fields keep their C# defaults (null, 0, false) until a setter runs. The constructor
        /// assigns nothing, so a new description has nothing marked dirty from this class.
        /// </summary>
        private string _angleMemberPath;
        private string _radiusMemberPath;
        private string _highlightedRadiusMemberPath;
        private string _highlightedAngleMemberPath;
        private string _angleAxisRef;
        private string _radiusAxisRef;
        private bool _useCartesianInterpolation;
        private int _maximumMarkers;
        private string _trendLineType;
        private string _trendLineBrush;
        private string _actualTrendLineBrush;
        private double _trendLineThickness;
        private double[] _trendLineDashArray;
        private int _trendLinePeriod;
        private int _trendLineZIndex;
        private bool _clipSeriesToBounds;
        private string _actualItemSearchMode;
        private string _itemSearchMode;
        private int _itemSearchThreshold;
        private bool _isCustomPolarStyleAllowed;
        private bool _isCustomPolarMarkerStyleAllowed;
        private string _radiusMemberAsLegendLabel;
        private string _angleMemberAsLegendLabel;
        private string _radiusMemberAsLegendUnit;
        private string _angleMemberAsLegendUnit;

        private string _assigningPolarStyle;
        private string _assigningPolarMarkerStyle;

        /// <summary>
        /// Must equal the key passed to context.Register in PolarBaseDescriptionMetadata. Each
        /// derived class overrides it with its own key.
        /// </summary>
        public override string Type 
        {
            get
            {
                return "PolarBase";
            }
        }

        public PolarBaseDescription()
        {
            
        }

		/// <summary>
		/// Every property below follows one pattern. The setter stores the value and calls
		/// MarkDirty with the C# property name, which is also the metadata key, not the camel-case
		/// client name. There is no comparison with the old value, so reassigning an unchanged
		/// value still marks it dirty.
		/// </summary>
		[ClientName("angleMemberPath")]
        public string AngleMemberPath
        {
            get
            {
                return this._angleMemberPath;
            }
            set
            {
                this._angleMemberPath = value;
                MarkDirty("AngleMemberPath");
            }
        }

		[ClientName("radiusMemberPath")]
        public string RadiusMemberPath
        {
            get
            {
                return this._radiusMemberPath;
            }
            set
            {
                this._radiusMemberPath = value;
                MarkDirty("RadiusMemberPath");
            }
        }

		[ClientName("highlightedRadiusMemberPath")]
        public string HighlightedRadiusMemberPath
        {
            get
            {
                return this._highlightedRadiusMemberPath;
            }
            set
            {
                this._highlightedRadiusMemberPath = value;
                MarkDirty("HighlightedRadiusMemberPath");
            }
        }

		[ClientName("highlightedAngleMemberPath")]
        public string HighlightedAngleMemberPath
        {
            get
            {
                return this._highlightedAngleMemberPath;
            }
            set
            {
                this._highlightedAngleMemberPath = value;
                MarkDirty("HighlightedAngleMemberPath");
            }
        }

		/// <summary>
		/// The axis is referred to by a string. Metadata declares it a DataRef to an AngleAxis with
		/// name binding turned on.
		/// </summary>
		[ClientName("angleAxisRef")]
        public string AngleAxisRef
        {
            get
            {
                return this._angleAxisRef;
            }
            set
            {
                this._angleAxisRef = value;
                MarkDirty("AngleAxisRef");
            }
        }

		/// <summary>
		/// Same as AngleAxisRef, but metadata declares the target a RadiusAxis.
		/// </summary>
		[ClientName("radiusAxisRef")]
        public string RadiusAxisRef
        {
            get
            {
                return this._radiusAxisRef;
            }
            set
            {
                this._radiusAxisRef = value;
                MarkDirty("RadiusAxisRef");
            }
        }

		[ClientName("useCartesianInterpolation")]
        public bool UseCartesianInterpolation
        {
            get
            {
                return this._useCartesianInterpolation;
            }
            set
            {
                this._useCartesianInterpolation = value;
                MarkDirty("UseCartesianInterpolation");
            }
        }

		[ClientName("maximumMarkers")]
        public int MaximumMarkers
        {
            get
            {
                return this._maximumMarkers;
            }
            set
            {
                this._maximumMarkers = value;
                MarkDirty("MaximumMarkers");
            }
        }

		/// <summary>
		/// Stored as a plain string. Metadata lists the accepted names, None through
		/// WeightedAverage. A name outside that list is stored as given, because nothing here
		/// checks it.
		/// </summary>
		[ClientName("trendLineType")]
        public string TrendLineType
        {
            get
            {
                return this._trendLineType;
            }
            set
            {
                this._trendLineType = value;
                MarkDirty("TrendLineType");
            }
        }

		[ClientName("trendLineBrush")]
        public string TrendLineBrush
        {
            get
            {
                return this._trendLineBrush;
            }
            set
            {
                this._trendLineBrush = value;
                MarkDirty("TrendLineBrush");
            }
        }

		[ClientName("actualTrendLineBrush")]
        public string ActualTrendLineBrush
        {
            get
            {
                return this._actualTrendLineBrush;
            }
            set
            {
                this._actualTrendLineBrush = value;
                MarkDirty("ActualTrendLineBrush");
            }
        }

		[ClientName("trendLineThickness")]
        public double TrendLineThickness
        {
            get
            {
                return this._trendLineThickness;
            }
            set
            {
                this._trendLineThickness = value;
                MarkDirty("TrendLineThickness");
            }
        }

		/// <summary>
		/// Only assigning the property marks it dirty. The array is held by reference, so editing
		/// its elements in place is not tracked; assign a new array to have the change recorded.
		/// </summary>
		[ClientName("trendLineDashArray")]
        public double[] TrendLineDashArray
        {
            get
            {
                return this._trendLineDashArray;
            }
            set
            {
                this._trendLineDashArray = value;
                MarkDirty("TrendLineDashArray");
            }
        }

		[ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        {
            get
            {
                return this._trendLinePeriod;
            }
            set
            {
                this._trendLinePeriod = value;
                MarkDirty("TrendLinePeriod");
            }
        }

		[ClientName("trendLineZIndex")]
        public int TrendLineZIndex
        {
            get
            {
                return this._trendLineZIndex;
            }
            set
            {
                this._trendLineZIndex = value;
                MarkDirty("TrendLineZIndex");
            }
        }

		[ClientName("clipSeriesToBounds")]
        public bool ClipSeriesToBounds
        {
            get
            {
                return this._clipSeriesToBounds;
            }
            set
            {
                this._clipSeriesToBounds = value;
                MarkDirty("ClipSeriesToBounds");
            }
        }

        /// <summary>
        /// ActualItemSearchMode and ItemSearchMode are separate settable properties with the same
        /// seven accepted names in metadata. Setting one leaves the other untouched.
        /// </summary>
        [ClientName("actualItemSearchMode")]
        public string ActualItemSearchMode
        {
            get { return _actualItemSearchMode; }
            set
            {
                _actualItemSearchMode = value;
                MarkDirty("ActualItemSearchMode");
            }
        }

        [ClientName("itemSearchMode")]
        public string ItemSearchMode
        {
            get
            {
                return _itemSearchMode;
            }
            set
            {
                _itemSearchMode = value;
                MarkDirty("ItemSearchMode");
            }
        }

        /// <summary>
        /// Plain int with no range check here; 0 and negative values are stored as given.
        /// </summary>
        [ClientName("itemSearchThreshold")]
        public int ItemSearchThreshold
        {
            get
            {
                return _itemSearchThreshold;
            }
            set
            {
                _itemSearchThreshold = value;
                MarkDirty("ItemSearchThreshold");
            }
        }

        [ClientName("isCustomPolarStyleAllowed")]
        public bool IsCustomPolarStyleAllowed
        {
            get => this._isCustomPolarStyleAllowed;
            set
            {
                this._isCustomPolarStyleAllowed = value;
                MarkDirty("IsCustomPolarStyleAllowed");
            }
        }

        [ClientName("isCustomPolarMarkerStyleAllowed")]
        public bool IsCustomPolarMarkerStyleAllowed
        {
            get => this._isCustomPolarMarkerStyleAllowed;
            set
            {
                this._isCustomPolarMarkerStyleAllowed = value;
                MarkDirty("IsCustomPolarMarkerStyleAllowed");
            }
        }

        [ClientName("radiusMemberAsLegendLabel")]
        public string RadiusMemberAsLegendLabel
        {
            get => this._radiusMemberAsLegendLabel;
            set
            {
                this._radiusMemberAsLegendLabel = value;
                MarkDirty("RadiusMemberAsLegendLabel");
            }
        }

        [ClientName("angleMemberAsLegendLabel")]
        public string AngleMemberAsLegendLabel
        {
            get => this._angleMemberAsLegendLabel;
            set
            {
                this._angleMemberAsLegendLabel = value;
                MarkDirty("AngleMemberAsLegendLabel");
            }
        }

        [ClientName("radiusMemberAsLegendUnit")]
        public string RadiusMemberAsLegendUnit
        {
            get => this._radiusMemberAsLegendUnit;
            set
            {
                this._radiusMemberAsLegendUnit = value;
                MarkDirty("RadiusMemberAsLegendUnit");
            }
        }

        [ClientName("angleMemberAsLegendUnit")]
        public string AngleMemberAsLegendUnit
        {
            get => this._angleMemberAsLegendUnit;
            set
            {
                this._angleMemberAsLegendUnit = value;
                MarkDirty("AngleMemberAsLegendUnit");
            }
        }

        /// <summary>
        /// Event reference held as a string. The backing field drops the "Ref" suffix but the dirty
        /// key keeps it, matching the property name and the metadata key. Metadata maps it to
        /// EventRef::assigningPolarStyle.
        /// </summary>
        [ClientName("assigningPolarStyleRef")]
        [NativeProperty]
        public string AssigningPolarStyleRef
        {
            get { return _assigningPolarStyle; }
            set
            {
                _assigningPolarStyle = value;
                MarkDirty("AssigningPolarStyleRef");
            }
        }

        /// <summary>
        /// Same shape as AssigningPolarStyleRef; metadata maps it to
        /// EventRef::assigningPolarMarkerStyle.
        /// </summary>
        [ClientName("assigningPolarMarkerStyleRef")]
        [NativeProperty]
        public string AssigningPolarMarkerStyleRef
        {
            get { return _assigningPolarMarkerStyle; }
            set
            {
                _assigningPolarMarkerStyle = value;
                MarkDirty("AssigningPolarMarkerStyleRef");
            }
        }
    }
}
