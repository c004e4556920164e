using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDomainChart : BaseRendererControl
    {
        [Parameter]
        public SeriesHighlightingBehavior HighlightingBehavior
        {
            get
            {
                return _highlightingBehavior;
            }
            set
            {
                if (this._highlightingBehavior != value || !IsPropDirty("HighlightingBehavior")) {
                    MarkPropDirty("HighlightingBehavior");
                }
                _highlightingBehavior = value;
            }
        }
        [Parameter]
        public LegendHighlightingMode LegendHighlightingMode
        {
            get
            {
                return _legendHighlightingMode;
            }
            set
            {
                if (this._legendHighlightingMode != value || !IsPropDirty("LegendHighlightingMode")) {
                    MarkPropDirty("LegendHighlightingMode");
                }
                _legendHighlightingMode = value;
            }
        }
        [Parameter]
        public LegendItemBadgeShape LegendItemBadgeShape
        {
            get
            {
                return _legendItemBadgeShape;
            }
            set
            {
                if (this._legendItemBadgeShape != value || !IsPropDirty("LegendItemBadgeShape")) {
                    MarkPropDirty("LegendItemBadgeShape");
                }
                _legendItemBadgeShape = value;
            }
        }
        [Parameter]
        public LegendItemBadgeMode LegendItemBadgeMode
        {
            get
            {
                return _legendItemBadgeMode;
            }
            set
            {
                if (this._legendItemBadgeMode != value || !IsPropDirty("LegendItemBadgeMode")) {
                    MarkPropDirty("LegendItemBadgeMode");
                }
                _legendItemBadgeMode = value;
            }
        }
        [Parameter]
        public int TrendLinePeriod
        {
            get
            {
                return _trendLinePeriod;
            }
            set
            {
                if (this._trendLinePeriod != value || !IsPropDirty("TrendLinePeriod")) {
                    MarkPropDirty("TrendLinePeriod");
                }
                _trendLinePeriod = value;
            }
        }
        [Parameter]
        public ToolTipType ToolTipType
        {
            get
            {
                return _toolTipType;
            }
            set
            {
                if (this._toolTipType != value || !IsPropDirty("ToolTipType")) {
                    MarkPropDirty("ToolTipType");
                }
                _toolTipType = value;
            }
        }
        [Parameter]
        public CrosshairsDisplayMode CrosshairsDisplayMode
        {
            get
            {
                return _crosshairsDisplayMode;
            }
            set
            {
                if (this._crosshairsDisplayMode != value || !IsPropDirty("CrosshairsDisplayMode")) {
                    MarkPropDirty("CrosshairsDisplayMode");
                }
                _crosshairsDisplayMode = value;
            }
        }
        [Parameter]
        public bool CrosshairsSnapToData
        {
            get
            {
                return _crosshairsSnapToData;
            }
            set
            {
                if (this._crosshairsSnapToData != value || !IsPropDirty("CrosshairsSnapToData")) {
                    MarkPropDirty("CrosshairsSnapToData");
                }
                _crosshairsSnapToData = value;
            }
        }
        [Parameter]
        public string CrosshairsLineVerticalStroke
        {
            get
            {
                return _crosshairsLineVerticalStroke;
            }
            set
            {
                if (this._crosshairsLineVerticalStroke != value || !IsPropDirty("CrosshairsLineVerticalStroke")) {
                    MarkPropDirty("CrosshairsLineVerticalStroke");
                }
                _crosshairsLineVerticalStroke = value;
            }
        }
        [Parameter]
        public double CrosshairsLineThickness
        {
            get
            {
                return _crosshairsLineThickness;
            }
            set
            {
                if (this._crosshairsLineThickness != value || !IsPropDirty("CrosshairsLineThickness")) {
                    MarkPropDirty("CrosshairsLineThickness");
                }
                _crosshairsLineThickness = value;
            }
        }
        [Parameter]
        public string CrosshairsLineHorizontalStroke
        {
            get
            {
                return _crosshairsLineHorizontalStroke;
            }
            set
            {
                if (this._crosshairsLineHorizontalStroke != value || !IsPropDirty("CrosshairsLineHorizontalStroke")) {
                    MarkPropDirty("CrosshairsLineHorizontalStroke");
                }
                _crosshairsLineHorizontalStroke = value;
            }
        }
        [Parameter]
        public bool CrosshairsAnnotationEnabled
        {
            get
            {
                return _crosshairsAnnotationEnabled;
            }
            set
            {
                if (this._crosshairsAnnotationEnabled != value || !IsPropDirty("CrosshairsAnnotationEnabled")) {
                    MarkPropDirty("CrosshairsAnnotationEnabled");
                }
                _crosshairsAnnotationEnabled = value;
            }
        }
        [Parameter]
        public bool CrosshairsSkipZeroValueFragments
        {
            get
            {
                return _crosshairsSkipZeroValueFragments;
            }
            set
            {
                if (this._crosshairsSkipZeroValueFragments != value || !IsPropDirty("CrosshairsSkipZeroValueFragments")) {
                    MarkPropDirty("CrosshairsSkipZeroValueFragments");
                }
                _crosshairsSkipZeroValueFragments = value;
            }
        }
        [Parameter]
        public bool CrosshairsSkipInvalidData
        {
            get
            {
                return _crosshairsSkipInvalidData;
            }
            set
            {
                if (this._crosshairsSkipInvalidData != value || !IsPropDirty("CrosshairsSkipInvalidData")) {
                    MarkPropDirty("CrosshairsSkipInvalidData");
                }
                _crosshairsSkipInvalidData = value;
            }
        }
        [Parameter]
        public string CrosshairsAnnotationXAxisBackground
        {
            get
            {
                return _crosshairsAnnotationXAxisBackground;
            }
            set
            {
                if (this._crosshairsAnnotationXAxisBackground != value || !IsPropDirty("CrosshairsAnnotationXAxisBackground")) {
                    MarkPropDirty("CrosshairsAnnotationXAxisBackground");
                }
                _crosshairsAnnotationXAxisBackground = value;
            }
        }
        [Parameter]
        public string CrosshairsAnnotationYAxisBackground
        {
            get
            {
                return _crosshairsAnnotationYAxisBackground;
            }
            set
            {
                if (this._crosshairsAnnotationYAxisBackground != value || !IsPropDirty("CrosshairsAnnotationYAxisBackground")) {
                    MarkPropDirty("CrosshairsAnnotationYAxisBackground");
                }
                _crosshairsAnnotationYAxisBackground = value;
            }
        }
        [Parameter]
        public string CrosshairsAnnotationXAxisTextColor
        {
            get
            {
                return _crosshairsAnnotationXAxisTextColor;
            }
            set
            {
                if (this._crosshairsAnnotationXAxisTextColor != value || !IsPropDirty("CrosshairsAnnotationXAxisTextColor")) {
                    MarkPropDirty("CrosshairsAnnotationXAxisTextColor");
                }
                _crosshairsAnnotationXAxisTextColor = value;
            }
        }
        [Parameter]
        public string CrosshairsAnnotationYAxisTextColor
        {
            get
            {
                return _crosshairsAnnotationYAxisTextColor;
            }
            set
            {
                if (this._crosshairsAnnotationYAxisTextColor != value || !IsPropDirty("CrosshairsAnnotationYAxisTextColor")) {
                    MarkPropDirty("CrosshairsAnnotationYAxisTextColor");
                }
                _crosshairsAnnotationYAxisTextColor = value;
            }
        }
        [Parameter]
        public int CrosshairsAnnotationXAxisPrecision
        {
            get
            {
                return _crosshairsAnnotationXAxisPrecision;
            }
            set
            {
                if (this._crosshairsAnnotationXAxisPrecision != value || !IsPropDirty("CrosshairsAnnotationXAxisPrecision")) {
                    MarkPropDirty("CrosshairsAnnotationXAxisPrecision");
                }
                _crosshairsAnnotationXAxisPrecision = value;
            }
        }
        [Parameter]
        public int CrosshairsAnnotationYAxisPrecision
        {
            get
            {
                return _crosshairsAnnotationYAxisPrecision;
            }
            set
            {
                if (this._crosshairsAnnotationYAxisPrecision != value || !IsPropDirty("CrosshairsAnnotationYAxisPrecision")) {
                    MarkPropDirty("CrosshairsAnnotationYAxisPrecision");
                }
                _crosshairsAnnotationYAxisPrecision = value;
            }
        }
        [Parameter]
        public bool ShouldAvoidAxisAnnotationCollisions
        {
            get
            {
                return _shouldAvoidAxisAnnotationCollisions;
            }
            set
            {
                if (this._shouldAvoidAxisAnnotationCollisions != value || !IsPropDirty("ShouldAvoidAxisAnnotationCollisions")) {
                    MarkPropDirty("ShouldAvoidAxisAnnotationCollisions");
                }
                _shouldAvoidAxisAnnotationCollisions = value;
            }
        }
        [Parameter]
        public bool ShouldPanOnMaximumZoom
        {
            get
            {
                return _shouldPanOnMaximumZoom;
            }
            set
            {
                if (this._shouldPanOnMaximumZoom != value || !IsPropDirty("ShouldPanOnMaximumZoom")) {
                    MarkPropDirty("ShouldPanOnMaximumZoom");
                }
                _shouldPanOnMaximumZoom = value;
            }
        }
        [Parameter]
        public bool FinalValueAnnotationsVisible
        {
            get
            {
                return _finalValueAnnotationsVisible;
            }
            set
            {
                if (this._finalValueAnnotationsVisible != value || !IsPropDirty("FinalValueAnnotationsVisible")) {
                    MarkPropDirty("FinalValueAnnotationsVisible");
                }
                _finalValueAnnotationsVisible = value;
            }
        }
        [Parameter]
        public string FinalValueAnnotationsBackground
        {
            get
            {
                return _finalValueAnnotationsBackground;
            }
            set
            {
                if (this._finalValueAnnotationsBackground != value || !IsPropDirty("FinalValueAnnotationsBackground")) {
                    MarkPropDirty("FinalValueAnnotationsBackground");
                }
                _finalValueAnnotationsBackground = value;
            }
        }
        [Parameter]
        public string FinalValueAnnotationsTextColor
        {
            get
            {
                return _finalValueAnnotationsTextColor;
            }
            set
            {
                if (this._finalValueAnnotationsTextColor != value || !IsPropDirty("FinalValueAnnotationsTextColor")) {
                    MarkPropDirty("FinalValueAnnotationsTextColor");
                }
                _finalValueAnnotationsTextColor = value;
            }
        }
        [Parameter]
        public int FinalValueAnnotationsPrecision
        {
            get
            {
                return _finalValueAnnotationsPrecision;
            }
            set
            {
                if (this._finalValueAnnotationsPrecision != value || !IsPropDirty("FinalValueAnnotationsPrecision")) {
                    MarkPropDirty("FinalValueAnnotationsPrecision");
                }
                _finalValueAnnotationsPrecision = value;
            }
        }
        [Parameter]
        public bool AutoCalloutsVisible
        {
            get
            {
                return _autoCalloutsVisible;
            }
            set
            {
                if (this._autoCalloutsVisible != value || !IsPropDirty("AutoCalloutsVisible")) {
                    MarkPropDirty("AutoCalloutsVisible");
                }
                _autoCalloutsVisible = value;
            }
        }
        [Parameter]
        public bool CalloutsVisible
        {
            get
            {
                return _calloutsVisible;
            }
            set
            {
                if (this._calloutsVisible != value || !IsPropDirty("CalloutsVisible")) {
                    MarkPropDirty("CalloutsVisible");
                }
                _calloutsVisible = value;
            }
        }
        [Parameter]
        public bool CalloutStyleUpdatingEventEnabled
        {
            get
            {
                return _calloutStyleUpdatingEventEnabled;
            }
            set
            {
                if (this._calloutStyleUpdatingEventEnabled != value || !IsPropDirty("CalloutStyleUpdatingEventEnabled")) {
                    MarkPropDirty("CalloutStyleUpdatingEventEnabled");
                }
                _calloutStyleUpdatingEventEnabled = value;
            }
        }
        [Parameter]
        public bool UseValueForAutoCalloutLabels
        {
            get
            {
                return _useValueForAutoCalloutLabels;
            }
            set
            {
                if (this._useValueForAutoCalloutLabels != value || !IsPropDirty("UseValueForAutoCalloutLabels")) {
                    MarkPropDirty("UseValueForAutoCalloutLabels");
                }
                _useValueForAutoCalloutLabels = value;
            }
        }
        [Parameter]
        public CalloutCollisionMode CalloutCollisionMode
        {
            get
            {
                return _calloutCollisionMode;
            }
            set
            {
                if (this._calloutCollisionMode != value || !IsPropDirty("CalloutCollisionMode")) {
                    MarkPropDirty("CalloutCollisionMode");
                }
                _calloutCollisionMode = value;
            }
        }
        [Parameter]
        public bool CalloutsUseItemColorForFill
        {
            get
            {
                return _calloutsUseItemColorForFill;
            }
            set
            {
                if (this._calloutsUseItemColorForFill != value || !IsPropDirty("CalloutsUseItemColorForFill")) {
                    MarkPropDirty("CalloutsUseItemColorForFill");
                }
                _calloutsUseItemColorForFill = value;
            }
        }
        [Parameter]
        public bool CalloutsUseItemColorForOutline
        {
            get
            {
                return _calloutsUseItemColorForOutline;
            }
            set
            {
                if (this._calloutsUseItemColorForOutline != value || !IsPropDirty("CalloutsUseItemColorForOutline")) {
                    MarkPropDirty("CalloutsUseItemColorForOutline");
                }
                _calloutsUseItemColorForOutline = value;
            }
        }
        [Parameter]
        public bool CalloutsUseAutoContrastingLabelColors
        {
            get
            {
                return _calloutsUseAutoContrastingLabelColors;
            }
            set
            {
                if (this._calloutsUseAutoContrastingLabelColors != value || !IsPropDirty("CalloutsUseAutoContrastingLabelColors")) {
                    MarkPropDirty("CalloutsUseAutoContrastingLabelColors");
                }
                _calloutsUseAutoContrastingLabelColors = value;
            }
        }
        [Parameter]
        public double CalloutsStrokeThickness
        {
            get
            {
                return _calloutsStrokeThickness;
            }
            set
            {
                if (this._calloutsStrokeThickness != value || !IsPropDirty("CalloutsStrokeThickness")) {
                    MarkPropDirty("CalloutsStrokeThickness");
                }
                _calloutsStrokeThickness = value;
            }
        }
        [Parameter]
        public string CalloutsBackground
        {
            get
            {
                return _calloutsBackground;
            }
            set
            {
                if (this._calloutsBackground != value || !IsPropDirty("CalloutsBackground")) {
                    MarkPropDirty("CalloutsBackground");
                }
                _calloutsBackground = value;
            }
        }
        [Parameter]
        public string CalloutsOutline
        {
            get
            {
                return _calloutsOutline;
            }
            set
            {
                if (this._calloutsOutline != value || !IsPropDirty("CalloutsOutline")) {
                    MarkPropDirty("CalloutsOutline");
                }
                _calloutsOutline = value;
            }
        }
        [Parameter]
        public string CalloutsTextColor
        {
            get
            {
                return _calloutsTextColor;
            }
            set
            {
                if (this._calloutsTextColor != value || !IsPropDirty("CalloutsTextColor")) {
                    MarkPropDirty("CalloutsTextColor");
                }
                _calloutsTextColor = value;
            }
        }
        [Parameter]
        public string CalloutsLightTextColor
        {
            get
            {
                return _calloutsLightTextColor;
            }
            set
            {
                if (this._calloutsLightTextColor != value || !IsPropDirty("CalloutsLightTextColor")) {
                    MarkPropDirty("CalloutsLightTextColor");
                }
                _calloutsLightTextColor = value;
            }
        }
        [Parameter]
        public string CalloutsDarkTextColor
        {
            get
            {
                return _calloutsDarkTextColor;
            }
            set
            {
                if (this._calloutsDarkTextColor != value || !IsPropDirty("CalloutsDarkTextColor")) {
                    MarkPropDirty("CalloutsDarkTextColor");
                }
                _calloutsDarkTextColor = value;
            }
        }
        [Parameter]
        public string CalloutsLeaderBrush
        {
            get
            {
                return _calloutsLeaderBrush;
            }
            set
            {
                if (this._calloutsLeaderBrush != value || !IsPropDirty("CalloutsLeaderBrush")) {
                    MarkPropDirty("CalloutsLeaderBrush");
                }
                _calloutsLeaderBrush = value;
            }
        }
        [Parameter]
        public int CalloutsAutoLabelPrecision
        {
            get
            {
                return _calloutsAutoLabelPrecision;
            }
            set
            {
                if (this._calloutsAutoLabelPrecision != value || !IsPropDirty("CalloutsAutoLabelPrecision")) {
                    MarkPropDirty("CalloutsAutoLabelPrecision");
                }
                _calloutsAutoLabelPrecision = value;
            }
        }
        [Parameter]
        public object CalloutsDataSource
        {
            get
            {
                return _calloutsDataSource;
            }
            set
            {
                object __oldVal = this._calloutsDataSource;
                if (__oldVal != value || !IsPropDirty("CalloutsDataSource")) {
                    MarkPropDirty("CalloutsDataSource");
                    _calloutsDataSource = value;
                    
                    OnRefChanged("CalloutsDataSource", __oldVal, value, false, false, (refName, old, newValue) => {
                        _calloutsDataSourceRef = refName; MarkPropDirty("CalloutsDataSourceRef");
                    });
                }
            }
        }
        [Parameter]
        public string CalloutsDataSourceScript
        {
            get
            {
                return _calloutsDataSourceScript;
            }
            set
            {
                string __oldVal = this._calloutsDataSourceScript;
                if (__oldVal != value || !IsPropDirty("CalloutsDataSource")) {
                    MarkPropDirty("CalloutsDataSource");
                    _calloutsDataSourceScript = value;
                    
                    OnRefChanged("CalloutsDataSource", __oldVal, value, true, false, (refName, old, newValue) => {
                        _calloutsDataSourceRef = refName; MarkPropDirty("CalloutsDataSourceRef");
                    });
                }
            }
        }
        public IgbCalloutPlacementPositionsCollection CalloutsAllowedPositions
        {
            get
            {
                if (_calloutsAllowedPositions == null)
                {
                    _calloutsAllowedPositions = new IgbCalloutPlacementPositionsCollection(this, "CalloutsAllowedPositions");
                }

                return _calloutsAllowedPositions;
            }
            set
            {
                if (this._calloutsAllowedPositions != value || !IsPropDirty("CalloutsAllowedPositions")) {
                    MarkPropDirty("CalloutsAllowedPositions");
                }
                _calloutsAllowedPositions = value;
            }
        }
        [Parameter]
        public string CalloutsXMemberPath
        {
            get
            {
                return _calloutsXMemberPath;
            }
            set
            {
                if (this._calloutsXMemberPath != value || !IsPropDirty("CalloutsXMemberPath")) {
                    MarkPropDirty("CalloutsXMemberPath");
                }
                _calloutsXMemberPath = value;
            }
        }
        [Parameter]
        public string CalloutsYMemberPath
        {
            get
            {
                return _calloutsYMemberPath;
            }
            set
            {
                if (this._calloutsYMemberPath != value || !IsPropDirty("CalloutsYMemberPath")) {
                    MarkPropDirty("CalloutsYMemberPath");
                }
                _calloutsYMemberPath = value;
            }
        }
        [Parameter]
        public string CalloutsLabelMemberPath
        {
            get
            {
                return _calloutsLabelMemberPath;
            }
            set
            {
                if (this._calloutsLabelMemberPath != value || !IsPropDirty("CalloutsLabelMemberPath")) {
                    MarkPropDirty("CalloutsLabelMemberPath");
                }
                _calloutsLabelMemberPath = value;
            }
        }
        [Parameter]
        public string CalloutsContentMemberPath
        {
            get
            {
                return _calloutsContentMemberPath;
            }
            set
            {
                if (this._calloutsContentMemberPath != value || !IsPropDirty("CalloutsContentMemberPath")) {
                    MarkPropDirty("CalloutsContentMemberPath");
                }
                _calloutsContentMemberPath = value;
            }
        }
        [Parameter]
        public string CalloutsFontFamily
        {
            get
            {
                return _calloutsFontFamily;
            }
            set
            {
                this._calloutsFontFamily = value;
                MarkPropDirty("CalloutsFontFamily");
            }
        }
        [Parameter]
        public double CalloutsFontSize
        {
            get
            {
                return _calloutsFontSize;
            }
            set
            {
                this._calloutsFontSize = value;
                MarkPropDirty("CalloutsFontSize");
            }
        }
        [Parameter]
        public string CalloutsFontStyle
        {
            get
            {
                return _calloutsFontStyle;
            }
            set
            {
                this._calloutsFontStyle = value;
                MarkPropDirty("CalloutsFontStyle");
            }
        }
        [Parameter]
        public string CalloutsFontWeight
        {
            get
            {
                return _calloutsFontWeight;
            }
            set
            {
                this._calloutsFontWeight = value;
                MarkPropDirty("CalloutsFontWeight");
            }
        }
        public IgbValueModeCollection ValueLines
        {
            get
            {
                if (_valueLines == null)
                {
                    _valueLines = new IgbValueModeCollection(this, "ValueLines");
                }

                return _valueLines;
            }
            set
            {
                if (this._valueLines != value || !IsPropDirty("ValueLines")) {
                    MarkPropDirty("ValueLines");
                }
                _valueLines = value;
            }
        }
        [Parameter]
        public string ValueLinesBrushes
        {
            get
            {
                return _valueLinesBrushes;
            }
            set
            {
                if (this._valueLinesBrushes != value || !IsPropDirty("ValueLinesBrushes")) {
                    MarkPropDirty("ValueLinesBrushes");
                }
                _valueLinesBrushes = value;
            }
        }
        [Parameter]
        public double ValueLinesThickness
        {
            get
            {
                return _valueLinesThickness;
            }
            set
            {
                if (this._valueLinesThickness != value || !IsPropDirty("ValueLinesThickness")) {
                    MarkPropDirty("ValueLinesThickness");
                }
                _valueLinesThickness = value;
            }
        }
        [Parameter]
        public virtual bool SeriesValueLayerUseLegend
        {
            get
            {
                return _seriesValueLayerUseLegend;
            }
            set
            {
                if (this._seriesValueLayerUseLegend != value || !IsPropDirty("SeriesValueLayerUseLegend")) {
                    MarkPropDirty("SeriesValueLayerUseLegend");
                }
                _seriesValueLayerUseLegend = value;
            }
        }
        [Parameter]
        public SeriesViewerScrollbarMode HorizontalViewScrollbarMode
        {
            get
            {
                return _horizontalViewScrollbarMode;
            }
            set
            {
                if (this._horizontalViewScrollbarMode != value || !IsPropDirty("HorizontalViewScrollbarMode")) {
                    MarkPropDirty("HorizontalViewScrollbarMode");
                }
                _horizontalViewScrollbarMode = value;
            }
        }
        [Parameter]
        public SeriesViewerScrollbarMode VerticalViewScrollbarMode
        {
            get
            {
                return _verticalViewScrollbarMode;
            }
            set
            {
                if (this._verticalViewScrollbarMode != value || !IsPropDirty("VerticalViewScrollbarMode")) {
                    MarkPropDirty("VerticalViewScrollbarMode");
                }
                _verticalViewScrollbarMode = value;
            }
        }
        [Parameter]
        public SeriesViewerHorizontalScrollbarPosition HorizontalViewScrollbarPosition
        {
            get
            {
                return _horizontalViewScrollbarPosition;
            }
            set
            {
                if (this._horizontalViewScrollbarPosition != value || !IsPropDirty("HorizontalViewScrollbarPosition")) {
                    MarkPropDirty("HorizontalViewScrollbarPosition");
                }
                _horizontalViewScrollbarPosition = value;
            }
        }
        [Parameter]
        public SeriesViewerVerticalScrollbarPosition VerticalViewScrollbarPosition
        {
            get
            {
                return _verticalViewScrollbarPosition;
            }
            set
            {
                if (this._verticalViewScrollbarPosition != value || !IsPropDirty("VerticalViewScrollbarPosition")) {
                    MarkPropDirty("VerticalViewScrollbarPosition");
                }
                _verticalViewScrollbarPosition = value;
            }
        }
        [Parameter]
        public string HorizontalViewScrollbarFill
        {
            get
            {
                return _horizontalViewScrollbarFill;
            }
            set
            {
                if (this._horizontalViewScrollbarFill != value || !IsPropDirty("HorizontalViewScrollbarFill")) {
                    MarkPropDirty("HorizontalViewScrollbarFill");
                }
                _horizontalViewScrollbarFill = value;
            }
        }
        [Parameter]
        public string HorizontalViewScrollbarOutline
        {
            get
            {
                return _horizontalViewScrollbarOutline;
            }
            set
            {
                if (this._horizontalViewScrollbarOutline != value || !IsPropDirty("HorizontalViewScrollbarOutline")) {
                    MarkPropDirty("HorizontalViewScrollbarOutline");
                }
                _horizontalViewScrollbarOutline = value;
            }
        }
        [Parameter]
        public double HorizontalViewScrollbarStrokeThickness
        {
            get
            {
                return _horizontalViewScrollbarStrokeThickness;
            }
            set
            {
                if (this._horizontalViewScrollbarStrokeThickness != value || !IsPropDirty("HorizontalViewScrollbarStrokeThickness")) {
                    MarkPropDirty("HorizontalViewScrollbarStrokeThickness");
                }
                _horizontalViewScrollbarStrokeThickness = value;
            }
        }
        [Parameter]
        public double HorizontalViewScrollbarMaxOpacity
        {
            get
            {
                return _horizontalViewScrollbarMaxOpacity;
            }
            set
            {
                if (this._horizontalViewScrollbarMaxOpacity != value || !IsPropDirty("HorizontalViewScrollbarMaxOpacity")) {
                    MarkPropDirty("HorizontalViewScrollbarMaxOpacity");
                }
                _horizontalViewScrollbarMaxOpacity = value;
            }
        }
        [Parameter]
        public double HorizontalViewScrollbarCornerRadius
        {
            get
            {
                return _horizontalViewScrollbarCornerRadius;
            }
            set
            {
                if (this._horizontalViewScrollbarCornerRadius != value || !IsPropDirty("HorizontalViewScrollbarCornerRadius")) {
                    MarkPropDirty("HorizontalViewScrollbarCornerRadius");
                }
                _horizontalViewScrollbarCornerRadius = value;
            }
        }
        [Parameter]
        public double HorizontalViewScrollbarHeight
        {
            get
            {
                return _horizontalViewScrollbarHeight;
            }
            set
            {
                if (this._horizontalViewScrollbarHeight != value || !IsPropDirty("HorizontalViewScrollbarHeight")) {
                    MarkPropDirty("HorizontalViewScrollbarHeight");
                }
                _horizontalViewScrollbarHeight = value;
            }
        }
        [Parameter]
        public double HorizontalViewScrollbarInset
        {
            get
            {
                return _horizontalViewScrollbarInset;
            }
            set
            {
                if (this._horizontalViewScrollbarInset != value || !IsPropDirty("HorizontalViewScrollbarInset")) {
                    MarkPropDirty("HorizontalViewScrollbarInset");
                }
                _horizontalViewScrollbarInset = value;
            }
        }
        [Parameter]
        public double HorizontalViewScrollbarTrackStartInset
        {
            get
            {
                return _horizontalViewScrollbarTrackStartInset;
            }
            set
            {
                if (this._horizontalViewScrollbarTrackStartInset != value || !IsPropDirty("HorizontalViewScrollbarTrackStartInset")) {
                    MarkPropDirty("HorizontalViewScrollbarTrackStartInset");
                }
                _horizontalViewScrollbarTrackStartInset = value;
            }
        }
        [Parameter]
        public double HorizontalViewScrollbarTrackEndInset
        {
            get
            {
                return _horizontalViewScrollbarTrackEndInset;
            }
            set
            {
                if (this._horizontalViewScrollbarTrackEndInset != value || !IsPropDirty("HorizontalViewScrollbarTrackEndInset")) {
                    MarkPropDirty("HorizontalViewScrollbarTrackEndInset");
                }
                _horizontalViewScrollbarTrackEndInset = value;
            }
        }
        [Parameter]
        public bool HorizontalViewScrollbarShouldAddAutoTrackInsets
        {
            get
            {
                return _horizontalViewScrollbarShouldAddAutoTrackInsets;
            }
            set
            {
                if (this._horizontalViewScrollbarShouldAddAutoTrackInsets != value || !IsPropDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets")) {
                    MarkPropDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets");
                }
                _horizontalViewScrollbarShouldAddAutoTrackInsets = value;
            }
        }
        [Parameter]
        public string VerticalViewScrollbarFill
        {
            get
            {
                return _verticalViewScrollbarFill;
            }
            set
            {
                if (this._verticalViewScrollbarFill != value || !IsPropDirty("VerticalViewScrollbarFill")) {
                    MarkPropDirty("VerticalViewScrollbarFill");
                }
                _verticalViewScrollbarFill = value;
            }
        }
        [Parameter]
        public string VerticalViewScrollbarOutline
        {
            get
            {
                return _verticalViewScrollbarOutline;
            }
            set
            {
                if (this._verticalViewScrollbarOutline != value || !IsPropDirty("VerticalViewScrollbarOutline")) {
                    MarkPropDirty("VerticalViewScrollbarOutline");
                }
                _verticalViewScrollbarOutline = value;
            }
        }
        [Parameter]
        public double VerticalViewScrollbarStrokeThickness
        {
            get
            {
                return _verticalViewScrollbarStrokeThickness;
            }
            set
            {
                if (this._verticalViewScrollbarStrokeThickness != value || !IsPropDirty("VerticalViewScrollbarStrokeThickness")) {
                    MarkPropDirty("VerticalViewScrollbarStrokeThickness");
                }
                _verticalViewScrollbarStrokeThickness = value;
            }
        }
        [Parameter]
        public double VerticalViewScrollbarMaxOpacity
        {
            get
            {
                return _verticalViewScrollbarMaxOpacity;
            }
            set
            {
                if (this._verticalViewScrollbarMaxOpacity != value || !IsPropDirty("VerticalViewScrollbarMaxOpacity")) {
                    MarkPropDirty("VerticalViewScrollbarMaxOpacity");
                }
                _verticalViewScrollbarMaxOpacity = value;
            }
        }
    }
}
