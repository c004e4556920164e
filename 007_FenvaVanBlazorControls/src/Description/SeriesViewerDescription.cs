using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;

using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// Abstract base for chart viewer descriptions. Every public setter stores the value and then calls
/// MarkDirty with the C# property name as a string literal. That name can differ from the
/// ClientName, and it must be updated by hand if a property is renamed.
/// </summary>
[DontHide]
[DontObfuscate]
public abstract class SeriesViewerDescription : Description
{
    /// <summary>
    /// Derived descriptions can override this to report their own kind; the base always returns
    /// "SeriesViewer".
    /// </summary>
    public virtual string Type { get { return "SeriesViewer"; } }

    public SeriesViewerDescription() : base() { }

    /// <summary>
    /// The array is held by reference. Replacing an element in place, or changing a
    /// SeriesDescription inside it, never goes through this setter and so is never flagged. Assign
    /// a new array to flag the change. Null is accepted and flagged like any other value.
    /// </summary>
    private SeriesDescription[] _series;
    [ClientName("series")]
    public SeriesDescription[] Series {
        get { return this._series; }
        // There is no equality check, so assigning the same array again still calls MarkDirty.
        set { this._series = value; MarkDirty("Series"); }
    }


    /// <summary>
    /// Brushes, outlines and the marker colour arrays follow the same rule as Series. Only a new
    /// assignment flags the change; a write such as Brushes[0] = "red" after assignment does not.
    /// </summary>
    private string[] _brushes;
    [ClientName("brushes")]
    public string[] Brushes {
        get { return this._brushes; }
        set { this._brushes = value; MarkDirty("Brushes"); }
    }


    private string[] _outlines;
    [ClientName("outlines")]
    public string[] Outlines {
        get { return this._outlines; }
        set { this._outlines = value; MarkDirty("Outlines"); }
    }


    private string[] _markerBrushes;
    [ClientName("markerBrushes")]
    public string[] MarkerBrushes {
        get { return this._markerBrushes; }
        set { this._markerBrushes = value; MarkDirty("MarkerBrushes"); }
    }


    private string[] _markerOutlines;
    [ClientName("markerOutlines")]
    public string[] MarkerOutlines {
        get { return this._markerOutlines; }
        set { this._markerOutlines = value; MarkDirty("MarkerOutlines"); }
    }


    private string _markerAutomaticBehavior;
    [ClientName("markerAutomaticBehavior")]
    public string MarkerAutomaticBehavior {
        get { return this._markerAutomaticBehavior; }
        set { this._markerAutomaticBehavior = value; MarkDirty("MarkerAutomaticBehavior"); }
    }


    /// <summary>
    /// Only an assignment through this setter flags CrosshairPoint. Changes made to the members of
    /// the held value afterwards are not flagged.
    /// </summary>
    private PointDescription _crosshairPoint;
    [ClientName("crosshairPoint")]
    public PointDescription CrosshairPoint {
        get { return this._crosshairPoint; }
        set { this._crosshairPoint = value; MarkDirty("CrosshairPoint"); }
    }


    private string _legendRef;
    [ClientName("legendRef")]
    public string LegendRef {
        get { return this._legendRef; }
        set { this._legendRef = value; MarkDirty("LegendRef"); }
    }


    /// <summary>
    /// Value-type settings like this one start as false, 0 or null in their fields. Only the setter
    /// calls MarkDirty, so a property that is never set stays unflagged. An explicit set to that
    /// same default is still flagged, for example TopMargin = 0 or this flag = false.
    /// </summary>
    private bool _animateSeriesWhenAxisRangeChanges;
    [ClientName("animateSeriesWhenAxisRangeChanges")]
    public bool AnimateSeriesWhenAxisRangeChanges {
        get { return this._animateSeriesWhenAxisRangeChanges; }
        set { this._animateSeriesWhenAxisRangeChanges = value; MarkDirty("AnimateSeriesWhenAxisRangeChanges"); }
    }


    private bool _seriesValueLayerUseLegend;
    [ClientName("seriesValueLayerUseLegend")]
    public bool SeriesValueLayerUseLegend {
        get { return this._seriesValueLayerUseLegend; }
        set { this._seriesValueLayerUseLegend = value; MarkDirty("SeriesValueLayerUseLegend"); }
    }


    private bool _isWindowSyncedToVisibleRange;
    [ClientName("isWindowSyncedToVisibleRange")]
    public bool IsWindowSyncedToVisibleRange {
        get { return this._isWindowSyncedToVisibleRange; }
        set { this._isWindowSyncedToVisibleRange = value; MarkDirty("IsWindowSyncedToVisibleRange"); }
    }


    private bool _shouldSimulateHoverMoveCrosshairPoint;
    [ClientName("shouldSimulateHoverMoveCrosshairPoint")]
    public bool ShouldSimulateHoverMoveCrosshairPoint {
        get { return this._shouldSimulateHoverMoveCrosshairPoint; }
        set { this._shouldSimulateHoverMoveCrosshairPoint = value; MarkDirty("ShouldSimulateHoverMoveCrosshairPoint"); }
    }


    /// <summary>
    /// Mode strings are stored as given, with no check against allowed values. A misspelled, empty
    /// or null value is kept and flagged the same as a valid one.
    /// </summary>
    private string _highlightingMode;
    [ClientName("highlightingMode")]
    public string HighlightingMode {
        get { return this._highlightingMode; }
        set { this._highlightingMode = value; MarkDirty("HighlightingMode"); }
    }


    private string _selectionMode;
    [ClientName("selectionMode")]
    public string SelectionMode {
        get { return this._selectionMode; }
        set { this._selectionMode = value; MarkDirty("SelectionMode"); }
    }


    private string _selectionBehavior;
    [ClientName("selectionBehavior")]
    public string SelectionBehavior {
        get { return this._selectionBehavior; }
        set { this._selectionBehavior = value; MarkDirty("SelectionBehavior"); }
    }


    private string _focusMode;
    [ClientName("focusMode")]
    public string FocusMode {
        get { return this._focusMode; }
        set { this._focusMode = value; MarkDirty("FocusMode"); }
    }


    private string _horizontalViewScrollbarMode;
    [ClientName("horizontalViewScrollbarMode")]
    public string HorizontalViewScrollbarMode {
        get { return this._horizontalViewScrollbarMode; }
        set { this._horizontalViewScrollbarMode = value; MarkDirty("HorizontalViewScrollbarMode"); }
    }


    private string _verticalViewScrollbarMode;
    [ClientName("verticalViewScrollbarMode")]
    public string VerticalViewScrollbarMode {
        get { return this._verticalViewScrollbarMode; }
        set { this._verticalViewScrollbarMode = value; MarkDirty("VerticalViewScrollbarMode"); }
    }


    private string _horizontalViewScrollbarPosition;
    [ClientName("horizontalViewScrollbarPosition")]
    public string HorizontalViewScrollbarPosition {
        get { return this._horizontalViewScrollbarPosition; }
        set { this._horizontalViewScrollbarPosition = value; MarkDirty("HorizontalViewScrollbarPosition"); }
    }


    private string _verticalViewScrollbarPosition;
    [ClientName("verticalViewScrollbarPosition")]
    public string VerticalViewScrollbarPosition {
        get { return this._verticalViewScrollbarPosition; }
        set { this._verticalViewScrollbarPosition = value; MarkDirty("VerticalViewScrollbarPosition"); }
    }


    private string _horizontalViewScrollbarFill;
    [ClientName("horizontalViewScrollbarFill")]
    public string HorizontalViewScrollbarFill {
        get { return this._horizontalViewScrollbarFill; }
        set { this._horizontalViewScrollbarFill = value; MarkDirty("HorizontalViewScrollbarFill"); }
    }


    private string _horizontalViewScrollbarOutline;
    [ClientName("horizontalViewScrollbarOutline")]
    public string HorizontalViewScrollbarOutline {
        get { return this._horizontalViewScrollbarOutline; }
        set { this._horizontalViewScrollbarOutline = value; MarkDirty("HorizontalViewScrollbarOutline"); }
    }


    /// <summary>
    /// None of the scrollbar doubles are range-checked. A negative thickness or inset, NaN or
    /// infinity is stored and flagged unchanged.
    /// </summary>
    private double _horizontalViewScrollbarStrokeThickness;
    [ClientName("horizontalViewScrollbarStrokeThickness")]
    public double HorizontalViewScrollbarStrokeThickness {
        get { return this._horizontalViewScrollbarStrokeThickness; }
        set { this._horizontalViewScrollbarStrokeThickness = value; MarkDirty("HorizontalViewScrollbarStrokeThickness"); }
    }


    /// <summary>
    /// Nothing here clamps the opacity to 0–1; a value of 1.5 or -0.2 is stored as given.
    /// </summary>
    private double _horizontalViewScrollbarMaxOpacity;
    [ClientName("horizontalViewScrollbarMaxOpacity")]
    public double HorizontalViewScrollbarMaxOpacity {
        get { return this._horizontalViewScrollbarMaxOpacity; }
        set { this._horizontalViewScrollbarMaxOpacity = value; MarkDirty("HorizontalViewScrollbarMaxOpacity"); }
    }


    private double _horizontalViewScrollbarCornerRadius;
    [ClientName("horizontalViewScrollbarCornerRadius")]
    public double HorizontalViewScrollbarCornerRadius {
        get { return this._horizontalViewScrollbarCornerRadius; }
        set { this._horizontalViewScrollbarCornerRadius = value; MarkDirty("HorizontalViewScrollbarCornerRadius"); }
    }


    private double _horizontalViewScrollbarHeight;
    [ClientName("horizontalViewScrollbarHeight")]
    public double HorizontalViewScrollbarHeight {
        get { return this._horizontalViewScrollbarHeight; }
        set { this._horizontalViewScrollbarHeight = value; MarkDirty("HorizontalViewScrollbarHeight"); }
    }


    private double _horizontalViewScrollbarInset;
    [ClientName("horizontalViewScrollbarInset")]
    public double HorizontalViewScrollbarInset {
        get { return this._horizontalViewScrollbarInset; }
        set { this._horizontalViewScrollbarInset = value; MarkDirty("HorizontalViewScrollbarInset"); }
    }


    private double _horizontalViewScrollbarTrackStartInset;
    [ClientName("horizontalViewScrollbarTrackStartInset")]
    public double HorizontalViewScrollbarTrackStartInset {
        get { return this._horizontalViewScrollbarTrackStartInset; }
        set { this._horizontalViewScrollbarTrackStartInset = value; MarkDirty("HorizontalViewScrollbarTrackStartInset"); }
    }


    private double _horizontalViewScrollbarTrackEndInset;
    [ClientName("horizontalViewScrollbarTrackEndInset")]
    public double HorizontalViewScrollbarTrackEndInset {
        get { return this._horizontalViewScrollbarTrackEndInset; }
        set { this._horizontalViewScrollbarTrackEndInset = value; MarkDirty("HorizontalViewScrollbarTrackEndInset"); }
    }


    private bool _horizontalViewScrollbarShouldAddAutoTrackInsets;
    [ClientName("horizontalViewScrollbarShouldAddAutoTrackInsets")]
    public bool HorizontalViewScrollbarShouldAddAutoTrackInsets {
        get { return this._horizontalViewScrollbarShouldAddAutoTrackInsets; }
        set { this._horizontalViewScrollbarShouldAddAutoTrackInsets = value; MarkDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets"); }
    }


    private string _verticalViewScrollbarFill;
    [ClientName("verticalViewScrollbarFill")]
    public string VerticalViewScrollbarFill {
        get { return this._verticalViewScrollbarFill; }
        set { this._verticalViewScrollbarFill = value; MarkDirty("VerticalViewScrollbarFill"); }
    }


    private string _verticalViewScrollbarOutline;
    [ClientName("verticalViewScrollbarOutline")]
    public string VerticalViewScrollbarOutline {
        get { return this._verticalViewScrollbarOutline; }
        set { this._verticalViewScrollbarOutline = value; MarkDirty("VerticalViewScrollbarOutline"); }
    }


    private double _verticalViewScrollbarStrokeThickness;
    [ClientName("verticalViewScrollbarStrokeThickness")]
    public double VerticalViewScrollbarStrokeThickness {
        get { return this._verticalViewScrollbarStrokeThickness; }
        set { this._verticalViewScrollbarStrokeThickness = value; MarkDirty("VerticalViewScrollbarStrokeThickness"); }
    }


    private double _verticalViewScrollbarMaxOpacity;
    [ClientName("verticalViewScrollbarMaxOpacity")]
    public double VerticalViewScrollbarMaxOpacity {
        get { return this._verticalViewScrollbarMaxOpacity; }
        set { this._verticalViewScrollbarMaxOpacity = value; MarkDirty("VerticalViewScrollbarMaxOpacity"); }
    }


    private double _verticalViewScrollbarCornerRadius;
    [ClientName("verticalViewScrollbarCornerRadius")]
    public double VerticalViewScrollbarCornerRadius {
        get { return this._verticalViewScrollbarCornerRadius; }
        set { this._verticalViewScrollbarCornerRadius = value; MarkDirty("VerticalViewScrollbarCornerRadius"); }
    }


    private double _verticalViewScrollbarWidth;
    [ClientName("verticalViewScrollbarWidth")]
    public double VerticalViewScrollbarWidth {
        get { return this._verticalViewScrollbarWidth; }
        set { this._verticalViewScrollbarWidth = value; MarkDirty("VerticalViewScrollbarWidth"); }
    }


    private double _verticalViewScrollbarInset;
    [ClientName("verticalViewScrollbarInset")]
    public double VerticalViewScrollbarInset {
        get { return this._verticalViewScrollbarInset; }
        set { this._verticalViewScrollbarInset = value; MarkDirty("VerticalViewScrollbarInset"); }
    }


    private double _verticalViewScrollbarTrackStartInset;
    [ClientName("verticalViewScrollbarTrackStartInset")]
    public double VerticalViewScrollbarTrackStartInset {
        get { return this._verticalViewScrollbarTrackStartInset; }
        set { this._verticalViewScrollbarTrackStartInset = value; MarkDirty("VerticalViewScrollbarTrackStartInset"); }
    }


    private double _verticalViewScrollbarTrackEndInset;
    [ClientName("verticalViewScrollbarTrackEndInset")]
    public double VerticalViewScrollbarTrackEndInset {
        get { return this._verticalViewScrollbarTrackEndInset; }
        set { this._verticalViewScrollbarTrackEndInset = value; MarkDirty("VerticalViewScrollbarTrackEndInset"); }
    }


    private bool _verticalViewScrollbarShouldAddAutoTrackInsets;
    [ClientName("verticalViewScrollbarShouldAddAutoTrackInsets")]
    public bool VerticalViewScrollbarShouldAddAutoTrackInsets {
        get { return this._verticalViewScrollbarShouldAddAutoTrackInsets; }
        set { this._verticalViewScrollbarShouldAddAutoTrackInsets = value; MarkDirty("VerticalViewScrollbarShouldAddAutoTrackInsets"); }
    }


    private string _highlightingBehavior;
    [ClientName("highlightingBehavior")]
    public string HighlightingBehavior {
        get { return this._highlightingBehavior; }
        set { this._highlightingBehavior = value; MarkDirty("HighlightingBehavior"); }
    }


    private string _legendHighlightingMode;
    [ClientName("legendHighlightingMode")]
    public string LegendHighlightingMode {
        get { return this._legendHighlightingMode; }
        set { this._legendHighlightingMode = value; MarkDirty("LegendHighlightingMode"); }
    }


    private string _legendItemBadgeShape;
    [ClientName("legendItemBadgeShape")]
    public string LegendItemBadgeShape {
        get { return this._legendItemBadgeShape; }
        set { this._legendItemBadgeShape = value; MarkDirty("LegendItemBadgeShape"); }
    }


    private string _legendItemBadgeMode;
    [ClientName("legendItemBadgeMode")]
    public string LegendItemBadgeMode {
        get { return this._legendItemBadgeMode; }
        set { this._legendItemBadgeMode = value; MarkDirty("LegendItemBadgeMode"); }
    }


    /// <summary>
    /// EffectiveViewport, WindowRect, PreviewRect and ActualWindowRect follow the same rule: they
    /// are flagged only when a new value is assigned here.
    /// </summary>
    private RectDescription _effectiveViewport;
    [ClientName("effectiveViewport")]
    public RectDescription EffectiveViewport {
        get { return this._effectiveViewport; }
        set { this._effectiveViewport = value; MarkDirty("EffectiveViewport"); }
    }


    private RectDescription _windowRect;
    [ClientName("windowRect")]
    public RectDescription WindowRect {
        get { return this._windowRect; }
        set { this._windowRect = value; MarkDirty("WindowRect"); }
    }


    private bool _useTiledZooming;
    [ClientName("useTiledZooming")]
    public bool UseTiledZooming {
        get { return this._useTiledZooming; }
        set { this._useTiledZooming = value; MarkDirty("UseTiledZooming"); }
    }


    private bool _preferHigherResolutionTiles;
    [ClientName("preferHigherResolutionTiles")]
    public bool PreferHigherResolutionTiles {
        get { return this._preferHigherResolutionTiles; }
        set { this._preferHigherResolutionTiles = value; MarkDirty("PreferHigherResolutionTiles"); }
    }


    /// <summary>
    /// Zero or a negative cache size is not rejected by this setter.
    /// </summary>
    private int _zoomTileCacheSize;
    [ClientName("zoomTileCacheSize")]
    public int ZoomTileCacheSize {
        get { return this._zoomTileCacheSize; }
        set { this._zoomTileCacheSize = value; MarkDirty("ZoomTileCacheSize"); }
    }


    /// <summary>
    /// Durations are plain ints with no validation, so a negative value passes through unchanged.
    /// The unit is not stated in this class.
    /// </summary>
    private int _highlightingTransitionDuration;
    [ClientName("highlightingTransitionDuration")]
    public int HighlightingTransitionDuration {
        get { return this._highlightingTransitionDuration; }
        set { this._highlightingTransitionDuration = value; MarkDirty("HighlightingTransitionDuration"); }
    }


    private int _selectionTransitionDuration;
    [ClientName("selectionTransitionDuration")]
    public int SelectionTransitionDuration {
        get { return this._selectionTransitionDuration; }
        set { this._selectionTransitionDuration = value; MarkDirty("SelectionTransitionDuration"); }
    }


    private int _focusTransitionDuration;
    [ClientName("focusTransitionDuration")]
    public int FocusTransitionDuration {
        get { return this._focusTransitionDuration; }
        set { this._focusTransitionDuration = value; MarkDirty("FocusTransitionDuration"); }
    }


    private int _scrollbarsAnimationDuration;
    [ClientName("scrollbarsAnimationDuration")]
    public int ScrollbarsAnimationDuration {
        get { return this._scrollbarsAnimationDuration; }
        set { this._scrollbarsAnimationDuration = value; MarkDirty("ScrollbarsAnimationDuration"); }
    }


    private bool _isPagePanningAllowed;
    [ClientName("isPagePanningAllowed")]
    public bool IsPagePanningAllowed {
        get { return this._isPagePanningAllowed; }
        set { this._isPagePanningAllowed = value; MarkDirty("IsPagePanningAllowed"); }
    }


    private string _contentHitTestMode;
    [ClientName("contentHitTestMode")]
    public string ContentHitTestMode {
        get { return this._contentHitTestMode; }
        set { this._contentHitTestMode = value; MarkDirty("ContentHitTestMode"); }
    }


    /// <summary>
    /// This Actual member has a public setter and is flagged the same way as the setting it pairs
    /// with. Nothing in this class keeps the two in step: setting ContentHitTestMode never touches
    /// this value, and setting this never touches ContentHitTestMode.
    /// </summary>
    private string _actualContentHitTestMode;
    [ClientName("actualContentHitTestMode")]
    public string ActualContentHitTestMode {
        get { return this._actualContentHitTestMode; }
        set { this._actualContentHitTestMode = value; MarkDirty("ActualContentHitTestMode"); }
    }


    private bool _isSurfaceInteractionDisabled;
    [ClientName("isSurfaceInteractionDisabled")]
    public bool IsSurfaceInteractionDisabled {
        get { return this._isSurfaceInteractionDisabled; }
        set { this._isSurfaceInteractionDisabled = value; MarkDirty("IsSurfaceInteractionDisabled"); }
    }


    private string _windowResponse;
    [ClientName("windowResponse")]
    public string WindowResponse {
        get { return this._windowResponse; }
        set { this._windowResponse = value; MarkDirty("WindowResponse"); }
    }


    /// <summary>
    /// The window minimum sizes, their Actual counterparts and the WindowSize minimums are
    /// independent fields. Setting one never updates or checks another. A minimum wider than the
    /// current WindowRect is not rejected here either.
    /// </summary>
    private double _windowRectMinWidth;
    [ClientName("windowRectMinWidth")]
    public double WindowRectMinWidth {
        get { return this._windowRectMinWidth; }
        set { this._windowRectMinWidth = value; MarkDirty("WindowRectMinWidth"); }
    }


    private double _windowRectMinHeight;
    [ClientName("windowRectMinHeight")]
    public double WindowRectMinHeight {
        get { return this._windowRectMinHeight; }
        set { this._windowRectMinHeight = value; MarkDirty("WindowRectMinHeight"); }
    }


    private double _actualWindowRectMinWidth;
    [ClientName("actualWindowRectMinWidth")]
    public double ActualWindowRectMinWidth {
        get { return this._actualWindowRectMinWidth; }
        set { this._actualWindowRectMinWidth = value; MarkDirty("ActualWindowRectMinWidth"); }
    }


    private double _actualWindowRectMinHeight;
    [ClientName("actualWindowRectMinHeight")]
    public double ActualWindowRectMinHeight {
        get { return this._actualWindowRectMinHeight; }
        set { this._actualWindowRectMinHeight = value; MarkDirty("ActualWindowRectMinHeight"); }
    }


    private double _windowSizeMinWidth;
    [ClientName("windowSizeMinWidth")]
    public double WindowSizeMinWidth {
        get { return this._windowSizeMinWidth; }
        set { this._windowSizeMinWidth = value; MarkDirty("WindowSizeMinWidth"); }
    }


    private double _windowSizeMinHeight;
    [ClientName("windowSizeMinHeight")]
    public double WindowSizeMinHeight {
        get { return this._windowSizeMinHeight; }
        set { this._windowSizeMinHeight = value; MarkDirty("WindowSizeMinHeight"); }
    }


    private string _syncChannel;
    [ClientName("syncChannel")]
    public string SyncChannel {
        get { return this._syncChannel; }
        set { this._syncChannel = value; MarkDirty("SyncChannel"); }
    }


    private string _crosshairVisibility;
    [ClientName("crosshairVisibility")]
    public string CrosshairVisibility {
        get { return this._crosshairVisibility; }
        set { this._crosshairVisibility = value; MarkDirty("CrosshairVisibility"); }
    }


    private string _horizontalCrosshairBrush;
    [ClientName("horizontalCrosshairBrush")]
    public string HorizontalCrosshairBrush {
        get { return this._horizontalCrosshairBrush; }
        set { this._horizontalCrosshairBrush = value; MarkDirty("HorizontalCrosshairBrush"); }
    }


    private string _verticalCrosshairBrush;
    [ClientName("verticalCrosshairBrush")]
    public string VerticalCrosshairBrush {
        get { return this._verticalCrosshairBrush; }
        set { this._verticalCrosshairBrush = value; MarkDirty("VerticalCrosshairBrush"); }
    }


    private string _zoomCoercionMode;
    [ClientName("zoomCoercionMode")]
    public string ZoomCoercionMode {
        get { return this._zoomCoercionMode; }
        set { this._zoomCoercionMode = value; MarkDirty("ZoomCoercionMode"); }
    }


    private string _plotAreaBackground;
    [ClientName("plotAreaBackground")]
    public string PlotAreaBackground {
        get { return this._plotAreaBackground; }
        set { this._plotAreaBackground = value; MarkDirty("PlotAreaBackground"); }
    }


    private bool _shouldMatchZOrderToSeriesOrder;
    [ClientName("shouldMatchZOrderToSeriesOrder")]
    public bool ShouldMatchZOrderToSeriesOrder {
        get { return this._shouldMatchZOrderToSeriesOrder; }
        set { this._shouldMatchZOrderToSeriesOrder = value; MarkDirty("ShouldMatchZOrderToSeriesOrder"); }
    }


    private string _defaultInteraction;
    [ClientName("defaultInteraction")]
    public string DefaultInteraction {
        get { return this._defaultInteraction; }
        set { this._defaultInteraction = value; MarkDirty("DefaultInteraction"); }
    }


    private string _interactionOverride;
    [ClientName("interactionOverride")]
    public string InteractionOverride {
        get { return this._interactionOverride; }
        set { this._interactionOverride = value; MarkDirty("InteractionOverride"); }
    }


    private string _rightButtonDefaultInteraction;
    [ClientName("rightButtonDefaultInteraction")]
    public string RightButtonDefaultInteraction {
        get { return this._rightButtonDefaultInteraction; }
        set { this._rightButtonDefaultInteraction = value; MarkDirty("RightButtonDefaultInteraction"); }
    }


    private string _dragModifier;
    [ClientName("dragModifier")]
    public string DragModifier {
        get { return this._dragModifier; }
        set { this._dragModifier = value; MarkDirty("DragModifier"); }
    }


    private string _panModifier;
    [ClientName("panModifier")]
    public string PanModifier {
        get { return this._panModifier; }
        set { this._panModifier = value; MarkDirty("PanModifier"); }
    }


    private string _selectionModifier;
    [ClientName("selectionModifier")]
    public string SelectionModifier {
        get { return this._selectionModifier; }
        set { this._selectionModifier = value; MarkDirty("SelectionModifier"); }
    }


    private RectDescription _previewRect;
    [ClientName("previewRect")]
    public RectDescription PreviewRect {
        get { return this._previewRect; }
        set { this._previewRect = value; MarkDirty("PreviewRect"); }
    }


    private string _highlightedValuesDisplayMode;
    [ClientName("highlightedValuesDisplayMode")]
    public string HighlightedValuesDisplayMode {
        get { return this._highlightedValuesDisplayMode; }
        set { this._highlightedValuesDisplayMode = value; MarkDirty("HighlightedValuesDisplayMode"); }
    }


    /// <summary>
    /// The same reference rule as Series applies. An empty array and null are different values, and
    /// both are flagged on assignment.
    /// </summary>
    private ChartSelectionDescription[] _selectedSeriesItems;
    [ClientName("selectedSeriesItems")]
    public ChartSelectionDescription[] SelectedSeriesItems {
        get { return this._selectedSeriesItems; }
        set { this._selectedSeriesItems = value; MarkDirty("SelectedSeriesItems"); }
    }


    private ChartSelectionDescription[] _focusedSeriesItems;
    [ClientName("focusedSeriesItems")]
    public ChartSelectionDescription[] FocusedSeriesItems {
        get { return this._focusedSeriesItems; }
        set { this._focusedSeriesItems = value; MarkDirty("FocusedSeriesItems"); }
    }


    /// <summary>
    /// The window positions and WindowRect are stored separately. Setting a position does not
    /// recompute WindowRect, and the reverse holds too.
    /// </summary>
    private double _windowPositionHorizontal;
    [ClientName("windowPositionHorizontal")]
    public double WindowPositionHorizontal {
        get { return this._windowPositionHorizontal; }
        set { this._windowPositionHorizontal = value; MarkDirty("WindowPositionHorizontal"); }
    }


    private double _windowPositionVertical;
    [ClientName("windowPositionVertical")]
    public double WindowPositionVertical {
        get { return this._windowPositionVertical; }
        set { this._windowPositionVertical = value; MarkDirty("WindowPositionVertical"); }
    }


    private string _selectionBrush;
    [ClientName("selectionBrush")]
    public string SelectionBrush {
        get { return this._selectionBrush; }
        set { this._selectionBrush = value; MarkDirty("SelectionBrush"); }
    }


    private string _focusBrush;
    [ClientName("focusBrush")]
    public string FocusBrush {
        get { return this._focusBrush; }
        set { this._focusBrush = value; MarkDirty("FocusBrush"); }
    }


    private string _chartTitle;
    [ClientName("chartTitle")]
    public string ChartTitle {
        get { return this._chartTitle; }
        set { this._chartTitle = value; MarkDirty("ChartTitle"); }
    }


    private string _titleHorizontalAlignment;
    [ClientName("titleHorizontalAlignment")]
    public string TitleHorizontalAlignment {
        get { return this._titleHorizontalAlignment; }
        set { this._titleHorizontalAlignment = value; MarkDirty("TitleHorizontalAlignment"); }
    }


    private string _subtitleHorizontalAlignment;
    [ClientName("subtitleHorizontalAlignment")]
    public string SubtitleHorizontalAlignment {
        get { return this._subtitleHorizontalAlignment; }
        set { this._subtitleHorizontalAlignment = value; MarkDirty("SubtitleHorizontalAlignment"); }
    }


    private string _titleTextStyle;
    [ClientName("titleTextStyle")]
    public string TitleTextStyle {
        get { return this._titleTextStyle; }
        set { this._titleTextStyle = value; MarkDirty("TitleTextStyle"); }
    }


    private string _subtitleTextStyle;
    [ClientName("subtitleTextStyle")]
    public string SubtitleTextStyle {
        get { return this._subtitleTextStyle; }
        set { this._subtitleTextStyle = value; MarkDirty("SubtitleTextStyle"); }
    }


    private string _titleTextColor;
    [ClientName("titleTextColor")]
    public string TitleTextColor {
        get { return this._titleTextColor; }
        set { this._titleTextColor = value; MarkDirty("TitleTextColor"); }
    }


    private string _subtitleTextColor;
    [ClientName("subtitleTextColor")]
    public string SubtitleTextColor {
        get { return this._subtitleTextColor; }
        set { this._subtitleTextColor = value; MarkDirty("SubtitleTextColor"); }
    }


    private double _titleTopMargin;
    [ClientName("titleTopMargin")]
    public double TitleTopMargin {
        get { return this._titleTopMargin; }
        set { this._titleTopMargin = value; MarkDirty("TitleTopMargin"); }
    }


    private double _titleLeftMargin;
    [ClientName("titleLeftMargin")]
    public double TitleLeftMargin {
        get { return this._titleLeftMargin; }
        set { this._titleLeftMargin = value; MarkDirty("TitleLeftMargin"); }
    }


    private double _titleRightMargin;
    [ClientName("titleRightMargin")]
    public double TitleRightMargin {
        get { return this._titleRightMargin; }
        set { this._titleRightMargin = value; MarkDirty("TitleRightMargin"); }
    }


    private double _titleBottomMargin;
    [ClientName("titleBottomMargin")]
    public double TitleBottomMargin {
        get { return this._titleBottomMargin; }
        set { this._titleBottomMargin = value; MarkDirty("TitleBottomMargin"); }
    }


    private double _subtitleTopMargin;
    [ClientName("subtitleTopMargin")]
    public double SubtitleTopMargin {
        get { return this._subtitleTopMargin; }
        set { this._subtitleTopMargin = value; MarkDirty("SubtitleTopMargin"); }
    }


    private double _subtitleLeftMargin;
    [ClientName("subtitleLeftMargin")]
    public double SubtitleLeftMargin {
        get { return this._subtitleLeftMargin; }
        set { this._subtitleLeftMargin = value; MarkDirty("SubtitleLeftMargin"); }
    }


    private double _subtitleRightMargin;
    [ClientName("subtitleRightMargin")]
    public double SubtitleRightMargin {
        get { return this._subtitleRightMargin; }
        set { this._subtitleRightMargin = value; MarkDirty("SubtitleRightMargin"); }
    }


    private double _subtitleBottomMargin;
    [ClientName("subtitleBottomMargin")]
    public double SubtitleBottomMargin {
        get { return this._subtitleBottomMargin; }
        set { this._subtitleBottomMargin = value; MarkDirty("SubtitleBottomMargin"); }
    }


    private string _subtitle;
    [ClientName("subtitle")]
    public string Subtitle {
        get { return this._subtitle; }
        set { this._subtitle = value; MarkDirty("Subtitle"); }
    }


    private double _topMargin;
    [ClientName("topMargin")]
    public double TopMargin {
        get { return this._topMargin; }
        set { this._topMargin = value; MarkDirty("TopMargin"); }
    }


    private double _leftMargin;
    [ClientName("leftMargin")]
    public double LeftMargin {
        get { return this._leftMargin; }
        set { this._leftMargin = value; MarkDirty("LeftMargin"); }
    }


    private double _rightMargin;
    [ClientName("rightMargin")]
    public double RightMargin {
        get { return this._rightMargin; }
        set { this._rightMargin = value; MarkDirty("RightMargin"); }
    }


    private double _bottomMargin;
    [ClientName("bottomMargin")]
    public double BottomMargin {
        get { return this._bottomMargin; }
        set { this._bottomMargin = value; MarkDirty("BottomMargin"); }
    }


    private double _autoMarginWidth;
    [ClientName("autoMarginWidth")]
    public double AutoMarginWidth {
        get { return this._autoMarginWidth; }
        set { this._autoMarginWidth = value; MarkDirty("AutoMarginWidth"); }
    }


    private double _autoMarginHeight;
    [ClientName("autoMarginHeight")]
    public double AutoMarginHeight {
        get { return this._autoMarginHeight; }
        set { this._autoMarginHeight = value; MarkDirty("AutoMarginHeight"); }
    }


    private bool _isAntiAliasingEnabledDuringInteraction;
    [ClientName("isAntiAliasingEnabledDuringInteraction")]
    public bool IsAntiAliasingEnabledDuringInteraction {
        get { return this._isAntiAliasingEnabledDuringInteraction; }
        set { this._isAntiAliasingEnabledDuringInteraction = value; MarkDirty("IsAntiAliasingEnabledDuringInteraction"); }
    }


    /// <summary>
    /// The scaling ratios are unchecked doubles. A ratio of 0 or a negative ratio is stored and
    /// flagged like any other value.
    /// </summary>
    private double _pixelScalingRatio;
    [ClientName("pixelScalingRatio")]
    public double PixelScalingRatio {
        get { return this._pixelScalingRatio; }
        set { this._pixelScalingRatio = value; MarkDirty("PixelScalingRatio"); }
    }


    private double _interactionPixelScalingRatio;
    [ClientName("interactionPixelScalingRatio")]
    public double InteractionPixelScalingRatio {
        get { return this._interactionPixelScalingRatio; }
        set { this._interactionPixelScalingRatio = value; MarkDirty("InteractionPixelScalingRatio"); }
    }


    private double _actualPixelScalingRatio;
    [ClientName("actualPixelScalingRatio")]
    public double ActualPixelScalingRatio {
        get { return this._actualPixelScalingRatio; }
        set { this._actualPixelScalingRatio = value; MarkDirty("ActualPixelScalingRatio"); }
    }


    private double _actualInteractionPixelScalingRatio;
    [ClientName("actualInteractionPixelScalingRatio")]
    public double ActualInteractionPixelScalingRatio {
        get { return this._actualInteractionPixelScalingRatio; }
        set { this._actualInteractionPixelScalingRatio = value; MarkDirty("ActualInteractionPixelScalingRatio"); }
    }


    private bool _shouldPanOnMaximumZoom;
    [ClientName("shouldPanOnMaximumZoom")]
    public bool ShouldPanOnMaximumZoom {
        get { return this._shouldPanOnMaximumZoom; }
        set { this._shouldPanOnMaximumZoom = value; MarkDirty("ShouldPanOnMaximumZoom"); }
    }


    /// <summary>
    /// Like the other Actual members, this is publicly settable and is independent of WindowRect;
    /// setting one never changes the other.
    /// </summary>
    private RectDescription _actualWindowRect;
    [ClientName("actualWindowRect")]
    public RectDescription ActualWindowRect {
        get { return this._actualWindowRect; }
        set { this._actualWindowRect = value; MarkDirty("ActualWindowRect"); }
    }


    private double _actualWindowPositionHorizontal;
    [ClientName("actualWindowPositionHorizontal")]
    public double ActualWindowPositionHorizontal {
        get { return this._actualWindowPositionHorizontal; }
        set { this._actualWindowPositionHorizontal = value; MarkDirty("ActualWindowPositionHorizontal"); }
    }


    private double _actualWindowPositionVertical;
    [ClientName("actualWindowPositionVertical")]
    public double ActualWindowPositionVertical {
        get { return this._actualWindowPositionVertical; }
        set { this._actualWindowPositionVertical = value; MarkDirty("ActualWindowPositionVertical"); }
    }


    /// <summary>
    /// The backing field drops the "Ref" suffix, but the MarkDirty string and the ClientName both
    /// keep it, so a rename has to keep all three in step by hand. The hook is held as a plain
    /// string, and the same pattern applies to every Ref member below.
    /// </summary>
    private string _plotAreaMouseLeftButtonDown;
    [NativeProperty][ClientName("plotAreaMouseLeftButtonDownRef")]
    public string PlotAreaMouseLeftButtonDownRef {
        get { return this._plotAreaMouseLeftButtonDown; }
        set { this._plotAreaMouseLeftButtonDown = value; MarkDirty("PlotAreaMouseLeftButtonDownRef"); }
    }


    private string _plotAreaMouseLeftButtonUp;
    [NativeProperty][ClientName("plotAreaMouseLeftButtonUpRef")]
    public string PlotAreaMouseLeftButtonUpRef {
        get { return this._plotAreaMouseLeftButtonUp; }
        set { this._plotAreaMouseLeftButtonUp = value; MarkDirty("PlotAreaMouseLeftButtonUpRef"); }
    }


    private string _plotAreaClicked;
    [NativeProperty][ClientName("plotAreaClickedRef")]
    public string PlotAreaClickedRef {
        get { return this._plotAreaClicked; }
        set { this._plotAreaClicked = value; MarkDirty("PlotAreaClickedRef"); }
    }


    private string _plotAreaMouseEnter;
    [NativeProperty][ClientName("plotAreaMouseEnterRef")]
    public string PlotAreaMouseEnterRef {
        get { return this._plotAreaMouseEnter; }
        set { this._plotAreaMouseEnter = value; MarkDirty("PlotAreaMouseEnterRef"); }
    }


    private string _plotAreaMouseLeave;
    [NativeProperty][ClientName("plotAreaMouseLeaveRef")]
    public string PlotAreaMouseLeaveRef {
        get { return this._plotAreaMouseLeave; }
        set { this._plotAreaMouseLeave = value; MarkDirty("PlotAreaMouseLeaveRef"); }
    }


    private string _plotAreaMouseOver;
    [NativeProperty][ClientName("plotAreaMouseOverRef")]
    public string PlotAreaMouseOverRef {
        get { return this._plotAreaMouseOver; }
        set { this._plotAreaMouseOver = value; MarkDirty("PlotAreaMouseOverRef"); }
    }


    private string _seriesCursorMouseMove;
    [NativeProperty][ClientName("seriesCursorMouseMoveRef")]
    public string SeriesCursorMouseMoveRef {
        get { return this._seriesCursorMouseMove; }
        set { this._seriesCursorMouseMove = value; MarkDirty("SeriesCursorMouseMoveRef"); }
    }


    private string _seriesMouseLeftButtonDown;
    [NativeProperty][ClientName("seriesMouseLeftButtonDownRef")]
    public string SeriesMouseLeftButtonDownRef {
        get { return this._seriesMouseLeftButtonDown; }
        set { this._seriesMouseLeftButtonDown = value; MarkDirty("SeriesMouseLeftButtonDownRef"); }
    }


    private string _seriesMouseLeftButtonUp;
    [NativeProperty][ClientName("seriesMouseLeftButtonUpRef")]
    public string SeriesMouseLeftButtonUpRef {
        get { return this._seriesMouseLeftButtonUp; }
        set { this._seriesMouseLeftButtonUp = value; MarkDirty("SeriesMouseLeftButtonUpRef"); }
    }


    private string _seriesClick;
    [NativeProperty][ClientName("seriesClickRef")]
    public string SeriesClickRef {
        get { return this._seriesClick; }
        set { this._seriesClick = value; MarkDirty("SeriesClickRef"); }
    }


    private string _seriesMouseMove;
    [NativeProperty][ClientName("seriesMouseMoveRef")]
    public string SeriesMouseMoveRef {
        get { return this._seriesMouseMove; }
        set { this._seriesMouseMove = value; MarkDirty("SeriesMouseMoveRef"); }
    }


    private string _seriesMouseEnter;
    [NativeProperty][ClientName("seriesMouseEnterRef")]
    public string SeriesMouseEnterRef {
        get { return this._seriesMouseEnter; }
        set { this._seriesMouseEnter = value; MarkDirty("SeriesMouseEnterRef"); }
    }


    private string _seriesMouseLeave;
    [NativeProperty][ClientName("seriesMouseLeaveRef")]
    public string SeriesMouseLeaveRef {
        get { return this._seriesMouseLeave; }
        set { this._seriesMouseLeave = value; MarkDirty("SeriesMouseLeaveRef"); }
    }


    private string _viewerManipulationStarting;
    [NativeProperty][ClientName("viewerManipulationStartingRef")]
    public string ViewerManipulationStartingRef {
        get { return this._viewerManipulationStarting; }
        set { this._viewerManipulationStarting = value; MarkDirty("ViewerManipulationStartingRef"); }
    }


    private string _viewerManipulationEnding;
    [NativeProperty][ClientName("viewerManipulationEndingRef")]
    public string ViewerManipulationEndingRef {
        get { return this._viewerManipulationEnding; }
        set { this._viewerManipulationEnding = value; MarkDirty("ViewerManipulationEndingRef"); }
    }


    private string _windowRectChanged;
    [NativeProperty][ClientName("windowRectChangedRef")]
    public string WindowRectChangedRef {
        get { return this._windowRectChanged; }
        set { this._windowRectChanged = value; MarkDirty("WindowRectChangedRef"); }
    }


    private string _sizeChanged;
    [NativeProperty][ClientName("sizeChangedRef")]
    public string SizeChangedRef {
        get { return this._sizeChanged; }
        set { this._sizeChanged = value; MarkDirty("SizeChangedRef"); }
    }


    private string _actualWindowRectChanged;
    [NativeProperty][ClientName("actualWindowRectChangedRef")]
    public string ActualWindowRectChangedRef {
        get { return this._actualWindowRectChanged; }
        set { this._actualWindowRectChanged = value; MarkDirty("ActualWindowRectChangedRef"); }
    }


    private string _gridAreaRectChanged;
    [NativeProperty][ClientName("gridAreaRectChangedRef")]
    public string GridAreaRectChangedRef {
        get { return this._gridAreaRectChanged; }
        set { this._gridAreaRectChanged = value; MarkDirty("GridAreaRectChangedRef"); }
    }


    private string _selectedSeriesItemsChanged;
    [NativeProperty][ClientName("selectedSeriesItemsChangedRef")]
    public string SelectedSeriesItemsChangedRef {
        get { return this._selectedSeriesItemsChanged; }
        set { this._selectedSeriesItemsChanged = value; MarkDirty("SelectedSeriesItemsChangedRef"); }
    }


    private string _focusedSeriesItemsChanged;
    [NativeProperty][ClientName("focusedSeriesItemsChangedRef")]
    public string FocusedSeriesItemsChangedRef {
        get { return this._focusedSeriesItemsChanged; }
        set { this._focusedSeriesItemsChanged = value; MarkDirty("FocusedSeriesItemsChangedRef"); }
    }


    private string _refreshCompleted;
    [NativeProperty][ClientName("refreshCompletedRef")]
    public string RefreshCompletedRef {
        get { return this._refreshCompleted; }
        set { this._refreshCompleted = value; MarkDirty("RefreshCompletedRef"); }
    }


    private string _imageCaptured;
    [NativeProperty][ClientName("imageCapturedRef")]
    public string ImageCapturedRef {
        get { return this._imageCaptured; }
        set { this._imageCaptured = value; MarkDirty("ImageCapturedRef"); }
    }


    /// <summary>
    /// From here on the members carry no ClientName attribute, unlike those above. They are still
    /// flagged through MarkDirty with their C# property name.
    /// </summary>
    private string _background;
    public string Background {
        get { return this._background; }
        set { this._background = value; MarkDirty("Background"); }
    }


    private string _titleFontFamily;
    public string TitleFontFamily {
        get { return this._titleFontFamily; }
        set { this._titleFontFamily = value; MarkDirty("TitleFontFamily"); }
    }


    /// <summary>
    /// Font sizes are not range-checked; 0 is stored and flagged like any other size.
    /// </summary>
    private double _titleFontSize;
    public double TitleFontSize {
        get { return this._titleFontSize; }
        set { this._titleFontSize = value; MarkDirty("TitleFontSize"); }
    }


    private string _titleFontWeight;
    public string TitleFontWeight {
        get { return this._titleFontWeight; }
        set { this._titleFontWeight = value; MarkDirty("TitleFontWeight"); }
    }


    private string _titleFontStyle;
    public string TitleFontStyle {
        get { return this._titleFontStyle; }
        set { this._titleFontStyle = value; MarkDirty("TitleFontStyle"); }
    }


    private string _subtitleFontFamily;
    public string SubtitleFontFamily {
        get { return this._subtitleFontFamily; }
        set { this._subtitleFontFamily = value; MarkDirty("SubtitleFontFamily"); }
    }


    private double _subtitleFontSize;
    public double SubtitleFontSize {
        get { return this._subtitleFontSize; }
        set { this._subtitleFontSize = value; MarkDirty("SubtitleFontSize"); }
    }


    private string _subtitleFontWeight;
    public string SubtitleFontWeight {
        get { return this._subtitleFontWeight; }
        set { this._subtitleFontWeight = value; MarkDirty("SubtitleFontWeight"); }
    }


    private string _subtitleFontStyle;
    public string SubtitleFontStyle {
        get { return this._subtitleFontStyle; }
        set { this._subtitleFontStyle = value; MarkDirty("SubtitleFontStyle"); }
    }


    private bool _synchronizeHorizontally;
    public bool SynchronizeHorizontally {
        get { return this._synchronizeHorizontally; }
        set { this._synchronizeHorizontally = value; MarkDirty("SynchronizeHorizontally"); }
    }


    private bool _synchronizeVertically;
    public bool SynchronizeVertically {
        get { return this._synchronizeVertically; }
        set { this._synchronizeVertically = value; MarkDirty("SynchronizeVertically"); }
    }
    }
}
