using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Settings holder for one chart series. Each property keeps its value in a private field and,
    /// on every assignment, passes its own C# property name to MarkDirty. The ClientName attribute
    /// carries the camelCase name used for the rendering side. The class is abstract, so only
    /// derived series descriptions are created; they inherit every setting declared here.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public abstract class SeriesDescription : FenvaVan.Blazor.Controls.Description.Description
    {
        /// <summary>
        /// Virtual so that derived descriptions can report their own type name. This base returns
        /// the fixed string "Series". It has no setter and no backing field, so it is never marked
        /// dirty.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "Series";
            }
        }

        /// <summary>
        /// Sets nothing. Every field starts at its language default: null for strings and arrays, 0
        /// for int and double, false for bool. Nothing is marked dirty until a setter runs.
        /// </summary>
        public SeriesDescription()
        {
        }

        private string _dataLegendGroup;
        /// <summary>
        /// Gets or sets the legend group that the data legend belongs to.
        /// </summary>
        [ClientName("dataLegendGroup")]
        public string DataLegendGroup
        {
            get
            {
                return this._dataLegendGroup;
            }
            set
            {
                // The field is written before MarkDirty runs. Code that reads the property while
                // handling the dirty mark therefore sees the new value.
                this._dataLegendGroup = value;
                // The setter has no equality check. Assigning the value already held, including
                // null, still calls MarkDirty, so repeated writes are recorded as changes. The key
                // is the C# property name, not the camelCase ClientName. Every setter in this
                // class follows the same shape: store first, then mark.
                this.MarkDirty("DataLegendGroup");
            }
        }

        private string _highlightedValuesDataLegendGroup;
        /// <summary>
        /// Gets or sets the legend group that will contain a legend for highlighted values.
        /// </summary>
        [ClientName("highlightedValuesDataLegendGroup")]
        public string HighlightedValuesDataLegendGroup
        {
            get
            {
                return this._highlightedValuesDataLegendGroup;
            }
            set
            {
                this._highlightedValuesDataLegendGroup = value;
                this.MarkDirty("HighlightedValuesDataLegendGroup");
            }
        }

        /// <summary>
        /// Holds the array reference as given. Replacing or changing elements inside the array does
        /// not go through this setter, so no change is recorded for it. Assign a new or the same
        /// array to record the update.
        /// </summary>
        private SeriesLayerPropertyOverlayDescription[] _highlightedValuesExtraPropertyOverlays;
        /// <summary>
        /// Gets or sets the extra series layer property overlays array to configure dynamically created series layers for highlighted values.
        /// </summary>
        [ClientName("highlightedValuesExtraPropertyOverlays")]
        public SeriesLayerPropertyOverlayDescription[] HighlightedValuesExtraPropertyOverlays
        {
            get
            {
                return this._highlightedValuesExtraPropertyOverlays;
            }
            set
            {
                // The reference is stored, not a copy. Later edits by the caller to the same array
                // are visible through the getter without a new dirty mark.
                this._highlightedValuesExtraPropertyOverlays = value;
                this.MarkDirty("HighlightedValuesExtraPropertyOverlays");
            }
        }

        /// <summary>
        /// A reference held as a string. Nothing here resolves it or checks that it names an
        /// existing data source. Null or an empty string is stored as given.
        /// </summary>
        private string _dataSourceRef;
        /// <summary>
        /// Gets or sets which DataSource is bound to this series.
        /// </summary>
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get
            {
                return this._dataSourceRef;
            }
            set
            {
                this._dataSourceRef = value;
                this.MarkDirty("DataSourceRef");
            }
        }

        /// <summary>
        /// Independent of DataSourceRef. Changing one neither clears nor marks the other.
        /// </summary>
        private string _highlightedDataSourceRef;
        /// <summary>
        /// Gets or sets which DataSource is bound to highlighted values for this Series.
        /// </summary>
        [ClientName("highlightedDataSourceRef")]
        public string HighlightedDataSourceRef
        {
            get
            {
                return this._highlightedDataSourceRef;
            }
            set
            {
                this._highlightedDataSourceRef = value;
                this.MarkDirty("HighlightedDataSourceRef");
            }
        }

        /// <summary>
        /// String reference only. This class does not look up or validate the named legend.
        /// </summary>
        private string _legendRef;
        /// <summary>
        /// Gets or sets which Legend is used to visualize this series
        /// </summary>
        [ClientName("legendRef")]
        public string LegendRef
        {
            get
            {
                return this._legendRef;
            }
            set
            {
                this._legendRef = value;
                this.MarkDirty("LegendRef");
            }
        }

        /// <summary>
        /// Held as a string, not an enum. Any text, including null or an empty string, is stored
        /// and marked without validation. The same applies to the other mode and visibility strings
        /// here.
        /// </summary>
        private string _legendItemVisibility;
        /// <summary>
        /// Gets or sets whether legend items for data bound to this Series should display.
        /// </summary>
        [ClientName("legendItemVisibility")]
        public string LegendItemVisibility
        {
            get
            {
                return this._legendItemVisibility;
            }
            set
            {
                this._legendItemVisibility = value;
                this.MarkDirty("LegendItemVisibility");
            }
        }

        private string _legendItemBadgeTemplateRef;
        /// <summary>
        /// Gets or sets the default badge content for series layer based legend items.
        /// </summary>
        [ClientName("legendItemBadgeTemplateRef")]
        public string LegendItemBadgeTemplateRef
        {
            get
            {
                return this._legendItemBadgeTemplateRef;
            }
            set
            {
                this._legendItemBadgeTemplateRef = value;
                this.MarkDirty("LegendItemBadgeTemplateRef");
            }
        }

        /// <summary>
        /// Documented as get-only, but this property is settable like the rest. Assignment stores
        /// the value and marks its key.
        /// </summary>
        private string _actualLegendItemBadgeTemplateRef;
        /// <summary>
        /// Gets the actual badge template used for legend item badges created by the series.
        /// </summary>
        [ClientName("actualLegendItemBadgeTemplateRef")]
        public string ActualLegendItemBadgeTemplateRef
        {
            get
            {
                return this._actualLegendItemBadgeTemplateRef;
            }
            set
            {
                this._actualLegendItemBadgeTemplateRef = value;
                this.MarkDirty("ActualLegendItemBadgeTemplateRef");
            }
        }

        private string _actualLegendItemBadgeOutline;
        /// <summary>
        /// Gets the actual badge outline used for legend item badges created by the series.
        /// </summary>
        [ClientName("actualLegendItemBadgeOutline")]
        public string ActualLegendItemBadgeOutline
        {
            get
            {
                return this._actualLegendItemBadgeOutline;
            }
            set
            {
                this._actualLegendItemBadgeOutline = value;
                this.MarkDirty("ActualLegendItemBadgeOutline");
            }
        }

        private string _actualLegendItemBadgeBrush;
        /// <summary>
        /// Gets the actual badge brush used for legend item badges created by the series.
        /// </summary>
        [ClientName("actualLegendItemBadgeBrush")]
        public string ActualLegendItemBadgeBrush
        {
            get
            {
                return this._actualLegendItemBadgeBrush;
            }
            set
            {
                this._actualLegendItemBadgeBrush = value;
                this.MarkDirty("ActualLegendItemBadgeBrush");
            }
        }

        private string _legendItemBadgeShape;
        /// <summary>
        /// Gets or sets the default badge shape for series layer based legend items.
        /// </summary>
        [ClientName("legendItemBadgeShape")]
        public string LegendItemBadgeShape
        {
            get
            {
                return this._legendItemBadgeShape;
            }
            set
            {
                this._legendItemBadgeShape = value;
                this.MarkDirty("LegendItemBadgeShape");
            }
        }

        private string _legendItemBadgeMode;
        /// <summary>
        /// Gets or sets the default badge mode for series layer based legend items.
        /// </summary>
        [ClientName("legendItemBadgeMode")]
        public string LegendItemBadgeMode
        {
            get
            {
                return this._legendItemBadgeMode;
            }
            set
            {
                this._legendItemBadgeMode = value;
                this.MarkDirty("LegendItemBadgeMode");
            }
        }

        private string _legendItemTemplateRef;
        /// <summary>
        /// Gets or sets the default text content for series layer based legend items.
        /// </summary>
        [ClientName("legendItemTemplateRef")]
        public string LegendItemTemplateRef
        {
            get
            {
                return this._legendItemTemplateRef;
            }
            set
            {
                this._legendItemTemplateRef = value;
                this.MarkDirty("LegendItemTemplateRef");
            }
        }

        private string _discreteLegendItemTemplateRef;
        /// <summary>
        /// Gets or sets the default text content for non critical series layer based legend items when in discrete mode.
        /// </summary>
        [ClientName("discreteLegendItemTemplateRef")]
        public string DiscreteLegendItemTemplateRef
        {
            get
            {
                return this._discreteLegendItemTemplateRef;
            }
            set
            {
                this._discreteLegendItemTemplateRef = value;
                this.MarkDirty("DiscreteLegendItemTemplateRef");
            }
        }

        /// <summary>
        /// Int field defaulting to 0, so an unset index reads the same as the first position.
        /// Negative or duplicate indices across series are not checked here.
        /// </summary>
        private int _index;
        /// <summary>
        /// Gets or sets where this series is stacked within the series collection.
        /// </summary>
        [ClientName("index")]
        public int Index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
                this.MarkDirty("Index");
            }
        }

        /// <summary>
        /// TransitionEasingFunctionRef, TransitionInEasingFunctionRef and
        /// TransitionOutEasingFunctionRef are three independent references. None falls back to
        /// another in this class.
        /// </summary>
        private string _transitionEasingFunctionRef;
        /// <summary>
        /// Gets or sets the transition easing function for this series.
        /// </summary>
        [ClientName("transitionEasingFunctionRef")]
        public string TransitionEasingFunctionRef
        {
            get
            {
                return this._transitionEasingFunctionRef;
            }
            set
            {
                this._transitionEasingFunctionRef = value;
                this.MarkDirty("TransitionEasingFunctionRef");
            }
        }

        private string _transitionInEasingFunctionRef;
        /// <summary>
        /// Gets or sets transition in easing function for this series.
        /// </summary>
        [ClientName("transitionInEasingFunctionRef")]
        public string TransitionInEasingFunctionRef
        {
            get
            {
                return this._transitionInEasingFunctionRef;
            }
            set
            {
                this._transitionInEasingFunctionRef = value;
                this.MarkDirty("TransitionInEasingFunctionRef");
            }
        }

        private string _transitionOutEasingFunctionRef;
        /// <summary>
        /// Gets or sets transition out easing function for this series.
        /// </summary>
        [ClientName("transitionOutEasingFunctionRef")]
        public string TransitionOutEasingFunctionRef
        {
            get
            {
                return this._transitionOutEasingFunctionRef;
            }
            set
            {
                this._transitionOutEasingFunctionRef = value;
                this.MarkDirty("TransitionOutEasingFunctionRef");
            }
        }

        /// <summary>
        /// Held as an int with no unit check or lower bound. Negative values are stored as given.
        /// TransitionInDuration and TransitionOutDuration are independent of this value and of each
        /// other.
        /// </summary>
        private int _transitionDuration;
        /// <summary>
        /// Gets or sets the duration used to smoothly animate on change of data.
        /// </summary>
        [ClientName("transitionDuration")]
        public int TransitionDuration
        {
            get
            {
                return this._transitionDuration;
            }
            set
            {
                this._transitionDuration = value;
                this.MarkDirty("TransitionDuration");
            }
        }

        private double _actualResolution;
        /// <summary>
        /// Gets the actual rendering resolution of this series.
        /// </summary>
        [ClientName("actualResolution")]
        public double ActualResolution
        {
            get
            {
                return this._actualResolution;
            }
            set
            {
                this._actualResolution = value;
                this.MarkDirty("ActualResolution");
            }
        }

        /// <summary>
        /// Resolution is the configured pixels-per-tick value and ActualResolution is a separate
        /// stored field. This class never derives one from the other.
        /// </summary>
        private double _resolution;
        /// <summary>
        /// Gets or sets the number of pixels per tick for the series
        /// </summary>
        [ClientName("resolution")]
        public double Resolution
        {
            get
            {
                return this._resolution;
            }
            set
            {
                this._resolution = value;
                this.MarkDirty("Resolution");
            }
        }

        /// <summary>
        /// The four visible range margins have no summaries. Each is an independent double,
        /// defaulting to 0, and each marks only its own key.
        /// </summary>
        private double _visibleRangeMarginTop;
        [ClientName("visibleRangeMarginTop")]
        public double VisibleRangeMarginTop
        {
            get
            {
                return this._visibleRangeMarginTop;
            }
            set
            {
                this._visibleRangeMarginTop = value;
                this.MarkDirty("VisibleRangeMarginTop");
            }
        }

        private double _visibleRangeMarginBottom;
        [ClientName("visibleRangeMarginBottom")]
        public double VisibleRangeMarginBottom
        {
            get
            {
                return this._visibleRangeMarginBottom;
            }
            set
            {
                this._visibleRangeMarginBottom = value;
                this.MarkDirty("VisibleRangeMarginBottom");
            }
        }

        private double _visibleRangeMarginLeft;
        [ClientName("visibleRangeMarginLeft")]
        public double VisibleRangeMarginLeft
        {
            get
            {
                return this._visibleRangeMarginLeft;
            }
            set
            {
                this._visibleRangeMarginLeft = value;
                this.MarkDirty("VisibleRangeMarginLeft");
            }
        }

        private double _visibleRangeMarginRight;
        [ClientName("visibleRangeMarginRight")]
        public double VisibleRangeMarginRight
        {
            get
            {
                return this._visibleRangeMarginRight;
            }
            set
            {
                this._visibleRangeMarginRight = value;
                this.MarkDirty("VisibleRangeMarginRight");
            }
        }

        /// <summary>
        /// Stored as given. Appending it to a title does not happen in this class, and Title itself
        /// is not modified.
        /// </summary>
        private string _highlightedTitleSuffix;
        /// <summary>
        /// Gets or sets the suffix appended to the title of highlighted series data.
        /// </summary>
        [ClientName("highlightedTitleSuffix")]
        public string HighlightedTitleSuffix
        {
            get
            {
                return this._highlightedTitleSuffix;
            }
            set
            {
                this._highlightedTitleSuffix = value;
                this.MarkDirty("HighlightedTitleSuffix");
            }
        }

        private string _highlightedLegendItemVisibility;
        /// <summary>
        /// Indicates whether legend items for highlighted series data should display.
        /// </summary>
        [ClientName("highlightedLegendItemVisibility")]
        public string HighlightedLegendItemVisibility
        {
            get
            {
                return this._highlightedLegendItemVisibility;
            }
            set
            {
                this._highlightedLegendItemVisibility = value;
                this.MarkDirty("HighlightedLegendItemVisibility");
            }
        }

        private string _brush;
        /// <summary>
        /// Gets or sets a series-level default color used to fill the data symbols, columns, and slices of pie charts.
        /// </summary>
        [ClientName("brush")]
        public string Brush
        {
            get
            {
                return this._brush;
            }
            set
            {
                this._brush = value;
                this.MarkDirty("Brush");
            }
        }

        /// <summary>
        /// The "actual" values in this class (ActualBrush, ActualOutline, ActualThickness and the
        /// others) are plain stored fields. Nothing here computes them from their configured
        /// counterparts, and assigning one marks it dirty the same way.
        /// </summary>
        private string _actualBrush;
        /// <summary>
        /// Returns the true computed color for the actual brush
        /// </summary>
        [ClientName("actualBrush")]
        public string ActualBrush
        {
            get
            {
                return this._actualBrush;
            }
            set
            {
                this._actualBrush = value;
                this.MarkDirty("ActualBrush");
            }
        }

        /// <summary>
        /// The getter returns only what was assigned, null if never set. The fallback to Brush
        /// described in the summary is not applied anywhere in this class.
        /// </summary>
        private string _selectionBrush;
        /// <summary>
        /// Gets or sets a brush used when highlighting a series.  Falls back to Brush color.
        /// </summary>
        [ClientName("selectionBrush")]
        public string SelectionBrush
        {
            get
            {
                return this._selectionBrush;
            }
            set
            {
                this._selectionBrush = value;
                this.MarkDirty("SelectionBrush");
            }
        }

        /// <summary>
        /// Same as SelectionBrush: an unset FocusBrush reads as null here. No value is taken from
        /// Brush by this class.
        /// </summary>
        private string _focusBrush;
        /// <summary>
        /// Gets or sets a brush used when highlighting a series. Falls back to Brush color.
        /// </summary>
        [ClientName("focusBrush")]
        public string FocusBrush
        {
            get
            {
                return this._focusBrush;
            }
            set
            {
                this._focusBrush = value;
                this.MarkDirty("FocusBrush");
            }
        }

        private string _actualSelectionBrush;
        /// <summary>
        /// Returns the true computed color to use for highlighting data when using selection
        /// </summary>
        [ClientName("actualSelectionBrush")]
        public string ActualSelectionBrush
        {
            get
            {
                return this._actualSelectionBrush;
            }
            set
            {
                this._actualSelectionBrush = value;
                this.MarkDirty("ActualSelectionBrush");
            }
        }

        private string _actualFocusBrush;
        /// <summary>
        /// Returns the true computed color to use for highlighting data when using focus
        /// </summary>
        [ClientName("actualFocusBrush")]
        public string ActualFocusBrush
        {
            get
            {
                return this._actualFocusBrush;
            }
            set
            {
                this._actualFocusBrush = value;
                this.MarkDirty("ActualFocusBrush");
            }
        }

        /// <summary>
        /// Stored as assigned. The near-transparent handling mentioned in the summary is not
        /// performed here. ShouldShiftOpacityForSafeActualBrush is a separate flag with its own
        /// dirty key.
        /// </summary>
        private string _safeActualBrush;
        /// <summary>
        /// Returns the true computed color used in safe areas to handle critical colors set to near transparent.
        /// </summary>
        [ClientName("safeActualBrush")]
        public string SafeActualBrush
        {
            get
            {
                return this._safeActualBrush;
            }
            set
            {
                this._safeActualBrush = value;
                this.MarkDirty("SafeActualBrush");
            }
        }

        private string _outline;
        /// <summary>
        /// Gets or sets a series-level default color used to stroke the data symbols, columns, and slices of pie charts.
        /// </summary>
        [ClientName("outline")]
        public string Outline
        {
            get
            {
                return this._outline;
            }
            set
            {
                this._outline = value;
                this.MarkDirty("Outline");
            }
        }

        private string _actualOutline;
        /// <summary>
        /// Returns the true computed color for the actual outline
        /// </summary>
        [ClientName("actualOutline")]
        public string ActualOutline
        {
            get
            {
                return this._actualOutline;
            }
            set
            {
                this._actualOutline = value;
                this.MarkDirty("ActualOutline");
            }
        }

        private string _lineJoin;
        /// <summary>
        /// Gets or sets a property value that describes how line joins are rendered on this series.
        /// </summary>
        [ClientName("lineJoin")]
        public string LineJoin
        {
            get
            {
                return this._lineJoin;
            }
            set
            {
                this._lineJoin = value;
                this.MarkDirty("LineJoin");
            }
        }

        /// <summary>
        /// Per the summary, the expected values are Series or Data. This setter accepts any string,
        /// including null, and records it unchanged.
        /// </summary>
        private string _highlightedValuesDisplayMode;
        /// <summary>
        /// Gets or sets whether highlighted chart data is displayed as its own series type (Series), or whether it should be folded into the current series which it belongs to (Data).
        /// </summary>
        [ClientName("highlightedValuesDisplayMode")]
        public string HighlightedValuesDisplayMode
        {
            get
            {
                return this._highlightedValuesDisplayMode;
            }
            set
            {
                this._highlightedValuesDisplayMode = value;
                this.MarkDirty("HighlightedValuesDisplayMode");
            }
        }

        /// <summary>
        /// Bool fields default to false, so every flag in this class starts off until assigned.
        /// Assigning false explicitly still records a change.
        /// </summary>
        private bool _shouldAnimateOnDataSourceSwap;
        /// <summary>
        /// Indicates if the series should animate in newly-assigned Data Source.
        /// </summary>
        [ClientName("shouldAnimateOnDataSourceSwap")]
        public bool ShouldAnimateOnDataSourceSwap
        {
            get
            {
                return this._shouldAnimateOnDataSourceSwap;
            }
            set
            {
                this._shouldAnimateOnDataSourceSwap = value;
                this.MarkDirty("ShouldAnimateOnDataSourceSwap");
            }
        }

        private double _thickness;
        /// <summary>
        /// Gets or sets a series-level default width of outline used when stroking the data symbols, columns, and slices of pie charts.
        /// </summary>
        [ClientName("thickness")]
        public double Thickness
        {
            get
            {
                return this._thickness;
            }
            set
            {
                this._thickness = value;
                this.MarkDirty("Thickness");
            }
        }

        private double _actualThickness;
        /// <summary>
        /// Returns the true computed thickness for the actual outline
        /// </summary>
        [ClientName("actualThickness")]
        public double ActualThickness
        {
            get
            {
                return this._actualThickness;
            }
            set
            {
                this._actualThickness = value;
                this.MarkDirty("ActualThickness");
            }
        }

        /// <summary>
        /// An unset dash array reads as null, which differs from an empty array. Both are stored as
        /// given. Entries alternate dash and gap lengths, for example { 4, 2 } gives a 4-unit dash
        /// followed by a 2-unit gap, repeated.
        /// </summary>
        private double[] _dashArray;
        /// <summary>
        /// Gets or sets a series-level default array of doubles representing the sequence of dashes and gaps that will be used when stroking the data symbols, columns, and slices of pie charts.
        /// </summary>
        [ClientName("dashArray")]
        public double[] DashArray
        {
            get
            {
                return this._dashArray;
            }
            set
            {
                // As with the other array properties, writing an element of the stored array
                // bypasses this setter and records nothing. Reassign the array to mark the change.
                this._dashArray = value;
                this.MarkDirty("DashArray");
            }
        }

        private string _actualHighlightingMode;
        /// <summary>
        /// Returns the fully qualified name of the highlighting mode
        /// </summary>
        [ClientName("actualHighlightingMode")]
        public string ActualHighlightingMode
        {
            get
            {
                return this._actualHighlightingMode;
            }
            set
            {
                this._actualHighlightingMode = value;
                this.MarkDirty("ActualHighlightingMode");
            }
        }

        private string _actualSelectionMode;
        /// <summary>
        /// Returns the fully qualified name of the selection mode
        /// </summary>
        [ClientName("actualSelectionMode")]
        public string ActualSelectionMode
        {
            get
            {
                return this._actualSelectionMode;
            }
            set
            {
                this._actualSelectionMode = value;
                this.MarkDirty("ActualSelectionMode");
            }
        }

        private string _actualFocusMode;
        /// <summary>
        /// Returns the fully qualified name of the focus mode
        /// </summary>
        [ClientName("actualFocusMode")]
        public string ActualFocusMode
        {
            get
            {
                return this._actualFocusMode;
            }
            set
            {
                this._actualFocusMode = value;
                this.MarkDirty("ActualFocusMode");
            }
        }

        private double _actualHighlightedValuesFadeOpacity;
        /// <summary>
        /// Returns the actual target opacity used to fade highlighted values
        /// </summary>
        [ClientName("actualHighlightedValuesFadeOpacity")]
        public double ActualHighlightedValuesFadeOpacity
        {
            get
            {
                return this._actualHighlightedValuesFadeOpacity;
            }
            set
            {
                this._actualHighlightedValuesFadeOpacity = value;
                this.MarkDirty("ActualHighlightedValuesFadeOpacity");
            }
        }

        /// <summary>
        /// HighlightedValuesFadeOpacity and HighlightingFadeOpacity are separate settings with
        /// separate keys, each with its own "actual" counterpart. Setting one leaves the others
        /// untouched.
        /// </summary>
        private double _highlightedValuesFadeOpacity;
        /// <summary>
        /// Gets or sets the target opacity to fade to on mouse moves over highlighted values on non-active layers
        /// </summary>
        [ClientName("highlightedValuesFadeOpacity")]
        public double HighlightedValuesFadeOpacity
        {
            get
            {
                return this._highlightedValuesFadeOpacity;
            }
            set
            {
                this._highlightedValuesFadeOpacity = value;
                this.MarkDirty("HighlightedValuesFadeOpacity");
            }
        }

        private double _actualHighlightingFadeOpacity;
        /// <summary>
        /// Gets the actual target opacity to fade to when items are highlighted
        /// </summary>
        [ClientName("actualHighlightingFadeOpacity")]
        public double ActualHighlightingFadeOpacity
        {
            get
            {
                return this._actualHighlightingFadeOpacity;
            }
            set
            {
                this._actualHighlightingFadeOpacity = value;
                this.MarkDirty("ActualHighlightingFadeOpacity");
            }
        }

        private double _highlightingFadeOpacity;
        /// <summary>
        /// Gets or sets the target opacity to fade to when items are highlighted
        /// </summary>
        [ClientName("highlightingFadeOpacity")]
        public double HighlightingFadeOpacity
        {
            get
            {
                return this._highlightingFadeOpacity;
            }
            set
            {
                this._highlightingFadeOpacity = value;
                this.MarkDirty("HighlightingFadeOpacity");
            }
        }

        private bool _isActualLegendFinancial;
        /// <summary>
        /// Indicates whether the actual legend should use financial symbols.
        /// </summary>
        [ClientName("isActualLegendFinancial")]
        public bool IsActualLegendFinancial
        {
            get
            {
                return this._isActualLegendFinancial;
            }
            set
            {
                this._isActualLegendFinancial = value;
                this.MarkDirty("IsActualLegendFinancial");
            }
        }

        /// <summary>
        /// Stored flag only. It does not change IsHighlightingEnabled or any highlighting mode
        /// field here.
        /// </summary>
        private bool _isComponentHighlightingModeIgnored;
        /// <summary>
        /// Gets or sets whether the component's highlighting mode is ignored by this series, useful on overlapping series.
        /// </summary>
        [ClientName("isComponentHighlightingModeIgnored")]
        public bool IsComponentHighlightingModeIgnored
        {
            get
            {
                return this._isComponentHighlightingModeIgnored;
            }
            set
            {
                this._isComponentHighlightingModeIgnored = value;
                this.MarkDirty("IsComponentHighlightingModeIgnored");
            }
        }

        private bool _isHighlightingEnabled;
        /// <summary>
        /// Gets or sets whether highlighting mode will be enabled on this series, regardless on its highlight mode.
        /// </summary>
        [ClientName("isHighlightingEnabled")]
        public bool IsHighlightingEnabled
        {
            get
            {
                return this._isHighlightingEnabled;
            }
            set
            {
                this._isHighlightingEnabled = value;
                this.MarkDirty("IsHighlightingEnabled");
            }
        }

        private bool _useItemWiseColors;
        /// <summary>
        /// Gets or sets whether to automatically choose colors for each series item
        /// </summary>
        [ClientName("useItemWiseColors")]
        public bool UseItemWiseColors
        {
            get
            {
                return this._useItemWiseColors;
            }
            set
            {
                this._useItemWiseColors = value;
                this.MarkDirty("UseItemWiseColors");
            }
        }

        private bool _shouldShiftOpacityForSafeActualBrush;
        /// <summary>
        /// Gets or sets whether to compensate the opacity of the display layers when the critical brush is changed to a near transparent color to retain readbility.
        /// </summary>
        [ClientName("shouldShiftOpacityForSafeActualBrush")]
        public bool ShouldShiftOpacityForSafeActualBrush
        {
            get
            {
                return this._shouldShiftOpacityForSafeActualBrush;
            }
            set
            {
                this._shouldShiftOpacityForSafeActualBrush = value;
                this.MarkDirty("ShouldShiftOpacityForSafeActualBrush");
            }
        }

        /// <summary>
        /// Flag only. Nothing in this class removes highlighted data.
        /// </summary>
        private bool _shouldRemoveHighlightedDataOnLayerHidden;
        /// <summary>
        /// Gets or sets whether highlighted data should be removed when the hosting series layer is hidden
        /// </summary>
        [ClientName("shouldRemoveHighlightedDataOnLayerHidden")]
        public bool ShouldRemoveHighlightedDataOnLayerHidden
        {
            get
            {
                return this._shouldRemoveHighlightedDataOnLayerHidden;
            }
            set
            {
                this._shouldRemoveHighlightedDataOnLayerHidden = value;
                this.MarkDirty("ShouldRemoveHighlightedDataOnLayerHidden");
            }
        }

        private bool _shouldHideAutoCallouts;
        /// <summary>
        /// Gets or sets whether to hide auto callouts every time the highlighted values change.
        /// </summary>
        [ClientName("shouldHideAutoCallouts")]
        public bool ShouldHideAutoCallouts
        {
            get
            {
                return this._shouldHideAutoCallouts;
            }
            set
            {
                this._shouldHideAutoCallouts = value;
                this.MarkDirty("ShouldHideAutoCallouts");
            }
        }

        private bool _isDropShadowEnabled;
        /// <summary>
        /// Gets or sets whether to draw a drop shadow on the series
        /// </summary>
        [ClientName("isDropShadowEnabled")]
        public bool IsDropShadowEnabled
        {
            get
            {
                return this._isDropShadowEnabled;
            }
            set
            {
                this._isDropShadowEnabled = value;
                this.MarkDirty("IsDropShadowEnabled");
            }
        }

        /// <summary>
        /// Stored without a lower bound. Negative or zero blur values are kept as assigned.
        /// </summary>
        private double _shadowBlur;
        /// <summary>
        /// Gets or sets the size of the blur on the drop shadow in device-independent pixels.  The higher the value, the more expanded the shadow.
        /// </summary>
        [ClientName("shadowBlur")]
        public double ShadowBlur
        {
            get
            {
                return this._shadowBlur;
            }
            set
            {
                this._shadowBlur = value;
                this.MarkDirty("ShadowBlur");
            }
        }

        private string _shadowColor;
        /// <summary>
        /// Gets or sets the color that the drop shadow will render. In general it should be a semi - transparent color.
        /// </summary>
        [ClientName("shadowColor")]
        public string ShadowColor
        {
            get
            {
                return this._shadowColor;
            }
            set
            {
                this._shadowColor = value;
                this.MarkDirty("ShadowColor");
            }
        }

        /// <summary>
        /// This flag is independent of IsDropShadowEnabled. It is stored and marked even while
        /// shadows are turned off.
        /// </summary>
        private bool _useSingleShadow;
        /// <summary>
        /// Gets or sets whether to show a single shadow for the series or dynamically generate shadows for the entire overlay using member-specific colors.
        /// </summary>
        [ClientName("useSingleShadow")]
        public bool UseSingleShadow
        {
            get
            {
                return this._useSingleShadow;
            }
            set
            {
                this._useSingleShadow = value;
                this.MarkDirty("UseSingleShadow");
            }
        }

        /// <summary>
        /// The X and Y shadow offsets are separate doubles with separate keys. Setting one leaves
        /// the other at its current value, 0 by default.
        /// </summary>
        private double _shadowOffsetX;
        /// <summary>
        /// Gets or sets X offset for the shadow in device independent pixels.
        /// </summary>
        [ClientName("shadowOffsetX")]
        public double ShadowOffsetX
        {
            get
            {
                return this._shadowOffsetX;
            }
            set
            {
                this._shadowOffsetX = value;
                this.MarkDirty("ShadowOffsetX");
            }
        }

        private double _shadowOffsetY;
        /// <summary>
        /// Gets or sets Y offset for the shadow in device independent pixels.
        /// </summary>
        [ClientName("shadowOffsetY")]
        public double ShadowOffsetY
        {
            get
            {
                return this._shadowOffsetY;
            }
            set
            {
                this._shadowOffsetY = value;
                this.MarkDirty("ShadowOffsetY");
            }
        }

        /// <summary>
        /// The 0 to 1 range in the summary is not enforced. Values below 0, above 1, or NaN are
        /// stored and marked as given. Left unset, the field reads 0, which the summary describes
        /// as fully transparent.
        /// </summary>
        private double _areaFillOpacity;
        /// <summary>
        /// Gets or sets the opacity of the filled areas of the chart. 0 being 100% transparent and 1 being 100% opaque.
        /// </summary>
        [ClientName("areaFillOpacity")]
        public double AreaFillOpacity
        {
            get
            {
                return this._areaFillOpacity;
            }
            set
            {
                this._areaFillOpacity = value;
                this.MarkDirty("AreaFillOpacity");
            }
        }

        private double _actualAreaFillOpacity;
        /// <summary>
        /// Computes the actual value of AreaFillOpacity
        /// </summary>
        [ClientName("actualAreaFillOpacity")]
        public double ActualAreaFillOpacity
        {
            get
            {
                return this._actualAreaFillOpacity;
            }
            set
            {
                this._actualAreaFillOpacity = value;
                this.MarkDirty("ActualAreaFillOpacity");
            }
        }

        /// <summary>
        /// No range check here either. An unset value reads 0, the same as an explicit 0. Only the
        /// dirty record, not the value, tells the two apart.
        /// </summary>
        private double _markerFillOpacity;
        /// <summary>
        /// Gets or sets the opacity of the filled in markers on the chart, 0 being 100% transparent and  1 being 100% opaque.
        /// </summary>
        [ClientName("markerFillOpacity")]
        public double MarkerFillOpacity
        {
            get
            {
                return this._markerFillOpacity;
            }
            set
            {
                this._markerFillOpacity = value;
                this.MarkDirty("MarkerFillOpacity");
            }
        }

        private double _actualMarkerFillOpacity;
        /// <summary>
        /// Computes the actual value of MarkerFillOpacity
        /// </summary>
        [ClientName("actualMarkerFillOpacity")]
        public double ActualMarkerFillOpacity
        {
            get
            {
                return this._actualMarkerFillOpacity;
            }
            set
            {
                this._actualMarkerFillOpacity = value;
                this.MarkDirty("ActualMarkerFillOpacity");
            }
        }

        /// <summary>
        /// Separate from ShowDefaultTooltip. Each tooltip flag is recorded only under its own key.
        /// </summary>
        private bool _isDefaultToolTipSelected;
        /// <summary>
        /// Indicates whether the series should use the default tooltip.
        /// </summary>
        [ClientName("isDefaultToolTipSelected")]
        public bool IsDefaultToolTipSelected
        {
            get
            {
                return this._isDefaultToolTipSelected;
            }
            set
            {
                this._isDefaultToolTipSelected = value;
                this.MarkDirty("IsDefaultToolTipSelected");
            }
        }

        /// <summary>
        /// Separate from IsDefaultToolTipSelected. The two booleans have their own fields and keys,
        /// and setting one does not change the other.
        /// </summary>
        private bool _showDefaultTooltip;
        [ClientName("showDefaultTooltip")]
        public bool ShowDefaultTooltip
        {
            get
            {
                return this._showDefaultTooltip;
            }
            set
            {
                this._showDefaultTooltip = value;
                this.MarkDirty("ShowDefaultTooltip");
            }
        }

        private bool _attachTooltipToRoot;
        /// <summary>
        /// Indicates whether the tooltip should be attached to the chart root.
        /// </summary>
        [ClientName("attachTooltipToRoot")]
        public bool AttachTooltipToRoot
        {
            get
            {
                return this._attachTooltipToRoot;
            }
            set
            {
                this._attachTooltipToRoot = value;
                this.MarkDirty("AttachTooltipToRoot");
            }
        }

        /// <summary>
        /// Any string is stored and marked. No set of allowed modes is checked in this class.
        /// </summary>
        private string _visibleRangeMode;
        /// <summary>
        /// Gets or sets the visible range mode
        /// </summary>
        [ClientName("visibleRangeMode")]
        public string VisibleRangeMode
        {
            get
            {
                return this._visibleRangeMode;
            }
            set
            {
                this._visibleRangeMode = value;
                this.MarkDirty("VisibleRangeMode");
            }
        }

        private string _outlineMode;
        /// <summary>
        /// Gets or sets a property value that describes whether the Outline color applies to either just outlines or just filled elements of the series.
        /// </summary>
        [ClientName("outlineMode")]
        public string OutlineMode
        {
            get
            {
                return this._outlineMode;
            }
            set
            {
                this._outlineMode = value;
                this.MarkDirty("OutlineMode");
            }
        }

        /// <summary>
        /// Milliseconds per the summary. For example, 500 means a half-second fade-in. The int is
        /// stored without validation, and the default is 0.
        /// </summary>
        private int _transitionInDuration;
        /// <summary>
        /// Gets or sets the duration in milliseconds of the transition-in animation from 0 to 100% visible on series items.
        /// </summary>
        [ClientName("transitionInDuration")]
        public int TransitionInDuration
        {
            get
            {
                return this._transitionInDuration;
            }
            set
            {
                this._transitionInDuration = value;
                this.MarkDirty("TransitionInDuration");
            }
        }

        /// <summary>
        /// Milliseconds, independent of TransitionInDuration. The default is 0, and values are
        /// stored without bounds checks.
        /// </summary>
        private int _transitionOutDuration;
        /// <summary>
        /// Gets or sets the duration in milliseconds of the transition-out animation from 100% to 0% visible on items that are going to be removed.
        /// </summary>
        [ClientName("transitionOutDuration")]
        public int TransitionOutDuration
        {
            get
            {
                return this._transitionOutDuration;
            }
            set
            {
                this._transitionOutDuration = value;
                this.MarkDirty("TransitionOutDuration");
            }
        }

        /// <summary>
        /// Any string is stored. TransitionInSpeedType and TransitionOutSpeedType are recorded
        /// under separate keys.
        /// </summary>
        private string _transitionInSpeedType;
        /// <summary>
        /// Gets or sets the value for the transition in speed type of transition frames.
        /// </summary>
        [ClientName("transitionInSpeedType")]
        public string TransitionInSpeedType
        {
            get
            {
                return this._transitionInSpeedType;
            }
            set
            {
                this._transitionInSpeedType = value;
                this.MarkDirty("TransitionInSpeedType");
            }
        }

        private string _transitionOutSpeedType;
        /// <summary>
        ///  Gets or sets the value for the transition out speed type of transition frames.
        /// </summary>
        [ClientName("transitionOutSpeedType")]
        public string TransitionOutSpeedType
        {
            get
            {
                return this._transitionOutSpeedType;
            }
            set
            {
                this._transitionOutSpeedType = value;
                this.MarkDirty("TransitionOutSpeedType");
            }
        }

        private string _lineCap;
        /// <summary>
        /// Gets or sets a value that indicates the stroke and cap style used to draw the ends of any line or open figure.
        /// </summary>
        [ClientName("lineCap")]
        public string LineCap
        {
            get
            {
                return this._lineCap;
            }
            set
            {
                this._lineCap = value;
                this.MarkDirty("LineCap");
            }
        }

        /// <summary>
        /// The format string is stored as given. Any embedded specifiers are not parsed or matched
        /// against AutoCalloutLabelFormatSpecifiers in this class.
        /// </summary>
        private string _autoCalloutLabelFormat;
        /// <summary>
        /// Gets or sets the auto callout label format with embedded format specifiers.
        /// </summary>
        [ClientName("autoCalloutLabelFormat")]
        public string AutoCalloutLabelFormat
        {
            get
            {
                return this._autoCalloutLabelFormat;
            }
            set
            {
                this._autoCalloutLabelFormat = value;
                this.MarkDirty("AutoCalloutLabelFormat");
            }
        }

        /// <summary>
        /// Array reference stored as given. Editing individual specifier entries afterwards records
        /// no change. Reassign the array so that AutoCalloutLabelFormatSpecifiers is marked.
        /// </summary>
        private FormatSpecifierDescription[] _autoCalloutLabelFormatSpecifiers;
        /// <summary>
        /// Gets or sets the optional auto callout format specifiers.
        /// </summary>
        [ClientName("autoCalloutLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] AutoCalloutLabelFormatSpecifiers
        {
            get
            {
                return this._autoCalloutLabelFormatSpecifiers;
            }
            set
            {
                this._autoCalloutLabelFormatSpecifiers = value;
                this.MarkDirty("AutoCalloutLabelFormatSpecifiers");
            }
        }

        /// <summary>
        /// Independent of AutoCalloutLabelFormat. Each format string has its own field and dirty
        /// key.
        /// </summary>
        private string _autoCalloutValueLabelFormat;
        /// <summary>
        /// Gets or sets the auto callout value label format with embedded format specifiers.
        /// </summary>
        [ClientName("autoCalloutValueLabelFormat")]
        public string AutoCalloutValueLabelFormat
        {
            get
            {
                return this._autoCalloutValueLabelFormat;
            }
            set
            {
                this._autoCalloutValueLabelFormat = value;
                this.MarkDirty("AutoCalloutValueLabelFormat");
            }
        }

        /// <summary>
        /// Same rule as AutoCalloutLabelFormatSpecifiers: in-place edits of the array are not
        /// recorded. Reassign it to mark the change.
        /// </summary>
        private FormatSpecifierDescription[] _autoCalloutValueLabelFormatSpecifiers;
        /// <summary>
        /// Gets or sets the optional auto callout value format specifiers.
        /// </summary>
        [ClientName("autoCalloutValueLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] AutoCalloutValueLabelFormatSpecifiers
        {
            get
            {
                return this._autoCalloutValueLabelFormatSpecifiers;
            }
            set
            {
                this._autoCalloutValueLabelFormatSpecifiers = value;
                this.MarkDirty("AutoCalloutValueLabelFormatSpecifiers");
            }
        }

        private bool _mouseOverEnabled;
        /// <summary>
        /// Gets or sets whether mouse over handling is enabled for this series.
        /// </summary>
        [ClientName("mouseOverEnabled")]
        public bool MouseOverEnabled
        {
            get
            {
                return this._mouseOverEnabled;
            }
            set
            {
                this._mouseOverEnabled = value;
                this.MarkDirty("MouseOverEnabled");
            }
        }

        /// <summary>
        /// Stored as a string reference and marked like any other setting. It is not resolved in
        /// this class.
        /// </summary>
        private string _coercionMethodsRef;
        /// <summary>
        /// Gets or sets the coercion methods for the series.
        /// </summary>
        [ClientName("coercionMethodsRef")]
        public string CoercionMethodsRef
        {
            get
            {
                return this._coercionMethodsRef;
            }
            set
            {
                this._coercionMethodsRef = value;
                this.MarkDirty("CoercionMethodsRef");
            }
        }

        /// <summary>
        /// Only a flag that is stored and marked. No function values are handled in this class.
        /// </summary>
        private bool _expectFunctions;
        /// <summary>
        /// Gets or sets whether series can contain functions as property values that can query and return more complicated values than just property paths.
        /// </summary>
        [ClientName("expectFunctions")]
        public bool ExpectFunctions
        {
            get
            {
                return this._expectFunctions;
            }
            set
            {
                this._expectFunctions = value;
                this.MarkDirty("ExpectFunctions");
            }
        }

        /// <summary>
        /// HitTestMode is the configured value and ActualHitTestMode is stored separately. Neither
        /// is derived from the other here.
        /// </summary>
        private string _hitTestMode;
        /// <summary>
        /// Gets or sets a property value that indicates how hit tests on this series are performed.
        /// </summary>
        [ClientName("hitTestMode")]
        public string HitTestMode
        {
            get
            {
                return this._hitTestMode;
            }
            set
            {
                this._hitTestMode = value;
                this.MarkDirty("HitTestMode");
            }
        }

        private string _actualHitTestMode;
        /// <summary>
        /// Gets a string value that represents the actual hit test mode being applied by this series during a hit test.
        /// </summary>
        [ClientName("actualHitTestMode")]
        public string ActualHitTestMode
        {
            get
            {
                return this._actualHitTestMode;
            }
            set
            {
                this._actualHitTestMode = value;
                this.MarkDirty("ActualHitTestMode");
            }
        }

        /// <summary>
        /// Not computed here. The field holds whatever was last assigned, 0 by default, and
        /// assigning it marks "FinalValue" like a configured setting.
        /// </summary>
        private double _finalValue;
        /// <summary>
        /// Gets the value of the last item in the series.
        /// </summary>
        [ClientName("finalValue")]
        public double FinalValue
        {
            get
            {
                return this._finalValue;
            }
            set
            {
                this._finalValue = value;
                this.MarkDirty("FinalValue");
            }
        }

        /// <summary>
        /// Stored only. No percentage is computed from FinalValue or any other field in this class.
        /// </summary>
        private double _percentChange;
        /// <summary>
        /// Return the percent difference between the original series value and the Final value
        /// </summary>
        [ClientName("percentChange")]
        public double PercentChange
        {
            get
            {
                return this._percentChange;
            }
            set
            {
                this._percentChange = value;
                this.MarkDirty("PercentChange");
            }
        }

        /// <summary>
        /// Layers is the configured list and ActualLayers is a separate field. Setting one never
        /// changes the other here. Element edits inside either array record nothing without a
        /// reassignment.
        /// </summary>
        private SeriesLayerDescription[] _layers;
        /// <summary>
        /// Gets or sets an array of one or more series visualization layers for this series.
        /// </summary>
        [ClientName("layers")]
        public SeriesLayerDescription[] Layers
        {
            get
            {
                return this._layers;
            }
            set
            {
                this._layers = value;
                this.MarkDirty("Layers");
            }
        }

        /// <summary>
        /// Although documented as a getter-only value, this property has a public setter. Assigning
        /// it stores the array and marks "ActualLayers" like any configured setting.
        /// </summary>
        private SeriesLayerDescription[] _actualLayers;
        /// <summary>
        /// Gets an array of actual layers used by this series.
        /// </summary>
        [ClientName("actualLayers")]
        public SeriesLayerDescription[] ActualLayers
        {
            get
            {
                return this._actualLayers;
            }
            set
            {
                this._actualLayers = value;
                this.MarkDirty("ActualLayers");
            }
        }

        /// <summary>
        /// Stored without clamping to the 0 to 1 range given in the summary. Before any assignment
        /// the field holds 0, not 1.
        /// </summary>
        private double _opacity;
        /// <summary>
        /// Gets or sets the opacity of the series, 0 being 100% transparent and 1 being 100% opaque.
        /// </summary>
        [ClientName("opacity")]
        public double Opacity
        {
            get
            {
                return this._opacity;
            }
            set
            {
                this._opacity = value;
                this.MarkDirty("Opacity");
            }
        }

        /// <summary>
        /// Plain string with no validation. The getter returns exactly what was assigned, or null
        /// before any assignment.
        /// </summary>
        private string _visibility;
        /// <summary>
        /// Gets or sets a property value that indicates whether the series will draw and render hit test information.
        /// </summary>
        [ClientName("visibility")]
        public string Visibility
        {
            get
            {
                return this._visibility;
            }
            set
            {
                this._visibility = value;
                this.MarkDirty("Visibility");
            }
        }

        private string _transitionOutCompleted;
        /// <summary>
        /// Gets or sets the on transition out completed callback to a view model method which has no parameters
        /// </summary>
        [NativeProperty]
        [ClientName("transitionOutCompletedRef")]
        public string TransitionOutCompletedRef
        {
            get
            {
                return this._transitionOutCompleted;
            }
            set
            {
                this._transitionOutCompleted = value;
                // The backing field is named _transitionOutCompleted, but the dirty key is the
                // property name with its Ref suffix, "TransitionOutCompletedRef". Renaming the
                // property means changing this string to match, or the recorded key will no longer
                // name the property.
                this.MarkDirty("TransitionOutCompletedRef");
            }
        }

        private string _renderRequested;
        /// <summary>
        /// Both callback references in this class, TransitionOutCompletedRef and this one, carry
        /// NativeProperty as well as ClientName. No other property here has it. The value is a
        /// plain string, and assigning it only stores and marks it.
        /// </summary>
        [NativeProperty]
        [ClientName("renderRequestedRef")]
        public string RenderRequestedRef
        {
            get
            {
                return this._renderRequested;
            }
            set
            {
                // As with TransitionOutCompletedRef, the field drops the Ref suffix while the
                // dirty key keeps it. The key must track the property name, not the field name.
                this._renderRequested = value;
                this.MarkDirty("RenderRequestedRef");
            }
        }

        /// <summary>
        /// String reference to a view model member. Nothing here checks that the member exists.
        /// </summary>
        private string _tooltipTemplateRef;
        /// <summary>
        /// Returns or sets a reference to a view model member for a tooltip factory method.
        /// </summary>
        [ClientName("tooltipTemplateRef")]
        public string TooltipTemplateRef
        {
            get
            {
                return this._tooltipTemplateRef;
            }
            set
            {
                this._tooltipTemplateRef = value;
                this.MarkDirty("TooltipTemplateRef");
            }
        }

        /// <summary>
        /// Unlike every other property in this class, Title has no ClientName attribute. Its dirty
        /// key "Title" is still recorded the same way.
        /// </summary>
        private string _title;
        /// <summary>
        /// Gets or sets the title of this series.
        /// </summary>
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
                this.MarkDirty("Title");
            }
        }

    }
}
