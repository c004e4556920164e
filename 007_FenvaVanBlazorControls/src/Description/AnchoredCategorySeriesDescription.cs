using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The anchored category series should be an abstract class that reflects the common properties
    /// that category series like column and line series implement. Properties like NullValueMemberPath.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class AnchoredCategorySeriesDescription : CategorySeriesDescription
    {
        /// <inheritdoc/>
        public override string Type { get => "AnchoredCategorySeries"; }

        /// <summary>
        /// Every setter here stores the value, then passes the C# property name to MarkDirty; that
        /// name is also the metadata key. The property is marked even if the value is unchanged.
        /// </summary>
        private string _valueMemberPath;
        [ClientName("valueMemberPath")]
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                this._valueMemberPath = value;
                this.MarkDirty("ValueMemberPath");
            }
        }

        private string _highlightedValueMemberPath;
        [ClientName("highlightedValueMemberPath")]
        public string HighlightedValueMemberPath
        {
            get
            {
                return _highlightedValueMemberPath;
            }
            set
            {
                this._highlightedValueMemberPath = value;
                this.MarkDirty("HighlightedValueMemberPath");
            }
        }

        private string _valueMemberAsLegendLabel;
        [ClientName("valueMemberAsLegendLabel")]
        public string ValueMemberAsLegendLabel
        {
            get
            {
                return _valueMemberAsLegendLabel;
            }
            set
            {
                this._valueMemberAsLegendLabel = value;
                this.MarkDirty("ValueMemberAsLegendLabel");
            }
        }

        private string _valueMemberAsLegendUnit;
        [ClientName("valueMemberAsLegendUnit")]
        public string ValueMemberAsLegendUnit
        {
            get
            {
                return _valueMemberAsLegendUnit;
            }
            set
            {
                this._valueMemberAsLegendUnit = value;
                this.MarkDirty("ValueMemberAsLegendUnit");
            }
        }

        /// <summary>
        /// Holds one of the names listed under "TrendLineType@names", from "None" to
        /// "WeightedAverage"; the string is not checked here.
        /// </summary>
        private string _trendLineType;
        [ClientName("trendLineType")]
        public string TrendLineType
        {
            get
            {
                return _trendLineType;
            }
            set
            {
                this._trendLineType = value;
                this.MarkDirty("TrendLineType");
            }
        }

        private string _trendLineBrush;
        [ClientName("trendLineBrush")]
        public string TrendLineBrush
        {
            get
            {
                return _trendLineBrush;
            }
            set
            {
                this._trendLineBrush = value;
                this.MarkDirty("TrendLineBrush");
            }
        }

        private string _actualTrendLineBrush;
        [ClientName("actualTrendLineBrush")]
        public string ActualTrendLineBrush
        {
            get
            {
                return _actualTrendLineBrush;
            }
            set
            {
                this._actualTrendLineBrush = value;
                this.MarkDirty("ActualTrendLineBrush");
            }
        }

        /// <summary>
        /// Metadata types this as "Number:double", while TrendLinePeriod is "Number:int".
        /// </summary>
        private double _trendLineThickness;
        [ClientName("trendLineThickness")]
        public double TrendLineThickness
        {
            get
            {
                return _trendLineThickness;
            }
            set
            {
                this._trendLineThickness = value;
                this.MarkDirty("TrendLineThickness");
            }
        }

        /// <summary>
        /// The array is kept by reference, so changing its elements later does not call MarkDirty;
        /// assign a new array to have the change marked.
        /// </summary>
        private double[] _trendLineDashArray;
        [ClientName("trendLineDashArray")]
        public double[] TrendLineDashArray
        {
            get
            {
                return _trendLineDashArray;
            }
            set
            {
                this._trendLineDashArray = value;
                this.MarkDirty("TrendLineDashArray");
            }
        }

        private int _trendLinePeriod;
        [ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        {
            get
            {
                return _trendLinePeriod;
            }
            set
            {
                this._trendLinePeriod = value;
                this.MarkDirty("TrendLinePeriod");
            }
        }

        /// <summary>
        /// The metadata lists "None" and "Omit" as the accepted names.
        /// </summary>
        private string _markerCollisionAvoidance;
        [ClientName("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance
        {
            get
            {
                return _markerCollisionAvoidance;
            }
            set
            {
                this._markerCollisionAvoidance = value;
                this.MarkDirty("MarkerCollisionAvoidance");
            }
        }

        /// <summary>
        /// The metadata lists "Basic" and "NearestY" as the accepted names.
        /// </summary>
        private string _consolidatedItemHitTestBehavior;
        [ClientName("consolidatedItemHitTestBehavior")]
        public string ConsolidatedItemHitTestBehavior
        {
            get
            {
                return _consolidatedItemHitTestBehavior;
            }
            set
            {
                this._consolidatedItemHitTestBehavior = value;
                this.MarkDirty("ConsolidatedItemHitTestBehavior");
            }
        }
    }
}
