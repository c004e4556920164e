using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract base that only holds chart settings. Each public property pairs a private field
	/// with a setter that calls MarkDirty from the Description base. The dirty marks record which
	/// settings were assigned; the field values alone cannot show that. Derived descriptions add
	/// their own settings and may override Type.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class DomainChartDescription : Description
	{
		/// <summary>
		/// All fields start at the CLR defaults (0, false or null), and none is initialised here. A
		/// field at its default may have been assigned that value on purpose or never touched. Only
		/// the dirty mark for its property tells the two cases apart.
		/// </summary>
		private double _pixelScalingRatio;
		private double _titleLeftMargin;
		private double _titleRightMargin;
		private double _titleTopMargin;
		private double _titleBottomMargin;
		private double _subtitleLeftMargin;
		private double _subtitleTopMargin;
		private double _subtitleRightMargin;
		private double _subtitleBottomMargin;
		private string _subtitleTextColor;
		private string _titleTextColor;
		private double _leftMargin;
		private double _topMargin;
		private double _rightMargin;
		private double _bottomMargin;
		private int _transitionDuration;
		private string _transitionEasingFunctionRef;
		private int _highlightingTransitionDuration;
		private int _selectionTransitionDuration;
		private int _focusTransitionDuration;
		private string _subtitleTextStyle;
		private string _titleTextStyle;
		private string _dataToolTipGroupingMode;
		private double _dataToolTipPositionOffsetX;
		private double _dataToolTipPositionOffsetY;
		private double _dataToolTipDefaultPositionOffsetX;
		private double _dataToolTipDefaultPositionOffsetY;
		private string _dataToolTipGroupedPositionModeX;
		private string _dataToolTipGroupedPositionModeY;
		private bool _dataToolTipShouldUpdateWhenSeriesDataChanges;
		private string[] _dataToolTipIncludedSeries;
		private string[] _dataToolTipExcludedSeries;
		private string[] _dataToolTipIncludedColumns;
		private string[] _dataToolTipExcludedColumns;
		private string _dataToolTipValueFormatAbbreviation;
		private int _dataToolTipValueFormatMaxFractions;
		private int _dataToolTipValueFormatMinFractions;
		private string _dataToolTipValueFormatMode;
		private string _dataToolTipValueFormatCulture;
		private bool _dataToolTipValueFormatUseGrouping;
		private string _dataToolTipValueFormatString;
		private FormatSpecifierDescription[] _dataToolTipValueFormatSpecifiers;
		private double _dataToolTipValueRowMarginBottom;
		private double _dataToolTipValueRowMarginLeft;
		private double _dataToolTipValueRowMarginRight;
		private double _dataToolTipValueRowMarginTop;
		private bool _dataToolTipValueRowVisible;
		private string _dataToolTipValueTextWhenMissingData;
		private bool _dataToolTipValueTextUseSeriesColors;
		private double _dataToolTipValueTextMarginBottom;
		private double _dataToolTipValueTextMarginLeft;
		private double _dataToolTipValueTextMarginRight;
		private double _dataToolTipValueTextMarginTop;
		private string _dataToolTipValueTextColor;
		private string _dataToolTipValueTextFontFamily;
		private double _dataToolTipValueTextFontSize;
		private string _dataToolTipValueTextFontStyle;
		private string _dataToolTipValueTextFontWeight;
		private string _dataToolTipHeaderFormatString;
		private FormatSpecifierDescription[] _dataToolTipHeaderFormatSpecifiers;
		private string _dataToolTipHeaderFormatCulture;
		private string _dataToolTipHeaderFormatDate;
		private string _dataToolTipHeaderFormatTime;
		private string _dataToolTipHeaderText;
		private string _dataToolTipHeaderTextColor;
		private double _dataToolTipHeaderTextMarginBottom;
		private double _dataToolTipHeaderTextMarginLeft;
		private double _dataToolTipHeaderTextMarginRight;
		private double _dataToolTipHeaderTextMarginTop;
		private double _dataToolTipHeaderRowMarginBottom;
		private double _dataToolTipHeaderRowMarginLeft;
		private double _dataToolTipHeaderRowMarginRight;
		private double _dataToolTipHeaderRowMarginTop;
		private bool _dataToolTipHeaderRowVisible;
		private string _dataToolTipHeaderTextFontFamily;
		private double _dataToolTipHeaderTextFontSize;
		private string _dataToolTipHeaderTextFontStyle;
		private string _dataToolTipHeaderTextFontWeight;
		private string _dataToolTipGroupTextColor;
		private double _dataToolTipGroupTextMarginBottom;
		private double _dataToolTipGroupTextMarginLeft;
		private double _dataToolTipGroupTextMarginRight;
		private double _dataToolTipGroupTextMarginTop;
		private double _dataToolTipGroupRowMarginBottom;
		private double _dataToolTipGroupRowMarginLeft;
		private double _dataToolTipGroupRowMarginRight;
		private double _dataToolTipGroupRowMarginTop;
		private bool _dataToolTipGroupRowVisible;
		private string _dataToolTipGroupTextFontFamily;
		private double _dataToolTipGroupTextFontSize;
		private string _dataToolTipGroupTextFontStyle;
		private string _dataToolTipGroupTextFontWeight;
		private string _dataToolTipSummaryTitleTextColor;
		private string _dataToolTipSummaryTitleTextFontFamily;
		private double _dataToolTipSummaryTitleTextFontSize;
		private string _dataToolTipSummaryTitleTextFontStyle;
		private string _dataToolTipSummaryTitleTextFontWeight;
		private string _dataToolTipSummaryType;
		private string _dataToolTipSummaryTitleText;
		private double _dataToolTipSummaryTitleTextMarginBottom;
		private double _dataToolTipSummaryTitleTextMarginLeft;
		private double _dataToolTipSummaryTitleTextMarginRight;
		private double _dataToolTipSummaryTitleTextMarginTop;
		private double _dataToolTipSummaryRowMarginBottom;
		private double _dataToolTipSummaryRowMarginLeft;
		private double _dataToolTipSummaryRowMarginRight;
		private double _dataToolTipSummaryRowMarginTop;
		private string _dataToolTipSummaryValueTextColor;
		private string _dataToolTipSummaryValueTextFontFamily;
		private double _dataToolTipSummaryValueTextFontSize;
		private string _dataToolTipSummaryValueTextFontStyle;
		private string _dataToolTipSummaryValueTextFontWeight;
		private string _dataToolTipSummaryLabelText;
		private string _dataToolTipSummaryLabelTextColor;
		private string _dataToolTipSummaryLabelTextFontFamily;
		private double _dataToolTipSummaryLabelTextFontSize;
		private string _dataToolTipSummaryLabelTextFontStyle;
		private string _dataToolTipSummaryLabelTextFontWeight;
		private string _dataToolTipSummaryUnitsText;
		private string _dataToolTipSummaryUnitsTextColor;
		private string _dataToolTipSummaryUnitsTextFontFamily;
		private double _dataToolTipSummaryUnitsTextFontSize;
		private string _dataToolTipSummaryUnitsTextFontStyle;
		private string _dataToolTipSummaryUnitsTextFontWeight;
		private double _dataToolTipBadgeMarginBottom;
		private double _dataToolTipBadgeMarginLeft;
		private double _dataToolTipBadgeMarginRight;
		private double _dataToolTipBadgeMarginTop;
		private string _dataToolTipBadgeShape;
		private string _dataToolTipUnitsDisplayMode;
		private string _dataToolTipUnitsText;
		private string _dataToolTipUnitsTextColor;
		private double _dataToolTipUnitsTextMarginBottom;
		private double _dataToolTipUnitsTextMarginLeft;
		private double _dataToolTipUnitsTextMarginRight;
		private double _dataToolTipUnitsTextMarginTop;
		private string _dataToolTipUnitsTextFontFamily;
		private double _dataToolTipUnitsTextFontSize;
		private string _dataToolTipUnitsTextFontStyle;
		private string _dataToolTipUnitsTextFontWeight;
		private double _dataToolTipTitleTextMarginBottom;
		private double _dataToolTipTitleTextMarginLeft;
		private double _dataToolTipTitleTextMarginRight;
		private double _dataToolTipTitleTextMarginTop;
		private string _dataToolTipTitleTextColor;
		private string _dataToolTipTitleTextFontFamily;
		private double _dataToolTipTitleTextFontSize;
		private string _dataToolTipTitleTextFontStyle;
		private string _dataToolTipTitleTextFontWeight;
		private string _dataToolTipLabelDisplayMode;
		private string _dataToolTipLabelTextColor;
		private double _dataToolTipLabelTextMarginBottom;
		private double _dataToolTipLabelTextMarginLeft;
		private double _dataToolTipLabelTextMarginRight;
		private double _dataToolTipLabelTextMarginTop;
		private string _dataToolTipLabelTextFontFamily;
		private double _dataToolTipLabelTextFontSize;
		private string _dataToolTipLabelTextFontStyle;
		private string _dataToolTipLabelTextFontWeight;
		private ChartSortDescriptionDescription[] _sortDescriptions;
		private ChartSortDescriptionDescription[] _groupSortDescriptions;
		private ChartSortDescriptionDescription[] _groupDescriptions;
		private FilterExpressionDescription[] _filterExpressions;
		private FilterExpressionDescription[] _highlightFilterExpressions;
		private ChartSummaryDescriptionDescription[] _summaryDescriptions;
		private string _selectionMode;
		private string _focusMode;
		private string _selectionBrush;
		private string _focusBrush;
		private string _selectionBehavior;
		private ChartSelectionDescription[] _selectedSeriesItems;
		private ChartSelectionDescription[] _focusedSeriesItems;
		private ChartSortDescriptionDescription[] _initialSortDescriptions;
		private ChartSortDescriptionDescription[] _initialGroupSortDescriptions;
		private ChartSortDescriptionDescription[] _initialGroupDescriptions;
		private FilterExpressionDescription[] _initialFilterExpressions;
		private FilterExpressionDescription[] _initialHighlightFilterExpressions;
		private ChartSummaryDescriptionDescription[] _initialSummaryDescriptions;
		private string _initialSorts;
		private string _groupSorts;
		private string _initialGroups;
		private string _initialFilter;
		private string _initialHighlightFilter;
		private string _initialSummaries;
		private string _dataSourceRef;
		private BaseDataSourceDescription _dataSource;
		private string _highlightedDataSourceRef;
		private BaseDataSourceDescription _highlightedDataSource;
		private string[] _includedProperties;
		private string[] _excludedProperties;
		private string[] _brushes;
		private string[] _outlines;
		private string[] _actualBrushes;
		private string[] _actualOutlines;
		private string _legendRef;
		private bool _isHorizontalZoomEnabled;
		private bool _isVerticalZoomEnabled;
		private bool _shouldDisplayMockData;
		private bool _shouldUseSkeletonStyleForMockData;
		private string _highlightedValuesDisplayMode;
		private bool _isSeriesHighlightingEnabled;
		private string _highlightedLegendItemVisibility;
		private string _legendItemVisibility;
		private RectDescription _windowRect;
		private string _chartTitle;
		private string _subtitle;
		private string _titleAlignment;
		private string _subtitleAlignment;
		private string _unknownValuePlotting;
		private double _resolution;
		private double _thickness;
		private string _outlineMode;
		private string _markerOutlineMode;
		private string _markerFillMode;
		private double _markerFillOpacity;
		private double _markerThickness;
		private string[] _markerTypes;
		private string _markerAutomaticBehavior;
		private string[] _markerBrushes;
		private string[] _markerOutlines;
		private int _markerMaxCount;
		private double _areaFillOpacity;
		private bool _animateSeriesWhenAxisRangeChanges;
		private string[] _trendLineBrushes;
		private string _trendLineType;
		private double _trendLineThickness;
		private string[] _trendLineTypes;
		private bool _trendLineLayerUseLegend;
		private bool _alignsGridLinesToPixels;
		private double _plotAreaMarginLeft;
		private double _plotAreaMarginTop;
		private double _plotAreaMarginRight;
		private double _plotAreaMarginBottom;
		private string _computedPlotAreaMarginMode;
		private string _seriesPlotAreaMarginHorizontalMode;
		private string _seriesPlotAreaMarginVerticalMode;
		private string _highlightingMode;
		private string _highlightingBehavior;
		private string _legendHighlightingMode;
		private string _legendItemBadgeShape;
		private string _legendItemBadgeMode;
		private int _trendLinePeriod;
		private string _toolTipType;
		private string _crosshairsDisplayMode;
		private bool _crosshairsSnapToData;
		private string _crosshairsLineVerticalStroke;
		private double _crosshairsLineThickness;
		private string _crosshairsLineHorizontalStroke;
		private bool _crosshairsAnnotationEnabled;
		private bool _crosshairsSkipZeroValueFragments;
		private bool _crosshairsSkipInvalidData;
		private string _crosshairsAnnotationXAxisBackground;
		private string _crosshairsAnnotationYAxisBackground;
		private string _crosshairsAnnotationXAxisTextColor;
		private string _crosshairsAnnotationYAxisTextColor;
		private int _crosshairsAnnotationXAxisPrecision;
		private int _crosshairsAnnotationYAxisPrecision;
		private bool _shouldAvoidAxisAnnotationCollisions;
		private bool _shouldPanOnMaximumZoom;
		private bool _finalValueAnnotationsVisible;
		private string _finalValueAnnotationsBackground;
		private string _finalValueAnnotationsTextColor;
		private int _finalValueAnnotationsPrecision;
		private bool _autoCalloutsVisible;
		private bool _calloutsVisible;
		private bool _calloutStyleUpdatingEventEnabled;
		private bool _useValueForAutoCalloutLabels;
		private string _calloutCollisionMode;
		private bool _calloutsUseItemColorForFill;
		private bool _calloutsUseItemColorForOutline;
		private bool _calloutsUseAutoContrastingLabelColors;
		private double _calloutsStrokeThickness;
		private string _calloutsBackground;
		private string _calloutsOutline;
		private string _calloutsTextColor;
		private string _calloutsLightTextColor;
		private string _calloutsDarkTextColor;
		private string _calloutsLeaderBrush;
		private int _calloutsAutoLabelPrecision;
		private string _calloutsDataSourceRef;
		private string[] _calloutsAllowedPositions;
		private string _calloutsXMemberPath;
		private string _calloutsYMemberPath;
		private string _calloutsLabelMemberPath;
		private string _calloutsContentMemberPath;
		private string _calloutsFontFamily;
		private double _calloutsFontSize;
		private string _calloutsFontStyle;
		private string _calloutsFontWeight;
		private string[] _valueLines;
		private string[] _valueLinesBrushes;
		private double _valueLinesThickness;
		private bool _seriesValueLayerUseLegend;
		private string _horizontalViewScrollbarMode;
		private string _verticalViewScrollbarMode;
		private string _horizontalViewScrollbarPosition;
		private string _verticalViewScrollbarPosition;
		private string _horizontalViewScrollbarFill;
		private string _horizontalViewScrollbarOutline;
		private double _horizontalViewScrollbarStrokeThickness;
		private double _horizontalViewScrollbarMaxOpacity;
		private double _horizontalViewScrollbarCornerRadius;
		private double _horizontalViewScrollbarHeight;
		private double _horizontalViewScrollbarInset;
		private double _horizontalViewScrollbarTrackStartInset;
		private double _horizontalViewScrollbarTrackEndInset;
		private bool _horizontalViewScrollbarShouldAddAutoTrackInsets;
		private string _verticalViewScrollbarFill;
		private string _verticalViewScrollbarOutline;
		private double _verticalViewScrollbarStrokeThickness;
		private double _verticalViewScrollbarMaxOpacity;
		private double _verticalViewScrollbarCornerRadius;
		private double _verticalViewScrollbarWidth;
		private double _verticalViewScrollbarInset;
		private double _verticalViewScrollbarTrackStartInset;
		private double _verticalViewScrollbarTrackEndInset;
		private bool _verticalViewScrollbarShouldAddAutoTrackInsets;
		private double _windowRectMinWidth;
		private double _windowRectMinHeight;
		private double _windowSizeMinWidth;
		private double _windowSizeMinHeight;
		/// <summary>
		/// These backing fields drop the Ref suffix that their properties, dirty keys and client
		/// names carry; for example, _seriesClick backs SeriesClickRef. Each holds a plain string
		/// and is stored as given. No handler is called from this class.
		/// </summary>
		private string _seriesAdded;
		private string _seriesRemoved;
		private string _seriesPointerEnter;
		private string _seriesPointerLeave;
		private string _seriesPointerMove;
		private string _seriesPointerDown;
		private string _seriesPointerUp;
		private string _seriesClick;
		private string _plotAreaPointerEnter;
		private string _plotAreaPointerLeave;
		private string _plotAreaPointerMove;
		private string _plotAreaPointerDown;
		private string _plotAreaPointerUp;
		private string _calloutStyleUpdating;
		private string _calloutRenderStyleUpdating;
		private string _selectedSeriesItemsChanged;
		private string _focusedSeriesItemsChanged;
		private string _filterStringErrorsParsing;

		#region Properties
		/// <summary>
		/// Read-only and outside the dirty tracking: there is no setter and MarkDirty is never
		/// called for it. Here it returns the fixed "DomainChart". A derived description can
		/// override it to name its own chart type.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "DomainChart";
			}
		}

		/// <summary>
		/// Every setter below follows one pattern: store the value, then mark the property dirty.
		/// There is no equality check, so assigning the value already held still marks it. Nothing
		/// is validated, clamped or copied on the way in.
		/// </summary>
		[ClientName("pixelScalingRatio")]
		public double PixelScalingRatio
		{
			get { return _pixelScalingRatio; }
			set
			{
				_pixelScalingRatio = value;
				// The key passed to MarkDirty is the Pascal-case property name, written as a
				// literal string. It is not the camel-case ClientName and not nameof, so renaming
				// the property leaves the key as it was unless the string is edited too. Every
				// setter in this class follows the same rule.
				MarkDirty("PixelScalingRatio");
			}
		}

		/// <summary>
		/// Title and subtitle margins are four separate doubles each. No side is derived from
		/// another, so each side that should change has to be set.
		/// </summary>
		[ClientName("titleLeftMargin")]
		public double TitleLeftMargin
		{
			get { return _titleLeftMargin; }
			set
			{
				_titleLeftMargin = value;
				MarkDirty("TitleLeftMargin");
			}
		}

		[ClientName("titleRightMargin")]
		public double TitleRightMargin
		{
			get { return _titleRightMargin; }
			set
			{
				_titleRightMargin = value;
				MarkDirty("TitleRightMargin");
			}
		}

		[ClientName("titleTopMargin")]
		public double TitleTopMargin
		{
			get { return _titleTopMargin; }
			set
			{
				_titleTopMargin = value;
				MarkDirty("TitleTopMargin");
			}
		}

		[ClientName("titleBottomMargin")]
		public double TitleBottomMargin
		{
			get { return _titleBottomMargin; }
			set
			{
				_titleBottomMargin = value;
				MarkDirty("TitleBottomMargin");
			}
		}

		[ClientName("subtitleLeftMargin")]
		public double SubtitleLeftMargin
		{
			get { return _subtitleLeftMargin; }
			set
			{
				_subtitleLeftMargin = value;
				MarkDirty("SubtitleLeftMargin");
			}
		}

		[ClientName("subtitleTopMargin")]
		public double SubtitleTopMargin
		{
			get { return _subtitleTopMargin; }
			set
			{
				_subtitleTopMargin = value;
				MarkDirty("SubtitleTopMargin");
			}
		}

		[ClientName("subtitleRightMargin")]
		public double SubtitleRightMargin
		{
			get { return _subtitleRightMargin; }
			set
			{
				_subtitleRightMargin = value;
				MarkDirty("SubtitleRightMargin");
			}
		}

		[ClientName("subtitleBottomMargin")]
		public double SubtitleBottomMargin
		{
			get { return _subtitleBottomMargin; }
			set
			{
				_subtitleBottomMargin = value;
				MarkDirty("SubtitleBottomMargin");
			}
		}

		/// <summary>
		/// Colours, brushes and style strings in this class are stored as given. No parsing or
		/// format check happens here, and null is accepted.
		/// </summary>
		[ClientName("subtitleTextColor")]
		public string SubtitleTextColor
		{
			get { return _subtitleTextColor; }
			set
			{
				_subtitleTextColor = value;
				MarkDirty("SubtitleTextColor");
			}
		}

		[ClientName("titleTextColor")]
		public string TitleTextColor
		{
			get { return _titleTextColor; }
			set
			{
				_titleTextColor = value;
				MarkDirty("TitleTextColor");
			}
		}

		/// <summary>
		/// Outer chart margins. Title, subtitle and plot-area margins each have their own fields,
		/// and this class does not add them to these.
		/// </summary>
		[ClientName("leftMargin")]
		public double LeftMargin
		{
			get { return _leftMargin; }
			set
			{
				_leftMargin = value;
				MarkDirty("LeftMargin");
			}
		}

		[ClientName("topMargin")]
		public double TopMargin
		{
			get { return _topMargin; }
			set
			{
				_topMargin = value;
				MarkDirty("TopMargin");
			}
		}

		[ClientName("rightMargin")]
		public double RightMargin
		{
			get { return _rightMargin; }
			set
			{
				_rightMargin = value;
				MarkDirty("RightMargin");
			}
		}

		[ClientName("bottomMargin")]
		public double BottomMargin
		{
			get { return _bottomMargin; }
			set
			{
				_bottomMargin = value;
				MarkDirty("BottomMargin");
			}
		}

		/// <summary>
		/// Durations are ints stored without a range check, so 0 or a negative value is kept and
		/// marked unchanged. The highlighting, selection and focus durations below are separate
		/// fields that this one does not set.
		/// </summary>
		[ClientName("transitionDuration")]
		public int TransitionDuration
		{
			get { return _transitionDuration; }
			set
			{
				_transitionDuration = value;
				MarkDirty("TransitionDuration");
			}
		}

		/// <summary>
		/// A reference held by string, as are LegendRef and CalloutsDataSourceRef. This class keeps
		/// only the string and does not resolve it.
		/// </summary>
		[ClientName("transitionEasingFunctionRef")]
		public string TransitionEasingFunctionRef
		{
			get { return _transitionEasingFunctionRef; }
			set
			{
				_transitionEasingFunctionRef = value;
				MarkDirty("TransitionEasingFunctionRef");
			}
		}

		[ClientName("highlightingTransitionDuration")]
		public int HighlightingTransitionDuration
		{
			get { return _highlightingTransitionDuration; }
			set
			{
				_highlightingTransitionDuration = value;
				MarkDirty("HighlightingTransitionDuration");
			}
		}

		[ClientName("selectionTransitionDuration")]
		public int SelectionTransitionDuration
		{
			get { return _selectionTransitionDuration; }
			set
			{
				_selectionTransitionDuration = value;
				MarkDirty("SelectionTransitionDuration");
			}
		}

		[ClientName("focusTransitionDuration")]
		public int FocusTransitionDuration
		{
			get { return _focusTransitionDuration; }
			set
			{
				_focusTransitionDuration = value;
				MarkDirty("FocusTransitionDuration");
			}
		}

		[ClientName("subtitleTextStyle")]
		public string SubtitleTextStyle
		{
			get { return _subtitleTextStyle; }
			set
			{
				_subtitleTextStyle = value;
				MarkDirty("SubtitleTextStyle");
			}
		}

		[ClientName("titleTextStyle")]
		public string TitleTextStyle
		{
			get { return _titleTextStyle; }
			set
			{
				_titleTextStyle = value;
				MarkDirty("TitleTextStyle");
			}
		}

		/// <summary>
		/// Data tooltip settings from here on are flat. Each part (value, header, group, summary
		/// title, summary value, summary label, summary units, badge, units, title and label) has
		/// its own margin, colour and font fields instead of a shared style object. A style change
		/// meant for every part has to be set on each part separately.
		/// </summary>
		[ClientName("dataToolTipGroupingMode")]
		public string DataToolTipGroupingMode
		{
			get { return _dataToolTipGroupingMode; }
			set
			{
				_dataToolTipGroupingMode = value;
				MarkDirty("DataToolTipGroupingMode");
			}
		}

		/// <summary>
		/// PositionOffset and DefaultPositionOffset are distinct X/Y pairs with their own fields
		/// and marks. Setting one pair leaves the other as it was.
		/// </summary>
		[ClientName("dataToolTipPositionOffsetX")]
		public double DataToolTipPositionOffsetX
		{
			get { return _dataToolTipPositionOffsetX; }
			set
			{
				_dataToolTipPositionOffsetX = value;
				MarkDirty("DataToolTipPositionOffsetX");
			}
		}

		[ClientName("dataToolTipPositionOffsetY")]
		public double DataToolTipPositionOffsetY
		{
			get { return _dataToolTipPositionOffsetY; }
			set
			{
				_dataToolTipPositionOffsetY = value;
				MarkDirty("DataToolTipPositionOffsetY");
			}
		}

		[ClientName("dataToolTipDefaultPositionOffsetX")]
		public double DataToolTipDefaultPositionOffsetX
		{
			get { return _dataToolTipDefaultPositionOffsetX; }
			set
			{
				_dataToolTipDefaultPositionOffsetX = value;
				MarkDirty("DataToolTipDefaultPositionOffsetX");
			}
		}

		[ClientName("dataToolTipDefaultPositionOffsetY")]
		public double DataToolTipDefaultPositionOffsetY
		{
			get { return _dataToolTipDefaultPositionOffsetY; }
			set
			{
				_dataToolTipDefaultPositionOffsetY = value;
				MarkDirty("DataToolTipDefaultPositionOffsetY");
			}
		}

		[ClientName("dataToolTipGroupedPositionModeX")]
		public string DataToolTipGroupedPositionModeX
		{
			get { return _dataToolTipGroupedPositionModeX; }
			set
			{
				_dataToolTipGroupedPositionModeX = value;
				MarkDirty("DataToolTipGroupedPositionModeX");
			}
		}

		[ClientName("dataToolTipGroupedPositionModeY")]
		public string DataToolTipGroupedPositionModeY
		{
			get { return _dataToolTipGroupedPositionModeY; }
			set
			{
				_dataToolTipGroupedPositionModeY = value;
				MarkDirty("DataToolTipGroupedPositionModeY");
			}
		}

		[ClientName("dataToolTipShouldUpdateWhenSeriesDataChanges")]
		public bool DataToolTipShouldUpdateWhenSeriesDataChanges
		{
			get { return _dataToolTipShouldUpdateWhenSeriesDataChanges; }
			set
			{
				_dataToolTipShouldUpdateWhenSeriesDataChanges = value;
				MarkDirty("DataToolTipShouldUpdateWhenSeriesDataChanges");
			}
		}

		/// <summary>
		/// Array setters keep the caller's array reference. Editing its elements afterwards does
		/// not pass through the setter, so no dirty mark is made. Assign a new array, or the same
		/// one again, to have the change recorded. Null is stored as null, and an empty array as an
		/// empty array.
		/// </summary>
		[ClientName("dataToolTipIncludedSeries")]
		public string[] DataToolTipIncludedSeries
		{
			get { return _dataToolTipIncludedSeries; }
			set
			{
				_dataToolTipIncludedSeries = value;
				MarkDirty("DataToolTipIncludedSeries");
			}
		}

		[ClientName("dataToolTipExcludedSeries")]
		public string[] DataToolTipExcludedSeries
		{
			get { return _dataToolTipExcludedSeries; }
			set
			{
				_dataToolTipExcludedSeries = value;
				MarkDirty("DataToolTipExcludedSeries");
			}
		}

		[ClientName("dataToolTipIncludedColumns")]
		public string[] DataToolTipIncludedColumns
		{
			get { return _dataToolTipIncludedColumns; }
			set
			{
				_dataToolTipIncludedColumns = value;
				MarkDirty("DataToolTipIncludedColumns");
			}
		}

		[ClientName("dataToolTipExcludedColumns")]
		public string[] DataToolTipExcludedColumns
		{
			get { return _dataToolTipExcludedColumns; }
			set
			{
				_dataToolTipExcludedColumns = value;
				MarkDirty("DataToolTipExcludedColumns");
			}
		}

		[ClientName("dataToolTipValueFormatAbbreviation")]
		public string DataToolTipValueFormatAbbreviation
		{
			get { return _dataToolTipValueFormatAbbreviation; }
			set
			{
				_dataToolTipValueFormatAbbreviation = value;
				MarkDirty("DataToolTipValueFormatAbbreviation");
			}
		}

		/// <summary>
		/// Max and min fraction counts are set and marked independently. This class checks neither
		/// that min &lt;= max nor that either is non-negative; for example, min 4 with max 2 is
		/// stored exactly as given.
		/// </summary>
		[ClientName("dataToolTipValueFormatMaxFractions")]
		public int DataToolTipValueFormatMaxFractions
		{
			get { return _dataToolTipValueFormatMaxFractions; }
			set
			{
				_dataToolTipValueFormatMaxFractions = value;
				MarkDirty("DataToolTipValueFormatMaxFractions");
			}
		}

		[ClientName("dataToolTipValueFormatMinFractions")]
		public int DataToolTipValueFormatMinFractions
		{
			get { return _dataToolTipValueFormatMinFractions; }
			set
			{
				_dataToolTipValueFormatMinFractions = value;
				MarkDirty("DataToolTipValueFormatMinFractions");
			}
		}

		[ClientName("dataToolTipValueFormatMode")]
		public string DataToolTipValueFormatMode
		{
			get { return _dataToolTipValueFormatMode; }
			set
			{
				_dataToolTipValueFormatMode = value;
				MarkDirty("DataToolTipValueFormatMode");
			}
		}

		[ClientName("dataToolTipValueFormatCulture")]
		public string DataToolTipValueFormatCulture
		{
			get { return _dataToolTipValueFormatCulture; }
			set
			{
				_dataToolTipValueFormatCulture = value;
				MarkDirty("DataToolTipValueFormatCulture");
			}
		}

		[ClientName("dataToolTipValueFormatUseGrouping")]
		public bool DataToolTipValueFormatUseGrouping
		{
			get { return _dataToolTipValueFormatUseGrouping; }
			set
			{
				_dataToolTipValueFormatUseGrouping = value;
				MarkDirty("DataToolTipValueFormatUseGrouping");
			}
		}

		/// <summary>
		/// The format string and the specifier array are stored side by side. This class neither
		/// combines them nor checks that they agree.
		/// </summary>
		[ClientName("dataToolTipValueFormatString")]
		public string DataToolTipValueFormatString
		{
			get { return _dataToolTipValueFormatString; }
			set
			{
				_dataToolTipValueFormatString = value;
				MarkDirty("DataToolTipValueFormatString");
			}
		}

		[ClientName("dataToolTipValueFormatSpecifiers")]
		public FormatSpecifierDescription[] DataToolTipValueFormatSpecifiers
		{
			get { return _dataToolTipValueFormatSpecifiers; }
			set
			{
				_dataToolTipValueFormatSpecifiers = value;
				MarkDirty("DataToolTipValueFormatSpecifiers");
			}
		}

		[ClientName("dataToolTipValueRowMarginBottom")]
		public double DataToolTipValueRowMarginBottom
		{
			get { return _dataToolTipValueRowMarginBottom; }
			set
			{
				_dataToolTipValueRowMarginBottom = value;
				MarkDirty("DataToolTipValueRowMarginBottom");
			}
		}

		[ClientName("dataToolTipValueRowMarginLeft")]
		public double DataToolTipValueRowMarginLeft
		{
			get { return _dataToolTipValueRowMarginLeft; }
			set
			{
				_dataToolTipValueRowMarginLeft = value;
				MarkDirty("DataToolTipValueRowMarginLeft");
			}
		}

		[ClientName("dataToolTipValueRowMarginRight")]
		public double DataToolTipValueRowMarginRight
		{
			get { return _dataToolTipValueRowMarginRight; }
			set
			{
				_dataToolTipValueRowMarginRight = value;
				MarkDirty("DataToolTipValueRowMarginRight");
			}
		}

		[ClientName("dataToolTipValueRowMarginTop")]
		public double DataToolTipValueRowMarginTop
		{
			get { return _dataToolTipValueRowMarginTop; }
			set
			{
				_dataToolTipValueRowMarginTop = value;
				MarkDirty("DataToolTipValueRowMarginTop");
			}
		}

		/// <summary>
		/// Starts as false. An unassigned false is not marked, so it stays distinct from a false
		/// that was assigned, as with every bool in this class.
		/// </summary>
		[ClientName("dataToolTipValueRowVisible")]
		public bool DataToolTipValueRowVisible
		{
			get { return _dataToolTipValueRowVisible; }
			set
			{
				_dataToolTipValueRowVisible = value;
				MarkDirty("DataToolTipValueRowVisible");
			}
		}

		[ClientName("dataToolTipValueTextWhenMissingData")]
		public string DataToolTipValueTextWhenMissingData
		{
			get { return _dataToolTipValueTextWhenMissingData; }
			set
			{
				_dataToolTipValueTextWhenMissingData = value;
				MarkDirty("DataToolTipValueTextWhenMissingData");
			}
		}

		[ClientName("dataToolTipValueTextUseSeriesColors")]
		public bool DataToolTipValueTextUseSeriesColors
		{
			get { return _dataToolTipValueTextUseSeriesColors; }
			set
			{
				_dataToolTipValueTextUseSeriesColors = value;
				MarkDirty("DataToolTipValueTextUseSeriesColors");
			}
		}

		[ClientName("dataToolTipValueTextMarginBottom")]
		public double DataToolTipValueTextMarginBottom
		{
			get { return _dataToolTipValueTextMarginBottom; }
			set
			{
				_dataToolTipValueTextMarginBottom = value;
				MarkDirty("DataToolTipValueTextMarginBottom");
			}
		}

		[ClientName("dataToolTipValueTextMarginLeft")]
		public double DataToolTipValueTextMarginLeft
		{
			get { return _dataToolTipValueTextMarginLeft; }
			set
			{
				_dataToolTipValueTextMarginLeft = value;
				MarkDirty("DataToolTipValueTextMarginLeft");
			}
		}

		[ClientName("dataToolTipValueTextMarginRight")]
		public double DataToolTipValueTextMarginRight
		{
			get { return _dataToolTipValueTextMarginRight; }
			set
			{
				_dataToolTipValueTextMarginRight = value;
				MarkDirty("DataToolTipValueTextMarginRight");
			}
		}

		[ClientName("dataToolTipValueTextMarginTop")]
		public double DataToolTipValueTextMarginTop
		{
			get { return _dataToolTipValueTextMarginTop; }
			set
			{
				_dataToolTipValueTextMarginTop = value;
				MarkDirty("DataToolTipValueTextMarginTop");
			}
		}

		[ClientName("dataToolTipValueTextColor")]
		public string DataToolTipValueTextColor
		{
			get { return _dataToolTipValueTextColor; }
			set
			{
				_dataToolTipValueTextColor = value;
				MarkDirty("DataToolTipValueTextColor");
			}
		}

		/// <summary>
		/// Like every font family, size, style and weight setting and every *Ref event property in
		/// this class, this one carries NativeProperty as well as ClientName. A new property of the
		/// same kind should carry both to match.
		/// </summary>
		[ClientName("dataToolTipValueTextFontFamily")]
		[NativeProperty]
		public string DataToolTipValueTextFontFamily
		{
			get { return _dataToolTipValueTextFontFamily; }
			set
			{
				_dataToolTipValueTextFontFamily = value;
				MarkDirty("DataToolTipValueTextFontFamily");
			}
		}

		[ClientName("dataToolTipValueTextFontSize")]
		[NativeProperty]
		public double DataToolTipValueTextFontSize
		{
			get { return _dataToolTipValueTextFontSize; }
			set
			{
				_dataToolTipValueTextFontSize = value;
				MarkDirty("DataToolTipValueTextFontSize");
			}
		}

		[ClientName("dataToolTipValueTextFontStyle")]
		[NativeProperty]
		public string DataToolTipValueTextFontStyle
		{
			get { return _dataToolTipValueTextFontStyle; }
			set
			{
				_dataToolTipValueTextFontStyle = value;
				MarkDirty("DataToolTipValueTextFontStyle");
			}
		}

		[ClientName("dataToolTipValueTextFontWeight")]
		[NativeProperty]
		public string DataToolTipValueTextFontWeight
		{
			get { return _dataToolTipValueTextFontWeight; }
			set
			{
				_dataToolTipValueTextFontWeight = value;
				MarkDirty("DataToolTipValueTextFontWeight");
			}
		}

		/// <summary>
		/// The header format settings mirror the value format group above but are separate fields.
		/// Changing the value format leaves the header format untouched.
		/// </summary>
		[ClientName("dataToolTipHeaderFormatString")]
		public string DataToolTipHeaderFormatString
		{
			get { return _dataToolTipHeaderFormatString; }
			set
			{
				_dataToolTipHeaderFormatString = value;
				MarkDirty("DataToolTipHeaderFormatString");
			}
		}

		[ClientName("dataToolTipHeaderFormatSpecifiers")]
		public FormatSpecifierDescription[] DataToolTipHeaderFormatSpecifiers
		{
			get { return _dataToolTipHeaderFormatSpecifiers; }
			set
			{
				_dataToolTipHeaderFormatSpecifiers = value;
				MarkDirty("DataToolTipHeaderFormatSpecifiers");
			}
		}

		[ClientName("dataToolTipHeaderFormatCulture")]
		public string DataToolTipHeaderFormatCulture
		{
			get { return _dataToolTipHeaderFormatCulture; }
			set
			{
				_dataToolTipHeaderFormatCulture = value;
				MarkDirty("DataToolTipHeaderFormatCulture");
			}
		}

		[ClientName("dataToolTipHeaderFormatDate")]
		public string DataToolTipHeaderFormatDate
		{
			get { return _dataToolTipHeaderFormatDate; }
			set
			{
				_dataToolTipHeaderFormatDate = value;
				MarkDirty("DataToolTipHeaderFormatDate");
			}
		}

		[ClientName("dataToolTipHeaderFormatTime")]
		public string DataToolTipHeaderFormatTime
		{
			get { return _dataToolTipHeaderFormatTime; }
			set
			{
				_dataToolTipHeaderFormatTime = value;
				MarkDirty("DataToolTipHeaderFormatTime");
			}
		}

		[ClientName("dataToolTipHeaderText")]
		public string DataToolTipHeaderText
		{
			get { return _dataToolTipHeaderText; }
			set
			{
				_dataToolTipHeaderText = value;
				MarkDirty("DataToolTipHeaderText");
			}
		}

		[ClientName("dataToolTipHeaderTextColor")]
		public string DataToolTipHeaderTextColor
		{
			get { return _dataToolTipHeaderTextColor; }
			set
			{
				_dataToolTipHeaderTextColor = value;
				MarkDirty("DataToolTipHeaderTextColor");
			}
		}

		[ClientName("dataToolTipHeaderTextMarginBottom")]
		public double DataToolTipHeaderTextMarginBottom
		{
			get { return _dataToolTipHeaderTextMarginBottom; }
			set
			{
				_dataToolTipHeaderTextMarginBottom = value;
				MarkDirty("DataToolTipHeaderTextMarginBottom");
			}
		}

		[ClientName("dataToolTipHeaderTextMarginLeft")]
		public double DataToolTipHeaderTextMarginLeft
		{
			get { return _dataToolTipHeaderTextMarginLeft; }
			set
			{
				_dataToolTipHeaderTextMarginLeft = value;
				MarkDirty("DataToolTipHeaderTextMarginLeft");
			}
		}

		[ClientName("dataToolTipHeaderTextMarginRight")]
		public double DataToolTipHeaderTextMarginRight
		{
			get { return _dataToolTipHeaderTextMarginRight; }
			set
			{
				_dataToolTipHeaderTextMarginRight = value;
				MarkDirty("DataToolTipHeaderTextMarginRight");
			}
		}

		[ClientName("dataToolTipHeaderTextMarginTop")]
		public double DataToolTipHeaderTextMarginTop
		{
			get { return _dataToolTipHeaderTextMarginTop; }
			set
			{
				_dataToolTipHeaderTextMarginTop = value;
				MarkDirty("DataToolTipHeaderTextMarginTop");
			}
		}

		[ClientName("dataToolTipHeaderRowMarginBottom")]
		public double DataToolTipHeaderRowMarginBottom
		{
			get { return _dataToolTipHeaderRowMarginBottom; }
			set
			{
				_dataToolTipHeaderRowMarginBottom = value;
				MarkDirty("DataToolTipHeaderRowMarginBottom");
			}
		}

		[ClientName("dataToolTipHeaderRowMarginLeft")]
		public double DataToolTipHeaderRowMarginLeft
		{
			get { return _dataToolTipHeaderRowMarginLeft; }
			set
			{
				_dataToolTipHeaderRowMarginLeft = value;
				MarkDirty("DataToolTipHeaderRowMarginLeft");
			}
		}

		[ClientName("dataToolTipHeaderRowMarginRight")]
		public double DataToolTipHeaderRowMarginRight
		{
			get { return _dataToolTipHeaderRowMarginRight; }
			set
			{
				_dataToolTipHeaderRowMarginRight = value;
				MarkDirty("DataToolTipHeaderRowMarginRight");
			}
		}

		[ClientName("dataToolTipHeaderRowMarginTop")]
		public double DataToolTipHeaderRowMarginTop
		{
			get { return _dataToolTipHeaderRowMarginTop; }
			set
			{
				_dataToolTipHeaderRowMarginTop = value;
				MarkDirty("DataToolTipHeaderRowMarginTop");
			}
		}

		[ClientName("dataToolTipHeaderRowVisible")]
		public bool DataToolTipHeaderRowVisible
		{
			get { return _dataToolTipHeaderRowVisible; }
			set
			{
				_dataToolTipHeaderRowVisible = value;
				MarkDirty("DataToolTipHeaderRowVisible");
			}
		}

		[ClientName("dataToolTipHeaderTextFontFamily")]
		[NativeProperty]
		public string DataToolTipHeaderTextFontFamily
		{
			get { return _dataToolTipHeaderTextFontFamily; }
			set
			{
				_dataToolTipHeaderTextFontFamily = value;
				MarkDirty("DataToolTipHeaderTextFontFamily");
			}
		}

		[ClientName("dataToolTipHeaderTextFontSize")]
		[NativeProperty]
		public double DataToolTipHeaderTextFontSize
		{
			get { return _dataToolTipHeaderTextFontSize; }
			set
			{
				_dataToolTipHeaderTextFontSize = value;
				MarkDirty("DataToolTipHeaderTextFontSize");
			}
		}

		[ClientName("dataToolTipHeaderTextFontStyle")]
		[NativeProperty]
		public string DataToolTipHeaderTextFontStyle
		{
			get { return _dataToolTipHeaderTextFontStyle; }
			set
			{
				_dataToolTipHeaderTextFontStyle = value;
				MarkDirty("DataToolTipHeaderTextFontStyle");
			}
		}

		[ClientName("dataToolTipHeaderTextFontWeight")]
		[NativeProperty]
		public string DataToolTipHeaderTextFontWeight
		{
			get { return _dataToolTipHeaderTextFontWeight; }
			set
			{
				_dataToolTipHeaderTextFontWeight = value;
				MarkDirty("DataToolTipHeaderTextFontWeight");
			}
		}

		[ClientName("dataToolTipGroupTextColor")]
		public string DataToolTipGroupTextColor
		{
			get { return _dataToolTipGroupTextColor; }
			set
			{
				_dataToolTipGroupTextColor = value;
				MarkDirty("DataToolTipGroupTextColor");
			}
		}

		[ClientName("dataToolTipGroupTextMarginBottom")]
		public double DataToolTipGroupTextMarginBottom
		{
			get { return _dataToolTipGroupTextMarginBottom; }
			set
			{
				_dataToolTipGroupTextMarginBottom = value;
				MarkDirty("DataToolTipGroupTextMarginBottom");
			}
		}

		[ClientName("dataToolTipGroupTextMarginLeft")]
		public double DataToolTipGroupTextMarginLeft
		{
			get { return _dataToolTipGroupTextMarginLeft; }
			set
			{
				_dataToolTipGroupTextMarginLeft = value;
				MarkDirty("DataToolTipGroupTextMarginLeft");
			}
		}

		[ClientName("dataToolTipGroupTextMarginRight")]
		public double DataToolTipGroupTextMarginRight
		{
			get { return _dataToolTipGroupTextMarginRight; }
			set
			{
				_dataToolTipGroupTextMarginRight = value;
				MarkDirty("DataToolTipGroupTextMarginRight");
			}
		}

		[ClientName("dataToolTipGroupTextMarginTop")]
		public double DataToolTipGroupTextMarginTop
		{
			get { return _dataToolTipGroupTextMarginTop; }
			set
			{
				_dataToolTipGroupTextMarginTop = value;
				MarkDirty("DataToolTipGroupTextMarginTop");
			}
		}

		[ClientName("dataToolTipGroupRowMarginBottom")]
		public double DataToolTipGroupRowMarginBottom
		{
			get { return _dataToolTipGroupRowMarginBottom; }
			set
			{
				_dataToolTipGroupRowMarginBottom = value;
				MarkDirty("DataToolTipGroupRowMarginBottom");
			}
		}

		[ClientName("dataToolTipGroupRowMarginLeft")]
		public double DataToolTipGroupRowMarginLeft
		{
			get { return _dataToolTipGroupRowMarginLeft; }
			set
			{
				_dataToolTipGroupRowMarginLeft = value;
				MarkDirty("DataToolTipGroupRowMarginLeft");
			}
		}

		[ClientName("dataToolTipGroupRowMarginRight")]
		public double DataToolTipGroupRowMarginRight
		{
			get { return _dataToolTipGroupRowMarginRight; }
			set
			{
				_dataToolTipGroupRowMarginRight = value;
				MarkDirty("DataToolTipGroupRowMarginRight");
			}
		}

		[ClientName("dataToolTipGroupRowMarginTop")]
		public double DataToolTipGroupRowMarginTop
		{
			get { return _dataToolTipGroupRowMarginTop; }
			set
			{
				_dataToolTipGroupRowMarginTop = value;
				MarkDirty("DataToolTipGroupRowMarginTop");
			}
		}

		[ClientName("dataToolTipGroupRowVisible")]
		public bool DataToolTipGroupRowVisible
		{
			get { return _dataToolTipGroupRowVisible; }
			set
			{
				_dataToolTipGroupRowVisible = value;
				MarkDirty("DataToolTipGroupRowVisible");
			}
		}

		[ClientName("dataToolTipGroupTextFontFamily")]
		[NativeProperty]
		public string DataToolTipGroupTextFontFamily
		{
			get { return _dataToolTipGroupTextFontFamily; }
			set
			{
				_dataToolTipGroupTextFontFamily = value;
				MarkDirty("DataToolTipGroupTextFontFamily");
			}
		}

		[ClientName("dataToolTipGroupTextFontSize")]
		[NativeProperty]
		public double DataToolTipGroupTextFontSize
		{
			get { return _dataToolTipGroupTextFontSize; }
			set
			{
				_dataToolTipGroupTextFontSize = value;
				MarkDirty("DataToolTipGroupTextFontSize");
			}
		}

		[ClientName("dataToolTipGroupTextFontStyle")]
		[NativeProperty]
		public string DataToolTipGroupTextFontStyle
		{
			get { return _dataToolTipGroupTextFontStyle; }
			set
			{
				_dataToolTipGroupTextFontStyle = value;
				MarkDirty("DataToolTipGroupTextFontStyle");
			}
		}

		[ClientName("dataToolTipGroupTextFontWeight")]
		[NativeProperty]
		public string DataToolTipGroupTextFontWeight
		{
			get { return _dataToolTipGroupTextFontWeight; }
			set
			{
				_dataToolTipGroupTextFontWeight = value;
				MarkDirty("DataToolTipGroupTextFontWeight");
			}
		}

		[ClientName("dataToolTipSummaryTitleTextColor")]
		public string DataToolTipSummaryTitleTextColor
		{
			get { return _dataToolTipSummaryTitleTextColor; }
			set
			{
				_dataToolTipSummaryTitleTextColor = value;
				MarkDirty("DataToolTipSummaryTitleTextColor");
			}
		}

		[ClientName("dataToolTipSummaryTitleTextFontFamily")]
		[NativeProperty]
		public string DataToolTipSummaryTitleTextFontFamily
		{
			get { return _dataToolTipSummaryTitleTextFontFamily; }
			set
			{
				_dataToolTipSummaryTitleTextFontFamily = value;
				MarkDirty("DataToolTipSummaryTitleTextFontFamily");
			}
		}

		[ClientName("dataToolTipSummaryTitleTextFontSize")]
		[NativeProperty]
		public double DataToolTipSummaryTitleTextFontSize
		{
			get { return _dataToolTipSummaryTitleTextFontSize; }
			set
			{
				_dataToolTipSummaryTitleTextFontSize = value;
				MarkDirty("DataToolTipSummaryTitleTextFontSize");
			}
		}

		[ClientName("dataToolTipSummaryTitleTextFontStyle")]
		[NativeProperty]
		public string DataToolTipSummaryTitleTextFontStyle
		{
			get { return _dataToolTipSummaryTitleTextFontStyle; }
			set
			{
				_dataToolTipSummaryTitleTextFontStyle = value;
				MarkDirty("DataToolTipSummaryTitleTextFontStyle");
			}
		}

		[ClientName("dataToolTipSummaryTitleTextFontWeight")]
		[NativeProperty]
		public string DataToolTipSummaryTitleTextFontWeight
		{
			get { return _dataToolTipSummaryTitleTextFontWeight; }
			set
			{
				_dataToolTipSummaryTitleTextFontWeight = value;
				MarkDirty("DataToolTipSummaryTitleTextFontWeight");
			}
		}

		[ClientName("dataToolTipSummaryType")]
		public string DataToolTipSummaryType
		{
			get { return _dataToolTipSummaryType; }
			set
			{
				_dataToolTipSummaryType = value;
				MarkDirty("DataToolTipSummaryType");
			}
		}

		[ClientName("dataToolTipSummaryTitleText")]
		public string DataToolTipSummaryTitleText
		{
			get { return _dataToolTipSummaryTitleText; }
			set
			{
				_dataToolTipSummaryTitleText = value;
				MarkDirty("DataToolTipSummaryTitleText");
			}
		}

		[ClientName("dataToolTipSummaryTitleTextMarginBottom")]
		public double DataToolTipSummaryTitleTextMarginBottom
		{
			get { return _dataToolTipSummaryTitleTextMarginBottom; }
			set
			{
				_dataToolTipSummaryTitleTextMarginBottom = value;
				MarkDirty("DataToolTipSummaryTitleTextMarginBottom");
			}
		}

		[ClientName("dataToolTipSummaryTitleTextMarginLeft")]
		public double DataToolTipSummaryTitleTextMarginLeft
		{
			get { return _dataToolTipSummaryTitleTextMarginLeft; }
			set
			{
				_dataToolTipSummaryTitleTextMarginLeft = value;
				MarkDirty("DataToolTipSummaryTitleTextMarginLeft");
			}
		}

		[ClientName("dataToolTipSummaryTitleTextMarginRight")]
		public double DataToolTipSummaryTitleTextMarginRight
		{
			get { return _dataToolTipSummaryTitleTextMarginRight; }
			set
			{
				_dataToolTipSummaryTitleTextMarginRight = value;
				MarkDirty("DataToolTipSummaryTitleTextMarginRight");
			}
		}

		[ClientName("dataToolTipSummaryTitleTextMarginTop")]
		public double DataToolTipSummaryTitleTextMarginTop
		{
			get { return _dataToolTipSummaryTitleTextMarginTop; }
			set
			{
				_dataToolTipSummaryTitleTextMarginTop = value;
				MarkDirty("DataToolTipSummaryTitleTextMarginTop");
			}
		}

		[ClientName("dataToolTipSummaryRowMarginBottom")]
		public double DataToolTipSummaryRowMarginBottom
		{
			get { return _dataToolTipSummaryRowMarginBottom; }
			set
			{
				_dataToolTipSummaryRowMarginBottom = value;
				MarkDirty("DataToolTipSummaryRowMarginBottom");
			}
		}

		[ClientName("dataToolTipSummaryRowMarginLeft")]
		public double DataToolTipSummaryRowMarginLeft
		{
			get { return _dataToolTipSummaryRowMarginLeft; }
			set
			{
				_dataToolTipSummaryRowMarginLeft = value;
				MarkDirty("DataToolTipSummaryRowMarginLeft");
			}
		}

		[ClientName("dataToolTipSummaryRowMarginRight")]
		public double DataToolTipSummaryRowMarginRight
		{
			get { return _dataToolTipSummaryRowMarginRight; }
			set
			{
				_dataToolTipSummaryRowMarginRight = value;
				MarkDirty("DataToolTipSummaryRowMarginRight");
			}
		}

		[ClientName("dataToolTipSummaryRowMarginTop")]
		public double DataToolTipSummaryRowMarginTop
		{
			get { return _dataToolTipSummaryRowMarginTop; }
			set
			{
				_dataToolTipSummaryRowMarginTop = value;
				MarkDirty("DataToolTipSummaryRowMarginTop");
			}
		}

		[ClientName("dataToolTipSummaryValueTextColor")]
		public string DataToolTipSummaryValueTextColor
		{
			get { return _dataToolTipSummaryValueTextColor; }
			set
			{
				_dataToolTipSummaryValueTextColor = value;
				MarkDirty("DataToolTipSummaryValueTextColor");
			}
		}

		[ClientName("dataToolTipSummaryValueTextFontFamily")]
		[NativeProperty]
		public string DataToolTipSummaryValueTextFontFamily
		{
			get { return _dataToolTipSummaryValueTextFontFamily; }
			set
			{
				_dataToolTipSummaryValueTextFontFamily = value;
				MarkDirty("DataToolTipSummaryValueTextFontFamily");
			}
		}

		[ClientName("dataToolTipSummaryValueTextFontSize")]
		[NativeProperty]
		public double DataToolTipSummaryValueTextFontSize
		{
			get { return _dataToolTipSummaryValueTextFontSize; }
			set
			{
				_dataToolTipSummaryValueTextFontSize = value;
				MarkDirty("DataToolTipSummaryValueTextFontSize");
			}
		}

		[ClientName("dataToolTipSummaryValueTextFontStyle")]
		[NativeProperty]
		public string DataToolTipSummaryValueTextFontStyle
		{
			get { return _dataToolTipSummaryValueTextFontStyle; }
			set
			{
				_dataToolTipSummaryValueTextFontStyle = value;
				MarkDirty("DataToolTipSummaryValueTextFontStyle");
			}
		}

		[ClientName("dataToolTipSummaryValueTextFontWeight")]
		[NativeProperty]
		public string DataToolTipSummaryValueTextFontWeight
		{
			get { return _dataToolTipSummaryValueTextFontWeight; }
			set
			{
				_dataToolTipSummaryValueTextFontWeight = value;
				MarkDirty("DataToolTipSummaryValueTextFontWeight");
			}
		}

		[ClientName("dataToolTipSummaryLabelText")]
		public string DataToolTipSummaryLabelText
		{
			get { return _dataToolTipSummaryLabelText; }
			set
			{
				_dataToolTipSummaryLabelText = value;
				MarkDirty("DataToolTipSummaryLabelText");
			}
		}

		[ClientName("dataToolTipSummaryLabelTextColor")]
		public string DataToolTipSummaryLabelTextColor
		{
			get { return _dataToolTipSummaryLabelTextColor; }
			set
			{
				_dataToolTipSummaryLabelTextColor = value;
				MarkDirty("DataToolTipSummaryLabelTextColor");
			}
		}

		[ClientName("dataToolTipSummaryLabelTextFontFamily")]
		[NativeProperty]
		public string DataToolTipSummaryLabelTextFontFamily
		{
			get { return _dataToolTipSummaryLabelTextFontFamily; }
			set
			{
				_dataToolTipSummaryLabelTextFontFamily = value;
				MarkDirty("DataToolTipSummaryLabelTextFontFamily");
			}
		}

		[ClientName("dataToolTipSummaryLabelTextFontSize")]
		[NativeProperty]
		public double DataToolTipSummaryLabelTextFontSize
		{
			get { return _dataToolTipSummaryLabelTextFontSize; }
			set
			{
				_dataToolTipSummaryLabelTextFontSize = value;
				MarkDirty("DataToolTipSummaryLabelTextFontSize");
			}
		}

		[ClientName("dataToolTipSummaryLabelTextFontStyle")]
		[NativeProperty]
		public string DataToolTipSummaryLabelTextFontStyle
		{
			get { return _dataToolTipSummaryLabelTextFontStyle; }
			set
			{
				_dataToolTipSummaryLabelTextFontStyle = value;
				MarkDirty("DataToolTipSummaryLabelTextFontStyle");
			}
		}

		[ClientName("dataToolTipSummaryLabelTextFontWeight")]
		[NativeProperty]
		public string DataToolTipSummaryLabelTextFontWeight
		{
			get { return _dataToolTipSummaryLabelTextFontWeight; }
			set
			{
				_dataToolTipSummaryLabelTextFontWeight = value;
				MarkDirty("DataToolTipSummaryLabelTextFontWeight");
			}
		}

		[ClientName("dataToolTipSummaryUnitsText")]
		public string DataToolTipSummaryUnitsText
		{
			get { return _dataToolTipSummaryUnitsText; }
			set
			{
				_dataToolTipSummaryUnitsText = value;
				MarkDirty("DataToolTipSummaryUnitsText");
			}
		}

		[ClientName("dataToolTipSummaryUnitsTextColor")]
		public string DataToolTipSummaryUnitsTextColor
		{
			get { return _dataToolTipSummaryUnitsTextColor; }
			set
			{
				_dataToolTipSummaryUnitsTextColor = value;
				MarkDirty("DataToolTipSummaryUnitsTextColor");
			}
		}

		[ClientName("dataToolTipSummaryUnitsTextFontFamily")]
		[NativeProperty]
		public string DataToolTipSummaryUnitsTextFontFamily
		{
			get { return _dataToolTipSummaryUnitsTextFontFamily; }
			set
			{
				_dataToolTipSummaryUnitsTextFontFamily = value;
				MarkDirty("DataToolTipSummaryUnitsTextFontFamily");
			}
		}

		[ClientName("dataToolTipSummaryUnitsTextFontSize")]
		[NativeProperty]
		public double DataToolTipSummaryUnitsTextFontSize
		{
			get { return _dataToolTipSummaryUnitsTextFontSize; }
			set
			{
				_dataToolTipSummaryUnitsTextFontSize = value;
				MarkDirty("DataToolTipSummaryUnitsTextFontSize");
			}
		}

		[ClientName("dataToolTipSummaryUnitsTextFontStyle")]
		[NativeProperty]
		public string DataToolTipSummaryUnitsTextFontStyle
		{
			get { return _dataToolTipSummaryUnitsTextFontStyle; }
			set
			{
				_dataToolTipSummaryUnitsTextFontStyle = value;
				MarkDirty("DataToolTipSummaryUnitsTextFontStyle");
			}
		}

		[ClientName("dataToolTipSummaryUnitsTextFontWeight")]
		[NativeProperty]
		public string DataToolTipSummaryUnitsTextFontWeight
		{
			get { return _dataToolTipSummaryUnitsTextFontWeight; }
			set
			{
				_dataToolTipSummaryUnitsTextFontWeight = value;
				MarkDirty("DataToolTipSummaryUnitsTextFontWeight");
			}
		}

		[ClientName("dataToolTipBadgeMarginBottom")]
		public double DataToolTipBadgeMarginBottom
		{
			get { return _dataToolTipBadgeMarginBottom; }
			set
			{
				_dataToolTipBadgeMarginBottom = value;
				MarkDirty("DataToolTipBadgeMarginBottom");
			}
		}

		[ClientName("dataToolTipBadgeMarginLeft")]
		public double DataToolTipBadgeMarginLeft
		{
			get { return _dataToolTipBadgeMarginLeft; }
			set
			{
				_dataToolTipBadgeMarginLeft = value;
				MarkDirty("DataToolTipBadgeMarginLeft");
			}
		}

		[ClientName("dataToolTipBadgeMarginRight")]
		public double DataToolTipBadgeMarginRight
		{
			get { return _dataToolTipBadgeMarginRight; }
			set
			{
				_dataToolTipBadgeMarginRight = value;
				MarkDirty("DataToolTipBadgeMarginRight");
			}
		}

		[ClientName("dataToolTipBadgeMarginTop")]
		public double DataToolTipBadgeMarginTop
		{
			get { return _dataToolTipBadgeMarginTop; }
			set
			{
				_dataToolTipBadgeMarginTop = value;
				MarkDirty("DataToolTipBadgeMarginTop");
			}
		}

		[ClientName("dataToolTipBadgeShape")]
		public string DataToolTipBadgeShape
		{
			get { return _dataToolTipBadgeShape; }
			set
			{
				_dataToolTipBadgeShape = value;
				MarkDirty("DataToolTipBadgeShape");
			}
		}

		[ClientName("dataToolTipUnitsDisplayMode")]
		public string DataToolTipUnitsDisplayMode
		{
			get { return _dataToolTipUnitsDisplayMode; }
			set
			{
				_dataToolTipUnitsDisplayMode = value;
				MarkDirty("DataToolTipUnitsDisplayMode");
			}
		}

		[ClientName("dataToolTipUnitsText")]
		public string DataToolTipUnitsText
		{
			get { return _dataToolTipUnitsText; }
			set
			{
				_dataToolTipUnitsText = value;
				MarkDirty("DataToolTipUnitsText");
			}
		}

		[ClientName("dataToolTipUnitsTextColor")]
		public string DataToolTipUnitsTextColor
		{
			get { return _dataToolTipUnitsTextColor; }
			set
			{
				_dataToolTipUnitsTextColor = value;
				MarkDirty("DataToolTipUnitsTextColor");
			}
		}

		[ClientName("dataToolTipUnitsTextMarginBottom")]
		public double DataToolTipUnitsTextMarginBottom
		{
			get { return _dataToolTipUnitsTextMarginBottom; }
			set
			{
				_dataToolTipUnitsTextMarginBottom = value;
				MarkDirty("DataToolTipUnitsTextMarginBottom");
			}
		}

		[ClientName("dataToolTipUnitsTextMarginLeft")]
		public double DataToolTipUnitsTextMarginLeft
		{
			get { return _dataToolTipUnitsTextMarginLeft; }
			set
			{
				_dataToolTipUnitsTextMarginLeft = value;
				MarkDirty("DataToolTipUnitsTextMarginLeft");
			}
		}

		[ClientName("dataToolTipUnitsTextMarginRight")]
		public double DataToolTipUnitsTextMarginRight
		{
			get { return _dataToolTipUnitsTextMarginRight; }
			set
			{
				_dataToolTipUnitsTextMarginRight = value;
				MarkDirty("DataToolTipUnitsTextMarginRight");
			}
		}

		[ClientName("dataToolTipUnitsTextMarginTop")]
		public double DataToolTipUnitsTextMarginTop
		{
			get { return _dataToolTipUnitsTextMarginTop; }
			set
			{
				_dataToolTipUnitsTextMarginTop = value;
				MarkDirty("DataToolTipUnitsTextMarginTop");
			}
		}

		[ClientName("dataToolTipUnitsTextFontFamily")]
		[NativeProperty]
		public string DataToolTipUnitsTextFontFamily
		{
			get { return _dataToolTipUnitsTextFontFamily; }
			set
			{
				_dataToolTipUnitsTextFontFamily = value;
				MarkDirty("DataToolTipUnitsTextFontFamily");
			}
		}

		[ClientName("dataToolTipUnitsTextFontSize")]
		[NativeProperty]
		public double DataToolTipUnitsTextFontSize
		{
			get { return _dataToolTipUnitsTextFontSize; }
			set
			{
				_dataToolTipUnitsTextFontSize = value;
				MarkDirty("DataToolTipUnitsTextFontSize");
			}
		}

		[ClientName("dataToolTipUnitsTextFontStyle")]
		[NativeProperty]
		public string DataToolTipUnitsTextFontStyle
		{
			get { return _dataToolTipUnitsTextFontStyle; }
			set
			{
				_dataToolTipUnitsTextFontStyle = value;
				MarkDirty("DataToolTipUnitsTextFontStyle");
			}
		}

		[ClientName("dataToolTipUnitsTextFontWeight")]
		[NativeProperty]
		public string DataToolTipUnitsTextFontWeight
		{
			get { return _dataToolTipUnitsTextFontWeight; }
			set
			{
				_dataToolTipUnitsTextFontWeight = value;
				MarkDirty("DataToolTipUnitsTextFontWeight");
			}
		}

		[ClientName("dataToolTipTitleTextMarginBottom")]
		public double DataToolTipTitleTextMarginBottom
		{
			get { return _dataToolTipTitleTextMarginBottom; }
			set
			{
				_dataToolTipTitleTextMarginBottom = value;
				MarkDirty("DataToolTipTitleTextMarginBottom");
			}
		}

		[ClientName("dataToolTipTitleTextMarginLeft")]
		public double DataToolTipTitleTextMarginLeft
		{
			get { return _dataToolTipTitleTextMarginLeft; }
			set
			{
				_dataToolTipTitleTextMarginLeft = value;
				MarkDirty("DataToolTipTitleTextMarginLeft");
			}
		}

		[ClientName("dataToolTipTitleTextMarginRight")]
		public double DataToolTipTitleTextMarginRight
		{
			get { return _dataToolTipTitleTextMarginRight; }
			set
			{
				_dataToolTipTitleTextMarginRight = value;
				MarkDirty("DataToolTipTitleTextMarginRight");
			}
		}

		[ClientName("dataToolTipTitleTextMarginTop")]
		public double DataToolTipTitleTextMarginTop
		{
			get { return _dataToolTipTitleTextMarginTop; }
			set
			{
				_dataToolTipTitleTextMarginTop = value;
				MarkDirty("DataToolTipTitleTextMarginTop");
			}
		}

		[ClientName("dataToolTipTitleTextColor")]
		public string DataToolTipTitleTextColor
		{
			get { return _dataToolTipTitleTextColor; }
			set
			{
				_dataToolTipTitleTextColor = value;
				MarkDirty("DataToolTipTitleTextColor");
			}
		}

		[ClientName("dataToolTipTitleTextFontFamily")]
		[NativeProperty]
		public string DataToolTipTitleTextFontFamily
		{
			get { return _dataToolTipTitleTextFontFamily; }
			set
			{
				_dataToolTipTitleTextFontFamily = value;
				MarkDirty("DataToolTipTitleTextFontFamily");
			}
		}

		[ClientName("dataToolTipTitleTextFontSize")]
		[NativeProperty]
		public double DataToolTipTitleTextFontSize
		{
			get { return _dataToolTipTitleTextFontSize; }
			set
			{
				_dataToolTipTitleTextFontSize = value;
				MarkDirty("DataToolTipTitleTextFontSize");
			}
		}

		[ClientName("dataToolTipTitleTextFontStyle")]
		[NativeProperty]
		public string DataToolTipTitleTextFontStyle
		{
			get { return _dataToolTipTitleTextFontStyle; }
			set
			{
				_dataToolTipTitleTextFontStyle = value;
				MarkDirty("DataToolTipTitleTextFontStyle");
			}
		}

		[ClientName("dataToolTipTitleTextFontWeight")]
		[NativeProperty]
		public string DataToolTipTitleTextFontWeight
		{
			get { return _dataToolTipTitleTextFontWeight; }
			set
			{
				_dataToolTipTitleTextFontWeight = value;
				MarkDirty("DataToolTipTitleTextFontWeight");
			}
		}

		[ClientName("dataToolTipLabelDisplayMode")]
		public string DataToolTipLabelDisplayMode
		{
			get { return _dataToolTipLabelDisplayMode; }
			set
			{
				_dataToolTipLabelDisplayMode = value;
				MarkDirty("DataToolTipLabelDisplayMode");
			}
		}

		[ClientName("dataToolTipLabelTextColor")]
		public string DataToolTipLabelTextColor
		{
			get { return _dataToolTipLabelTextColor; }
			set
			{
				_dataToolTipLabelTextColor = value;
				MarkDirty("DataToolTipLabelTextColor");
			}
		}

		[ClientName("dataToolTipLabelTextMarginBottom")]
		public double DataToolTipLabelTextMarginBottom
		{
			get { return _dataToolTipLabelTextMarginBottom; }
			set
			{
				_dataToolTipLabelTextMarginBottom = value;
				MarkDirty("DataToolTipLabelTextMarginBottom");
			}
		}

		[ClientName("dataToolTipLabelTextMarginLeft")]
		public double DataToolTipLabelTextMarginLeft
		{
			get { return _dataToolTipLabelTextMarginLeft; }
			set
			{
				_dataToolTipLabelTextMarginLeft = value;
				MarkDirty("DataToolTipLabelTextMarginLeft");
			}
		}

		[ClientName("dataToolTipLabelTextMarginRight")]
		public double DataToolTipLabelTextMarginRight
		{
			get { return _dataToolTipLabelTextMarginRight; }
			set
			{
				_dataToolTipLabelTextMarginRight = value;
				MarkDirty("DataToolTipLabelTextMarginRight");
			}
		}

		[ClientName("dataToolTipLabelTextMarginTop")]
		public double DataToolTipLabelTextMarginTop
		{
			get { return _dataToolTipLabelTextMarginTop; }
			set
			{
				_dataToolTipLabelTextMarginTop = value;
				MarkDirty("DataToolTipLabelTextMarginTop");
			}
		}

		[ClientName("dataToolTipLabelTextFontFamily")]
		[NativeProperty]
		public string DataToolTipLabelTextFontFamily
		{
			get { return _dataToolTipLabelTextFontFamily; }
			set
			{
				_dataToolTipLabelTextFontFamily = value;
				MarkDirty("DataToolTipLabelTextFontFamily");
			}
		}

		[ClientName("dataToolTipLabelTextFontSize")]
		[NativeProperty]
		public double DataToolTipLabelTextFontSize
		{
			get { return _dataToolTipLabelTextFontSize; }
			set
			{
				_dataToolTipLabelTextFontSize = value;
				MarkDirty("DataToolTipLabelTextFontSize");
			}
		}

		[ClientName("dataToolTipLabelTextFontStyle")]
		[NativeProperty]
		public string DataToolTipLabelTextFontStyle
		{
			get { return _dataToolTipLabelTextFontStyle; }
			set
			{
				_dataToolTipLabelTextFontStyle = value;
				MarkDirty("DataToolTipLabelTextFontStyle");
			}
		}

		[ClientName("dataToolTipLabelTextFontWeight")]
		[NativeProperty]
		public string DataToolTipLabelTextFontWeight
		{
			get { return _dataToolTipLabelTextFontWeight; }
			set
			{
				_dataToolTipLabelTextFontWeight = value;
				MarkDirty("DataToolTipLabelTextFontWeight");
			}
		}

		/// <summary>
		/// SortDescriptions, GroupSortDescriptions and GroupDescriptions share the element type
		/// ChartSortDescriptionDescription. Which list an entry belongs to is decided only by the
		/// property it is assigned through.
		/// </summary>
		[ClientName("sortDescriptions")]
		public ChartSortDescriptionDescription[] SortDescriptions
		{
			get { return _sortDescriptions; }
			set
			{
				_sortDescriptions = value;
				MarkDirty("SortDescriptions");
			}
		}

		[ClientName("groupSortDescriptions")]
		public ChartSortDescriptionDescription[] GroupSortDescriptions
		{
			get { return _groupSortDescriptions; }
			set
			{
				_groupSortDescriptions = value;
				MarkDirty("GroupSortDescriptions");
			}
		}

		[ClientName("groupDescriptions")]
		public ChartSortDescriptionDescription[] GroupDescriptions
		{
			get { return _groupDescriptions; }
			set
			{
				_groupDescriptions = value;
				MarkDirty("GroupDescriptions");
			}
		}

		[ClientName("filterExpressions")]
		public FilterExpressionDescription[] FilterExpressions
		{
			get { return _filterExpressions; }
			set
			{
				_filterExpressions = value;
				MarkDirty("FilterExpressions");
			}
		}

		/// <summary>
		/// HighlightFilterExpressions is a separate array from FilterExpressions. Assigning one
		/// never changes or marks the other.
		/// </summary>
		[ClientName("highlightFilterExpressions")]
		public FilterExpressionDescription[] HighlightFilterExpressions
		{
			get { return _highlightFilterExpressions; }
			set
			{
				_highlightFilterExpressions = value;
				MarkDirty("HighlightFilterExpressions");
			}
		}

		[ClientName("summaryDescriptions")]
		public ChartSummaryDescriptionDescription[] SummaryDescriptions
		{
			get { return _summaryDescriptions; }
			set
			{
				_summaryDescriptions = value;
				MarkDirty("SummaryDescriptions");
			}
		}

		/// <summary>
		/// Selection and focus each have their own mode, brush, transition duration, item array and
		/// change-event ref. A selection setter never touches its focus counterpart.
		/// </summary>
		[ClientName("selectionMode")]
		public string SelectionMode
		{
			get { return _selectionMode; }
			set
			{
				_selectionMode = value;
				MarkDirty("SelectionMode");
			}
		}

		[ClientName("focusMode")]
		public string FocusMode
		{
			get { return _focusMode; }
			set
			{
				_focusMode = value;
				MarkDirty("FocusMode");
			}
		}

		[ClientName("selectionBrush")]
		public string SelectionBrush
		{
			get { return _selectionBrush; }
			set
			{
				_selectionBrush = value;
				MarkDirty("SelectionBrush");
			}
		}

		[ClientName("focusBrush")]
		public string FocusBrush
		{
			get { return _focusBrush; }
			set
			{
				_focusBrush = value;
				MarkDirty("FocusBrush");
			}
		}

		[ClientName("selectionBehavior")]
		public string SelectionBehavior
		{
			get { return _selectionBehavior; }
			set
			{
				_selectionBehavior = value;
				MarkDirty("SelectionBehavior");
			}
		}

		/// <summary>
		/// The item array is stored by reference like the other arrays. Items changed in place are
		/// not marked until the property is assigned again.
		/// </summary>
		[ClientName("selectedSeriesItems")]
		public ChartSelectionDescription[] SelectedSeriesItems
		{
			get { return _selectedSeriesItems; }
			set
			{
				_selectedSeriesItems = value;
				MarkDirty("SelectedSeriesItems");
			}
		}

		[ClientName("focusedSeriesItems")]
		public ChartSelectionDescription[] FocusedSeriesItems
		{
			get { return _focusedSeriesItems; }
			set
			{
				_focusedSeriesItems = value;
				MarkDirty("FocusedSeriesItems");
			}
		}

		/// <summary>
		/// The Initial* arrays are separate from SortDescriptions, GroupDescriptions,
		/// FilterExpressions and the other live arrays above. Setting one never changes or marks
		/// its counterpart.
		/// </summary>
		[ClientName("initialSortDescriptions")]
		public ChartSortDescriptionDescription[] InitialSortDescriptions
		{
			get { return _initialSortDescriptions; }
			set
			{
				_initialSortDescriptions = value;
				MarkDirty("InitialSortDescriptions");
			}
		}

		[ClientName("initialGroupSortDescriptions")]
		public ChartSortDescriptionDescription[] InitialGroupSortDescriptions
		{
			get { return _initialGroupSortDescriptions; }
			set
			{
				_initialGroupSortDescriptions = value;
				MarkDirty("InitialGroupSortDescriptions");
			}
		}

		[ClientName("initialGroupDescriptions")]
		public ChartSortDescriptionDescription[] InitialGroupDescriptions
		{
			get { return _initialGroupDescriptions; }
			set
			{
				_initialGroupDescriptions = value;
				MarkDirty("InitialGroupDescriptions");
			}
		}

		[ClientName("initialFilterExpressions")]
		public FilterExpressionDescription[] InitialFilterExpressions
		{
			get { return _initialFilterExpressions; }
			set
			{
				_initialFilterExpressions = value;
				MarkDirty("InitialFilterExpressions");
			}
		}

		[ClientName("initialHighlightFilterExpressions")]
		public FilterExpressionDescription[] InitialHighlightFilterExpressions
		{
			get { return _initialHighlightFilterExpressions; }
			set
			{
				_initialHighlightFilterExpressions = value;
				MarkDirty("InitialHighlightFilterExpressions");
			}
		}

		[ClientName("initialSummaryDescriptions")]
		public ChartSummaryDescriptionDescription[] InitialSummaryDescriptions
		{
			get { return _initialSummaryDescriptions; }
			set
			{
				_initialSummaryDescriptions = value;
				MarkDirty("InitialSummaryDescriptions");
			}
		}

		/// <summary>
		/// These strings sit beside the Initial* arrays above without any link between them. A
		/// string and its array counterpart are stored and marked independently, and nothing here
		/// parses one into the other.
		/// </summary>
		[ClientName("initialSorts")]
		public string InitialSorts
		{
			get { return _initialSorts; }
			set
			{
				_initialSorts = value;
				MarkDirty("InitialSorts");
			}
		}

		/// <summary>
		/// Unlike its neighbours, this setting has no Initial prefix in its name, field or
		/// ClientName (groupSorts). Code that pairs settings by that prefix has to handle it on its
		/// own.
		/// </summary>
		[ClientName("groupSorts")]
		public string GroupSorts
		{
			get { return _groupSorts; }
			set
			{
				_groupSorts = value;
				MarkDirty("GroupSorts");
			}
		}

		[ClientName("initialGroups")]
		public string InitialGroups
		{
			get { return _initialGroups; }
			set
			{
				_initialGroups = value;
				MarkDirty("InitialGroups");
			}
		}

		[ClientName("initialFilter")]
		public string InitialFilter
		{
			get { return _initialFilter; }
			set
			{
				_initialFilter = value;
				MarkDirty("InitialFilter");
			}
		}

		[ClientName("initialHighlightFilter")]
		public string InitialHighlightFilter
		{
			get { return _initialHighlightFilter; }
			set
			{
				_initialHighlightFilter = value;
				MarkDirty("InitialHighlightFilter");
			}
		}

		[ClientName("initialSummaries")]
		public string InitialSummaries
		{
			get { return _initialSummaries; }
			set
			{
				_initialSummaries = value;
				MarkDirty("InitialSummaries");
			}
		}

		/// <summary>
		/// DataSourceRef and DataSource are independent fields. Assigning one neither clears nor
		/// marks the other, so both can be marked in the same pass. The highlighted pair below
		/// behaves the same way.
		/// </summary>
		[ClientName("dataSourceRef")]
		public string DataSourceRef
		{
			get { return _dataSourceRef; }
			set
			{
				_dataSourceRef = value;
				MarkDirty("DataSourceRef");
			}
		}

		/// <summary>
		/// Holds the description object by reference. Changes made inside it later never reach this
		/// setter, so only assigning the property marks DataSource.
		/// </summary>
		[ClientName("dataSource")]
		public BaseDataSourceDescription DataSource
		{
			get { return _dataSource; }
			set
			{
				_dataSource = value;
				MarkDirty("DataSource");
			}
		}
				
		/// <summary>
		/// The highlighted data source pair is independent of DataSourceRef and DataSource.
		/// Assigning the main source never sets or marks these.
		/// </summary>
		[ClientName("highlightedDataSourceRef")]
		public string HighlightedDataSourceRef
		{
			get { return _highlightedDataSourceRef; }
			set
			{
				_highlightedDataSourceRef = value;
				MarkDirty("HighlightedDataSourceRef");
			}
		}

		[ClientName("highlightedDataSource")]
		public BaseDataSourceDescription HighlightedDataSource
		{
			get { return _highlightedDataSource; }
			set
			{
				_highlightedDataSource = value;
				MarkDirty("HighlightedDataSource");
			}
		}

		/// <summary>
		/// Included and excluded lists are kept side by side and never reconciled: a name present
		/// in both is stored in both. The same holds for the tooltip series and column lists.
		/// </summary>
		[ClientName("includedProperties")]
		public string[] IncludedProperties
		{
			get { return _includedProperties; }
			set
			{
				_includedProperties = value;
				MarkDirty("IncludedProperties");
			}
		}

		[ClientName("excludedProperties")]
		public string[] ExcludedProperties
		{
			get { return _excludedProperties; }
			set
			{
				_excludedProperties = value;
				MarkDirty("ExcludedProperties");
			}
		}

		/// <summary>
		/// Brushes, Outlines, ActualBrushes and ActualOutlines are four separate arrays, each with
		/// its own setter and mark. Assigning Brushes does not update ActualBrushes, and the
		/// reverse holds too.
		/// </summary>
		[ClientName("brushes")]
		public string[] Brushes
		{
			get { return _brushes; }
			set
			{
				_brushes = value;
				MarkDirty("Brushes");
			}
		}

		[ClientName("outlines")]
		public string[] Outlines
		{
			get { return _outlines; }
			set
			{
				_outlines = value;
				MarkDirty("Outlines");
			}
		}

		[ClientName("actualBrushes")]
		public string[] ActualBrushes
		{
			get { return _actualBrushes; }
			set
			{
				_actualBrushes = value;
				MarkDirty("ActualBrushes");
			}
		}

		[ClientName("actualOutlines")]
		public string[] ActualOutlines
		{
			get { return _actualOutlines; }
			set
			{
				_actualOutlines = value;
				MarkDirty("ActualOutlines");
			}
		}

		/// <summary>
		/// Held as a string only. Nothing here checks that the reference names anything.
		/// </summary>
		[ClientName("legendRef")]
		public string LegendRef
		{
			get { return _legendRef; }
			set
			{
				_legendRef = value;
				MarkDirty("LegendRef");
			}
		}

		/// <summary>
		/// Horizontal and vertical zoom are separate flags. Enabling one does not enable the other.
		/// </summary>
		[ClientName("isHorizontalZoomEnabled")]
		public bool IsHorizontalZoomEnabled
		{
			get { return _isHorizontalZoomEnabled; }
			set
			{
				_isHorizontalZoomEnabled = value;
				MarkDirty("IsHorizontalZoomEnabled");
			}
		}

		[ClientName("isVerticalZoomEnabled")]
		public bool IsVerticalZoomEnabled
		{
			get { return _isVerticalZoomEnabled; }
			set
			{
				_isVerticalZoomEnabled = value;
				MarkDirty("IsVerticalZoomEnabled");
			}
		}

		/// <summary>
		/// ShouldUseSkeletonStyleForMockData is a separate flag. Setting it does not turn on
		/// ShouldDisplayMockData.
		/// </summary>
		[ClientName("shouldDisplayMockData")]
		public bool ShouldDisplayMockData
		{
			get { return _shouldDisplayMockData; }
			set
			{
				_shouldDisplayMockData = value;
				MarkDirty("ShouldDisplayMockData");
			}
		}

		[ClientName("shouldUseSkeletonStyleForMockData")]
		public bool ShouldUseSkeletonStyleForMockData
		{
			get { return _shouldUseSkeletonStyleForMockData; }
			set
			{
				_shouldUseSkeletonStyleForMockData = value;
				MarkDirty("ShouldUseSkeletonStyleForMockData");
			}
		}

		[ClientName("highlightedValuesDisplayMode")]
		public string HighlightedValuesDisplayMode
		{
			get { return _highlightedValuesDisplayMode; }
			set
			{
				_highlightedValuesDisplayMode = value;
				MarkDirty("HighlightedValuesDisplayMode");
			}
		}

		/// <summary>
		/// IsSeriesHighlightingEnabled, HighlightingMode, HighlightingBehavior and
		/// LegendHighlightingMode are stored separately. None of these setters changes the others.
		/// </summary>
		[ClientName("isSeriesHighlightingEnabled")]
		public bool IsSeriesHighlightingEnabled
		{
			get { return _isSeriesHighlightingEnabled; }
			set
			{
				_isSeriesHighlightingEnabled = value;
				MarkDirty("IsSeriesHighlightingEnabled");
			}
		}

		[ClientName("highlightedLegendItemVisibility")]
		public string HighlightedLegendItemVisibility
		{
			get { return _highlightedLegendItemVisibility; }
			set
			{
				_highlightedLegendItemVisibility = value;
				MarkDirty("HighlightedLegendItemVisibility");
			}
		}

		[ClientName("legendItemVisibility")]
		public string LegendItemVisibility
		{
			get { return _legendItemVisibility; }
			set
			{
				_legendItemVisibility = value;
				MarkDirty("LegendItemVisibility");
			}
		}

		/// <summary>
		/// WindowRect is held by reference like DataSource. Changing its members in place does not
		/// mark WindowRect; assign the property again to record it.
		/// </summary>
		[ClientName("windowRect")]
		public RectDescription WindowRect
		{
			get { return _windowRect; }
			set
			{
				_windowRect = value;
				MarkDirty("WindowRect");
			}
		}

		[ClientName("chartTitle")]
		public string ChartTitle
		{
			get { return _chartTitle; }
			set
			{
				_chartTitle = value;
				MarkDirty("ChartTitle");
			}
		}

		[ClientName("subtitle")]
		public string Subtitle
		{
			get { return _subtitle; }
			set
			{
				_subtitle = value;
				MarkDirty("Subtitle");
			}
		}

		[ClientName("titleAlignment")]
		public string TitleAlignment
		{
			get { return _titleAlignment; }
			set
			{
				_titleAlignment = value;
				MarkDirty("TitleAlignment");
			}
		}

		[ClientName("subtitleAlignment")]
		public string SubtitleAlignment
		{
			get { return _subtitleAlignment; }
			set
			{
				_subtitleAlignment = value;
				MarkDirty("SubtitleAlignment");
			}
		}

		[ClientName("unknownValuePlotting")]
		public string UnknownValuePlotting
		{
			get { return _unknownValuePlotting; }
			set
			{
				_unknownValuePlotting = value;
				MarkDirty("UnknownValuePlotting");
			}
		}

		/// <summary>
		/// A double stored without a range check. Zero or a negative value is kept as given.
		/// </summary>
		[ClientName("resolution")]
		public double Resolution
		{
			get { return _resolution; }
			set
			{
				_resolution = value;
				MarkDirty("Resolution");
			}
		}

		[ClientName("thickness")]
		public double Thickness
		{
			get { return _thickness; }
			set
			{
				_thickness = value;
				MarkDirty("Thickness");
			}
		}

		[ClientName("outlineMode")]
		public string OutlineMode
		{
			get { return _outlineMode; }
			set
			{
				_outlineMode = value;
				MarkDirty("OutlineMode");
			}
		}

		[ClientName("markerOutlineMode")]
		public string MarkerOutlineMode
		{
			get { return _markerOutlineMode; }
			set
			{
				_markerOutlineMode = value;
				MarkDirty("MarkerOutlineMode");
			}
		}

		[ClientName("markerFillMode")]
		public string MarkerFillMode
		{
			get { return _markerFillMode; }
			set
			{
				_markerFillMode = value;
				MarkDirty("MarkerFillMode");
			}
		}

		/// <summary>
		/// Opacity doubles are stored without clamping; for example, 1.5 or -0.2 is kept and marked
		/// as given.
		/// </summary>
		[ClientName("markerFillOpacity")]
		public double MarkerFillOpacity
		{
			get { return _markerFillOpacity; }
			set
			{
				_markerFillOpacity = value;
				MarkDirty("MarkerFillOpacity");
			}
		}

		[ClientName("markerThickness")]
		public double MarkerThickness
		{
			get { return _markerThickness; }
			set
			{
				_markerThickness = value;
				MarkDirty("MarkerThickness");
			}
		}

		[ClientName("markerTypes")]
		public string[] MarkerTypes
		{
			get { return _markerTypes; }
			set
			{
				_markerTypes = value;
				MarkDirty("MarkerTypes");
			}
		}

		[ClientName("markerAutomaticBehavior")]
		public string MarkerAutomaticBehavior
		{
			get { return _markerAutomaticBehavior; }
			set
			{
				_markerAutomaticBehavior = value;
				MarkDirty("MarkerAutomaticBehavior");
			}
		}

		[ClientName("markerBrushes")]
		public string[] MarkerBrushes
		{
			get { return _markerBrushes; }
			set
			{
				_markerBrushes = value;
				MarkDirty("MarkerBrushes");
			}
		}

		[ClientName("markerOutlines")]
		public string[] MarkerOutlines
		{
			get { return _markerOutlines; }
			set
			{
				_markerOutlines = value;
				MarkDirty("MarkerOutlines");
			}
		}

		/// <summary>
		/// An int with no range check: 0 or a negative count is stored and marked unchanged.
		/// </summary>
		[ClientName("markerMaxCount")]
		public int MarkerMaxCount
		{
			get { return _markerMaxCount; }
			set
			{
				_markerMaxCount = value;
				MarkDirty("MarkerMaxCount");
			}
		}

		[ClientName("areaFillOpacity")]
		public double AreaFillOpacity
		{
			get { return _areaFillOpacity; }
			set
			{
				_areaFillOpacity = value;
				MarkDirty("AreaFillOpacity");
			}
		}

		[ClientName("animateSeriesWhenAxisRangeChanges")]
		public bool AnimateSeriesWhenAxisRangeChanges
		{
			get { return _animateSeriesWhenAxisRangeChanges; }
			set
			{
				_animateSeriesWhenAxisRangeChanges = value;
				MarkDirty("AnimateSeriesWhenAxisRangeChanges");
			}
		}

		[ClientName("trendLineBrushes")]
		public string[] TrendLineBrushes
		{
			get { return _trendLineBrushes; }
			set
			{
				_trendLineBrushes = value;
				MarkDirty("TrendLineBrushes");
			}
		}

		/// <summary>
		/// TrendLineType (a single string) and TrendLineTypes (an array) both exist and are tracked
		/// separately. Setting one leaves the other as it was.
		/// </summary>
		[ClientName("trendLineType")]
		public string TrendLineType
		{
			get { return _trendLineType; }
			set
			{
				_trendLineType = value;
				MarkDirty("TrendLineType");
			}
		}

		[ClientName("trendLineThickness")]
		public double TrendLineThickness
		{
			get { return _trendLineThickness; }
			set
			{
				_trendLineThickness = value;
				MarkDirty("TrendLineThickness");
			}
		}

		[ClientName("trendLineTypes")]
		public string[] TrendLineTypes
		{
			get { return _trendLineTypes; }
			set
			{
				_trendLineTypes = value;
				MarkDirty("TrendLineTypes");
			}
		}

		[ClientName("trendLineLayerUseLegend")]
		public bool TrendLineLayerUseLegend
		{
			get { return _trendLineLayerUseLegend; }
			set
			{
				_trendLineLayerUseLegend = value;
				MarkDirty("TrendLineLayerUseLegend");
			}
		}

		[ClientName("alignsGridLinesToPixels")]
		public bool AlignsGridLinesToPixels
		{
			get { return _alignsGridLinesToPixels; }
			set
			{
				_alignsGridLinesToPixels = value;
				MarkDirty("AlignsGridLinesToPixels");
			}
		}

		[ClientName("plotAreaMarginLeft")]
		public double PlotAreaMarginLeft
		{
			get { return _plotAreaMarginLeft; }
			set
			{
				_plotAreaMarginLeft = value;
				MarkDirty("PlotAreaMarginLeft");
			}
		}

		[ClientName("plotAreaMarginTop")]
		public double PlotAreaMarginTop
		{
			get { return _plotAreaMarginTop; }
			set
			{
				_plotAreaMarginTop = value;
				MarkDirty("PlotAreaMarginTop");
			}
		}

		[ClientName("plotAreaMarginRight")]
		public double PlotAreaMarginRight
		{
			get { return _plotAreaMarginRight; }
			set
			{
				_plotAreaMarginRight = value;
				MarkDirty("PlotAreaMarginRight");
			}
		}

		[ClientName("plotAreaMarginBottom")]
		public double PlotAreaMarginBottom
		{
			get { return _plotAreaMarginBottom; }
			set
			{
				_plotAreaMarginBottom = value;
				MarkDirty("PlotAreaMarginBottom");
			}
		}

		[ClientName("computedPlotAreaMarginMode")]
		public string ComputedPlotAreaMarginMode
		{
			get { return _computedPlotAreaMarginMode; }
			set
			{
				_computedPlotAreaMarginMode = value;
				MarkDirty("ComputedPlotAreaMarginMode");
			}
		}

		[ClientName("seriesPlotAreaMarginHorizontalMode")]
		public string SeriesPlotAreaMarginHorizontalMode
		{
			get { return _seriesPlotAreaMarginHorizontalMode; }
			set
			{
				_seriesPlotAreaMarginHorizontalMode = value;
				MarkDirty("SeriesPlotAreaMarginHorizontalMode");
			}
		}

		[ClientName("seriesPlotAreaMarginVerticalMode")]
		public string SeriesPlotAreaMarginVerticalMode
		{
			get { return _seriesPlotAreaMarginVerticalMode; }
			set
			{
				_seriesPlotAreaMarginVerticalMode = value;
				MarkDirty("SeriesPlotAreaMarginVerticalMode");
			}
		}

		[ClientName("highlightingMode")]
		public string HighlightingMode
		{
			get { return _highlightingMode; }
			set
			{
				_highlightingMode = value;
				MarkDirty("HighlightingMode");
			}
		}

		[ClientName("highlightingBehavior")]
		public string HighlightingBehavior
		{
			get { return _highlightingBehavior; }
			set
			{
				_highlightingBehavior = value;
				MarkDirty("HighlightingBehavior");
			}
		}

		[ClientName("legendHighlightingMode")]
		public string LegendHighlightingMode
		{
			get { return _legendHighlightingMode; }
			set
			{
				_legendHighlightingMode = value;
				MarkDirty("LegendHighlightingMode");
			}
		}

		[ClientName("legendItemBadgeShape")]
		public string LegendItemBadgeShape
		{
			get { return _legendItemBadgeShape; }
			set
			{
				_legendItemBadgeShape = value;
				MarkDirty("LegendItemBadgeShape");
			}
		}

		[ClientName("legendItemBadgeMode")]
		public string LegendItemBadgeMode
		{
			get { return _legendItemBadgeMode; }
			set
			{
				_legendItemBadgeMode = value;
				MarkDirty("LegendItemBadgeMode");
			}
		}

		/// <summary>
		/// An int period with no range check, so 0 or a negative value is kept as given.
		/// </summary>
		[ClientName("trendLinePeriod")]
		public int TrendLinePeriod
		{
			get { return _trendLinePeriod; }
			set
			{
				_trendLinePeriod = value;
				MarkDirty("TrendLinePeriod");
			}
		}

		[ClientName("toolTipType")]
		public string ToolTipType
		{
			get { return _toolTipType; }
			set
			{
				_toolTipType = value;
				MarkDirty("ToolTipType");
			}
		}

		/// <summary>
		/// Crosshair settings are independent of one another. A single CrosshairsLineThickness sits
		/// beside separate vertical and horizontal strokes.
		/// </summary>
		[ClientName("crosshairsDisplayMode")]
		public string CrosshairsDisplayMode
		{
			get { return _crosshairsDisplayMode; }
			set
			{
				_crosshairsDisplayMode = value;
				MarkDirty("CrosshairsDisplayMode");
			}
		}

		[ClientName("crosshairsSnapToData")]
		public bool CrosshairsSnapToData
		{
			get { return _crosshairsSnapToData; }
			set
			{
				_crosshairsSnapToData = value;
				MarkDirty("CrosshairsSnapToData");
			}
		}

		[ClientName("crosshairsLineVerticalStroke")]
		public string CrosshairsLineVerticalStroke
		{
			get { return _crosshairsLineVerticalStroke; }
			set
			{
				_crosshairsLineVerticalStroke = value;
				MarkDirty("CrosshairsLineVerticalStroke");
			}
		}

		[ClientName("crosshairsLineThickness")]
		public double CrosshairsLineThickness
		{
			get { return _crosshairsLineThickness; }
			set
			{
				_crosshairsLineThickness = value;
				MarkDirty("CrosshairsLineThickness");
			}
		}

		[ClientName("crosshairsLineHorizontalStroke")]
		public string CrosshairsLineHorizontalStroke
		{
			get { return _crosshairsLineHorizontalStroke; }
			set
			{
				_crosshairsLineHorizontalStroke = value;
				MarkDirty("CrosshairsLineHorizontalStroke");
			}
		}

		[ClientName("crosshairsAnnotationEnabled")]
		public bool CrosshairsAnnotationEnabled
		{
			get { return _crosshairsAnnotationEnabled; }
			set
			{
				_crosshairsAnnotationEnabled = value;
				MarkDirty("CrosshairsAnnotationEnabled");
			}
		}

		[ClientName("crosshairsSkipZeroValueFragments")]
		public bool CrosshairsSkipZeroValueFragments
		{
			get { return _crosshairsSkipZeroValueFragments; }
			set
			{
				_crosshairsSkipZeroValueFragments = value;
				MarkDirty("CrosshairsSkipZeroValueFragments");
			}
		}

		[ClientName("crosshairsSkipInvalidData")]
		public bool CrosshairsSkipInvalidData
		{
			get { return _crosshairsSkipInvalidData; }
			set
			{
				_crosshairsSkipInvalidData = value;
				MarkDirty("CrosshairsSkipInvalidData");
			}
		}

		[ClientName("crosshairsAnnotationXAxisBackground")]
		public string CrosshairsAnnotationXAxisBackground
		{
			get { return _crosshairsAnnotationXAxisBackground; }
			set
			{
				_crosshairsAnnotationXAxisBackground = value;
				MarkDirty("CrosshairsAnnotationXAxisBackground");
			}
		}

		[ClientName("crosshairsAnnotationYAxisBackground")]
		public string CrosshairsAnnotationYAxisBackground
		{
			get { return _crosshairsAnnotationYAxisBackground; }
			set
			{
				_crosshairsAnnotationYAxisBackground = value;
				MarkDirty("CrosshairsAnnotationYAxisBackground");
			}
		}

		[ClientName("crosshairsAnnotationXAxisTextColor")]
		public string CrosshairsAnnotationXAxisTextColor
		{
			get { return _crosshairsAnnotationXAxisTextColor; }
			set
			{
				_crosshairsAnnotationXAxisTextColor = value;
				MarkDirty("CrosshairsAnnotationXAxisTextColor");
			}
		}

		[ClientName("crosshairsAnnotationYAxisTextColor")]
		public string CrosshairsAnnotationYAxisTextColor
		{
			get { return _crosshairsAnnotationYAxisTextColor; }
			set
			{
				_crosshairsAnnotationYAxisTextColor = value;
				MarkDirty("CrosshairsAnnotationYAxisTextColor");
			}
		}

		/// <summary>
		/// Precision ints have no range check, and the X and Y values are set and marked
		/// separately.
		/// </summary>
		[ClientName("crosshairsAnnotationXAxisPrecision")]
		public int CrosshairsAnnotationXAxisPrecision
		{
			get { return _crosshairsAnnotationXAxisPrecision; }
			set
			{
				_crosshairsAnnotationXAxisPrecision = value;
				MarkDirty("CrosshairsAnnotationXAxisPrecision");
			}
		}

		[ClientName("crosshairsAnnotationYAxisPrecision")]
		public int CrosshairsAnnotationYAxisPrecision
		{
			get { return _crosshairsAnnotationYAxisPrecision; }
			set
			{
				_crosshairsAnnotationYAxisPrecision = value;
				MarkDirty("CrosshairsAnnotationYAxisPrecision");
			}
		}

		[ClientName("shouldAvoidAxisAnnotationCollisions")]
		public bool ShouldAvoidAxisAnnotationCollisions
		{
			get { return _shouldAvoidAxisAnnotationCollisions; }
			set
			{
				_shouldAvoidAxisAnnotationCollisions = value;
				MarkDirty("ShouldAvoidAxisAnnotationCollisions");
			}
		}

		[ClientName("shouldPanOnMaximumZoom")]
		public bool ShouldPanOnMaximumZoom
		{
			get { return _shouldPanOnMaximumZoom; }
			set
			{
				_shouldPanOnMaximumZoom = value;
				MarkDirty("ShouldPanOnMaximumZoom");
			}
		}

		[ClientName("finalValueAnnotationsVisible")]
		public bool FinalValueAnnotationsVisible
		{
			get { return _finalValueAnnotationsVisible; }
			set
			{
				_finalValueAnnotationsVisible = value;
				MarkDirty("FinalValueAnnotationsVisible");
			}
		}

		[ClientName("finalValueAnnotationsBackground")]
		public string FinalValueAnnotationsBackground
		{
			get { return _finalValueAnnotationsBackground; }
			set
			{
				_finalValueAnnotationsBackground = value;
				MarkDirty("FinalValueAnnotationsBackground");
			}
		}

		[ClientName("finalValueAnnotationsTextColor")]
		public string FinalValueAnnotationsTextColor
		{
			get { return _finalValueAnnotationsTextColor; }
			set
			{
				_finalValueAnnotationsTextColor = value;
				MarkDirty("FinalValueAnnotationsTextColor");
			}
		}

		[ClientName("finalValueAnnotationsPrecision")]
		public int FinalValueAnnotationsPrecision
		{
			get { return _finalValueAnnotationsPrecision; }
			set
			{
				_finalValueAnnotationsPrecision = value;
				MarkDirty("FinalValueAnnotationsPrecision");
			}
		}

		/// <summary>
		/// AutoCalloutsVisible and CalloutsVisible are separate flags, and setting one does not
		/// change the other.
		/// </summary>
		[ClientName("autoCalloutsVisible")]
		public bool AutoCalloutsVisible
		{
			get { return _autoCalloutsVisible; }
			set
			{
				_autoCalloutsVisible = value;
				MarkDirty("AutoCalloutsVisible");
			}
		}

		[ClientName("calloutsVisible")]
		public bool CalloutsVisible
		{
			get { return _calloutsVisible; }
			set
			{
				_calloutsVisible = value;
				MarkDirty("CalloutsVisible");
			}
		}

		/// <summary>
		/// This flag and CalloutStyleUpdatingRef are separate settings. Setting the ref does not
		/// set the flag, and setting the flag does not touch the ref.
		/// </summary>
		[ClientName("calloutStyleUpdatingEventEnabled")]
		public bool CalloutStyleUpdatingEventEnabled
		{
			get { return _calloutStyleUpdatingEventEnabled; }
			set
			{
				_calloutStyleUpdatingEventEnabled = value;
				MarkDirty("CalloutStyleUpdatingEventEnabled");
			}
		}

		[ClientName("useValueForAutoCalloutLabels")]
		public bool UseValueForAutoCalloutLabels
		{
			get { return _useValueForAutoCalloutLabels; }
			set
			{
				_useValueForAutoCalloutLabels = value;
				MarkDirty("UseValueForAutoCalloutLabels");
			}
		}

		[ClientName("calloutCollisionMode")]
		public string CalloutCollisionMode
		{
			get { return _calloutCollisionMode; }
			set
			{
				_calloutCollisionMode = value;
				MarkDirty("CalloutCollisionMode");
			}
		}

		[ClientName("calloutsUseItemColorForFill")]
		public bool CalloutsUseItemColorForFill
		{
			get { return _calloutsUseItemColorForFill; }
			set
			{
				_calloutsUseItemColorForFill = value;
				MarkDirty("CalloutsUseItemColorForFill");
			}
		}

		[ClientName("calloutsUseItemColorForOutline")]
		public bool CalloutsUseItemColorForOutline
		{
			get { return _calloutsUseItemColorForOutline; }
			set
			{
				_calloutsUseItemColorForOutline = value;
				MarkDirty("CalloutsUseItemColorForOutline");
			}
		}

		[ClientName("calloutsUseAutoContrastingLabelColors")]
		public bool CalloutsUseAutoContrastingLabelColors
		{
			get { return _calloutsUseAutoContrastingLabelColors; }
			set
			{
				_calloutsUseAutoContrastingLabelColors = value;
				MarkDirty("CalloutsUseAutoContrastingLabelColors");
			}
		}

		[ClientName("calloutsStrokeThickness")]
		public double CalloutsStrokeThickness
		{
			get { return _calloutsStrokeThickness; }
			set
			{
				_calloutsStrokeThickness = value;
				MarkDirty("CalloutsStrokeThickness");
			}
		}

		[ClientName("calloutsBackground")]
		public string CalloutsBackground
		{
			get { return _calloutsBackground; }
			set
			{
				_calloutsBackground = value;
				MarkDirty("CalloutsBackground");
			}
		}

		[ClientName("calloutsOutline")]
		public string CalloutsOutline
		{
			get { return _calloutsOutline; }
			set
			{
				_calloutsOutline = value;
				MarkDirty("CalloutsOutline");
			}
		}

		[ClientName("calloutsTextColor")]
		public string CalloutsTextColor
		{
			get { return _calloutsTextColor; }
			set
			{
				_calloutsTextColor = value;
				MarkDirty("CalloutsTextColor");
			}
		}

		/// <summary>
		/// The light and dark text colours are held apart from CalloutsTextColor. This class never
		/// chooses between them, whatever CalloutsUseAutoContrastingLabelColors holds.
		/// </summary>
		[ClientName("calloutsLightTextColor")]
		public string CalloutsLightTextColor
		{
			get { return _calloutsLightTextColor; }
			set
			{
				_calloutsLightTextColor = value;
				MarkDirty("CalloutsLightTextColor");
			}
		}

		[ClientName("calloutsDarkTextColor")]
		public string CalloutsDarkTextColor
		{
			get { return _calloutsDarkTextColor; }
			set
			{
				_calloutsDarkTextColor = value;
				MarkDirty("CalloutsDarkTextColor");
			}
		}

		[ClientName("calloutsLeaderBrush")]
		public string CalloutsLeaderBrush
		{
			get { return _calloutsLeaderBrush; }
			set
			{
				_calloutsLeaderBrush = value;
				MarkDirty("CalloutsLeaderBrush");
			}
		}

		[ClientName("calloutsAutoLabelPrecision")]
		public int CalloutsAutoLabelPrecision
		{
			get { return _calloutsAutoLabelPrecision; }
			set
			{
				_calloutsAutoLabelPrecision = value;
				MarkDirty("CalloutsAutoLabelPrecision");
			}
		}

		/// <summary>
		/// Separate from DataSourceRef: assigning the chart's data source does not set this one,
		/// and this one does not affect it.
		/// </summary>
		[ClientName("calloutsDataSourceRef")]
		public string CalloutsDataSourceRef
		{
			get { return _calloutsDataSourceRef; }
			set
			{
				_calloutsDataSourceRef = value;
				MarkDirty("CalloutsDataSourceRef");
			}
		}

		[ClientName("calloutsAllowedPositions")]
		public string[] CalloutsAllowedPositions
		{
			get { return _calloutsAllowedPositions; }
			set
			{
				_calloutsAllowedPositions = value;
				MarkDirty("CalloutsAllowedPositions");
			}
		}

		/// <summary>
		/// Member paths are plain strings, not checked against any data source here. A path naming
		/// a missing member is stored and marked as given.
		/// </summary>
		[ClientName("calloutsXMemberPath")]
		public string CalloutsXMemberPath
		{
			get { return _calloutsXMemberPath; }
			set
			{
				_calloutsXMemberPath = value;
				MarkDirty("CalloutsXMemberPath");
			}
		}

		[ClientName("calloutsYMemberPath")]
		public string CalloutsYMemberPath
		{
			get { return _calloutsYMemberPath; }
			set
			{
				_calloutsYMemberPath = value;
				MarkDirty("CalloutsYMemberPath");
			}
		}

		[ClientName("calloutsLabelMemberPath")]
		public string CalloutsLabelMemberPath
		{
			get { return _calloutsLabelMemberPath; }
			set
			{
				_calloutsLabelMemberPath = value;
				MarkDirty("CalloutsLabelMemberPath");
			}
		}

		[ClientName("calloutsContentMemberPath")]
		public string CalloutsContentMemberPath
		{
			get { return _calloutsContentMemberPath; }
			set
			{
				_calloutsContentMemberPath = value;
				MarkDirty("CalloutsContentMemberPath");
			}
		}

		[ClientName("calloutsFontFamily")]
		[NativeProperty]
		public string CalloutsFontFamily
		{
			get { return _calloutsFontFamily; }
			set
			{
				_calloutsFontFamily = value;
				MarkDirty("CalloutsFontFamily");
			}
		}

		[ClientName("calloutsFontSize")]
		[NativeProperty]
		public double CalloutsFontSize
		{
			get { return _calloutsFontSize; }
			set
			{
				_calloutsFontSize = value;
				MarkDirty("CalloutsFontSize");
			}
		}

		[ClientName("calloutsFontStyle")]
		[NativeProperty]
		public string CalloutsFontStyle
		{
			get { return _calloutsFontStyle; }
			set
			{
				_calloutsFontStyle = value;
				MarkDirty("CalloutsFontStyle");
			}
		}

		[ClientName("calloutsFontWeight")]
		[NativeProperty]
		public string CalloutsFontWeight
		{
			get { return _calloutsFontWeight; }
			set
			{
				_calloutsFontWeight = value;
				MarkDirty("CalloutsFontWeight");
			}
		}

		/// <summary>
		/// ValueLines and ValueLinesBrushes are independent arrays whose lengths are not matched
		/// here. For example, three lines with one brush are stored as three entries and one.
		/// </summary>
		[ClientName("valueLines")]
		public string[] ValueLines
		{
			get { return _valueLines; }
			set
			{
				_valueLines = value;
				MarkDirty("ValueLines");
			}
		}

		[ClientName("valueLinesBrushes")]
		public string[] ValueLinesBrushes
		{
			get { return _valueLinesBrushes; }
			set
			{
				_valueLinesBrushes = value;
				MarkDirty("ValueLinesBrushes");
			}
		}

		[ClientName("valueLinesThickness")]
		public double ValueLinesThickness
		{
			get { return _valueLinesThickness; }
			set
			{
				_valueLinesThickness = value;
				MarkDirty("ValueLinesThickness");
			}
		}

		[ClientName("seriesValueLayerUseLegend")]
		public bool SeriesValueLayerUseLegend
		{
			get { return _seriesValueLayerUseLegend; }
			set
			{
				_seriesValueLayerUseLegend = value;
				MarkDirty("SeriesValueLayerUseLegend");
			}
		}

		[ClientName("horizontalViewScrollbarMode")]
		public string HorizontalViewScrollbarMode
		{
			get { return _horizontalViewScrollbarMode; }
			set
			{
				_horizontalViewScrollbarMode = value;
				MarkDirty("HorizontalViewScrollbarMode");
			}
		}

		[ClientName("verticalViewScrollbarMode")]
		public string VerticalViewScrollbarMode
		{
			get { return _verticalViewScrollbarMode; }
			set
			{
				_verticalViewScrollbarMode = value;
				MarkDirty("VerticalViewScrollbarMode");
			}
		}

		[ClientName("horizontalViewScrollbarPosition")]
		public string HorizontalViewScrollbarPosition
		{
			get { return _horizontalViewScrollbarPosition; }
			set
			{
				_horizontalViewScrollbarPosition = value;
				MarkDirty("HorizontalViewScrollbarPosition");
			}
		}

		[ClientName("verticalViewScrollbarPosition")]
		public string VerticalViewScrollbarPosition
		{
			get { return _verticalViewScrollbarPosition; }
			set
			{
				_verticalViewScrollbarPosition = value;
				MarkDirty("VerticalViewScrollbarPosition");
			}
		}

		[ClientName("horizontalViewScrollbarFill")]
		public string HorizontalViewScrollbarFill
		{
			get { return _horizontalViewScrollbarFill; }
			set
			{
				_horizontalViewScrollbarFill = value;
				MarkDirty("HorizontalViewScrollbarFill");
			}
		}

		[ClientName("horizontalViewScrollbarOutline")]
		public string HorizontalViewScrollbarOutline
		{
			get { return _horizontalViewScrollbarOutline; }
			set
			{
				_horizontalViewScrollbarOutline = value;
				MarkDirty("HorizontalViewScrollbarOutline");
			}
		}

		[ClientName("horizontalViewScrollbarStrokeThickness")]
		public double HorizontalViewScrollbarStrokeThickness
		{
			get { return _horizontalViewScrollbarStrokeThickness; }
			set
			{
				_horizontalViewScrollbarStrokeThickness = value;
				MarkDirty("HorizontalViewScrollbarStrokeThickness");
			}
		}

		[ClientName("horizontalViewScrollbarMaxOpacity")]
		public double HorizontalViewScrollbarMaxOpacity
		{
			get { return _horizontalViewScrollbarMaxOpacity; }
			set
			{
				_horizontalViewScrollbarMaxOpacity = value;
				MarkDirty("HorizontalViewScrollbarMaxOpacity");
			}
		}

		[ClientName("horizontalViewScrollbarCornerRadius")]
		public double HorizontalViewScrollbarCornerRadius
		{
			get { return _horizontalViewScrollbarCornerRadius; }
			set
			{
				_horizontalViewScrollbarCornerRadius = value;
				MarkDirty("HorizontalViewScrollbarCornerRadius");
			}
		}

		/// <summary>
		/// Only the horizontal scrollbar has a height, and only the vertical one has a width
		/// (VerticalViewScrollbarWidth below). The other scrollbar settings come in matching
		/// horizontal and vertical pairs, each set and marked on its own.
		/// </summary>
		[ClientName("horizontalViewScrollbarHeight")]
		public double HorizontalViewScrollbarHeight
		{
			get { return _horizontalViewScrollbarHeight; }
			set
			{
				_horizontalViewScrollbarHeight = value;
				MarkDirty("HorizontalViewScrollbarHeight");
			}
		}

		[ClientName("horizontalViewScrollbarInset")]
		public double HorizontalViewScrollbarInset
		{
			get { return _horizontalViewScrollbarInset; }
			set
			{
				_horizontalViewScrollbarInset = value;
				MarkDirty("HorizontalViewScrollbarInset");
			}
		}

		[ClientName("horizontalViewScrollbarTrackStartInset")]
		public double HorizontalViewScrollbarTrackStartInset
		{
			get { return _horizontalViewScrollbarTrackStartInset; }
			set
			{
				_horizontalViewScrollbarTrackStartInset = value;
				MarkDirty("HorizontalViewScrollbarTrackStartInset");
			}
		}

		[ClientName("horizontalViewScrollbarTrackEndInset")]
		public double HorizontalViewScrollbarTrackEndInset
		{
			get { return _horizontalViewScrollbarTrackEndInset; }
			set
			{
				_horizontalViewScrollbarTrackEndInset = value;
				MarkDirty("HorizontalViewScrollbarTrackEndInset");
			}
		}

		[ClientName("horizontalViewScrollbarShouldAddAutoTrackInsets")]
		public bool HorizontalViewScrollbarShouldAddAutoTrackInsets
		{
			get { return _horizontalViewScrollbarShouldAddAutoTrackInsets; }
			set
			{
				_horizontalViewScrollbarShouldAddAutoTrackInsets = value;
				MarkDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets");
			}
		}

		[ClientName("verticalViewScrollbarFill")]
		public string VerticalViewScrollbarFill
		{
			get { return _verticalViewScrollbarFill; }
			set
			{
				_verticalViewScrollbarFill = value;
				MarkDirty("VerticalViewScrollbarFill");
			}
		}

		[ClientName("verticalViewScrollbarOutline")]
		public string VerticalViewScrollbarOutline
		{
			get { return _verticalViewScrollbarOutline; }
			set
			{
				_verticalViewScrollbarOutline = value;
				MarkDirty("VerticalViewScrollbarOutline");
			}
		}

		[ClientName("verticalViewScrollbarStrokeThickness")]
		public double VerticalViewScrollbarStrokeThickness
		{
			get { return _verticalViewScrollbarStrokeThickness; }
			set
			{
				_verticalViewScrollbarStrokeThickness = value;
				MarkDirty("VerticalViewScrollbarStrokeThickness");
			}
		}

		[ClientName("verticalViewScrollbarMaxOpacity")]
		public double VerticalViewScrollbarMaxOpacity
		{
			get { return _verticalViewScrollbarMaxOpacity; }
			set
			{
				_verticalViewScrollbarMaxOpacity = value;
				MarkDirty("VerticalViewScrollbarMaxOpacity");
			}
		}

		[ClientName("verticalViewScrollbarCornerRadius")]
		public double VerticalViewScrollbarCornerRadius
		{
			get { return _verticalViewScrollbarCornerRadius; }
			set
			{
				_verticalViewScrollbarCornerRadius = value;
				MarkDirty("VerticalViewScrollbarCornerRadius");
			}
		}

		[ClientName("verticalViewScrollbarWidth")]
		public double VerticalViewScrollbarWidth
		{
			get { return _verticalViewScrollbarWidth; }
			set
			{
				_verticalViewScrollbarWidth = value;
				MarkDirty("VerticalViewScrollbarWidth");
			}
		}

		[ClientName("verticalViewScrollbarInset")]
		public double VerticalViewScrollbarInset
		{
			get { return _verticalViewScrollbarInset; }
			set
			{
				_verticalViewScrollbarInset = value;
				MarkDirty("VerticalViewScrollbarInset");
			}
		}

		[ClientName("verticalViewScrollbarTrackStartInset")]
		public double VerticalViewScrollbarTrackStartInset
		{
			get { return _verticalViewScrollbarTrackStartInset; }
			set
			{
				_verticalViewScrollbarTrackStartInset = value;
				MarkDirty("VerticalViewScrollbarTrackStartInset");
			}
		}

		[ClientName("verticalViewScrollbarTrackEndInset")]
		public double VerticalViewScrollbarTrackEndInset
		{
			get { return _verticalViewScrollbarTrackEndInset; }
			set
			{
				_verticalViewScrollbarTrackEndInset = value;
				MarkDirty("VerticalViewScrollbarTrackEndInset");
			}
		}

		[ClientName("verticalViewScrollbarShouldAddAutoTrackInsets")]
		public bool VerticalViewScrollbarShouldAddAutoTrackInsets
		{
			get { return _verticalViewScrollbarShouldAddAutoTrackInsets; }
			set
			{
				_verticalViewScrollbarShouldAddAutoTrackInsets = value;
				MarkDirty("VerticalViewScrollbarShouldAddAutoTrackInsets");
			}
		}

		/// <summary>
		/// WindowRectMin* and WindowSizeMin* are two separate sets of minimums. Setting one pair
		/// leaves the other holding whatever it held before.
		/// </summary>
		[ClientName("windowRectMinWidth")]
		public double WindowRectMinWidth
		{
			get { return _windowRectMinWidth; }
			set
			{
				_windowRectMinWidth = value;
				MarkDirty("WindowRectMinWidth");
			}
		}

		[ClientName("windowRectMinHeight")]
		public double WindowRectMinHeight
		{
			get { return _windowRectMinHeight; }
			set
			{
				_windowRectMinHeight = value;
				MarkDirty("WindowRectMinHeight");
			}
		}

		[ClientName("windowSizeMinWidth")]
		public double WindowSizeMinWidth
		{
			get { return _windowSizeMinWidth; }
			set
			{
				_windowSizeMinWidth = value;
				MarkDirty("WindowSizeMinWidth");
			}
		}

		[ClientName("windowSizeMinHeight")]
		public double WindowSizeMinHeight
		{
			get { return _windowSizeMinHeight; }
			set
			{
				_windowSizeMinHeight = value;
				MarkDirty("WindowSizeMinHeight");
			}
		}

		[ClientName("seriesAddedRef")]
		[NativeProperty]
		public string SeriesAddedRef
		{
			get { return _seriesAdded; }
			set
			{
				_seriesAdded = value;
				// The dirty key keeps the Ref suffix, as the property and its ClientName do, but
				// the backing field _seriesAdded drops it. Match on the property name, never the
				// field name, when pairing a key with its member.
				MarkDirty("SeriesAddedRef");
			}
		}

		[ClientName("seriesRemovedRef")]
		[NativeProperty]
		public string SeriesRemovedRef
		{
			get { return _seriesRemoved; }
			set
			{
				_seriesRemoved = value;
				MarkDirty("SeriesRemovedRef");
			}
		}

		[ClientName("seriesPointerEnterRef")]
		[NativeProperty]
		public string SeriesPointerEnterRef
		{
			get { return _seriesPointerEnter; }
			set
			{
				_seriesPointerEnter = value;
				MarkDirty("SeriesPointerEnterRef");
			}
		}

		[ClientName("seriesPointerLeaveRef")]
		[NativeProperty]
		public string SeriesPointerLeaveRef
		{
			get { return _seriesPointerLeave; }
			set
			{
				_seriesPointerLeave = value;
				MarkDirty("SeriesPointerLeaveRef");
			}
		}

		[ClientName("seriesPointerMoveRef")]
		[NativeProperty]
		public string SeriesPointerMoveRef
		{
			get { return _seriesPointerMove; }
			set
			{
				_seriesPointerMove = value;
				MarkDirty("SeriesPointerMoveRef");
			}
		}

		[ClientName("seriesPointerDownRef")]
		[NativeProperty]
		public string SeriesPointerDownRef
		{
			get { return _seriesPointerDown; }
			set
			{
				_seriesPointerDown = value;
				MarkDirty("SeriesPointerDownRef");
			}
		}

		[ClientName("seriesPointerUpRef")]
		[NativeProperty]
		public string SeriesPointerUpRef
		{
			get { return _seriesPointerUp; }
			set
			{
				_seriesPointerUp = value;
				MarkDirty("SeriesPointerUpRef");
			}
		}

		[ClientName("seriesClickRef")]
		[NativeProperty]
		public string SeriesClickRef
		{
			get { return _seriesClick; }
			set
			{
				_seriesClick = value;
				MarkDirty("SeriesClickRef");
			}
		}

		[ClientName("plotAreaPointerEnterRef")]
		[NativeProperty]
		public string PlotAreaPointerEnterRef
		{
			get { return _plotAreaPointerEnter; }
			set
			{
				_plotAreaPointerEnter = value;
				MarkDirty("PlotAreaPointerEnterRef");
			}
		}

		[ClientName("plotAreaPointerLeaveRef")]
		[NativeProperty]
		public string PlotAreaPointerLeaveRef
		{
			get { return _plotAreaPointerLeave; }
			set
			{
				_plotAreaPointerLeave = value;
				MarkDirty("PlotAreaPointerLeaveRef");
			}
		}

		[ClientName("plotAreaPointerMoveRef")]
		[NativeProperty]
		public string PlotAreaPointerMoveRef
		{
			get { return _plotAreaPointerMove; }
			set
			{
				_plotAreaPointerMove = value;
				MarkDirty("PlotAreaPointerMoveRef");
			}
		}

		[ClientName("plotAreaPointerDownRef")]
		[NativeProperty]
		public string PlotAreaPointerDownRef
		{
			get { return _plotAreaPointerDown; }
			set
			{
				_plotAreaPointerDown = value;
				MarkDirty("PlotAreaPointerDownRef");
			}
		}

		[ClientName("plotAreaPointerUpRef")]
		[NativeProperty]
		public string PlotAreaPointerUpRef
		{
			get { return _plotAreaPointerUp; }
			set
			{
				_plotAreaPointerUp = value;
				MarkDirty("PlotAreaPointerUpRef");
			}
		}

		[ClientName("calloutStyleUpdatingRef")]
		[NativeProperty]
		public string CalloutStyleUpdatingRef
		{
			get { return _calloutStyleUpdating; }
			set
			{
				_calloutStyleUpdating = value;
				MarkDirty("CalloutStyleUpdatingRef");
			}
		}

		[ClientName("calloutRenderStyleUpdatingRef")]
		[NativeProperty]
		public string CalloutRenderStyleUpdatingRef
		{
			get { return _calloutRenderStyleUpdating; }
			set
			{
				_calloutRenderStyleUpdating = value;
				MarkDirty("CalloutRenderStyleUpdatingRef");
			}
		}

		[ClientName("selectedSeriesItemsChangedRef")]
		[NativeProperty]
		public string SelectedSeriesItemsChangedRef
		{
			get { return _selectedSeriesItemsChanged; }
			set
			{
				_selectedSeriesItemsChanged = value;
				MarkDirty("SelectedSeriesItemsChangedRef");
			}
		}

		[ClientName("focusedSeriesItemsChangedRef")]
		[NativeProperty]
		public string FocusedSeriesItemsChangedRef
		{
			get { return _focusedSeriesItemsChanged; }
			set
			{
				_focusedSeriesItemsChanged = value;
				MarkDirty("FocusedSeriesItemsChangedRef");
			}
		}

		[ClientName("filterStringErrorsParsingRef")]
		[NativeProperty]
		public string FilterStringErrorsParsingRef
		{
			get { return _filterStringErrorsParsing; }
			set
			{
				_filterStringErrorsParsing = value;
				MarkDirty("FilterStringErrorsParsingRef");
			}
		}

		#endregion Properties
	}
}
