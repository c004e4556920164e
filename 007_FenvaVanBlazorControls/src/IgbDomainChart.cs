using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Sections;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.Dynamic;
using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDomainChart : BaseRendererControl
    {
        /// <summary>
        /// Backing state for every chart setting. A field without an initializer starts at its type
        /// default: 0, false, null, or the enum's zero value. Field initializers never call
        /// MarkPropDirty, so no default, including the explicit ones below, is flagged until its
        /// setter runs.
        /// </summary>
        double _pixelScalingRatio;
        double _titleLeftMargin= 0d;
        double _titleRightMargin= 0d;
        double _titleTopMargin= 0d;
        double _titleBottomMargin= 0d;
        double _subtitleLeftMargin= 0d;
        double _subtitleTopMargin= 0d;
        double _subtitleRightMargin= 0d;
        double _subtitleBottomMargin= 0d;
        string _subtitleTextColor;
        string _titleTextColor;
        double _leftMargin= 0d;
        double _topMargin= 0d;
        double _rightMargin= 0d;
        double _bottomMargin= 0d;
        int _transitionDuration= 0;
        /// <summary>
        /// A setting that can be given as a value or as a script is kept as a triplet: the value, a
        /// Script variant, and a Ref. The Ref is written only from the OnRefChanged callback in the
        /// setters, which also flags "...Ref" as its own dirty entry.
        /// </summary>
        string _transitionEasingFunctionRef;
        string _transitionEasingFunction;
        string _transitionEasingFunctionScript;
        int _highlightingTransitionDuration= 0;
        int _selectionTransitionDuration= 0;
        int _focusTransitionDuration= 0;
        string _subtitleTextStyle;
        string _titleTextStyle;
        /// <summary>
        /// The tooltip and callout font sizes start at 14, not 0. Reading one of these properties
        /// before any assignment returns 14, but that value is not flagged until a setter runs.
        /// </summary>
        double _dataToolTipValueTextFontSize = 14d;
        double _dataToolTipHeaderTextFontSize = 14d;
        double _dataToolTipGroupTextFontSize = 14d;
        double _dataToolTipSummaryTitleTextFontSize = 14d;
        double _dataToolTipSummaryValueTextFontSize = 14d;
        double _dataToolTipSummaryLabelTextFontSize = 14d;
        double _dataToolTipSummaryUnitsTextFontSize = 14d;
        double _dataToolTipUnitsTextFontSize = 14d;
        double _dataToolTipTitleTextFontSize = 14d;
        double _dataToolTipLabelTextFontSize = 14d;
        DataToolTipLayerGroupingMode _dataToolTipGroupingMode;
        double _dataToolTipPositionOffsetX;
        double _dataToolTipPositionOffsetY;
        double _dataToolTipDefaultPositionOffsetX;
        double _dataToolTipDefaultPositionOffsetY;
        DataTooltipGroupedPositionX _dataToolTipGroupedPositionModeX;
        DataTooltipGroupedPositionY _dataToolTipGroupedPositionModeY;
        bool _dataToolTipShouldUpdateWhenSeriesDataChanges= false;
        string[] _dataToolTipIncludedSeries;
        string[] _dataToolTipExcludedSeries;
        string[] _dataToolTipIncludedColumns;
        string[] _dataToolTipExcludedColumns;
        DataAbbreviationMode _dataToolTipValueFormatAbbreviation;
        int _dataToolTipValueFormatMaxFractions;
        int _dataToolTipValueFormatMinFractions= 0;
        DataLegendValueMode _dataToolTipValueFormatMode;
        string _dataToolTipValueFormatCulture;
        bool _dataToolTipValueFormatUseGrouping;
        string _dataToolTipValueFormatString;
        double _dataToolTipValueRowMarginBottom= 0d;
        double _dataToolTipValueRowMarginLeft= 0d;
        double _dataToolTipValueRowMarginRight= 0d;
        double _dataToolTipValueRowMarginTop= 0d;
        bool _dataToolTipValueRowVisible;
        string _dataToolTipValueTextWhenMissingData;
        bool _dataToolTipValueTextUseSeriesColors;
        double _dataToolTipValueTextMarginBottom= 0d;
        double _dataToolTipValueTextMarginLeft= 0d;
        double _dataToolTipValueTextMarginRight;
        double _dataToolTipValueTextMarginTop= 0d;
        string _dataToolTipValueTextColor;
        string _dataToolTipValueTextFontFamily;
        string _dataToolTipValueTextFontStyle;
        string _dataToolTipValueTextFontWeight;
        string _dataToolTipHeaderFormatString;
        string _dataToolTipHeaderFormatCulture;
        DataLegendHeaderDateMode _dataToolTipHeaderFormatDate;
        DataLegendHeaderTimeMode _dataToolTipHeaderFormatTime;
        string _dataToolTipHeaderText;
        string _dataToolTipHeaderTextColor;
        double _dataToolTipHeaderTextMarginBottom= 0d;
        double _dataToolTipHeaderTextMarginLeft= 0d;
        double _dataToolTipHeaderTextMarginRight= 0d;
        double _dataToolTipHeaderTextMarginTop= 0d;
        double _dataToolTipHeaderRowMarginBottom= 0d;
        double _dataToolTipHeaderRowMarginLeft= 0d;
        double _dataToolTipHeaderRowMarginRight= 0d;
        double _dataToolTipHeaderRowMarginTop= 0d;
        bool _dataToolTipHeaderRowVisible;
        string _dataToolTipHeaderTextFontFamily;
        string _dataToolTipHeaderTextFontStyle;
        string _dataToolTipHeaderTextFontWeight;
        string _dataToolTipGroupTextColor;
        double _dataToolTipGroupTextMarginBottom= 0d;
        double _dataToolTipGroupTextMarginLeft= 0d;
        double _dataToolTipGroupTextMarginRight= 0d;
        double _dataToolTipGroupTextMarginTop= 0d;
        double _dataToolTipGroupRowMarginBottom= 0d;
        double _dataToolTipGroupRowMarginLeft= 0d;
        double _dataToolTipGroupRowMarginRight= 0d;
        double _dataToolTipGroupRowMarginTop= 0d;
        bool _dataToolTipGroupRowVisible;
        string _dataToolTipGroupTextFontFamily;
        string _dataToolTipGroupTextFontStyle;
        string _dataToolTipGroupTextFontWeight;
        string _dataToolTipSummaryTitleTextColor;
        string _dataToolTipSummaryTitleTextFontFamily;
        string _dataToolTipSummaryTitleTextFontStyle;
        string _dataToolTipSummaryTitleTextFontWeight;
        DataLegendSummaryType _dataToolTipSummaryType;
        string _dataToolTipSummaryTitleText;
        double _dataToolTipSummaryTitleTextMarginBottom;
        double _dataToolTipSummaryTitleTextMarginLeft;
        double _dataToolTipSummaryTitleTextMarginRight;
        double _dataToolTipSummaryTitleTextMarginTop;
        double _dataToolTipSummaryRowMarginBottom= 0d;
        double _dataToolTipSummaryRowMarginLeft= 0d;
        double _dataToolTipSummaryRowMarginRight= 0d;
        double _dataToolTipSummaryRowMarginTop= 0d;
        string _dataToolTipSummaryValueTextColor;
        string _dataToolTipSummaryValueTextFontFamily;
        string _dataToolTipSummaryValueTextFontStyle;
        string _dataToolTipSummaryValueTextFontWeight;
        string _dataToolTipSummaryLabelText;
        string _dataToolTipSummaryLabelTextColor;
        string _dataToolTipSummaryLabelTextFontFamily;
        string _dataToolTipSummaryLabelTextFontStyle;
        string _dataToolTipSummaryLabelTextFontWeight;
        string _dataToolTipSummaryUnitsText;
        string _dataToolTipSummaryUnitsTextColor;
        string _dataToolTipSummaryUnitsTextFontFamily;
        string _dataToolTipSummaryUnitsTextFontStyle;
        string _dataToolTipSummaryUnitsTextFontWeight;
        double _dataToolTipBadgeMarginBottom= 0d;
        double _dataToolTipBadgeMarginLeft= 0d;
        double _dataToolTipBadgeMarginRight;
        double _dataToolTipBadgeMarginTop;
        LegendItemBadgeShape _dataToolTipBadgeShape;
        DataLegendUnitsMode _dataToolTipUnitsDisplayMode;
        string _dataToolTipUnitsText;
        string _dataToolTipUnitsTextColor;
        double _dataToolTipUnitsTextMarginBottom= 0d;
        double _dataToolTipUnitsTextMarginLeft;
        double _dataToolTipUnitsTextMarginRight= 0d;
        double _dataToolTipUnitsTextMarginTop= 0d;
        string _dataToolTipUnitsTextFontFamily;
        string _dataToolTipUnitsTextFontStyle;
        string _dataToolTipUnitsTextFontWeight;
        double _dataToolTipTitleTextMarginBottom= 0d;
        double _dataToolTipTitleTextMarginLeft= 0d;
        double _dataToolTipTitleTextMarginRight;
        double _dataToolTipTitleTextMarginTop= 0d;
        string _dataToolTipTitleTextColor;
        string _dataToolTipTitleTextFontFamily;
        string _dataToolTipTitleTextFontStyle;
        string _dataToolTipTitleTextFontWeight;
        DataLegendLabelMode _dataToolTipLabelDisplayMode;
        string _dataToolTipLabelTextColor;
        double _dataToolTipLabelTextMarginBottom= 0d;
        double _dataToolTipLabelTextMarginLeft= 0d;
        double _dataToolTipLabelTextMarginRight= 0d;
        double _dataToolTipLabelTextMarginTop= 0d;
        string _dataToolTipLabelTextFontFamily;
        string _dataToolTipLabelTextFontStyle;
        string _dataToolTipLabelTextFontWeight;
        IgbChartSortDescriptionCollection _sortDescriptions;
        IgbChartSortDescriptionCollection _groupSortDescriptions= null;
        IgbChartSortDescriptionCollection _groupDescriptions= null;
        IgbFilterExpressionCollection _filterExpressions= null;
        IgbFilterExpressionCollection _highlightFilterExpressions= null;
        IgbChartSummaryDescriptionCollection _summaryDescriptions= null;
        SeriesSelectionMode _selectionMode;
        SeriesSelectionMode _focusMode;
        string _selectionBrush;
        string _focusBrush;
        SeriesSelectionBehavior _selectionBehavior;
        IgbChartSelectedItemCollection _selectedSeriesItems;
        IgbChartSelectedItemCollection _focusedSeriesItems;
        IgbChartSortDescriptionCollection _initialSortDescriptions= null;
        IgbChartSortDescriptionCollection _initialGroupSortDescriptions= null;
        IgbChartSortDescriptionCollection _initialGroupDescriptions= null;
        IgbFilterExpressionCollection _initialFilterExpressions= null;
        IgbFilterExpressionCollection _initialHighlightFilterExpressions= null;
        IgbChartSummaryDescriptionCollection _initialSummaryDescriptions= null;
        string _initialSorts;
        string _groupSorts;
        string _initialGroups;
        string _initialFilter;
        string _initialHighlightFilter;
        string _initialSummaries;
        string _dataSourceRef;
        object _dataSource;
        string _dataSourceScript;
        string _highlightedDataSourceRef;
        object _highlightedDataSource;
        string _highlightedDataSourceScript;
        string[] _includedProperties;
        string[] _excludedProperties;
        string _brushes;
        string _outlines;
        string _actualBrushes;
        string _actualOutlines;
        string _legendRef;
        IgbLegendBase _legend = null;
        string _legendScript;
        bool _isHorizontalZoomEnabled = true;
        bool _isVerticalZoomEnabled= false;
        bool _shouldDisplayMockData= false;
        bool _shouldUseSkeletonStyleForMockData= false;
        SeriesHighlightedValuesDisplayMode _highlightedValuesDisplayMode;
        bool _isSeriesHighlightingEnabled;
        Visibility _highlightedLegendItemVisibility;
        Visibility _legendItemVisibility;
        string _chartTitle;
        string _subtitle;
        HorizontalAlignment _titleAlignment;
        HorizontalAlignment _subtitleAlignment;
        UnknownValuePlotting _unknownValuePlotting;
        double _resolution;
        double _thickness;
        SeriesOutlineMode _outlineMode;
        MarkerOutlineMode _markerOutlineMode;
        MarkerFillMode _markerFillMode;
        double _markerFillOpacity;
        double _markerThickness;
        IgbMarkerTypeCollection _markerTypes;
        MarkerAutomaticBehavior _markerAutomaticBehavior;
        string _markerBrushes;
        string _markerOutlines;
        int _markerMaxCount;
        double _areaFillOpacity;
        bool _animateSeriesWhenAxisRangeChanges= false;
        string _trendLineBrushes;
        TrendLineType _trendLineType;
        double _trendLineThickness;
        IgbTrendLineTypeCollection _trendLineTypes;
        bool _trendLineLayerUseLegend = true;
        bool _alignsGridLinesToPixels;
        double _plotAreaMarginLeft;
        double _plotAreaMarginTop;
        double _plotAreaMarginRight;
        double _plotAreaMarginBottom;
        int _highlightingDismissDelayMilliseconds = 1000;
        int _focusDismissDelayMilliseconds = 1000;
        int _selectionDismissDelayMilliseconds = 1000;
        ComputedPlotAreaMarginMode _computedPlotAreaMarginMode;
        SeriesPlotAreaMarginHorizontalMode _seriesPlotAreaMarginHorizontalMode;
        SeriesPlotAreaMarginVerticalMode _seriesPlotAreaMarginVerticalMode;
        SeriesHighlightingMode _highlightingMode;
        SeriesHighlightingBehavior _highlightingBehavior;
        LegendHighlightingMode _legendHighlightingMode;
        LegendItemBadgeShape _legendItemBadgeShape;
        LegendItemBadgeMode _legendItemBadgeMode;
        int _trendLinePeriod;
        ToolTipType _toolTipType;
        CrosshairsDisplayMode _crosshairsDisplayMode;
        bool _crosshairsSnapToData;
        string _crosshairsLineVerticalStroke;
        double _crosshairsLineThickness;
        string _crosshairsLineHorizontalStroke;
        bool _crosshairsAnnotationEnabled;
        bool _crosshairsSkipZeroValueFragments= false;
        bool _crosshairsSkipInvalidData;
        string _crosshairsAnnotationXAxisBackground;
        string _crosshairsAnnotationYAxisBackground;
        string _crosshairsAnnotationXAxisTextColor;
        string _crosshairsAnnotationYAxisTextColor;
        int _crosshairsAnnotationXAxisPrecision;
        int _crosshairsAnnotationYAxisPrecision;
        bool _shouldAvoidAxisAnnotationCollisions;
        bool _shouldPanOnMaximumZoom;
        bool _finalValueAnnotationsVisible= false;
        string _finalValueAnnotationsBackground;
        string _finalValueAnnotationsTextColor;
        int _finalValueAnnotationsPrecision;
        bool _autoCalloutsVisible= false;
        bool _calloutsVisible= false;
        bool _calloutStyleUpdatingEventEnabled= false;
        bool _useValueForAutoCalloutLabels= false;
        CalloutCollisionMode _calloutCollisionMode;
        bool _calloutsUseItemColorForFill;
        bool _calloutsUseItemColorForOutline;
        bool _calloutsUseAutoContrastingLabelColors= false;
        double _calloutsStrokeThickness;
        string _calloutsBackground;
        string _calloutsOutline;
        string _calloutsTextColor;
        string _calloutsLightTextColor;
        string _calloutsDarkTextColor;
        string _calloutsLeaderBrush;
        int _calloutsAutoLabelPrecision;
        double _calloutsFontSize = 14d;
        string _calloutsDataSourceRef;
        object _calloutsDataSource;
        string _calloutsDataSourceScript;
        IgbCalloutPlacementPositionsCollection _calloutsAllowedPositions;
        string _calloutsXMemberPath;
        string _calloutsYMemberPath;
        string _calloutsLabelMemberPath;
        string _calloutsContentMemberPath;
        string _calloutsFontFamily;
        string _calloutsFontStyle;
        string _calloutsFontWeight;
        IgbValueModeCollection _valueLines;
        string _valueLinesBrushes;
        double _valueLinesThickness;
        bool _seriesValueLayerUseLegend= false;
        SeriesViewerScrollbarMode _horizontalViewScrollbarMode;
        SeriesViewerScrollbarMode _verticalViewScrollbarMode;
        SeriesViewerHorizontalScrollbarPosition _horizontalViewScrollbarPosition;
        SeriesViewerVerticalScrollbarPosition _verticalViewScrollbarPosition;
        string _horizontalViewScrollbarFill;
        string _horizontalViewScrollbarOutline;
        double _horizontalViewScrollbarStrokeThickness;
        double _horizontalViewScrollbarMaxOpacity;
        double _horizontalViewScrollbarCornerRadius;
        double _horizontalViewScrollbarHeight;
        double _horizontalViewScrollbarInset= 0d;
        double _horizontalViewScrollbarTrackStartInset= 0d;
        double _horizontalViewScrollbarTrackEndInset= 0d;
        bool _horizontalViewScrollbarShouldAddAutoTrackInsets= false;
        string _verticalViewScrollbarFill;
        string _verticalViewScrollbarOutline;
        double _verticalViewScrollbarStrokeThickness;
        double _verticalViewScrollbarMaxOpacity;
        double _verticalViewScrollbarCornerRadius;
        double _verticalViewScrollbarWidth;
        double _verticalViewScrollbarInset= 0d;
        double _verticalViewScrollbarTrackStartInset= 0d;
        double _verticalViewScrollbarTrackEndInset= 0d;
        bool _verticalViewScrollbarShouldAddAutoTrackInsets= false;
        Rect _windowRect = Rect.Empty;
        double _windowRectMinWidth;
        double _windowRectMinHeight;
        double _windowSizeMinWidth;
        double _windowSizeMinHeight;
        string _seriesAddedRef;
        string _seriesAddedScript;
        /// <summary>
        /// A nullable EventCallback lets null ("no handler assigned") stay distinct from an
        /// assigned but empty callback, which a default(EventCallback) struct value could not show.
        /// </summary>
        EventCallback<IgbChartSeriesEventArgs>? _seriesAdded = null;
        string _seriesRemovedRef;
        string _seriesRemovedScript;
        EventCallback<IgbChartSeriesEventArgs>? _seriesRemoved = null;
        string _seriesPointerEnterRef;
        string _seriesPointerEnterScript;
        EventCallback<IgbDomainChartSeriesPointerEventArgs>? _seriesPointerEnter = null;
        string _seriesPointerLeaveRef;
        string _seriesPointerLeaveScript;
        EventCallback<IgbDomainChartSeriesPointerEventArgs>? _seriesPointerLeave = null;
        string _seriesPointerMoveRef;
        string _seriesPointerMoveScript;
        /// <summary>
        /// The move and callout styling handlers are plain Action delegates rather than nullable
        /// EventCallbacks; for these, a null field is the only "no handler" state.
        /// </summary>
        Action<IgbDomainChartSeriesPointerEventArgs> _seriesPointerMove;
        string _seriesPointerDownRef;
        string _seriesPointerDownScript;
        EventCallback<IgbDomainChartSeriesPointerEventArgs>? _seriesPointerDown = null;
        string _seriesPointerUpRef;
        string _seriesPointerUpScript;
        EventCallback<IgbDomainChartSeriesPointerEventArgs>? _seriesPointerUp = null;
        string _seriesClickRef;
        string _seriesClickScript;
        EventCallback<IgbDomainChartSeriesPointerEventArgs>? _seriesClick = null;
        string _plotAreaPointerEnterRef;
        string _plotAreaPointerEnterScript;
        EventCallback<IgbDomainChartPlotAreaPointerEventArgs>? _plotAreaPointerEnter = null;
        string _plotAreaPointerLeaveRef;
        string _plotAreaPointerLeaveScript;
        EventCallback<IgbDomainChartPlotAreaPointerEventArgs>? _plotAreaPointerLeave = null;
        string _plotAreaPointerMoveRef;
        string _plotAreaPointerMoveScript;
        Action<IgbDomainChartPlotAreaPointerEventArgs> _plotAreaPointerMove;
        string _plotAreaPointerDownRef;
        string _plotAreaPointerDownScript;
        EventCallback<IgbDomainChartPlotAreaPointerEventArgs>? _plotAreaPointerDown = null;
        string _plotAreaPointerUpRef;
        string _plotAreaPointerUpScript;
        EventCallback<IgbDomainChartPlotAreaPointerEventArgs>? _plotAreaPointerUp = null;
        string _calloutStyleUpdatingRef;
        string _calloutStyleUpdatingScript;
        Action<IgbCalloutStyleUpdatingEventArgs> _calloutStyleUpdating;
        string _calloutRenderStyleUpdatingRef;
        string _calloutRenderStyleUpdatingScript;
        Action<IgbCalloutRenderStyleUpdatingEventArgs> _calloutRenderStyleUpdating;
        string _selectedSeriesItemsChangedRef;
        string _selectedSeriesItemsChangedScript;
        EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>? _selectedSeriesItemsChanged = null;
        string _focusedSeriesItemsChangedRef;
        string _focusedSeriesItemsChangedScript;
        EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>? _focusedSeriesItemsChanged = null;
        string _filterStringErrorsParsingRef;
        string _filterStringErrorsParsingScript;
        EventCallback<IgbFilterStringErrorsParsingEventArgs>? _filterStringErrorsParsing = null;

        /// <summary>
        /// Builds the resource id from the language and replaces that resource with the given JSON.
        /// For example, language "de" targets "DataVisualization-de". A null language concatenates
        /// as an empty string, giving "DataVisualization-".
        /// </summary>
        public async Task<object> SetCustomizedStringAsync(string language, string json)  {
            string resIdName ="DataVisualization-" + language;
            return await SetResourceStringAsync(resIdName, json);
        }

        /// <summary>
        /// Overrides a single entry, id to value, inside the same "DataVisualization-" + language
        /// resource used by the JSON overload.
        /// </summary>
        public async Task<object> SetCustomizedStringAsync(string language, string id, string value)  {
            string resIdName ="DataVisualization-" + language;
            return  await SetResourceStringAsync(resIdName, id, value);
        }

        public override string Type { get { return "DomainChart"; } }

        protected override FenvaVan.Blazor.Controls.ControlEventBehavior DefaultEventBehavior { get { return ControlEventBehavior.Queued; } }

        /// <summary>
        /// The two selection-change callbacks are run through their property setters once with
        /// no-op handlers, and then the backing fields are cleared.
        /// </summary>
        public IgbDomainChart()
        {
            // Order matters here. The setter runs first and the field is reset to null afterwards.
            // Reversing the two lines would leave the no-op callback stored in the field, so it
            // would no longer read as unset.
            SelectedSeriesItemsChanged = new EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(null, new Action<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>((IgbSeriesViewerSelectedSeriesItemsChangedEventArgs e) => { }));
            _selectedSeriesItemsChanged = null;
            FocusedSeriesItemsChanged = new EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(null, new Action<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>((IgbSeriesViewerSelectedSeriesItemsChangedEventArgs e) => { }));
            _focusedSeriesItemsChanged = null;
        }

        /// <summary>
        /// All plain setters below follow one rule: the property is marked dirty on its first
        /// assignment, even when the value equals the current one, and again on any later change.
        /// Worked example: the field is 0 and nothing is flagged. Setting 0 marks it, because it is
        /// not yet dirty. Setting 1.5 marks it again, because the value differs. Setting 1.5 once
        /// more does nothing, because the value is equal and the property is already dirty.
        /// </summary>
        [Parameter]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                // The "!IsPropDirty" half is what makes an explicit assignment of the default
                // value (0 here) get flagged at all. Without it, a value equal to the initial
                // field value would never be marked and never reach the browser side.
                if (_pixelScalingRatio != value || !this.IsPropDirty("PixelScalingRatio"))
                {
                    this.MarkPropDirty("PixelScalingRatio");
                }
                // The field is written on every call, whether or not the mark ran. Only the dirty
                // flag depends on the comparison.
                _pixelScalingRatio = value;
            }
        }

        [Parameter]
        public double TitleLeftMargin
        {
            get
            {
                return _titleLeftMargin;
            }
            set
            {
                // For doubles, != follows IEEE rules, so NaN != NaN is true. Assigning NaN
                // therefore marks the property on every call, even when the field already holds
                // NaN.
                if (_titleLeftMargin != value || !this.IsPropDirty("TitleLeftMargin"))
                {
                    this.MarkPropDirty("TitleLeftMargin");
                }
                _titleLeftMargin = value;
            }
        }

        [Parameter]
        public double TitleRightMargin
        {
            get
            {
                return _titleRightMargin;
            }
            set
            {
                if (_titleRightMargin != value || !this.IsPropDirty("TitleRightMargin"))
                {
                    this.MarkPropDirty("TitleRightMargin");
                }
                _titleRightMargin = value;
            }
        }

        [Parameter]
        public double TitleTopMargin
        {
            get
            {
                return _titleTopMargin;
            }
            set
            {
                if (_titleTopMargin != value || !this.IsPropDirty("TitleTopMargin"))
                {
                    this.MarkPropDirty("TitleTopMargin");
                }
                _titleTopMargin = value;
            }
        }

        [Parameter]
        public double TitleBottomMargin
        {
            get
            {
                return _titleBottomMargin;
            }
            set
            {
                if (_titleBottomMargin != value || !this.IsPropDirty("TitleBottomMargin"))
                {
                    this.MarkPropDirty("TitleBottomMargin");
                }
                _titleBottomMargin = value;
            }
        }

        [Parameter]
        public double SubtitleLeftMargin
        {
            get
            {
                return _subtitleLeftMargin;
            }
            set
            {
                if (_subtitleLeftMargin != value || !this.IsPropDirty("SubtitleLeftMargin"))
                {
                    this.MarkPropDirty("SubtitleLeftMargin");
                }
                _subtitleLeftMargin = value;
            }
        }

        [Parameter]
        public double SubtitleTopMargin
        {
            get
            {
                return _subtitleTopMargin;
            }
            set
            {
                if (_subtitleTopMargin != value || !this.IsPropDirty("SubtitleTopMargin"))
                {
                    this.MarkPropDirty("SubtitleTopMargin");
                }
                _subtitleTopMargin = value;
            }
        }

        [Parameter]
        public double SubtitleRightMargin
        {
            get
            {
                return _subtitleRightMargin;
            }
            set
            {
                if (_subtitleRightMargin != value || !this.IsPropDirty("SubtitleRightMargin"))
                {
                    this.MarkPropDirty("SubtitleRightMargin");
                }
                _subtitleRightMargin = value;
            }
        }

        [Parameter]
        public double SubtitleBottomMargin
        {
            get
            {
                return _subtitleBottomMargin;
            }
            set
            {
                if (_subtitleBottomMargin != value || !this.IsPropDirty("SubtitleBottomMargin"))
                {
                    this.MarkPropDirty("SubtitleBottomMargin");
                }
                _subtitleBottomMargin = value;
            }
        }

        [Parameter]
        public string SubtitleTextColor
        {
            get
            {
                return _subtitleTextColor;
            }
            set
            {
                // For strings, != compares contents, not references. A new string instance with
                // the same text counts as unchanged once the property is flagged. Null and empty
                // are different values, so switching between them marks the property.
                if (_subtitleTextColor != value || !this.IsPropDirty("SubtitleTextColor"))
                {
                    this.MarkPropDirty("SubtitleTextColor");
                }
                _subtitleTextColor = value;
            }
        }

        [Parameter]
        public string TitleTextColor
        {
            get
            {
                return _titleTextColor;
            }
            set
            {
                if (_titleTextColor != value || !this.IsPropDirty("TitleTextColor"))
                {
                    this.MarkPropDirty("TitleTextColor");
                }
                _titleTextColor = value;
            }
        }

        /// <summary>
        /// This property is declared virtual, so a subclass can replace this setter. An override
        /// that does not call MarkPropDirty with "LeftMargin" leaves the new value unflagged.
        /// </summary>
        [Parameter]
        public virtual double LeftMargin
        {
            get
            {
                return _leftMargin;
            }
            set
            {
                if (_leftMargin != value || !this.IsPropDirty("LeftMargin"))
                {
                    this.MarkPropDirty("LeftMargin");
                }
                _leftMargin = value;
            }
        }

        [Parameter]
        public double TopMargin
        {
            get
            {
                return _topMargin;
            }
            set
            {
                if (_topMargin != value || !this.IsPropDirty("TopMargin"))
                {
                    this.MarkPropDirty("TopMargin");
                }
                _topMargin = value;
            }
        }

        [Parameter]
        public double RightMargin
        {
            get
            {
                return _rightMargin;
            }
            set
            {
                if (_rightMargin != value || !this.IsPropDirty("RightMargin"))
                {
                    this.MarkPropDirty("RightMargin");
                }
                _rightMargin = value;
            }
        }

        [Parameter]
        public double BottomMargin
        {
            get
            {
                return _bottomMargin;
            }
            set
            {
                if (_bottomMargin != value || !this.IsPropDirty("BottomMargin"))
                {
                    this.MarkPropDirty("BottomMargin");
                }
                _bottomMargin = value;
            }
        }

        /// <summary>
        /// Integer durations use the same rule as the doubles. Assigning 0 explicitly still marks
        /// the property on its first assignment, even though 0 is also the field's initial value.
        /// </summary>
        [Parameter]
        public int TransitionDuration
        {
            get
            {
                return _transitionDuration;
            }
            set
            {
                if (_transitionDuration != value || !this.IsPropDirty("TransitionDuration"))
                {
                    this.MarkPropDirty("TransitionDuration");
                }
                _transitionDuration = value;
            }
        }

        /// <summary>
        /// Unlike the plain setters, this one writes the field only inside the branch. An equal
        /// value on an already flagged property leaves the field, the flag and the Ref untouched.
        /// </summary>
        [Parameter]
        public string TransitionEasingFunction
        {
            get
            {
                return _transitionEasingFunction;
            }
            set
            {
                // The old value is captured before the field is overwritten, because OnRefChanged
                // receives both the old and the new value.
                var old =_transitionEasingFunction;
                if (old != value || !this.IsPropDirty("TransitionEasingFunction"))
                {
                    this.MarkPropDirty("TransitionEasingFunction");
                    // The field must be written before OnRefChanged runs, so that the getter
                    // already returns the new value by the time the callback fires.
                    _transitionEasingFunction = value;
                    // The Ref field is only changed through this callback. Whatever refName
                    // OnRefChanged supplies is stored, and "TransitionEasingFunctionRef" is
                    // flagged separately from "TransitionEasingFunction".
                    OnRefChanged("TransitionEasingFunction", old, value, false, false, (string refName, object old, object newValue) => { _transitionEasingFunctionRef = refName; MarkPropDirty("TransitionEasingFunctionRef");});
                }
            }
        }

        [Parameter]
        public string TransitionEasingFunctionScript
        {
            get
            {
                return _transitionEasingFunctionScript;
            }
            set
            {
                var old =_transitionEasingFunctionScript;
                // This setter checks and marks the same "TransitionEasingFunction" key as the
                // plain setter, so the two share one dirty flag. Once either setter has marked it,
                // the other reacts only to a value that differs from its own old value.
                if (old != value || !this.IsPropDirty("TransitionEasingFunction"))
                {
                    this.MarkPropDirty("TransitionEasingFunction");
                    _transitionEasingFunctionScript = value;
                    // The only difference from the call in TransitionEasingFunction is the fourth
                    // argument, true here and false there. The Ref is updated through the same
                    // callback.
                    OnRefChanged("TransitionEasingFunction", old, value, true, false, (string refName, object old, object newValue) => { _transitionEasingFunctionRef = refName; MarkPropDirty("TransitionEasingFunctionRef");});
                }
            }
        }

        [Parameter]
        public int HighlightingTransitionDuration
        {
            get
            {
                return _highlightingTransitionDuration;
            }
            set
            {
                if (_highlightingTransitionDuration != value || !this.IsPropDirty("HighlightingTransitionDuration"))
                {
                    this.MarkPropDirty("HighlightingTransitionDuration");
                }
                _highlightingTransitionDuration = value;
            }
        }

        [Parameter]
        public int SelectionTransitionDuration
        {
            get
            {
                return _selectionTransitionDuration;
            }
            set
            {
                if (_selectionTransitionDuration != value || !this.IsPropDirty("SelectionTransitionDuration"))
                {
                    this.MarkPropDirty("SelectionTransitionDuration");
                }
                _selectionTransitionDuration = value;
            }
        }

        [Parameter]
        public int FocusTransitionDuration
        {
            get
            {
                return _focusTransitionDuration;
            }
            set
            {
                if (_focusTransitionDuration != value || !this.IsPropDirty("FocusTransitionDuration"))
                {
                    this.MarkPropDirty("FocusTransitionDuration");
                }
                _focusTransitionDuration = value;
            }
        }

        [Parameter]
        public string SubtitleTextStyle
        {
            get
            {
                return _subtitleTextStyle;
            }
            set
            {
                if (_subtitleTextStyle != value || !this.IsPropDirty("SubtitleTextStyle"))
                {
                    this.MarkPropDirty("SubtitleTextStyle");
                }
                _subtitleTextStyle = value;
            }
        }

        [Parameter]
        public string TitleTextStyle
        {
            get
            {
                return _titleTextStyle;
            }
            set
            {
                if (_titleTextStyle != value || !this.IsPropDirty("TitleTextStyle"))
                {
                    this.MarkPropDirty("TitleTextStyle");
                }
                _titleTextStyle = value;
            }
        }
    }
}
