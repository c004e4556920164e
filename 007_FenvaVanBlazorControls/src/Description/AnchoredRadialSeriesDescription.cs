using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The anchored radial series should be an abstract class that reflects the common properties
    /// that category series like column and line series implement. Properties like NullValueMemberPath.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class AnchoredRadialSeriesDescription : RadialBaseDescription
    {
        /// <inheritdoc/>
        public override string Type { get => "AnchoredRadialSeries"; }

        /// <summary>
        /// Each setter stores the value, then passes the C# property name, which is also the
        /// metadata key, to MarkDirty. Assigning marks the property dirty even when the value is
        /// unchanged.
        /// </summary>
        private bool _useCategoryNormalizedValues;
        [ClientName("useCategoryNormalizedValues")]
        public bool UseCategoryNormalizedValues
        {
            get
            {
                return _useCategoryNormalizedValues;
            }
            set
            {
                this._useCategoryNormalizedValues = value;
                this.MarkDirty("UseCategoryNormalizedValues");
            }
        }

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
        /// Holds one of the names listed under "TrendLineType@names", such as "LinearFit" or
        /// "SimpleAverage"; nothing here checks the string.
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

        /// <summary>
        /// Brushes are held as strings and typed "Brush" in the metadata.
        /// </summary>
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
        /// Metadata types this as "Number:double"; TrendLinePeriod and TrendLineZIndex are
        /// "Number:int", so they take only whole values.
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
        /// Stored by reference: editing elements of the array afterwards does not call MarkDirty,
        /// so assign a new array for a change to be marked.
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

        private int _trendLineZIndex;
        [ClientName("trendLineZIndex")]
        public int TrendLineZIndex
        {
            get
            {
                return _trendLineZIndex;
            }
            set
            {
                this._trendLineZIndex = value;
                this.MarkDirty("TrendLineZIndex");
            }
        }
    }
}
