using System.Text.Json.Serialization;
using System.ComponentModel;
using System;
using System.Text.Json;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Shared property bag for scatter series with X/Y member paths. Its metadata registers no
    /// factory, so only derived types can be created by name.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class ScatterBaseDescription : MarkerSeriesDescription
    {
        
        /// <summary>
        /// Derived classes override this with their own registered name. "ScatterBase" matches only
        /// the metadata-only registration.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ScatterBase";
            }
        }
        private string _xAxisRef;
        private string _yAxisRef;
        private string _xMemberPath;
        private string _yMemberPath;
        private string _highlightedXMemberPath;
        private string _highlightedYMemberPath;
        private string _xMemberAsLegendLabel;
        private string _yMemberAsLegendLabel;
        private string _xMemberAsLegendUnit;
        private string _yMemberAsLegendUnit;
        private string _trendLineType;
        private string _trendLineBrush;
        private string _actualTrendLineBrush;
        private double _trendLineThickness;
        private double[] _trendLineDashArray;
        private int _trendLinePeriod;
        private string _markerCollisionAvoidance;
        private int _trendLineZIndex;
        private int _maximumMarkers;
        private string _itemSearchMode;
        private int _itemSearchThreshold;
        private string _actualItemSearchMode;
        private bool _isCustomScatterStyleAllowed;
        private bool _isCustomScatterMarkerStyleAllowed;
        private string _assigningScatterStyle;
        private string _assigningScatterMarkerStyle;
        public ScatterBaseDescription()
            : base()
        {
            
        }
        
        [ClientName("xAxisRef")]
        public string XAxisRef
        {
            get
            {
                return _xAxisRef;
            }
            set
            {
                _xAxisRef = value;
                MarkDirty("XAxisRef");
            }
        }
        
        [ClientName("yAxisRef")]
        public string YAxisRef
        {
            get
            {
                return _yAxisRef;
            }
            set
            {
                _yAxisRef = value;
                MarkDirty("YAxisRef");
            }
        }
        
        /// <summary>
        /// A null path is stored and marked dirty like any other value; no check happens here.
        /// </summary>
        [ClientName("xMemberPath")]
        public string XMemberPath
        {
            get
            {
                return _xMemberPath;
            }
            set
            {
                _xMemberPath = value;
                MarkDirty("XMemberPath");
            }
        }
        
        [ClientName("yMemberPath")]
        public string YMemberPath
        {
            get
            {
                return _yMemberPath;
            }
            set
            {
                _yMemberPath = value;
                MarkDirty("YMemberPath");
            }
        }
        
        [ClientName("highlightedXMemberPath")]
        public string HighlightedXMemberPath
        {
            get
            {
                return _highlightedXMemberPath;
            }
            set
            {
                _highlightedXMemberPath = value;
                MarkDirty("HighlightedXMemberPath");
            }
        }
        
        [ClientName("highlightedYMemberPath")]
        public string HighlightedYMemberPath
        {
            get
            {
                return _highlightedYMemberPath;
            }
            set
            {
                _highlightedYMemberPath = value;
                MarkDirty("HighlightedYMemberPath");
            }
        }
        
        /// <summary>
        /// Legend label and unit strings are independent of the member paths; setting one leaves
        /// the other unchanged.
        /// </summary>
        [ClientName("xMemberAsLegendLabel")]
        public string XMemberAsLegendLabel
        {
            get
            {
                return _xMemberAsLegendLabel;
            }
            set
            {
                _xMemberAsLegendLabel = value;
                MarkDirty("XMemberAsLegendLabel");
            }
        }
        
        [ClientName("yMemberAsLegendLabel")]
        public string YMemberAsLegendLabel
        {
            get
            {
                return _yMemberAsLegendLabel;
            }
            set
            {
                _yMemberAsLegendLabel = value;
                MarkDirty("YMemberAsLegendLabel");
            }
        }
        
        [ClientName("xMemberAsLegendUnit")]
        public string XMemberAsLegendUnit
        {
            get
            {
                return _xMemberAsLegendUnit;
            }
            set
            {
                _xMemberAsLegendUnit = value;
                MarkDirty("XMemberAsLegendUnit");
            }
        }
        
        [ClientName("yMemberAsLegendUnit")]
        public string YMemberAsLegendUnit
        {
            get
            {
                return _yMemberAsLegendUnit;
            }
            set
            {
                _yMemberAsLegendUnit = value;
                MarkDirty("YMemberAsLegendUnit");
            }
        }
        
        /// <summary>
        /// Stored as a plain string. The metadata lists 14 accepted names, from "None" to
        /// "WeightedAverage", but this setter stores and marks any string.
        /// </summary>
        [ClientName("trendLineType")]
        public string TrendLineType
        {
            get
            {
                return _trendLineType;
            }
            set
            {
                _trendLineType = value;
                MarkDirty("TrendLineType");
            }
        }
        
        [ClientName("trendLineBrush")]
        public string TrendLineBrush
        {
            get
            {
                return _trendLineBrush;
            }
            set
            {
                _trendLineBrush = value;
                MarkDirty("TrendLineBrush");
            }
        }
        
        /// <summary>
        /// Brushes are strings here; the metadata types both TrendLineBrush and
        /// ActualTrendLineBrush as Brush.
        /// </summary>
        [ClientName("actualTrendLineBrush")]
        public string ActualTrendLineBrush
        {
            get
            {
                return _actualTrendLineBrush;
            }
            set
            {
                _actualTrendLineBrush = value;
                MarkDirty("ActualTrendLineBrush");
            }
        }
        
        /// <summary>
        /// Defaults to 0 until set. An unset value is never marked, so it is not among the dirty
        /// names.
        /// </summary>
        [ClientName("trendLineThickness")]
        public double TrendLineThickness
        {
            get
            {
                return _trendLineThickness;
            }
            set
            {
                _trendLineThickness = value;
                MarkDirty("TrendLineThickness");
            }
        }
        
        /// <summary>
        /// The array is kept by reference. Changing its elements after assignment does not call
        /// MarkDirty, so reassign the array to flag a change.
        /// </summary>
        [ClientName("trendLineDashArray")]
        public double[] TrendLineDashArray
        {
            get
            {
                return _trendLineDashArray;
            }
            set
            {
                _trendLineDashArray = value;
                MarkDirty("TrendLineDashArray");
            }
        }
        
        /// <summary>
        /// Plain int with no range check; 0 and negative values are stored as given.
        /// </summary>
        [ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        {
            get
            {
                return _trendLinePeriod;
            }
            set
            {
                _trendLinePeriod = value;
                MarkDirty("TrendLinePeriod");
            }
        }
        
        /// <summary>
        /// Metadata accepts None, Omit, Fade, OmitAndShift and FadeAndShift.
        /// </summary>
        [ClientName("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance
        {
            get
            {
                return _markerCollisionAvoidance;
            }
            set
            {
                _markerCollisionAvoidance = value;
                MarkDirty("MarkerCollisionAvoidance");
            }
        }
        
        [ClientName("trendLineZIndex")]
        public int TrendLineZIndex
        {
            get
            {
                return _trendLineZIndex;
            }
            set
            {
                _trendLineZIndex = value;
                MarkDirty("TrendLineZIndex");
            }
        }
        
        [ClientName("maximumMarkers")]
        public int MaximumMarkers
        {
            get
            {
                return _maximumMarkers;
            }
            set
            {
                _maximumMarkers = value;
                MarkDirty("MaximumMarkers");
            }
        }
        
        /// <summary>
        /// ItemSearchMode and ActualItemSearchMode share the same seven accepted names in the
        /// metadata.
        /// </summary>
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
        
        /// <summary>
        /// Settable and marked dirty like any input property; nothing in this class derives it from
        /// ItemSearchMode.
        /// </summary>
        [ClientName("actualItemSearchMode")]
        public string ActualItemSearchMode
        {
            get
            {
                return _actualItemSearchMode;
            }
            set
            {
                _actualItemSearchMode = value;
                MarkDirty("ActualItemSearchMode");
            }
        }
        
        /// <summary>
        /// Both style flags default to false and are marked dirty only once assigned.
        /// </summary>
        [ClientName("isCustomScatterStyleAllowed")]
        public bool IsCustomScatterStyleAllowed
        {
            get
            {
                return _isCustomScatterStyleAllowed;
            }
            set
            {
                _isCustomScatterStyleAllowed = value;
                MarkDirty("IsCustomScatterStyleAllowed");
            }
        }
        
        [ClientName("isCustomScatterMarkerStyleAllowed")]
        public bool IsCustomScatterMarkerStyleAllowed
        {
            get
            {
                return _isCustomScatterMarkerStyleAllowed;
            }
            set
            {
                _isCustomScatterMarkerStyleAllowed = value;
                MarkDirty("IsCustomScatterMarkerStyleAllowed");
            }
        }
        
        /// <summary>
        /// Holds a reference name, not a delegate; the metadata types it as
        /// EventRef::assigningScatterStyle. The backing field drops the "Ref" suffix, but the dirty
        /// key and the metadata key both keep it.
        /// </summary>
        [NativeProperty]
        [ClientName("assigningScatterStyleRef")]
        public string AssigningScatterStyleRef
        {
            get
            {
                return _assigningScatterStyle;
            }
            set
            {
                _assigningScatterStyle = value;
                MarkDirty("AssigningScatterStyleRef");
            }
        }
        
        /// <summary>
        /// Same pattern as AssigningScatterStyleRef, paired with the assigningScatterMarkerStyle
        /// event reference.
        /// </summary>
        [NativeProperty]
        [ClientName("assigningScatterMarkerStyleRef")]
        public string AssigningScatterMarkerStyleRef
        {
            get
            {
                return _assigningScatterMarkerStyle;
            }
            set
            {
                _assigningScatterMarkerStyle = value;
                MarkDirty("AssigningScatterMarkerStyleRef");
            }
        }
    }
}
