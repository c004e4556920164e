using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Keeps the viewer's settings in fields with per-property dirty flags, and SerializeCore sends
/// only the flagged ones. Commands and GetCurrent reads go straight to the browser chart through
/// InvokeMethod or InvokeMethodSync. Chart events arrive through handlers registered with
/// SetHandler or SetActionHandler. A few of those handlers copy values back into local properties.
/// </summary>
public class IgbSeriesViewer : BaseRendererControl
{
	protected override string ParentTypeName => "SeriesViewerParent";

	protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

	private CollectionAdapter<IgbSeries, IgbSeries> _seriesAdapter = null!;
	private IgbSeriesCollection _allSeries = null!;

	public IgbSeriesViewer()
	{
		OnCreatedIgbSeriesViewer();
		// Assigning a non-empty callback runs the setter. The setter registers the handler that
		// copies the chart's selection into SelectedSeriesItems, so that collection follows the
		// chart even when the app never subscribes.
		SelectedSeriesItemsChanged = new EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(null, new Action<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>((e) => { }));
		// Clearing only the backing field does not go back through the setter. The registration
		// made above stays in place while the getter reports Empty. A callback the app assigns
		// later is compared against null, so it always registers.
		_selectedSeriesItemsChanged = null;
		// Same pattern as SelectedSeriesItemsChanged, so FocusedSeriesItems follows the chart with
		// no app subscriber.
		FocusedSeriesItemsChanged = new EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(null, new Action<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>((e) => { }));
		// This resets only the field; the handler registered on the line above stays.
		_focusedSeriesItemsChanged = null;
	}

	private void OnCreatedIgbSeriesViewer()
	{
		_allSeries = new IgbSeriesCollection(this, "Series");
		// The mapping lambda returns its input, so the adapter maps each IgbSeries to itself and
		// creates no wrapper objects.
		_seriesAdapter = new CollectionAdapter<IgbSeries, IgbSeries>(
			ContentSeries,
			ActualSeries,
			_allSeries,
			(s) => s,
			(s) =>
			{
				// For each added series, it is bound to the viewer's axes first; at this level
				// that list is empty (see GetAllAxes). Then every series in ActualSeries gets a
				// new GetAllSeries snapshot, because an array handed out earlier does not contain
				// the newcomer. Each add makes one BindSeries call per series present. Adding 10
				// series one at a time therefore costs between 45 and 55 calls, depending on
				// whether the new one is already counted.
				s.BindAxes(GetAllAxes());
				for (int i = 0; i < ActualSeries.Count; i++)
				{
					ActualSeries[i].BindSeries(GetAllSeries());
				}
			},
			(s) => { },
			null);
		// Reading Series here runs its lazy getter, so _series is non-null from construction on
		// unless a subclass assigns null through the protected setter.
		_seriesAdapter.SubcribeToManual(Series);
	}

	private void GetSerializableSeries(ref IgbSeriesCollection? value)
	{
		// The incoming value is overwritten and never read. When Series is dirty, SerializeCore
		// therefore sends ActualSeries, the adapter's target collection, not _series.
		value = ActualSeries;
	}

	#region Series
	/// <summary>
	/// Returns an empty array here. The add callback therefore binds new series to no axes unless a
	/// subclass overrides this.
	/// </summary>
	protected internal virtual IgbAxis[] GetAllAxes()
	{
		return new IgbAxis[] { };
	}

	/// <summary>
	/// Builds a new array on every call, a snapshot of ActualSeries at that moment; with no series
	/// it has length zero. Series added later do not appear in an array already handed out.
	/// </summary>
	protected internal virtual IgbSeries[] GetAllSeries()
	{
		IgbSeries[] items = new IgbSeries[this.ActualSeries.Count];

		for (int i = 0; i < this.ActualSeries.Count; i++)
		{
			items[i] = this.ActualSeries[i];
		}

		return items;
	}

	private IgbSeriesCollection? _contentSeries;

	public IgbSeriesCollection ContentSeries
	{
		get
		{
			// Created on first read. This collection, ActualSeries, Series and _allSeries are all
			// given the property name Series.
			if (_contentSeries == null)
			{
				_contentSeries = new IgbSeriesCollection(this, "Series");
			}
			return _contentSeries;
		}
	}

	private IgbSeriesCollection? _actualSeries;

	/// <summary>
	/// Gets the actual collection of series that should be rendered.
	/// </summary>
	public IgbSeriesCollection ActualSeries
	{
		get
		{
			// The constructor reads this getter while building the adapter, so the collection
			// exists from construction on.
			if (_actualSeries == null)
			{
				_actualSeries = new IgbSeriesCollection(this, "Series");
			}
			return _actualSeries;
		}
	}
	#endregion
	public override String Type
	{ get { return "SeriesViewer"; } }
	private IgbSeriesCollection? _series;
	public IgbSeriesCollection Series
	{
		get
		{
			if (_series == null)
			{
				_series = new IgbSeriesCollection(this, "Series");
			}
			return _series;
		}
		protected set { if (!ReferenceEquals(_series, value) || !IsPropDirty("Series")) { MarkPropDirty("Series"); } _series = value; }
	}
	private String? _brushes;
	[Parameter]
	public String? Brushes
	{
		get { return _brushes; }
		// The check marks Brushes dirty on a change, and also on an equal assignment while it is
		// not yet dirty. After any assignment it is therefore dirty and goes out on the next
		// SerializeCore. Only an equal value assigned while already dirty skips the call. The
		// field is written either way. Every plain setter below follows this rule.
		set { if (_brushes != value || !IsPropDirty("Brushes")) { MarkPropDirty("Brushes"); } _brushes = value; }
	}
	private String? _outlines;
	[Parameter]
	public String? Outlines
	{
		get { return _outlines; }
		set { if (_outlines != value || !IsPropDirty("Outlines")) { MarkPropDirty("Outlines"); } _outlines = value; }
	}
	private String? _markerBrushes;
	[Parameter]
	public String? MarkerBrushes
	{
		get { return _markerBrushes; }
		set { if (_markerBrushes != value || !IsPropDirty("MarkerBrushes")) { MarkPropDirty("MarkerBrushes"); } _markerBrushes = value; }
	}
	private String? _markerOutlines;
	[Parameter]
	public String? MarkerOutlines
	{
		get { return _markerOutlines; }
		set { if (_markerOutlines != value || !IsPropDirty("MarkerOutlines")) { MarkPropDirty("MarkerOutlines"); } _markerOutlines = value; }
	}
	private MarkerAutomaticBehavior _markerAutomaticBehavior;
	[Parameter]
	public MarkerAutomaticBehavior MarkerAutomaticBehavior
	{
		get { return _markerAutomaticBehavior; }
		set { if (_markerAutomaticBehavior != value || !IsPropDirty("MarkerAutomaticBehavior")) { MarkPropDirty("MarkerAutomaticBehavior"); } _markerAutomaticBehavior = value; }
	}
	/// <summary>
	/// Both coordinates start as NaN, not as the origin.
	/// </summary>
	private Point _crosshairPoint = new Point(Double.NaN, Double.NaN);
	[Parameter]
	public Point CrosshairPoint
	{
		get { return _crosshairPoint; }
		// Compared by reference, so a new Point with the same coordinates still counts as a
		// change. The Rect properties and the collection setters use the same rule.
		set { if (!ReferenceEquals(_crosshairPoint, value) || !IsPropDirty("CrosshairPoint")) { MarkPropDirty("CrosshairPoint"); } _crosshairPoint = value; }
	}
	private string? _legendRef;
	private IgbLegendBase? _legend;
	private string? _legendScript;
	[Parameter]
	public IgbLegendBase? Legend
	{
		get { return _legend; }
		set
		{
			var oldLegend = _legend;
			// Unlike the plain setters, the field and the ref update both sit inside the check.
			// Assigning the same legend while Legend is already dirty does nothing at all.
			if (!ReferenceEquals(oldLegend, value) || !IsPropDirty("Legend"))
			{
				MarkPropDirty("Legend");
				_legend = value;
				// The legend object itself is not serialized. The callback stores the name from
				// OnRefChanged in _legendRef and marks LegendRef, which is what SerializeCore
				// sends.
				this.OnRefChanged("Legend", oldLegend, value, false, false, (refName, oldValue, newValue) => { _legendRef = refName; MarkPropDirty("LegendRef"); });
			}
		}
	}
	[Parameter]
	public string? LegendScript
	{
		get { return _legendScript; }
		set
		{
			var oldScript = _legendScript;
			// Uses the Legend dirty flag, not one of its own. Both this and the Legend setter
			// write _legendRef, so whichever is assigned last decides the sent ref.
			if (oldScript != value || !IsPropDirty("Legend"))
			{
				MarkPropDirty("Legend");
				this.OnRefChanged("Legend", oldScript, value, true, false, (refName, oldValue, newValue) => { _legendRef = refName; MarkPropDirty("LegendRef"); });
			}
		}
	}
	private Boolean _animateSeriesWhenAxisRangeChanges;
	[Parameter]
	public Boolean AnimateSeriesWhenAxisRangeChanges
	{
		get { return _animateSeriesWhenAxisRangeChanges; }
		set { if (_animateSeriesWhenAxisRangeChanges != value || !IsPropDirty("AnimateSeriesWhenAxisRangeChanges")) { MarkPropDirty("AnimateSeriesWhenAxisRangeChanges"); } _animateSeriesWhenAxisRangeChanges = value; }
	}
	private Boolean _seriesValueLayerUseLegend;
	[Parameter]
	public Boolean SeriesValueLayerUseLegend
	{
		get { return _seriesValueLayerUseLegend; }
		set { if (_seriesValueLayerUseLegend != value || !IsPropDirty("SeriesValueLayerUseLegend")) { MarkPropDirty("SeriesValueLayerUseLegend"); } _seriesValueLayerUseLegend = value; }
	}
	private Boolean _isWindowSyncedToVisibleRange;
	[Parameter]
	public Boolean IsWindowSyncedToVisibleRange
	{
		get { return _isWindowSyncedToVisibleRange; }
		set { if (_isWindowSyncedToVisibleRange != value || !IsPropDirty("IsWindowSyncedToVisibleRange")) { MarkPropDirty("IsWindowSyncedToVisibleRange"); } _isWindowSyncedToVisibleRange = value; }
	}
	private Boolean _shouldSimulateHoverMoveCrosshairPoint;
	[Parameter]
	public Boolean ShouldSimulateHoverMoveCrosshairPoint
	{
		get { return _shouldSimulateHoverMoveCrosshairPoint; }
		set { if (_shouldSimulateHoverMoveCrosshairPoint != value || !IsPropDirty("ShouldSimulateHoverMoveCrosshairPoint")) { MarkPropDirty("ShouldSimulateHoverMoveCrosshairPoint"); } _shouldSimulateHoverMoveCrosshairPoint = value; }
	}
	private SeriesHighlightingMode _highlightingMode;
	[Parameter]
	public SeriesHighlightingMode HighlightingMode
	{
		get { return _highlightingMode; }
		set { if (_highlightingMode != value || !IsPropDirty("HighlightingMode")) { MarkPropDirty("HighlightingMode"); } _highlightingMode = value; }
	}
	private SeriesSelectionMode _selectionMode;
	[Parameter]
	public SeriesSelectionMode SelectionMode
	{
		get { return _selectionMode; }
		set { if (_selectionMode != value || !IsPropDirty("SelectionMode")) { MarkPropDirty("SelectionMode"); } _selectionMode = value; }
	}
	private SeriesSelectionBehavior _selectionBehavior;
	[Parameter]
	public SeriesSelectionBehavior SelectionBehavior
	{
		get { return _selectionBehavior; }
		set { if (_selectionBehavior != value || !IsPropDirty("SelectionBehavior")) { MarkPropDirty("SelectionBehavior"); } _selectionBehavior = value; }
	}
	private SeriesSelectionMode _focusMode;
	[Parameter]
	public SeriesSelectionMode FocusMode
	{
		get { return _focusMode; }
		set { if (_focusMode != value || !IsPropDirty("FocusMode")) { MarkPropDirty("FocusMode"); } _focusMode = value; }
	}
	private SeriesViewerScrollbarMode _horizontalViewScrollbarMode;
	[Parameter]
	public SeriesViewerScrollbarMode HorizontalViewScrollbarMode
	{
		get { return _horizontalViewScrollbarMode; }
		set { if (_horizontalViewScrollbarMode != value || !IsPropDirty("HorizontalViewScrollbarMode")) { MarkPropDirty("HorizontalViewScrollbarMode"); } _horizontalViewScrollbarMode = value; }
	}
	private SeriesViewerScrollbarMode _verticalViewScrollbarMode;
	[Parameter]
	public SeriesViewerScrollbarMode VerticalViewScrollbarMode
	{
		get { return _verticalViewScrollbarMode; }
		set { if (_verticalViewScrollbarMode != value || !IsPropDirty("VerticalViewScrollbarMode")) { MarkPropDirty("VerticalViewScrollbarMode"); } _verticalViewScrollbarMode = value; }
	}
	private SeriesViewerHorizontalScrollbarPosition _horizontalViewScrollbarPosition;
	[Parameter]
	public SeriesViewerHorizontalScrollbarPosition HorizontalViewScrollbarPosition
	{
		get { return _horizontalViewScrollbarPosition; }
		set { if (_horizontalViewScrollbarPosition != value || !IsPropDirty("HorizontalViewScrollbarPosition")) { MarkPropDirty("HorizontalViewScrollbarPosition"); } _horizontalViewScrollbarPosition = value; }
	}
	private SeriesViewerVerticalScrollbarPosition _verticalViewScrollbarPosition;
	[Parameter]
	public SeriesViewerVerticalScrollbarPosition VerticalViewScrollbarPosition
	{
		get { return _verticalViewScrollbarPosition; }
		set { if (_verticalViewScrollbarPosition != value || !IsPropDirty("VerticalViewScrollbarPosition")) { MarkPropDirty("VerticalViewScrollbarPosition"); } _verticalViewScrollbarPosition = value; }
	}
	private String? _horizontalViewScrollbarFill;
	[Parameter]
	public String? HorizontalViewScrollbarFill
	{
		get { return _horizontalViewScrollbarFill; }
		set { if (_horizontalViewScrollbarFill != value || !IsPropDirty("HorizontalViewScrollbarFill")) { MarkPropDirty("HorizontalViewScrollbarFill"); } _horizontalViewScrollbarFill = value; }
	}
	private String? _horizontalViewScrollbarOutline;
	[Parameter]
	public String? HorizontalViewScrollbarOutline
	{
		get { return _horizontalViewScrollbarOutline; }
		set { if (_horizontalViewScrollbarOutline != value || !IsPropDirty("HorizontalViewScrollbarOutline")) { MarkPropDirty("HorizontalViewScrollbarOutline"); } _horizontalViewScrollbarOutline = value; }
	}
	private Double _horizontalViewScrollbarStrokeThickness;
	[Parameter]
	public Double HorizontalViewScrollbarStrokeThickness
	{
		get { return _horizontalViewScrollbarStrokeThickness; }
		set { if (_horizontalViewScrollbarStrokeThickness != value || !IsPropDirty("HorizontalViewScrollbarStrokeThickness")) { MarkPropDirty("HorizontalViewScrollbarStrokeThickness"); } _horizontalViewScrollbarStrokeThickness = value; }
	}
	private Double _horizontalViewScrollbarMaxOpacity;
	[Parameter]
	public Double HorizontalViewScrollbarMaxOpacity
	{
		get { return _horizontalViewScrollbarMaxOpacity; }
		set { if (_horizontalViewScrollbarMaxOpacity != value || !IsPropDirty("HorizontalViewScrollbarMaxOpacity")) { MarkPropDirty("HorizontalViewScrollbarMaxOpacity"); } _horizontalViewScrollbarMaxOpacity = value; }
	}
	private Double _horizontalViewScrollbarCornerRadius;
	[Parameter]
	public Double HorizontalViewScrollbarCornerRadius
	{
		get { return _horizontalViewScrollbarCornerRadius; }
		set { if (_horizontalViewScrollbarCornerRadius != value || !IsPropDirty("HorizontalViewScrollbarCornerRadius")) { MarkPropDirty("HorizontalViewScrollbarCornerRadius"); } _horizontalViewScrollbarCornerRadius = value; }
	}
	private Double _horizontalViewScrollbarHeight;
	[Parameter]
	public Double HorizontalViewScrollbarHeight
	{
		get { return _horizontalViewScrollbarHeight; }
		set { if (_horizontalViewScrollbarHeight != value || !IsPropDirty("HorizontalViewScrollbarHeight")) { MarkPropDirty("HorizontalViewScrollbarHeight"); } _horizontalViewScrollbarHeight = value; }
	}
	private Double _horizontalViewScrollbarInset;
	[Parameter]
	public Double HorizontalViewScrollbarInset
	{
		get { return _horizontalViewScrollbarInset; }
		set { if (_horizontalViewScrollbarInset != value || !IsPropDirty("HorizontalViewScrollbarInset")) { MarkPropDirty("HorizontalViewScrollbarInset"); } _horizontalViewScrollbarInset = value; }
	}
	private Double _horizontalViewScrollbarTrackStartInset;
	[Parameter]
	public Double HorizontalViewScrollbarTrackStartInset
	{
		get { return _horizontalViewScrollbarTrackStartInset; }
		set { if (_horizontalViewScrollbarTrackStartInset != value || !IsPropDirty("HorizontalViewScrollbarTrackStartInset")) { MarkPropDirty("HorizontalViewScrollbarTrackStartInset"); } _horizontalViewScrollbarTrackStartInset = value; }
	}
	private Double _horizontalViewScrollbarTrackEndInset;
	[Parameter]
	public Double HorizontalViewScrollbarTrackEndInset
	{
		get { return _horizontalViewScrollbarTrackEndInset; }
		set { if (_horizontalViewScrollbarTrackEndInset != value || !IsPropDirty("HorizontalViewScrollbarTrackEndInset")) { MarkPropDirty("HorizontalViewScrollbarTrackEndInset"); } _horizontalViewScrollbarTrackEndInset = value; }
	}
	private Boolean _horizontalViewScrollbarShouldAddAutoTrackInsets;
	[Parameter]
	public Boolean HorizontalViewScrollbarShouldAddAutoTrackInsets
	{
		get { return _horizontalViewScrollbarShouldAddAutoTrackInsets; }
		set { if (_horizontalViewScrollbarShouldAddAutoTrackInsets != value || !IsPropDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets")) { MarkPropDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets"); } _horizontalViewScrollbarShouldAddAutoTrackInsets = value; }
	}
	private String? _verticalViewScrollbarFill;
	[Parameter]
	public String? VerticalViewScrollbarFill
	{
		get { return _verticalViewScrollbarFill; }
		set { if (_verticalViewScrollbarFill != value || !IsPropDirty("VerticalViewScrollbarFill")) { MarkPropDirty("VerticalViewScrollbarFill"); } _verticalViewScrollbarFill = value; }
	}
	private String? _verticalViewScrollbarOutline;
	[Parameter]
	public String? VerticalViewScrollbarOutline
	{
		get { return _verticalViewScrollbarOutline; }
		set { if (_verticalViewScrollbarOutline != value || !IsPropDirty("VerticalViewScrollbarOutline")) { MarkPropDirty("VerticalViewScrollbarOutline"); } _verticalViewScrollbarOutline = value; }
	}
	private Double _verticalViewScrollbarStrokeThickness;
	[Parameter]
	public Double VerticalViewScrollbarStrokeThickness
	{
		get { return _verticalViewScrollbarStrokeThickness; }
		set { if (_verticalViewScrollbarStrokeThickness != value || !IsPropDirty("VerticalViewScrollbarStrokeThickness")) { MarkPropDirty("VerticalViewScrollbarStrokeThickness"); } _verticalViewScrollbarStrokeThickness = value; }
	}
	private Double _verticalViewScrollbarMaxOpacity;
	[Parameter]
	public Double VerticalViewScrollbarMaxOpacity
	{
		get { return _verticalViewScrollbarMaxOpacity; }
		set { if (_verticalViewScrollbarMaxOpacity != value || !IsPropDirty("VerticalViewScrollbarMaxOpacity")) { MarkPropDirty("VerticalViewScrollbarMaxOpacity"); } _verticalViewScrollbarMaxOpacity = value; }
	}
	private Double _verticalViewScrollbarCornerRadius;
	[Parameter]
	public Double VerticalViewScrollbarCornerRadius
	{
		get { return _verticalViewScrollbarCornerRadius; }
		set { if (_verticalViewScrollbarCornerRadius != value || !IsPropDirty("VerticalViewScrollbarCornerRadius")) { MarkPropDirty("VerticalViewScrollbarCornerRadius"); } _verticalViewScrollbarCornerRadius = value; }
	}
	private Double _verticalViewScrollbarWidth;
	[Parameter]
	public Double VerticalViewScrollbarWidth
	{
		get { return _verticalViewScrollbarWidth; }
		set { if (_verticalViewScrollbarWidth != value || !IsPropDirty("VerticalViewScrollbarWidth")) { MarkPropDirty("VerticalViewScrollbarWidth"); } _verticalViewScrollbarWidth = value; }
	}
	private Double _verticalViewScrollbarInset;
	[Parameter]
	public Double VerticalViewScrollbarInset
	{
		get { return _verticalViewScrollbarInset; }
		set { if (_verticalViewScrollbarInset != value || !IsPropDirty("VerticalViewScrollbarInset")) { MarkPropDirty("VerticalViewScrollbarInset"); } _verticalViewScrollbarInset = value; }
	}
	private Double _verticalViewScrollbarTrackStartInset;
	[Parameter]
	public Double VerticalViewScrollbarTrackStartInset
	{
		get { return _verticalViewScrollbarTrackStartInset; }
		set { if (_verticalViewScrollbarTrackStartInset != value || !IsPropDirty("VerticalViewScrollbarTrackStartInset")) { MarkPropDirty("VerticalViewScrollbarTrackStartInset"); } _verticalViewScrollbarTrackStartInset = value; }
	}
	private Double _verticalViewScrollbarTrackEndInset;
	[Parameter]
	public Double VerticalViewScrollbarTrackEndInset
	{
		get { return _verticalViewScrollbarTrackEndInset; }
		set { if (_verticalViewScrollbarTrackEndInset != value || !IsPropDirty("VerticalViewScrollbarTrackEndInset")) { MarkPropDirty("VerticalViewScrollbarTrackEndInset"); } _verticalViewScrollbarTrackEndInset = value; }
	}
	private Boolean _verticalViewScrollbarShouldAddAutoTrackInsets;
	[Parameter]
	public Boolean VerticalViewScrollbarShouldAddAutoTrackInsets
	{
		get { return _verticalViewScrollbarShouldAddAutoTrackInsets; }
		set { if (_verticalViewScrollbarShouldAddAutoTrackInsets != value || !IsPropDirty("VerticalViewScrollbarShouldAddAutoTrackInsets")) { MarkPropDirty("VerticalViewScrollbarShouldAddAutoTrackInsets"); } _verticalViewScrollbarShouldAddAutoTrackInsets = value; }
	}
	private SeriesHighlightingBehavior _highlightingBehavior;
	[Parameter]
	public SeriesHighlightingBehavior HighlightingBehavior
	{
		get { return _highlightingBehavior; }
		set { if (_highlightingBehavior != value || !IsPropDirty("HighlightingBehavior")) { MarkPropDirty("HighlightingBehavior"); } _highlightingBehavior = value; }
	}
	private LegendHighlightingMode _legendHighlightingMode;
	[Parameter]
	public LegendHighlightingMode LegendHighlightingMode
	{
		get { return _legendHighlightingMode; }
		set { if (_legendHighlightingMode != value || !IsPropDirty("LegendHighlightingMode")) { MarkPropDirty("LegendHighlightingMode"); } _legendHighlightingMode = value; }
	}
	private LegendItemBadgeShape _legendItemBadgeShape;
	[Parameter]
	public LegendItemBadgeShape LegendItemBadgeShape
	{
		get { return _legendItemBadgeShape; }
		set { if (_legendItemBadgeShape != value || !IsPropDirty("LegendItemBadgeShape")) { MarkPropDirty("LegendItemBadgeShape"); } _legendItemBadgeShape = value; }
	}
	private LegendItemBadgeMode _legendItemBadgeMode;
	[Parameter]
	public LegendItemBadgeMode LegendItemBadgeMode
	{
		get { return _legendItemBadgeMode; }
		set { if (_legendItemBadgeMode != value || !IsPropDirty("LegendItemBadgeMode")) { MarkPropDirty("LegendItemBadgeMode"); } _legendItemBadgeMode = value; }
	}
	private Boolean _fireMouseLeaveOnManipulationStart;
	[Parameter]
	public Boolean FireMouseLeaveOnManipulationStart
	{
		get { return _fireMouseLeaveOnManipulationStart; }
		set { if (_fireMouseLeaveOnManipulationStart != value || !IsPropDirty("FireMouseLeaveOnManipulationStart")) { MarkPropDirty("FireMouseLeaveOnManipulationStart"); } _fireMouseLeaveOnManipulationStart = value; }
	}
	/// <summary>
	/// Callers cannot set this. It changes only through the GridAreaRectChanged handler, and this
	/// class's SerializeCore has no entry for it, so its dirty mark sends nothing from here.
	/// </summary>
	private Rect _viewportRect = Rect.Empty;
	public virtual Rect ViewportRect
	{
		get { return _viewportRect; }
		protected set { if (!ReferenceEquals(_viewportRect, value) || !IsPropDirty("ViewportRect")) { MarkPropDirty("ViewportRect"); } _viewportRect = value; }
	}
	/// <summary>
	/// Asks the chart for its current value through the p:ViewportRect member, rather than
	/// returning the cached ViewportRect.
	/// </summary>
	public virtual async Task<Rect> GetCurrentViewportRectAsync()
	{
		var jsResult = await InvokeMethod("p:ViewportRect", new object[] { }, new string[] { }, null);
		return JsonToRect(jsResult);
	}
	public virtual Rect GetCurrentViewportRect()
	{
		var jsResult = InvokeMethodSync("p:ViewportRect", new object[] { }, new string[] { }, null);
		return JsonToRect(jsResult);
	}
	private Rect _effectiveViewport = Rect.Empty;
	[Parameter]
	public Rect EffectiveViewport
	{
		get { return _effectiveViewport; }
		set { if (!ReferenceEquals(_effectiveViewport, value) || !IsPropDirty("EffectiveViewport")) { MarkPropDirty("EffectiveViewport"); } _effectiveViewport = value; }
	}
	private Rect _windowRect = Rect.Empty;
	[Parameter]
	public Rect WindowRect
	{
		get { return _windowRect; }
		set { if (!ReferenceEquals(_windowRect, value) || !IsPropDirty("WindowRect")) { MarkPropDirty("WindowRect"); } _windowRect = value; }
	}
	/// <summary>
	/// Reads the chart's live window rect. The cached WindowRect may be stale when no
	/// WindowRectChanged handler is assigned.
	/// </summary>
	public async Task<Rect> GetCurrentWindowRectAsync()
	{
		var jsResult = await InvokeMethod("p:WindowRect", new object[] { }, new string[] { }, null);
		return JsonToRect(jsResult);
	}
	public Rect GetCurrentWindowRect()
	{
		var jsResult = InvokeMethodSync("p:WindowRect", new object[] { }, new string[] { }, null);
		return JsonToRect(jsResult);
	}
	private Boolean _useTiledZooming;
	[Parameter]
	public Boolean UseTiledZooming
	{
		get { return _useTiledZooming; }
		set { if (_useTiledZooming != value || !IsPropDirty("UseTiledZooming")) { MarkPropDirty("UseTiledZooming"); } _useTiledZooming = value; }
	}
	private Boolean _preferHigherResolutionTiles;
	[Parameter]
	public Boolean PreferHigherResolutionTiles
	{
		get { return _preferHigherResolutionTiles; }
		set { if (_preferHigherResolutionTiles != value || !IsPropDirty("PreferHigherResolutionTiles")) { MarkPropDirty("PreferHigherResolutionTiles"); } _preferHigherResolutionTiles = value; }
	}
	private int _zoomTileCacheSize;
	[Parameter]
	public int ZoomTileCacheSize
	{
		get { return _zoomTileCacheSize; }
		set { if (_zoomTileCacheSize != value || !IsPropDirty("ZoomTileCacheSize")) { MarkPropDirty("ZoomTileCacheSize"); } _zoomTileCacheSize = value; }
	}
	private int _highlightingTransitionDuration;
	[Parameter]
	public int HighlightingTransitionDuration
	{
		get { return _highlightingTransitionDuration; }
		set { if (_highlightingTransitionDuration != value || !IsPropDirty("HighlightingTransitionDuration")) { MarkPropDirty("HighlightingTransitionDuration"); } _highlightingTransitionDuration = value; }
	}
	private int _resizeIdleMilliseconds;
	[Parameter]
	public int ResizeIdleMilliseconds
	{
		get { return _resizeIdleMilliseconds; }
		set { if (_resizeIdleMilliseconds != value || !IsPropDirty("ResizeIdleMilliseconds")) { MarkPropDirty("ResizeIdleMilliseconds"); } _resizeIdleMilliseconds = value; }
	}
	private int _selectionTransitionDuration;
	[Parameter]
	public int SelectionTransitionDuration
	{
		get { return _selectionTransitionDuration; }
		set { if (_selectionTransitionDuration != value || !IsPropDirty("SelectionTransitionDuration")) { MarkPropDirty("SelectionTransitionDuration"); } _selectionTransitionDuration = value; }
	}
	private int _selectionDismissDelayMilliseconds;
	[Parameter]
	public int SelectionDismissDelayMilliseconds
	{
		get { return _selectionDismissDelayMilliseconds; }
		set { if (_selectionDismissDelayMilliseconds != value || !IsPropDirty("SelectionDismissDelayMilliseconds")) { MarkPropDirty("SelectionDismissDelayMilliseconds"); } _selectionDismissDelayMilliseconds = value; }
	}
	private int _highlightingDismissDelayMilliseconds;
	[Parameter]
	public int HighlightingDismissDelayMilliseconds
	{
		get { return _highlightingDismissDelayMilliseconds; }
		set { if (_highlightingDismissDelayMilliseconds != value || !IsPropDirty("HighlightingDismissDelayMilliseconds")) { MarkPropDirty("HighlightingDismissDelayMilliseconds"); } _highlightingDismissDelayMilliseconds = value; }
	}
	private int _focusDismissDelayMilliseconds;
	[Parameter]
	public int FocusDismissDelayMilliseconds
	{
		get { return _focusDismissDelayMilliseconds; }
		set { if (_focusDismissDelayMilliseconds != value || !IsPropDirty("FocusDismissDelayMilliseconds")) { MarkPropDirty("FocusDismissDelayMilliseconds"); } _focusDismissDelayMilliseconds = value; }
	}
	private int _focusTransitionDuration;
	[Parameter]
	public int FocusTransitionDuration
	{
		get { return _focusTransitionDuration; }
		set { if (_focusTransitionDuration != value || !IsPropDirty("FocusTransitionDuration")) { MarkPropDirty("FocusTransitionDuration"); } _focusTransitionDuration = value; }
	}
	private int _scrollbarsAnimationDuration;
	[Parameter]
	public int ScrollbarsAnimationDuration
	{
		get { return _scrollbarsAnimationDuration; }
		set { if (_scrollbarsAnimationDuration != value || !IsPropDirty("ScrollbarsAnimationDuration")) { MarkPropDirty("ScrollbarsAnimationDuration"); } _scrollbarsAnimationDuration = value; }
	}
	private Boolean _isPagePanningAllowed;
	[Parameter]
	public Boolean IsPagePanningAllowed
	{
		get { return _isPagePanningAllowed; }
		set { if (_isPagePanningAllowed != value || !IsPropDirty("IsPagePanningAllowed")) { MarkPropDirty("IsPagePanningAllowed"); } _isPagePanningAllowed = value; }
	}
	private ChartHitTestMode _contentHitTestMode;
	[Parameter]
	public ChartHitTestMode ContentHitTestMode
	{
		get { return _contentHitTestMode; }
		set { if (_contentHitTestMode != value || !IsPropDirty("ContentHitTestMode")) { MarkPropDirty("ContentHitTestMode"); } _contentHitTestMode = value; }
	}
	private ChartHitTestMode _actualContentHitTestMode;
	[Parameter]
	public ChartHitTestMode ActualContentHitTestMode
	{
		get { return _actualContentHitTestMode; }
		set { if (_actualContentHitTestMode != value || !IsPropDirty("ActualContentHitTestMode")) { MarkPropDirty("ActualContentHitTestMode"); } _actualContentHitTestMode = value; }
	}
	private Boolean _isSurfaceInteractionDisabled;
	[Parameter]
	public Boolean IsSurfaceInteractionDisabled
	{
		get { return _isSurfaceInteractionDisabled; }
		set { if (_isSurfaceInteractionDisabled != value || !IsPropDirty("IsSurfaceInteractionDisabled")) { MarkPropDirty("IsSurfaceInteractionDisabled"); } _isSurfaceInteractionDisabled = value; }
	}
	private WindowResponse _windowResponse;
	[Parameter]
	public WindowResponse WindowResponse
	{
		get { return _windowResponse; }
		set { if (_windowResponse != value || !IsPropDirty("WindowResponse")) { MarkPropDirty("WindowResponse"); } _windowResponse = value; }
	}
	private Double _windowRectMinWidth;
	[Parameter]
	public Double WindowRectMinWidth
	{
		get { return _windowRectMinWidth; }
		set { if (_windowRectMinWidth != value || !IsPropDirty("WindowRectMinWidth")) { MarkPropDirty("WindowRectMinWidth"); } _windowRectMinWidth = value; }
	}
	private Double _windowRectMinHeight;
	[Parameter]
	public Double WindowRectMinHeight
	{
		get { return _windowRectMinHeight; }
		set { if (_windowRectMinHeight != value || !IsPropDirty("WindowRectMinHeight")) { MarkPropDirty("WindowRectMinHeight"); } _windowRectMinHeight = value; }
	}
	private Double _actualWindowRectMinWidth;
	[Parameter]
	public Double ActualWindowRectMinWidth
	{
		get { return _actualWindowRectMinWidth; }
		set { if (_actualWindowRectMinWidth != value || !IsPropDirty("ActualWindowRectMinWidth")) { MarkPropDirty("ActualWindowRectMinWidth"); } _actualWindowRectMinWidth = value; }
	}
	private Double _actualWindowRectMinHeight;
	[Parameter]
	public Double ActualWindowRectMinHeight
	{
		get { return _actualWindowRectMinHeight; }
		set { if (_actualWindowRectMinHeight != value || !IsPropDirty("ActualWindowRectMinHeight")) { MarkPropDirty("ActualWindowRectMinHeight"); } _actualWindowRectMinHeight = value; }
	}
	private Double _windowSizeMinWidth;
	[Parameter]
	public Double WindowSizeMinWidth
	{
		get { return _windowSizeMinWidth; }
		set { if (_windowSizeMinWidth != value || !IsPropDirty("WindowSizeMinWidth")) { MarkPropDirty("WindowSizeMinWidth"); } _windowSizeMinWidth = value; }
	}
	private Double _windowSizeMinHeight;
	[Parameter]
	public Double WindowSizeMinHeight
	{
		get { return _windowSizeMinHeight; }
		set { if (_windowSizeMinHeight != value || !IsPropDirty("WindowSizeMinHeight")) { MarkPropDirty("WindowSizeMinHeight"); } _windowSizeMinHeight = value; }
	}
	private String? _syncChannel;
	[Parameter]
	public String? SyncChannel
	{
		get { return _syncChannel; }
		set { if (_syncChannel != value || !IsPropDirty("SyncChannel")) { MarkPropDirty("SyncChannel"); } _syncChannel = value; }
	}
	private Visibility _crosshairVisibility;
	[Parameter]
	public Visibility CrosshairVisibility
	{
		get { return _crosshairVisibility; }
		set { if (_crosshairVisibility != value || !IsPropDirty("CrosshairVisibility")) { MarkPropDirty("CrosshairVisibility"); } _crosshairVisibility = value; }
	}
	private String? _horizontalCrosshairBrush;
	[Parameter]
	public String? HorizontalCrosshairBrush
	{
		get { return _horizontalCrosshairBrush; }
		set { if (_horizontalCrosshairBrush != value || !IsPropDirty("HorizontalCrosshairBrush")) { MarkPropDirty("HorizontalCrosshairBrush"); } _horizontalCrosshairBrush = value; }
	}
	private String? _verticalCrosshairBrush;
	[Parameter]
	public String? VerticalCrosshairBrush
	{
		get { return _verticalCrosshairBrush; }
		set { if (_verticalCrosshairBrush != value || !IsPropDirty("VerticalCrosshairBrush")) { MarkPropDirty("VerticalCrosshairBrush"); } _verticalCrosshairBrush = value; }
	}
	private ZoomCoercionMode _zoomCoercionMode;
	[Parameter]
	public ZoomCoercionMode ZoomCoercionMode
	{
		get { return _zoomCoercionMode; }
		set { if (_zoomCoercionMode != value || !IsPropDirty("ZoomCoercionMode")) { MarkPropDirty("ZoomCoercionMode"); } _zoomCoercionMode = value; }
	}
	private String? _plotAreaBackground;
	[Parameter]
	public String? PlotAreaBackground
	{
		get { return _plotAreaBackground; }
		set { if (_plotAreaBackground != value || !IsPropDirty("PlotAreaBackground")) { MarkPropDirty("PlotAreaBackground"); } _plotAreaBackground = value; }
	}
	private Boolean _shouldMatchZOrderToSeriesOrder;
	[Parameter]
	public Boolean ShouldMatchZOrderToSeriesOrder
	{
		get { return _shouldMatchZOrderToSeriesOrder; }
		set { if (_shouldMatchZOrderToSeriesOrder != value || !IsPropDirty("ShouldMatchZOrderToSeriesOrder")) { MarkPropDirty("ShouldMatchZOrderToSeriesOrder"); } _shouldMatchZOrderToSeriesOrder = value; }
	}
	private InteractionState _defaultInteraction;
	[Parameter]
	public InteractionState DefaultInteraction
	{
		get { return _defaultInteraction; }
		set { if (_defaultInteraction != value || !IsPropDirty("DefaultInteraction")) { MarkPropDirty("DefaultInteraction"); } _defaultInteraction = value; }
	}
	private InteractionState _interactionOverride;
	[Parameter]
	public InteractionState InteractionOverride
	{
		get { return _interactionOverride; }
		set { if (_interactionOverride != value || !IsPropDirty("InteractionOverride")) { MarkPropDirty("InteractionOverride"); } _interactionOverride = value; }
	}
	private InteractionState _rightButtonDefaultInteraction;
	[Parameter]
	public InteractionState RightButtonDefaultInteraction
	{
		get { return _rightButtonDefaultInteraction; }
		set { if (_rightButtonDefaultInteraction != value || !IsPropDirty("RightButtonDefaultInteraction")) { MarkPropDirty("RightButtonDefaultInteraction"); } _rightButtonDefaultInteraction = value; }
	}
	private ModifierKeys _dragModifier;
	[Parameter]
	public ModifierKeys DragModifier
	{
		get { return _dragModifier; }
		set { if (_dragModifier != value || !IsPropDirty("DragModifier")) { MarkPropDirty("DragModifier"); } _dragModifier = value; }
	}
	private ModifierKeys _panModifier;
	[Parameter]
	public ModifierKeys PanModifier
	{
		get { return _panModifier; }
		set { if (_panModifier != value || !IsPropDirty("PanModifier")) { MarkPropDirty("PanModifier"); } _panModifier = value; }
	}
	private ModifierKeys _selectionModifier;
	[Parameter]
	public ModifierKeys SelectionModifier
	{
		get { return _selectionModifier; }
		set { if (_selectionModifier != value || !IsPropDirty("SelectionModifier")) { MarkPropDirty("SelectionModifier"); } _selectionModifier = value; }
	}
	private Rect _previewRect = Rect.Empty;
	[Parameter]
	public Rect PreviewRect
	{
		get { return _previewRect; }
		set { if (!ReferenceEquals(_previewRect, value) || !IsPropDirty("PreviewRect")) { MarkPropDirty("PreviewRect"); } _previewRect = value; }
	}
	private SeriesHighlightedValuesDisplayMode _highlightedValuesDisplayMode;
	[Parameter]
	public SeriesHighlightedValuesDisplayMode HighlightedValuesDisplayMode
	{
		get { return _highlightedValuesDisplayMode; }
		set { if (_highlightedValuesDisplayMode != value || !IsPropDirty("HighlightedValuesDisplayMode")) { MarkPropDirty("HighlightedValuesDisplayMode"); } _highlightedValuesDisplayMode = value; }
	}
	private IgbChartSelectedItemCollection? _selectedSeriesItems;
	public IgbChartSelectedItemCollection? SelectedSeriesItems
	{
		get
		{
			// The getter never returns null: a null field is replaced by a new empty collection on
			// read, even though the type is declared nullable.
			if (_selectedSeriesItems == null)
			{
				_selectedSeriesItems = new IgbChartSelectedItemCollection(this, "SelectedSeriesItems");
			}
			return _selectedSeriesItems;
		}
		set { if (!ReferenceEquals(_selectedSeriesItems, value) || !IsPropDirty("SelectedSeriesItems")) { MarkPropDirty("SelectedSeriesItems"); } _selectedSeriesItems = value; }
	}
	/// <summary>
	/// Returns a new collection filled from the chart, created with no property name and not stored
	/// in SelectedSeriesItems. A null reply from the chart gives null. A Fill result that is not an
	/// IgbChartSelectedItemCollection also gives null.
	/// </summary>
	public async Task<IgbChartSelectedItemCollection?> GetCurrentSelectedSeriesItemsAsync()
	{
		var jsResult = await InvokeMethod("p:SelectedSeriesItems", new object[] { }, new string[] { }, null);
		if (jsResult == null) { return null; }
		var __result = new IgbChartSelectedItemCollection(this, null).Fill(ReturnToObjectArray<IgbChartSelection>(jsResult)) as IgbChartSelectedItemCollection;
		if (__result == null) { return null; }
		return __result;
	}
	public IgbChartSelectedItemCollection? GetCurrentSelectedSeriesItems()
	{
		var jsResult = InvokeMethodSync("p:SelectedSeriesItems", new object[] { }, new string[] { }, null);
		if (jsResult == null) { return null; }
		var __result = new IgbChartSelectedItemCollection(this, null).Fill(ReturnToObjectArray<IgbChartSelection>(jsResult)) as IgbChartSelectedItemCollection;
		if (__result == null) { return null; }
		return __result;
	}
	private IgbChartSelectedItemCollection? _focusedSeriesItems;
	public IgbChartSelectedItemCollection? FocusedSeriesItems
	{
		get
		{
			if (_focusedSeriesItems == null)
			{
				_focusedSeriesItems = new IgbChartSelectedItemCollection(this, "FocusedSeriesItems");
			}
			return _focusedSeriesItems;
		}
		set { if (!ReferenceEquals(_focusedSeriesItems, value) || !IsPropDirty("FocusedSeriesItems")) { MarkPropDirty("FocusedSeriesItems"); } _focusedSeriesItems = value; }
	}
	public async Task<IgbChartSelectedItemCollection?> GetCurrentFocusedSeriesItemsAsync()
	{
		var jsResult = await InvokeMethod("p:FocusedSeriesItems", new object[] { }, new string[] { }, null);
		if (jsResult == null) { return null; }
		var __result = new IgbChartSelectedItemCollection(this, null).Fill(ReturnToObjectArray<IgbChartSelection>(jsResult)) as IgbChartSelectedItemCollection;
		if (__result == null) { return null; }
		return __result;
	}
	/// <summary>
	/// Same as the async form: a fresh collection with no property name, or null, and
	/// SelectedSeriesItems is left unchanged.
	/// </summary>
	public IgbChartSelectedItemCollection? GetCurrentFocusedSeriesItems()
	{
		var jsResult = InvokeMethodSync("p:FocusedSeriesItems", new object[] { }, new string[] { }, null);
		if (jsResult == null) { return null; }
		var __result = new IgbChartSelectedItemCollection(this, null).Fill(ReturnToObjectArray<IgbChartSelection>(jsResult)) as IgbChartSelectedItemCollection;
		if (__result == null) { return null; }
		return __result;
	}
	private Double _windowPositionHorizontal;
	[Parameter]
	public Double WindowPositionHorizontal
	{
		get { return _windowPositionHorizontal; }
		set { if (_windowPositionHorizontal != value || !IsPropDirty("WindowPositionHorizontal")) { MarkPropDirty("WindowPositionHorizontal"); } _windowPositionHorizontal = value; }
	}
	private Double _windowPositionVertical;
	[Parameter]
	public Double WindowPositionVertical
	{
		get { return _windowPositionVertical; }
		set { if (_windowPositionVertical != value || !IsPropDirty("WindowPositionVertical")) { MarkPropDirty("WindowPositionVertical"); } _windowPositionVertical = value; }
	}
	private String? _selectionBrush;
	[Parameter]
	public String? SelectionBrush
	{
		get { return _selectionBrush; }
		set { if (_selectionBrush != value || !IsPropDirty("SelectionBrush")) { MarkPropDirty("SelectionBrush"); } _selectionBrush = value; }
	}
	private String? _focusBrush;
	[Parameter]
	public String? FocusBrush
	{
		get { return _focusBrush; }
		set { if (_focusBrush != value || !IsPropDirty("FocusBrush")) { MarkPropDirty("FocusBrush"); } _focusBrush = value; }
	}
	private String? _chartTitle;
	[Parameter]
	public String? ChartTitle
	{
		get { return _chartTitle; }
		set { if (_chartTitle != value || !IsPropDirty("ChartTitle")) { MarkPropDirty("ChartTitle"); } _chartTitle = value; }
	}
	private HorizontalAlignment _titleHorizontalAlignment;
	[Parameter]
	public HorizontalAlignment TitleHorizontalAlignment
	{
		get { return _titleHorizontalAlignment; }
		set { if (_titleHorizontalAlignment != value || !IsPropDirty("TitleHorizontalAlignment")) { MarkPropDirty("TitleHorizontalAlignment"); } _titleHorizontalAlignment = value; }
	}
	private HorizontalAlignment _subtitleHorizontalAlignment;
	[Parameter]
	public HorizontalAlignment SubtitleHorizontalAlignment
	{
		get { return _subtitleHorizontalAlignment; }
		set { if (_subtitleHorizontalAlignment != value || !IsPropDirty("SubtitleHorizontalAlignment")) { MarkPropDirty("SubtitleHorizontalAlignment"); } _subtitleHorizontalAlignment = value; }
	}
	private String? _titleTextStyle;
	[Parameter]
	public String? TitleTextStyle
	{
		get { return _titleTextStyle; }
		set { if (_titleTextStyle != value || !IsPropDirty("TitleTextStyle")) { MarkPropDirty("TitleTextStyle"); } _titleTextStyle = value; }
	}
	private String? _subtitleTextStyle;
	[Parameter]
	public String? SubtitleTextStyle
	{
		get { return _subtitleTextStyle; }
		set { if (_subtitleTextStyle != value || !IsPropDirty("SubtitleTextStyle")) { MarkPropDirty("SubtitleTextStyle"); } _subtitleTextStyle = value; }
	}
	private String? _titleTextColor;
	[Parameter]
	public String? TitleTextColor
	{
		get { return _titleTextColor; }
		set { if (_titleTextColor != value || !IsPropDirty("TitleTextColor")) { MarkPropDirty("TitleTextColor"); } _titleTextColor = value; }
	}
	private String? _subtitleTextColor;
	[Parameter]
	public String? SubtitleTextColor
	{
		get { return _subtitleTextColor; }
		set { if (_subtitleTextColor != value || !IsPropDirty("SubtitleTextColor")) { MarkPropDirty("SubtitleTextColor"); } _subtitleTextColor = value; }
	}
	private Double _titleTopMargin;
	[Parameter]
	public Double TitleTopMargin
	{
		get { return _titleTopMargin; }
		set { if (_titleTopMargin != value || !IsPropDirty("TitleTopMargin")) { MarkPropDirty("TitleTopMargin"); } _titleTopMargin = value; }
	}
	private Double _titleLeftMargin;
	[Parameter]
	public Double TitleLeftMargin
	{
		get { return _titleLeftMargin; }
		set { if (_titleLeftMargin != value || !IsPropDirty("TitleLeftMargin")) { MarkPropDirty("TitleLeftMargin"); } _titleLeftMargin = value; }
	}
	private Double _titleRightMargin;
	[Parameter]
	public Double TitleRightMargin
	{
		get { return _titleRightMargin; }
		set { if (_titleRightMargin != value || !IsPropDirty("TitleRightMargin")) { MarkPropDirty("TitleRightMargin"); } _titleRightMargin = value; }
	}
	private Double _titleBottomMargin;
	[Parameter]
	public Double TitleBottomMargin
	{
		get { return _titleBottomMargin; }
		set { if (_titleBottomMargin != value || !IsPropDirty("TitleBottomMargin")) { MarkPropDirty("TitleBottomMargin"); } _titleBottomMargin = value; }
	}
	private Double _subtitleTopMargin;
	[Parameter]
	public Double SubtitleTopMargin
	{
		get { return _subtitleTopMargin; }
		set { if (_subtitleTopMargin != value || !IsPropDirty("SubtitleTopMargin")) { MarkPropDirty("SubtitleTopMargin"); } _subtitleTopMargin = value; }
	}
	private Double _subtitleLeftMargin;
	[Parameter]
	public Double SubtitleLeftMargin
	{
		get { return _subtitleLeftMargin; }
		set { if (_subtitleLeftMargin != value || !IsPropDirty("SubtitleLeftMargin")) { MarkPropDirty("SubtitleLeftMargin"); } _subtitleLeftMargin = value; }
	}
	private Double _subtitleRightMargin;
	[Parameter]
	public Double SubtitleRightMargin
	{
		get { return _subtitleRightMargin; }
		set { if (_subtitleRightMargin != value || !IsPropDirty("SubtitleRightMargin")) { MarkPropDirty("SubtitleRightMargin"); } _subtitleRightMargin = value; }
	}
	private Double _subtitleBottomMargin;
	[Parameter]
	public Double SubtitleBottomMargin
	{
		get { return _subtitleBottomMargin; }
		set { if (_subtitleBottomMargin != value || !IsPropDirty("SubtitleBottomMargin")) { MarkPropDirty("SubtitleBottomMargin"); } _subtitleBottomMargin = value; }
	}
	private String? _subtitle;
	[Parameter]
	public String? Subtitle
	{
		get { return _subtitle; }
		set { if (_subtitle != value || !IsPropDirty("Subtitle")) { MarkPropDirty("Subtitle"); } _subtitle = value; }
	}
	private Double _topMargin;
	[Parameter]
	public Double TopMargin
	{
		get { return _topMargin; }
		set { if (_topMargin != value || !IsPropDirty("TopMargin")) { MarkPropDirty("TopMargin"); } _topMargin = value; }
	}
	private Double _leftMargin;
	[Parameter]
	public Double LeftMargin
	{
		get { return _leftMargin; }
		set { if (_leftMargin != value || !IsPropDirty("LeftMargin")) { MarkPropDirty("LeftMargin"); } _leftMargin = value; }
	}
	private Double _rightMargin;
	[Parameter]
	public Double RightMargin
	{
		get { return _rightMargin; }
		set { if (_rightMargin != value || !IsPropDirty("RightMargin")) { MarkPropDirty("RightMargin"); } _rightMargin = value; }
	}
	private Double _bottomMargin;
	[Parameter]
	public Double BottomMargin
	{
		get { return _bottomMargin; }
		set { if (_bottomMargin != value || !IsPropDirty("BottomMargin")) { MarkPropDirty("BottomMargin"); } _bottomMargin = value; }
	}
	private Double _autoMarginWidth;
	[Parameter]
	public Double AutoMarginWidth
	{
		get { return _autoMarginWidth; }
		set { if (_autoMarginWidth != value || !IsPropDirty("AutoMarginWidth")) { MarkPropDirty("AutoMarginWidth"); } _autoMarginWidth = value; }
	}
	private Double _autoMarginHeight;
	[Parameter]
	public Double AutoMarginHeight
	{
		get { return _autoMarginHeight; }
		set { if (_autoMarginHeight != value || !IsPropDirty("AutoMarginHeight")) { MarkPropDirty("AutoMarginHeight"); } _autoMarginHeight = value; }
	}
	private Boolean _isAntiAliasingEnabledDuringInteraction;
	[Parameter]
	public Boolean IsAntiAliasingEnabledDuringInteraction
	{
		get { return _isAntiAliasingEnabledDuringInteraction; }
		set { if (_isAntiAliasingEnabledDuringInteraction != value || !IsPropDirty("IsAntiAliasingEnabledDuringInteraction")) { MarkPropDirty("IsAntiAliasingEnabledDuringInteraction"); } _isAntiAliasingEnabledDuringInteraction = value; }
	}
	private Double _pixelScalingRatio;
	[Parameter]
	public Double PixelScalingRatio
	{
		get { return _pixelScalingRatio; }
		set { if (_pixelScalingRatio != value || !IsPropDirty("PixelScalingRatio")) { MarkPropDirty("PixelScalingRatio"); } _pixelScalingRatio = value; }
	}
	private Double _interactionPixelScalingRatio;
	[Parameter]
	public Double InteractionPixelScalingRatio
	{
		get { return _interactionPixelScalingRatio; }
		set { if (_interactionPixelScalingRatio != value || !IsPropDirty("InteractionPixelScalingRatio")) { MarkPropDirty("InteractionPixelScalingRatio"); } _interactionPixelScalingRatio = value; }
	}
	private Double _actualPixelScalingRatio;
	[Parameter]
	public Double ActualPixelScalingRatio
	{
		get { return _actualPixelScalingRatio; }
		set { if (_actualPixelScalingRatio != value || !IsPropDirty("ActualPixelScalingRatio")) { MarkPropDirty("ActualPixelScalingRatio"); } _actualPixelScalingRatio = value; }
	}
	private Double _actualInteractionPixelScalingRatio;
	[Parameter]
	public Double ActualInteractionPixelScalingRatio
	{
		get { return _actualInteractionPixelScalingRatio; }
		set { if (_actualInteractionPixelScalingRatio != value || !IsPropDirty("ActualInteractionPixelScalingRatio")) { MarkPropDirty("ActualInteractionPixelScalingRatio"); } _actualInteractionPixelScalingRatio = value; }
	}
	private Boolean _shouldPanOnMaximumZoom;
	[Parameter]
	public Boolean ShouldPanOnMaximumZoom
	{
		get { return _shouldPanOnMaximumZoom; }
		set { if (_shouldPanOnMaximumZoom != value || !IsPropDirty("ShouldPanOnMaximumZoom")) { MarkPropDirty("ShouldPanOnMaximumZoom"); } _shouldPanOnMaximumZoom = value; }
	}
	private Rect _actualWindowRect = Rect.Empty;
	[Parameter]
	public Rect ActualWindowRect
	{
		get { return _actualWindowRect; }
		set { if (!ReferenceEquals(_actualWindowRect, value) || !IsPropDirty("ActualWindowRect")) { MarkPropDirty("ActualWindowRect"); } _actualWindowRect = value; }
	}
	/// <summary>
	/// Reads the chart's live value. The cached ActualWindowRect updates only while an
	/// ActualWindowRectChanged handler is assigned.
	/// </summary>
	public async Task<Rect> GetCurrentActualWindowRectAsync()
	{
		var jsResult = await InvokeMethod("p:ActualWindowRect", new object[] { }, new string[] { }, null);
		return JsonToRect(jsResult);
	}
	public Rect GetCurrentActualWindowRect()
	{
		var jsResult = InvokeMethodSync("p:ActualWindowRect", new object[] { }, new string[] { }, null);
		return JsonToRect(jsResult);
	}
	private Double _actualWindowPositionHorizontal;
	[Parameter]
	public Double ActualWindowPositionHorizontal
	{
		get { return _actualWindowPositionHorizontal; }
		set { if (_actualWindowPositionHorizontal != value || !IsPropDirty("ActualWindowPositionHorizontal")) { MarkPropDirty("ActualWindowPositionHorizontal"); } _actualWindowPositionHorizontal = value; }
	}
	private Double _actualWindowPositionVertical;
	[Parameter]
	public Double ActualWindowPositionVertical
	{
		get { return _actualWindowPositionVertical; }
		set { if (_actualWindowPositionVertical != value || !IsPropDirty("ActualWindowPositionVertical")) { MarkPropDirty("ActualWindowPositionVertical"); } _actualWindowPositionVertical = value; }
	}
	private String? _previewPathStroke;
	[Parameter]
	public String? PreviewPathStroke
	{
		get { return _previewPathStroke; }
		set { if (_previewPathStroke != value || !IsPropDirty("PreviewPathStroke")) { MarkPropDirty("PreviewPathStroke"); } _previewPathStroke = value; }
	}
	private String? _previewPathFill;
	[Parameter]
	public String? PreviewPathFill
	{
		get { return _previewPathFill; }
		set { if (_previewPathFill != value || !IsPropDirty("PreviewPathFill")) { MarkPropDirty("PreviewPathFill"); } _previewPathFill = value; }
	}
	private Double _previewPathOpacity;
	[Parameter]
	public Double PreviewPathOpacity
	{
		get { return _previewPathOpacity; }
		set { if (_previewPathOpacity != value || !IsPropDirty("PreviewPathOpacity")) { MarkPropDirty("PreviewPathOpacity"); } _previewPathOpacity = value; }
	}
	/// <summary>
	/// On a name clash the base lookup wins. After it, only Series and the selected and focused
	/// items are searched, never ContentSeries or ActualSeries. The fields are read directly, so a
	/// lookup creates no lazy collection. Returns null when nothing matches.
	/// </summary>
	public override Object? FindByName(String name)
	{
		Object? result = base.FindByName(name);
		if (result != null)
		{
			return result;
		}
		if (_series != null && _series.HasName(name))
		{
			return _series.FindByName(name);
		}
		if (_selectedSeriesItems != null && _selectedSeriesItems.HasName(name))
		{
			return _selectedSeriesItems.FindByName(name);
		}
		if (_focusedSeriesItems != null && _focusedSeriesItems.HasName(name))
		{
			return _focusedSeriesItems.FindByName(name);
		}
		return null;
	}
	public async Task HideToolTipAsync()
	{
		await InvokeMethod("hideToolTip", new object[] { }, new string[] { }, null);
	}
	public void HideToolTip()
	{
		InvokeMethodSync("hideToolTip", new object[] { }, new string[] { }, null);
	}
	public async Task SimulateHoverAsync(Point point)
	{
		// The point is sent as a JSON string from PointToJson, tagged String. Each tag describes
		// the argument at the same index; zoomIn, for example, sends one value tagged Number.
		await InvokeMethod("simulateHover", new object[]{PointToJson(point)}, new string[]{"String"}, null);
	}
	public void SimulateHover(Point point)
	{
		InvokeMethodSync("simulateHover", new object[]{PointToJson(point)}, new string[]{"String"}, null);
	}
	public async Task<int> GetAnimationIdleVersionNumberAsync()
	{
		var jsResult = await InvokeMethod("getAnimationIdleVersionNumber", new object[] { }, new string[] { }, null);
		return ReturnToInt(jsResult);
	}
	public int GetAnimationIdleVersionNumber()
	{
		var jsResult = InvokeMethodSync("getAnimationIdleVersionNumber", new object[] { }, new string[] { }, null);
		return ReturnToInt(jsResult);
	}
	public async Task<bool> IsAnimationActiveAsync()
	{
		var jsResult = await InvokeMethod("isAnimationActive", new object[] { }, new string[] { }, null);
		return ReturnToBoolean(jsResult);
	}
	public bool IsAnimationActive()
	{
		var jsResult = InvokeMethodSync("isAnimationActive", new object[] { }, new string[] { }, null);
		return ReturnToBoolean(jsResult);
	}
	public async Task StartTiledZoomingIfNecessaryAsync()
	{
		await InvokeMethod("startTiledZoomingIfNecessary", new object[] { }, new string[] { }, null);
	}
	public void StartTiledZoomingIfNecessary()
	{
		InvokeMethodSync("startTiledZoomingIfNecessary", new object[] { }, new string[] { }, null);
	}
	public async Task EndTiledZoomingIfRunningAsync()
	{
		await InvokeMethod("endTiledZoomingIfRunning", new object[] { }, new string[] { }, null);
	}
	public void EndTiledZoomingIfRunning()
	{
		InvokeMethodSync("endTiledZoomingIfRunning", new object[] { }, new string[] { }, null);
	}
	public async Task ClearTileZoomCacheAsync()
	{
		await InvokeMethod("clearTileZoomCache", new object[] { }, new string[] { }, null);
	}
	public void ClearTileZoomCache()
	{
		InvokeMethodSync("clearTileZoomCache", new object[] { }, new string[] { }, null);
	}
	public async Task ZoomInAsync(double percentage)
	{
		await InvokeMethod("zoomIn", new object[]{percentage}, new string[]{"Number"}, null);
	}
	public void ZoomIn(double percentage)
	{
		InvokeMethodSync("zoomIn", new object[]{percentage}, new string[]{"Number"}, null);
	}
	public async Task ZoomOutAsync(double percentage)
	{
		await InvokeMethod("zoomOut", new object[]{percentage}, new string[]{"Number"}, null);
	}
	public void ZoomOut(double percentage)
	{
		InvokeMethodSync("zoomOut", new object[]{percentage}, new string[]{"Number"}, null);
	}
	public async Task ResetZoomAsync()
	{
		await InvokeMethod("resetZoom", new object[] { }, new string[] { }, null);
	}
	public void ResetZoom()
	{
		InvokeMethodSync("resetZoom", new object[] { }, new string[] { }, null);
	}
	public async Task CancelManipulationAsync()
	{
		await InvokeMethod("cancelManipulation", new object[] { }, new string[] { }, null);
	}
	public void CancelManipulation()
	{
		InvokeMethodSync("cancelManipulation", new object[] { }, new string[] { }, null);
	}
	public virtual async Task<double> GetActualWindowScaleHorizontalAsync()
	{
		var jsResult = await InvokeMethod("getActualWindowScaleHorizontal", new object[] { }, new string[] { }, null);
		return ReturnToDouble(jsResult);
	}
	public virtual double GetActualWindowScaleHorizontal()
	{
		var jsResult = InvokeMethodSync("getActualWindowScaleHorizontal", new object[] { }, new string[] { }, null);
		return ReturnToDouble(jsResult);
	}
	public virtual async Task<double> GetActualWindowScaleVerticalAsync()
	{
		var jsResult = await InvokeMethod("getActualWindowScaleVertical", new object[] { }, new string[] { }, null);
		return ReturnToDouble(jsResult);
	}
	public virtual double GetActualWindowScaleVertical()
	{
		var jsResult = InvokeMethodSync("getActualWindowScaleVertical", new object[] { }, new string[] { }, null);
		return ReturnToDouble(jsResult);
	}
	public async Task NotifyContainerResizedAsync()
	{
		await InvokeMethod("notifyContainerResized", new object[] { }, new string[] { }, null);
	}
	public void NotifyContainerResized()
	{
		InvokeMethodSync("notifyContainerResized", new object[] { }, new string[] { }, null);
	}
	public async Task DestroyAsync()
	{
		await InvokeMethod("destroy", new object[] { }, new string[] { }, null);
	}
	public void Destroy()
	{
		InvokeMethodSync("destroy", new object[] { }, new string[] { }, null);
	}
	public async Task<object?> RenderToImageAsync(double width, double height)
	{
		// Width and height go as two Number arguments in that order. A null reply, or one that
		// does not convert to an object, gives null.
		var jsResult = await InvokeMethod("renderToImage", new object[]{width,height}, new string[]{"Number","Number"}, null);
		if (jsResult == null) { return null; }
		var __result = this.ReturnToObject<object>(jsResult) as object;
		if (__result == null) { return null; }
		return __result;
	}
	public object? RenderToImage(double width, double height)
	{
		var jsResult = InvokeMethodSync("renderToImage", new object[]{width,height}, new string[]{"Number","Number"}, null);
		if (jsResult == null) { return null; }
		var __result = this.ReturnToObject<object>(jsResult) as object;
		if (__result == null) { return null; }
		return __result;
	}
	public async Task FlushAsync()
	{
		await InvokeMethod("flush", new object[] { }, new string[] { }, null);
	}
	public void Flush()
	{
		InvokeMethodSync("flush", new object[] { }, new string[] { }, null);
	}
	public async Task CaptureImageAsync(IgbCaptureImageSettings settings)
	{
		// The settings are converted with ObjectToParam and tagged Json. This call returns no
		// image data.
		await InvokeMethod("captureImage", new object[]{ObjectToParam(settings)}, new string[]{"Json"}, null);
	}
	public void CaptureImage(IgbCaptureImageSettings settings)
	{
		InvokeMethodSync("captureImage", new object[]{ObjectToParam(settings)}, new string[]{"Json"}, null);
	}
	public async Task NotifySeriesDataChangedAsync()
	{
		await InvokeMethod("notifySeriesDataChanged", new object[] { }, new string[] { }, null);
	}
	public void NotifySeriesDataChanged()
	{
		InvokeMethodSync("notifySeriesDataChanged", new object[] { }, new string[] { }, null);
	}
	private string? _plotAreaMouseLeftButtonDownRef;
	private string? _plotAreaMouseLeftButtonDownScript;
	[Parameter]
	public string PlotAreaMouseLeftButtonDownScript { get { return _plotAreaMouseLeftButtonDownScript; } set { this.OnRefChanged("PlotAreaMouseLeftButtonDown", null, value, true, false, (refName, oldValue, newValue) => { _plotAreaMouseLeftButtonDownRef = refName; MarkPropDirty("PlotAreaMouseLeftButtonDownRef"); }); } }
	private EventCallback<IgbPlotAreaMouseButtonEventArgs>? _plotAreaMouseLeftButtonDown;
	[Parameter]
	public EventCallback<IgbPlotAreaMouseButtonEventArgs> PlotAreaMouseLeftButtonDown
	{
		get { return _plotAreaMouseLeftButtonDown ?? EventCallback<IgbPlotAreaMouseButtonEventArgs>.Empty; }
		set
		{
			// Empty is the unsubscribe signal; any other value is a subscription.
			if (!value.Equals(EventCallback<IgbPlotAreaMouseButtonEventArgs>.Empty))
			{
				// Registration and the ref update run only when CompareEventCallbacks reports a
				// difference from the stored callback. Assigning an equivalent callback again does
				// no work.
				if (!CompareEventCallbacks(value, _plotAreaMouseLeftButtonDown, ref eventCallbacksCache))
				{
					_plotAreaMouseLeftButtonDown = value;
					// The trailing lambda is the per-event step that SelectedSeriesItemsChanged
					// uses to copy chart values back; this event has none.
					this.SetHandler<IgbPlotAreaMouseButtonEventArgs>(this.Name, "PlotAreaMouseLeftButtonDown", value, (args) => { });
					// The ref value is event::: followed by the event name, for example
					// event:::PlotAreaMouseLeftButtonDown. The callback stores the resulting name
					// in _plotAreaMouseLeftButtonDownRef and marks it dirty. SerializeCore then
					// sends it as plotAreaMouseLeftButtonDownRef.
					this.OnRefChanged("PlotAreaMouseLeftButtonDown", null, "event:::PlotAreaMouseLeftButtonDown", true, false, (refName, oldValue, newValue) => { _plotAreaMouseLeftButtonDownRef = refName; MarkPropDirty("PlotAreaMouseLeftButtonDownRef"); });
				}
			}
			else
			{
				_plotAreaMouseLeftButtonDown = null;
				this.SetHandler<IgbPlotAreaMouseButtonEventArgs>(this.Name, "PlotAreaMouseLeftButtonDown", null);
				// On unsubscribe the callback writes null whatever refName holds, so a null ref is
				// sent on the next SerializeCore.
				this.OnRefChanged("PlotAreaMouseLeftButtonDown", null, null, true, false, (refName, oldValue, newValue) => { _plotAreaMouseLeftButtonDownRef = null; MarkPropDirty("PlotAreaMouseLeftButtonDownRef"); });
			}
		}
	}
	private string? _plotAreaMouseLeftButtonUpRef;
	private string? _plotAreaMouseLeftButtonUpScript;
	[Parameter]
	public string PlotAreaMouseLeftButtonUpScript { get { return _plotAreaMouseLeftButtonUpScript; } set { this.OnRefChanged("PlotAreaMouseLeftButtonUp", null, value, true, false, (refName, oldValue, newValue) => { _plotAreaMouseLeftButtonUpRef = refName; MarkPropDirty("PlotAreaMouseLeftButtonUpRef"); }); } }
	private EventCallback<IgbPlotAreaMouseButtonEventArgs>? _plotAreaMouseLeftButtonUp;
	[Parameter]
	public EventCallback<IgbPlotAreaMouseButtonEventArgs> PlotAreaMouseLeftButtonUp
	{
		get { return _plotAreaMouseLeftButtonUp ?? EventCallback<IgbPlotAreaMouseButtonEventArgs>.Empty; }
		set
		{
			if (!value.Equals(EventCallback<IgbPlotAreaMouseButtonEventArgs>.Empty))
			{
				if (!CompareEventCallbacks(value, _plotAreaMouseLeftButtonUp, ref eventCallbacksCache))
				{
					_plotAreaMouseLeftButtonUp = value;
					this.SetHandler<IgbPlotAreaMouseButtonEventArgs>(this.Name, "PlotAreaMouseLeftButtonUp", value, (args) => { });
					this.OnRefChanged("PlotAreaMouseLeftButtonUp", null, "event:::PlotAreaMouseLeftButtonUp", true, false, (refName, oldValue, newValue) => { _plotAreaMouseLeftButtonUpRef = refName; MarkPropDirty("PlotAreaMouseLeftButtonUpRef"); });
				}
			}
			else
			{
				_plotAreaMouseLeftButtonUp = null;
				this.SetHandler<IgbPlotAreaMouseButtonEventArgs>(this.Name, "PlotAreaMouseLeftButtonUp", null);
				this.OnRefChanged("PlotAreaMouseLeftButtonUp", null, null, true, false, (refName, oldValue, newValue) => { _plotAreaMouseLeftButtonUpRef = null; MarkPropDirty("PlotAreaMouseLeftButtonUpRef"); });
			}
		}
	}
	private string? _plotAreaClickedRef;
	private string? _plotAreaClickedScript;
	[Parameter]
	public string PlotAreaClickedScript { get { return _plotAreaClickedScript; } set { this.OnRefChanged("PlotAreaClicked", null, value, true, false, (refName, oldValue, newValue) => { _plotAreaClickedRef = refName; MarkPropDirty("PlotAreaClickedRef"); }); } }
	private EventCallback<IgbPlotAreaMouseButtonEventArgs>? _plotAreaClicked;
	[Parameter]
	public EventCallback<IgbPlotAreaMouseButtonEventArgs> PlotAreaClicked
	{
		get { return _plotAreaClicked ?? EventCallback<IgbPlotAreaMouseButtonEventArgs>.Empty; }
		set
		{
			if (!value.Equals(EventCallback<IgbPlotAreaMouseButtonEventArgs>.Empty))
			{
				if (!CompareEventCallbacks(value, _plotAreaClicked, ref eventCallbacksCache))
				{
					_plotAreaClicked = value;
					this.SetHandler<IgbPlotAreaMouseButtonEventArgs>(this.Name, "PlotAreaClicked", value, (args) => { });
					this.OnRefChanged("PlotAreaClicked", null, "event:::PlotAreaClicked", true, false, (refName, oldValue, newValue) => { _plotAreaClickedRef = refName; MarkPropDirty("PlotAreaClickedRef"); });
				}
			}
			else
			{
				_plotAreaClicked = null;
				this.SetHandler<IgbPlotAreaMouseButtonEventArgs>(this.Name, "PlotAreaClicked", null);
				this.OnRefChanged("PlotAreaClicked", null, null, true, false, (refName, oldValue, newValue) => { _plotAreaClickedRef = null; MarkPropDirty("PlotAreaClickedRef"); });
			}
		}
	}
	private string? _plotAreaMouseEnterRef;
	private string? _plotAreaMouseEnterScript;
	[Parameter]
	public string PlotAreaMouseEnterScript { get { return _plotAreaMouseEnterScript; } set { this.OnRefChanged("PlotAreaMouseEnter", null, value, true, false, (refName, oldValue, newValue) => { _plotAreaMouseEnterRef = refName; MarkPropDirty("PlotAreaMouseEnterRef"); }); } }
	private System.Action<IgbPlotAreaMouseEventArgs>? _plotAreaMouseEnter;
	/// <summary>
	/// Null is the unsubscribe path, since an Action has no Empty value. Delegate equality compares
	/// target and method, so a lambda re-created with a new closure counts as a change and
	/// registers again.
	/// </summary>
	[Parameter]
	public System.Action<IgbPlotAreaMouseEventArgs>? PlotAreaMouseEnter { get { return _plotAreaMouseEnter; } set { if (value != null) { if (!value.Equals(_plotAreaMouseEnter)) { _plotAreaMouseEnter = value; this.SetActionHandler<IgbPlotAreaMouseEventArgs>(this.Name, "PlotAreaMouseEnter", value, (args) => { }); this.OnRefChanged("PlotAreaMouseEnter", null, "event:::PlotAreaMouseEnter", true, false, (refName, oldValue, newValue) => { _plotAreaMouseEnterRef = refName; MarkPropDirty("PlotAreaMouseEnterRef"); }); } } else { _plotAreaMouseEnter = null; this.SetActionHandler<IgbPlotAreaMouseEventArgs>(this.Name, "PlotAreaMouseEnter", null); this.OnRefChanged("PlotAreaMouseEnter", null, null, true, false, (refName, oldValue, newValue) => { _plotAreaMouseEnterRef = null; MarkPropDirty("PlotAreaMouseEnterRef"); }); }}}
	private string? _plotAreaMouseLeaveRef;
	private string? _plotAreaMouseLeaveScript;
	[Parameter]
	public string PlotAreaMouseLeaveScript { get { return _plotAreaMouseLeaveScript; } set { this.OnRefChanged("PlotAreaMouseLeave", null, value, true, false, (refName, oldValue, newValue) => { _plotAreaMouseLeaveRef = refName; MarkPropDirty("PlotAreaMouseLeaveRef"); }); } }
	private System.Action<IgbPlotAreaMouseEventArgs>? _plotAreaMouseLeave;
	[Parameter]
	public System.Action<IgbPlotAreaMouseEventArgs>? PlotAreaMouseLeave { get { return _plotAreaMouseLeave; } set { if (value != null) { if (!value.Equals(_plotAreaMouseLeave)) { _plotAreaMouseLeave = value; this.SetActionHandler<IgbPlotAreaMouseEventArgs>(this.Name, "PlotAreaMouseLeave", value, (args) => { }); this.OnRefChanged("PlotAreaMouseLeave", null, "event:::PlotAreaMouseLeave", true, false, (refName, oldValue, newValue) => { _plotAreaMouseLeaveRef = refName; MarkPropDirty("PlotAreaMouseLeaveRef"); }); } } else { _plotAreaMouseLeave = null; this.SetActionHandler<IgbPlotAreaMouseEventArgs>(this.Name, "PlotAreaMouseLeave", null); this.OnRefChanged("PlotAreaMouseLeave", null, null, true, false, (refName, oldValue, newValue) => { _plotAreaMouseLeaveRef = null; MarkPropDirty("PlotAreaMouseLeaveRef"); }); }}}
	private string? _plotAreaMouseOverRef;
	private string? _plotAreaMouseOverScript;
	[Parameter]
	public string PlotAreaMouseOverScript { get { return _plotAreaMouseOverScript; } set { this.OnRefChanged("PlotAreaMouseOver", null, value, true, false, (refName, oldValue, newValue) => { _plotAreaMouseOverRef = refName; MarkPropDirty("PlotAreaMouseOverRef"); }); } }
	private System.Action<IgbPlotAreaMouseEventArgs>? _plotAreaMouseOver;
	[Parameter]
	public System.Action<IgbPlotAreaMouseEventArgs>? PlotAreaMouseOver { get { return _plotAreaMouseOver; } set { if (value != null) { if (!value.Equals(_plotAreaMouseOver)) { _plotAreaMouseOver = value; this.SetActionHandler<IgbPlotAreaMouseEventArgs>(this.Name, "PlotAreaMouseOver", value, (args) => { }); this.OnRefChanged("PlotAreaMouseOver", null, "event:::PlotAreaMouseOver", true, false, (refName, oldValue, newValue) => { _plotAreaMouseOverRef = refName; MarkPropDirty("PlotAreaMouseOverRef"); }); } } else { _plotAreaMouseOver = null; this.SetActionHandler<IgbPlotAreaMouseEventArgs>(this.Name, "PlotAreaMouseOver", null); this.OnRefChanged("PlotAreaMouseOver", null, null, true, false, (refName, oldValue, newValue) => { _plotAreaMouseOverRef = null; MarkPropDirty("PlotAreaMouseOverRef"); }); }}}
	private string? _seriesCursorMouseMoveRef;
	private string? _seriesCursorMouseMoveScript;
	[Parameter]
	public string SeriesCursorMouseMoveScript { get { return _seriesCursorMouseMoveScript; } set { this.OnRefChanged("SeriesCursorMouseMove", null, value, true, false, (refName, oldValue, newValue) => { _seriesCursorMouseMoveRef = refName; MarkPropDirty("SeriesCursorMouseMoveRef"); }); } }
	private System.Action<IgbChartCursorEventArgs>? _seriesCursorMouseMove;
	[Parameter]
	public System.Action<IgbChartCursorEventArgs>? SeriesCursorMouseMove { get { return _seriesCursorMouseMove; } set { if (value != null) { if (!value.Equals(_seriesCursorMouseMove)) { _seriesCursorMouseMove = value; this.SetActionHandler<IgbChartCursorEventArgs>(this.Name, "SeriesCursorMouseMove", value, (args) => { }); this.OnRefChanged("SeriesCursorMouseMove", null, "event:::SeriesCursorMouseMove", true, false, (refName, oldValue, newValue) => { _seriesCursorMouseMoveRef = refName; MarkPropDirty("SeriesCursorMouseMoveRef"); }); } } else { _seriesCursorMouseMove = null; this.SetActionHandler<IgbChartCursorEventArgs>(this.Name, "SeriesCursorMouseMove", null); this.OnRefChanged("SeriesCursorMouseMove", null, null, true, false, (refName, oldValue, newValue) => { _seriesCursorMouseMoveRef = null; MarkPropDirty("SeriesCursorMouseMoveRef"); }); }}}
	private string? _seriesMouseLeftButtonDownRef;
	private string? _seriesMouseLeftButtonDownScript;
	[Parameter]
	public string SeriesMouseLeftButtonDownScript { get { return _seriesMouseLeftButtonDownScript; } set { this.OnRefChanged("SeriesMouseLeftButtonDown", null, value, true, false, (refName, oldValue, newValue) => { _seriesMouseLeftButtonDownRef = refName; MarkPropDirty("SeriesMouseLeftButtonDownRef"); }); } }
	private EventCallback<IgbDataChartMouseButtonEventArgs>? _seriesMouseLeftButtonDown;
	[Parameter]
	public EventCallback<IgbDataChartMouseButtonEventArgs> SeriesMouseLeftButtonDown
	{
		get { return _seriesMouseLeftButtonDown ?? EventCallback<IgbDataChartMouseButtonEventArgs>.Empty; }
		set
		{
			if (!value.Equals(EventCallback<IgbDataChartMouseButtonEventArgs>.Empty))
			{
				if (!CompareEventCallbacks(value, _seriesMouseLeftButtonDown, ref eventCallbacksCache))
				{
					_seriesMouseLeftButtonDown = value;
					this.SetHandler<IgbDataChartMouseButtonEventArgs>(this.Name, "SeriesMouseLeftButtonDown", value, (args) => { });
					this.OnRefChanged("SeriesMouseLeftButtonDown", null, "event:::SeriesMouseLeftButtonDown", true, false, (refName, oldValue, newValue) => { _seriesMouseLeftButtonDownRef = refName; MarkPropDirty("SeriesMouseLeftButtonDownRef"); });
				}
			}
			else
			{
				_seriesMouseLeftButtonDown = null;
				this.SetHandler<IgbDataChartMouseButtonEventArgs>(this.Name, "SeriesMouseLeftButtonDown", null);
				this.OnRefChanged("SeriesMouseLeftButtonDown", null, null, true, false, (refName, oldValue, newValue) => { _seriesMouseLeftButtonDownRef = null; MarkPropDirty("SeriesMouseLeftButtonDownRef"); });
			}
		}
	}
	private string? _seriesMouseLeftButtonUpRef;
	private string? _seriesMouseLeftButtonUpScript;
	[Parameter]
	public string SeriesMouseLeftButtonUpScript { get { return _seriesMouseLeftButtonUpScript; } set { this.OnRefChanged("SeriesMouseLeftButtonUp", null, value, true, false, (refName, oldValue, newValue) => { _seriesMouseLeftButtonUpRef = refName; MarkPropDirty("SeriesMouseLeftButtonUpRef"); }); } }
	private EventCallback<IgbDataChartMouseButtonEventArgs>? _seriesMouseLeftButtonUp;
	[Parameter]
	public EventCallback<IgbDataChartMouseButtonEventArgs> SeriesMouseLeftButtonUp
	{
		get { return _seriesMouseLeftButtonUp ?? EventCallback<IgbDataChartMouseButtonEventArgs>.Empty; }
		set
		{
			if (!value.Equals(EventCallback<IgbDataChartMouseButtonEventArgs>.Empty))
			{
				if (!CompareEventCallbacks(value, _seriesMouseLeftButtonUp, ref eventCallbacksCache))
				{
					_seriesMouseLeftButtonUp = value;
					this.SetHandler<IgbDataChartMouseButtonEventArgs>(this.Name, "SeriesMouseLeftButtonUp", value, (args) => { });
					this.OnRefChanged("SeriesMouseLeftButtonUp", null, "event:::SeriesMouseLeftButtonUp", true, false, (refName, oldValue, newValue) => { _seriesMouseLeftButtonUpRef = refName; MarkPropDirty("SeriesMouseLeftButtonUpRef"); });
				}
			}
			else
			{
				_seriesMouseLeftButtonUp = null;
				this.SetHandler<IgbDataChartMouseButtonEventArgs>(this.Name, "SeriesMouseLeftButtonUp", null);
				this.OnRefChanged("SeriesMouseLeftButtonUp", null, null, true, false, (refName, oldValue, newValue) => { _seriesMouseLeftButtonUpRef = null; MarkPropDirty("SeriesMouseLeftButtonUpRef"); });
			}
		}
	}
	private string? _seriesClickRef;
	private string? _seriesClickScript;
	[Parameter]
	public string SeriesClickScript { get { return _seriesClickScript; } set { this.OnRefChanged("SeriesClick", null, value, true, false, (refName, oldValue, newValue) => { _seriesClickRef = refName; MarkPropDirty("SeriesClickRef"); }); } }
	private EventCallback<IgbDataChartMouseButtonEventArgs>? _seriesClick;
	[Parameter]
	public EventCallback<IgbDataChartMouseButtonEventArgs> SeriesClick
	{
		get { return _seriesClick ?? EventCallback<IgbDataChartMouseButtonEventArgs>.Empty; }
		set
		{
			if (!value.Equals(EventCallback<IgbDataChartMouseButtonEventArgs>.Empty))
			{
				if (!CompareEventCallbacks(value, _seriesClick, ref eventCallbacksCache))
				{
					_seriesClick = value;
					this.SetHandler<IgbDataChartMouseButtonEventArgs>(this.Name, "SeriesClick", value, (args) => { });
					this.OnRefChanged("SeriesClick", null, "event:::SeriesClick", true, false, (refName, oldValue, newValue) => { _seriesClickRef = refName; MarkPropDirty("SeriesClickRef"); });
				}
			}
			else
			{
				_seriesClick = null;
				this.SetHandler<IgbDataChartMouseButtonEventArgs>(this.Name, "SeriesClick", null);
				this.OnRefChanged("SeriesClick", null, null, true, false, (refName, oldValue, newValue) => { _seriesClickRef = null; MarkPropDirty("SeriesClickRef"); });
			}
		}
	}
	private string? _seriesMouseMoveRef;
	private string? _seriesMouseMoveScript;
	[Parameter]
	public string SeriesMouseMoveScript { get { return _seriesMouseMoveScript; } set { this.OnRefChanged("SeriesMouseMove", null, value, true, false, (refName, oldValue, newValue) => { _seriesMouseMoveRef = refName; MarkPropDirty("SeriesMouseMoveRef"); }); } }
	private System.Action<IgbChartMouseEventArgs>? _seriesMouseMove;
	[Parameter]
	public System.Action<IgbChartMouseEventArgs>? SeriesMouseMove { get { return _seriesMouseMove; } set { if (value != null) { if (!value.Equals(_seriesMouseMove)) { _seriesMouseMove = value; this.SetActionHandler<IgbChartMouseEventArgs>(this.Name, "SeriesMouseMove", value, (args) => { }); this.OnRefChanged("SeriesMouseMove", null, "event:::SeriesMouseMove", true, false, (refName, oldValue, newValue) => { _seriesMouseMoveRef = refName; MarkPropDirty("SeriesMouseMoveRef"); }); } } else { _seriesMouseMove = null; this.SetActionHandler<IgbChartMouseEventArgs>(this.Name, "SeriesMouseMove", null); this.OnRefChanged("SeriesMouseMove", null, null, true, false, (refName, oldValue, newValue) => { _seriesMouseMoveRef = null; MarkPropDirty("SeriesMouseMoveRef"); }); }}}
	private string? _seriesMouseEnterRef;
	private string? _seriesMouseEnterScript;
	[Parameter]
	public string SeriesMouseEnterScript { get { return _seriesMouseEnterScript; } set { this.OnRefChanged("SeriesMouseEnter", null, value, true, false, (refName, oldValue, newValue) => { _seriesMouseEnterRef = refName; MarkPropDirty("SeriesMouseEnterRef"); }); } }
	private EventCallback<IgbChartMouseEventArgs>? _seriesMouseEnter;
	[Parameter]
	public EventCallback<IgbChartMouseEventArgs> SeriesMouseEnter
	{
		get { return _seriesMouseEnter ?? EventCallback<IgbChartMouseEventArgs>.Empty; }
		set
		{
			if (!value.Equals(EventCallback<IgbChartMouseEventArgs>.Empty))
			{
				if (!CompareEventCallbacks(value, _seriesMouseEnter, ref eventCallbacksCache))
				{
					_seriesMouseEnter = value;
					this.SetHandler<IgbChartMouseEventArgs>(this.Name, "SeriesMouseEnter", value, (args) => { });
					this.OnRefChanged("SeriesMouseEnter", null, "event:::SeriesMouseEnter", true, false, (refName, oldValue, newValue) => { _seriesMouseEnterRef = refName; MarkPropDirty("SeriesMouseEnterRef"); });
				}
			}
			else
			{
				_seriesMouseEnter = null;
				this.SetHandler<IgbChartMouseEventArgs>(this.Name, "SeriesMouseEnter", null);
				this.OnRefChanged("SeriesMouseEnter", null, null, true, false, (refName, oldValue, newValue) => { _seriesMouseEnterRef = null; MarkPropDirty("SeriesMouseEnterRef"); });
			}
		}
	}
	private string? _seriesMouseLeaveRef;
	private string? _seriesMouseLeaveScript;
	[Parameter]
	public string SeriesMouseLeaveScript { get { return _seriesMouseLeaveScript; } set { this.OnRefChanged("SeriesMouseLeave", null, value, true, false, (refName, oldValue, newValue) => { _seriesMouseLeaveRef = refName; MarkPropDirty("SeriesMouseLeaveRef"); }); } }
	private EventCallback<IgbChartMouseEventArgs>? _seriesMouseLeave;
	[Parameter]
	public EventCallback<IgbChartMouseEventArgs> SeriesMouseLeave
	{
		get { return _seriesMouseLeave ?? EventCallback<IgbChartMouseEventArgs>.Empty; }
		set
		{
			if (!value.Equals(EventCallback<IgbChartMouseEventArgs>.Empty))
			{
				if (!CompareEventCallbacks(value, _seriesMouseLeave, ref eventCallbacksCache))
				{
					_seriesMouseLeave = value;
					this.SetHandler<IgbChartMouseEventArgs>(this.Name, "SeriesMouseLeave", value, (args) => { });
					this.OnRefChanged("SeriesMouseLeave", null, "event:::SeriesMouseLeave", true, false, (refName, oldValue, newValue) => { _seriesMouseLeaveRef = refName; MarkPropDirty("SeriesMouseLeaveRef"); });
				}
			}
			else
			{
				_seriesMouseLeave = null;
				this.SetHandler<IgbChartMouseEventArgs>(this.Name, "SeriesMouseLeave", null);
				this.OnRefChanged("SeriesMouseLeave", null, null, true, false, (refName, oldValue, newValue) => { _seriesMouseLeaveRef = null; MarkPropDirty("SeriesMouseLeaveRef"); });
			}
		}
	}
	private string? _resizeIdleRef;
	private string? _resizeIdleScript;
	[Parameter]
	public string ResizeIdleScript { get { return _resizeIdleScript; } set { this.OnRefChanged("ResizeIdle", null, value, true, false, (refName, oldValue, newValue) => { _resizeIdleRef = refName; MarkPropDirty("ResizeIdleRef"); }); } }
	private EventCallback<IgbChartResizeIdleEventArgs>? _resizeIdle;
	[Parameter]
	public EventCallback<IgbChartResizeIdleEventArgs> ResizeIdle
	{
		get { return _resizeIdle ?? EventCallback<IgbChartResizeIdleEventArgs>.Empty; }
		set
		{
			if (!value.Equals(EventCallback<IgbChartResizeIdleEventArgs>.Empty))
			{
				if (!CompareEventCallbacks(value, _resizeIdle, ref eventCallbacksCache))
				{
					_resizeIdle = value;
					this.SetHandler<IgbChartResizeIdleEventArgs>(this.Name, "ResizeIdle", value, (args) => { });
					this.OnRefChanged("ResizeIdle", null, "event:::ResizeIdle", true, false, (refName, oldValue, newValue) => { _resizeIdleRef = refName; MarkPropDirty("ResizeIdleRef"); });
				}
			}
			else
			{
				_resizeIdle = null;
				this.SetHandler<IgbChartResizeIdleEventArgs>(this.Name, "ResizeIdle", null);
				this.OnRefChanged("ResizeIdle", null, null, true, false, (refName, oldValue, newValue) => { _resizeIdleRef = null; MarkPropDirty("ResizeIdleRef"); });
			}
		}
	}
	private string? _viewerManipulationStartingRef;
	private string? _viewerManipulationStartingScript;
	[Parameter]
	public string ViewerManipulationStartingScript { get { return _viewerManipulationStartingScript; } set { this.OnRefChanged("ViewerManipulationStarting", null, value, true, false, (refName, oldValue, newValue) => { _viewerManipulationStartingRef = refName; MarkPropDirty("ViewerManipulationStartingRef"); }); } }
	private System.Action<IgbSeriesViewerManipulationEventArgs>? _viewerManipulationStarting;
	[Parameter]
	public System.Action<IgbSeriesViewerManipulationEventArgs>? ViewerManipulationStarting { get { return _viewerManipulationStarting; } set { if (value != null) { if (!value.Equals(_viewerManipulationStarting)) { _viewerManipulationStarting = value; this.SetActionHandler<IgbSeriesViewerManipulationEventArgs>(this.Name, "ViewerManipulationStarting", value, (args) => { }); this.OnRefChanged("ViewerManipulationStarting", null, "event:::ViewerManipulationStarting", true, false, (refName, oldValue, newValue) => { _viewerManipulationStartingRef = refName; MarkPropDirty("ViewerManipulationStartingRef"); }); } } else { _viewerManipulationStarting = null; this.SetActionHandler<IgbSeriesViewerManipulationEventArgs>(this.Name, "ViewerManipulationStarting", null); this.OnRefChanged("ViewerManipulationStarting", null, null, true, false, (refName, oldValue, newValue) => { _viewerManipulationStartingRef = null; MarkPropDirty("ViewerManipulationStartingRef"); }); }}}
	private string? _viewerManipulationEndingRef;
	private string? _viewerManipulationEndingScript;
	[Parameter]
	public string ViewerManipulationEndingScript { get { return _viewerManipulationEndingScript; } set { this.OnRefChanged("ViewerManipulationEnding", null, value, true, false, (refName, oldValue, newValue) => { _viewerManipulationEndingRef = refName; MarkPropDirty("ViewerManipulationEndingRef"); }); } }
	private System.Action<IgbSeriesViewerManipulationEventArgs>? _viewerManipulationEnding;
	[Parameter]
	public System.Action<IgbSeriesViewerManipulationEventArgs>? ViewerManipulationEnding { get { return _viewerManipulationEnding; } set { if (value != null) { if (!value.Equals(_viewerManipulationEnding)) { _viewerManipulationEnding = value; this.SetActionHandler<IgbSeriesViewerManipulationEventArgs>(this.Name, "ViewerManipulationEnding", value, (args) => { }); this.OnRefChanged("ViewerManipulationEnding", null, "event:::ViewerManipulationEnding", true, false, (refName, oldValue, newValue) => { _viewerManipulationEndingRef = refName; MarkPropDirty("ViewerManipulationEndingRef"); }); } } else { _viewerManipulationEnding = null; this.SetActionHandler<IgbSeriesViewerManipulationEventArgs>(this.Name, "ViewerManipulationEnding", null); this.OnRefChanged("ViewerManipulationEnding", null, null, true, false, (refName, oldValue, newValue) => { _viewerManipulationEndingRef = null; MarkPropDirty("ViewerManipulationEndingRef"); }); }}}
	private string? _windowRectChangedRef;
	private string? _windowRectChangedScript;
	[Parameter]
	public string WindowRectChangedScript { get { return _windowRectChangedScript; } set { this.OnRefChanged("WindowRectChanged", null, value, true, false, (refName, oldValue, newValue) => { _windowRectChangedRef = refName; MarkPropDirty("WindowRectChangedRef"); }); } }
	private System.Action<IgbRectChangedEventArgs>? _windowRectChanged;
	/// <summary>
	/// WindowRect is refreshed from the chart only while an app handler is assigned here. With none
	/// assigned, WindowRect keeps its last local value, and GetCurrentWindowRect reads the live
	/// one. When UseDirectRender is false, the field is written directly and MarkPropDirty is
	/// skipped, so a rect reported by the chart is not sent back to it.
	/// </summary>
	[Parameter]
	public System.Action<IgbRectChangedEventArgs>? WindowRectChanged { get { return _windowRectChanged; } set { if (value != null) { if (!value.Equals(_windowRectChanged)) { _windowRectChanged = value; this.SetActionHandler<IgbRectChangedEventArgs>(this.Name, "WindowRectChanged", value, (args) => { Rect newValue = null; newValue = args.NewRect; if (UseDirectRender) { WindowRect = newValue; } else { _windowRect = newValue; } this.OnPropertyPropagatedOut(this.Name, "WindowRect"); }); this.OnRefChanged("WindowRectChanged", null, "event:::WindowRectChanged", true, false, (refName, oldValue, newValue) => { _windowRectChangedRef = refName; MarkPropDirty("WindowRectChangedRef"); }); } } else { _windowRectChanged = null; this.SetActionHandler<IgbRectChangedEventArgs>(this.Name, "WindowRectChanged", null); this.OnRefChanged("WindowRectChanged", null, null, true, false, (refName, oldValue, newValue) => { _windowRectChangedRef = null; MarkPropDirty("WindowRectChangedRef"); }); }}}
	private string? _sizeChangedRef;
	private string? _sizeChangedScript;
	[Parameter]
	public string SizeChangedScript { get { return _sizeChangedScript; } set { this.OnRefChanged("SizeChanged", null, value, true, false, (refName, oldValue, newValue) => { _sizeChangedRef = refName; MarkPropDirty("SizeChangedRef"); }); } }
	private System.Action<IgbRectChangedEventArgs>? _sizeChanged;
	/// <summary>
	/// Unlike WindowRectChanged, nothing is copied back into a local property; the rect reaches
	/// only the app's handler.
	/// </summary>
	[Parameter]
	public System.Action<IgbRectChangedEventArgs>? SizeChanged { get { return _sizeChanged; } set { if (value != null) { if (!value.Equals(_sizeChanged)) { _sizeChanged = value; this.SetActionHandler<IgbRectChangedEventArgs>(this.Name, "SizeChanged", value, (args) => { }); this.OnRefChanged("SizeChanged", null, "event:::SizeChanged", true, false, (refName, oldValue, newValue) => { _sizeChangedRef = refName; MarkPropDirty("SizeChangedRef"); }); } } else { _sizeChanged = null; this.SetActionHandler<IgbRectChangedEventArgs>(this.Name, "SizeChanged", null); this.OnRefChanged("SizeChanged", null, null, true, false, (refName, oldValue, newValue) => { _sizeChangedRef = null; MarkPropDirty("SizeChangedRef"); }); }}}
	private string? _actualWindowRectChangedRef;
	private string? _actualWindowRectChangedScript;
	[Parameter]
	public string ActualWindowRectChangedScript { get { return _actualWindowRectChangedScript; } set { this.OnRefChanged("ActualWindowRectChanged", null, value, true, false, (refName, oldValue, newValue) => { _actualWindowRectChangedRef = refName; MarkPropDirty("ActualWindowRectChangedRef"); }); } }
	private System.Action<IgbRectChangedEventArgs>? _actualWindowRectChanged;
	/// <summary>
	/// Copies the reported rect into ActualWindowRect, following the same UseDirectRender rule as
	/// WindowRectChanged.
	/// </summary>
	[Parameter]
	public System.Action<IgbRectChangedEventArgs>? ActualWindowRectChanged { get { return _actualWindowRectChanged; } set { if (value != null) { if (!value.Equals(_actualWindowRectChanged)) { _actualWindowRectChanged = value; this.SetActionHandler<IgbRectChangedEventArgs>(this.Name, "ActualWindowRectChanged", value, (args) => { Rect newValue = null; newValue = args.NewRect; if (UseDirectRender) { ActualWindowRect = newValue; } else { _actualWindowRect = newValue; } this.OnPropertyPropagatedOut(this.Name, "ActualWindowRect"); }); this.OnRefChanged("ActualWindowRectChanged", null, "event:::ActualWindowRectChanged", true, false, (refName, oldValue, newValue) => { _actualWindowRectChangedRef = refName; MarkPropDirty("ActualWindowRectChangedRef"); }); } } else { _actualWindowRectChanged = null; this.SetActionHandler<IgbRectChangedEventArgs>(this.Name, "ActualWindowRectChanged", null); this.OnRefChanged("ActualWindowRectChanged", null, null, true, false, (refName, oldValue, newValue) => { _actualWindowRectChangedRef = null; MarkPropDirty("ActualWindowRectChangedRef"); }); }}}
	private string? _gridAreaRectChangedRef;
	private string? _gridAreaRectChangedScript;
	[Parameter]
	public string GridAreaRectChangedScript { get { return _gridAreaRectChangedScript; } set { this.OnRefChanged("GridAreaRectChanged", null, value, true, false, (refName, oldValue, newValue) => { _gridAreaRectChangedRef = refName; MarkPropDirty("GridAreaRectChangedRef"); }); } }
	private System.Action<IgbRectChangedEventArgs>? _gridAreaRectChanged;
	/// <summary>
	/// The rect reported by this event is stored in ViewportRect, and this handler is the only
	/// place in this class that fills it. As with WindowRectChanged, this happens only while an app
	/// handler is assigned.
	/// </summary>
	[Parameter]
	public System.Action<IgbRectChangedEventArgs>? GridAreaRectChanged { get { return _gridAreaRectChanged; } set { if (value != null) { if (!value.Equals(_gridAreaRectChanged)) { _gridAreaRectChanged = value; this.SetActionHandler<IgbRectChangedEventArgs>(this.Name, "GridAreaRectChanged", value, (args) => { Rect newValue = null; newValue = args.NewRect; if (UseDirectRender) { ViewportRect = newValue; } else { _viewportRect = newValue; } this.OnPropertyPropagatedOut(this.Name, "ViewportRect"); }); this.OnRefChanged("GridAreaRectChanged", null, "event:::GridAreaRectChanged", true, false, (refName, oldValue, newValue) => { _gridAreaRectChangedRef = refName; MarkPropDirty("GridAreaRectChangedRef"); }); } } else { _gridAreaRectChanged = null; this.SetActionHandler<IgbRectChangedEventArgs>(this.Name, "GridAreaRectChanged", null); this.OnRefChanged("GridAreaRectChanged", null, null, true, false, (refName, oldValue, newValue) => { _gridAreaRectChangedRef = null; MarkPropDirty("GridAreaRectChangedRef"); }); }}}
	private string? _selectedSeriesItemsChangedRef;
	private string? _selectedSeriesItemsChangedScript;
	[Parameter]
	public string SelectedSeriesItemsChangedScript { get { return _selectedSeriesItemsChangedScript; } set { this.OnRefChanged("SelectedSeriesItemsChanged", null, value, true, false, (refName, oldValue, newValue) => { _selectedSeriesItemsChangedRef = refName; MarkPropDirty("SelectedSeriesItemsChangedRef"); }); } }
	private EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>? _selectedSeriesItemsChanged;
	[Parameter]
	public EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs> SelectedSeriesItemsChanged
	{
		get { return _selectedSeriesItemsChanged ?? EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>.Empty; }
		set
		{
			if (!value.Equals(EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>.Empty))
			{
				if (!CompareEventCallbacks(value, _selectedSeriesItemsChanged, ref eventCallbacksCache))
				{
					_selectedSeriesItemsChanged = value;
					// Copies the chart's new selection into SelectedSeriesItems. The collection is
					// attached as a child and given the same property name the lazy getter uses,
					// so serialization and FindByName treat it like the built-in one. A null
					// CurrentItems stores null, and the next getter read then creates a fresh
					// empty collection. With UseDirectRender the setter runs and marks the
					// property dirty, so it is sent back on the next SerializeCore. Otherwise only
					// the field is written, and a value that came from the chart is not queued to
					// go back to it.
					this.SetHandler<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(this.Name, "SelectedSeriesItemsChanged", value, (args) => { IgbChartSelectedItemCollection newValue = null; newValue = args.CurrentItems; if (newValue != null) { this.AttachChild(newValue); newValue.PropertyName = "SelectedSeriesItems"; } if (UseDirectRender) { SelectedSeriesItems = newValue; } else { _selectedSeriesItems = newValue; } this.OnPropertyPropagatedOut(this.Name, "SelectedSeriesItems"); });
					this.OnRefChanged("SelectedSeriesItemsChanged", null, "event:::SelectedSeriesItemsChanged", true, false, (refName, oldValue, newValue) => { _selectedSeriesItemsChangedRef = refName; MarkPropDirty("SelectedSeriesItemsChangedRef"); });
				}
			}
			else
			{
				_selectedSeriesItemsChanged = null;
				this.SetHandler<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(this.Name, "SelectedSeriesItemsChanged", null);
				this.OnRefChanged("SelectedSeriesItemsChanged", null, null, true, false, (refName, oldValue, newValue) => { _selectedSeriesItemsChangedRef = null; MarkPropDirty("SelectedSeriesItemsChangedRef"); });
			}
		}
	}
	private string? _focusedSeriesItemsChangedRef;
	private string? _focusedSeriesItemsChangedScript;
	[Parameter]
	public string FocusedSeriesItemsChangedScript { get { return _focusedSeriesItemsChangedScript; } set { this.OnRefChanged("FocusedSeriesItemsChanged", null, value, true, false, (refName, oldValue, newValue) => { _focusedSeriesItemsChangedRef = refName; MarkPropDirty("FocusedSeriesItemsChangedRef"); }); } }
	private EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>? _focusedSeriesItemsChanged;
	[Parameter]
	public EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs> FocusedSeriesItemsChanged
	{
		get { return _focusedSeriesItemsChanged ?? EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>.Empty; }
		set
		{
			if (!value.Equals(EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>.Empty))
			{
				if (!CompareEventCallbacks(value, _focusedSeriesItemsChanged, ref eventCallbacksCache))
				{
					_focusedSeriesItemsChanged = value;
					// Same copy-back as SelectedSeriesItemsChanged, into FocusedSeriesItems, with
					// the same null and UseDirectRender handling.
					this.SetHandler<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(this.Name, "FocusedSeriesItemsChanged", value, (args) => { IgbChartSelectedItemCollection newValue = null; newValue = args.CurrentItems; if (newValue != null) { this.AttachChild(newValue); newValue.PropertyName = "FocusedSeriesItems"; } if (UseDirectRender) { FocusedSeriesItems = newValue; } else { _focusedSeriesItems = newValue; } this.OnPropertyPropagatedOut(this.Name, "FocusedSeriesItems"); });
					this.OnRefChanged("FocusedSeriesItemsChanged", null, "event:::FocusedSeriesItemsChanged", true, false, (refName, oldValue, newValue) => { _focusedSeriesItemsChangedRef = refName; MarkPropDirty("FocusedSeriesItemsChangedRef"); });
				}
			}
			else
			{
				_focusedSeriesItemsChanged = null;
				this.SetHandler<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(this.Name, "FocusedSeriesItemsChanged", null);
				this.OnRefChanged("FocusedSeriesItemsChanged", null, null, true, false, (refName, oldValue, newValue) => { _focusedSeriesItemsChangedRef = null; MarkPropDirty("FocusedSeriesItemsChangedRef"); });
			}
		}
	}
	private string? _refreshCompletedRef;
	private string? _refreshCompletedScript;
	[Parameter]
	public string RefreshCompletedScript { get { return _refreshCompletedScript; } set { this.OnRefChanged("RefreshCompleted", null, value, true, false, (refName, oldValue, newValue) => { _refreshCompletedRef = refName; MarkPropDirty("RefreshCompletedRef"); }); } }
	private System.Action<IgbRefreshCompletedEventArgs>? _refreshCompleted;
	[Parameter]
	public System.Action<IgbRefreshCompletedEventArgs>? RefreshCompleted { get { return _refreshCompleted; } set { if (value != null) { if (!value.Equals(_refreshCompleted)) { _refreshCompleted = value; this.SetActionHandler<IgbRefreshCompletedEventArgs>(this.Name, "RefreshCompleted", value, (args) => { }); this.OnRefChanged("RefreshCompleted", null, "event:::RefreshCompleted", true, false, (refName, oldValue, newValue) => { _refreshCompletedRef = refName; MarkPropDirty("RefreshCompletedRef"); }); } } else { _refreshCompleted = null; this.SetActionHandler<IgbRefreshCompletedEventArgs>(this.Name, "RefreshCompleted", null); this.OnRefChanged("RefreshCompleted", null, null, true, false, (refName, oldValue, newValue) => { _refreshCompletedRef = null; MarkPropDirty("RefreshCompletedRef"); }); }}}
	private string? _imageCapturedRef;
	private string? _imageCapturedScript;
	[Parameter]
	public string ImageCapturedScript { get { return _imageCapturedScript; } set { this.OnRefChanged("ImageCaptured", null, value, true, false, (refName, oldValue, newValue) => { _imageCapturedRef = refName; MarkPropDirty("ImageCapturedRef"); }); } }
	private System.Action<IgbImageCapturedEventArgs>? _imageCaptured;
	[Parameter]
	public System.Action<IgbImageCapturedEventArgs>? ImageCaptured { get { return _imageCaptured; } set { if (value != null) { if (!value.Equals(_imageCaptured)) { _imageCaptured = value; this.SetActionHandler<IgbImageCapturedEventArgs>(this.Name, "ImageCaptured", value, (args) => { }); this.OnRefChanged("ImageCaptured", null, "event:::ImageCaptured", true, false, (refName, oldValue, newValue) => { _imageCapturedRef = refName; MarkPropDirty("ImageCapturedRef"); }); } } else { _imageCaptured = null; this.SetActionHandler<IgbImageCapturedEventArgs>(this.Name, "ImageCaptured", null); this.OnRefChanged("ImageCaptured", null, null, true, false, (refName, oldValue, newValue) => { _imageCapturedRef = null; MarkPropDirty("ImageCapturedRef"); }); }}}
	/// <summary>
	/// Each setting is written only when its dirty flag is set, under a camelCase key; for example,
	/// HorizontalViewScrollbarHeight goes out as horizontalViewScrollbarHeight. Event refs come
	/// after all settings.
	/// </summary>
	internal override void SerializeCore(RendererSerializer ser)
	{
		// Settings owned by the base class are written before this class's own.
		base.SerializeCore(ser);
		if (this.IsPropDirty("Series"))
		{
			var jsonVal = _series;
			// jsonVal becomes ActualSeries here (see GetSerializableSeries), and that collection
			// goes out under the series key.
			GetSerializableSeries(ref jsonVal);
			ser.AddCollectionProp<IgbSeries>("series", jsonVal);
		}
		if (this.IsPropDirty("Brushes"))
		{
			// Brushes is held as one string but written through the string-array writer, not
			// AddStringProp. Outlines, MarkerBrushes and MarkerOutlines are handled the same way.
			ser.AddStringArrayProp("brushes", _brushes);
		}
		if (this.IsPropDirty("Outlines"))
		{
			ser.AddStringArrayProp("outlines", _outlines);
		}
		if (this.IsPropDirty("MarkerBrushes"))
		{
			ser.AddStringArrayProp("markerBrushes", _markerBrushes);
		}
		if (this.IsPropDirty("MarkerOutlines"))
		{
			ser.AddStringArrayProp("markerOutlines", _markerOutlines);
		}
		if (this.IsPropDirty("MarkerAutomaticBehavior"))
		{
			ser.AddEnumProp("markerAutomaticBehavior", (Enum)_markerAutomaticBehavior);
		}
		if (this.IsPropDirty("CrosshairPoint"))
		{
			ser.AddPointProp("crosshairPoint", _crosshairPoint);
		}
		// This is keyed on LegendRef, which the ref callbacks mark. The Legend dirty flag set by
		// the setters is not read here.
		if (this.IsPropDirty("LegendRef"))
		{
			ser.AddStringProp("legendRef", _legendRef);
		}
		if (this.IsPropDirty("AnimateSeriesWhenAxisRangeChanges"))
		{
			ser.AddBooleanProp("animateSeriesWhenAxisRangeChanges", _animateSeriesWhenAxisRangeChanges);
		}
		if (this.IsPropDirty("SeriesValueLayerUseLegend"))
		{
			ser.AddBooleanProp("seriesValueLayerUseLegend", _seriesValueLayerUseLegend);
		}
		if (this.IsPropDirty("IsWindowSyncedToVisibleRange"))
		{
			ser.AddBooleanProp("isWindowSyncedToVisibleRange", _isWindowSyncedToVisibleRange);
		}
		if (this.IsPropDirty("ShouldSimulateHoverMoveCrosshairPoint"))
		{
			ser.AddBooleanProp("shouldSimulateHoverMoveCrosshairPoint", _shouldSimulateHoverMoveCrosshairPoint);
		}
		if (this.IsPropDirty("HighlightingMode"))
		{
			ser.AddEnumProp("highlightingMode", (Enum)_highlightingMode);
		}
		if (this.IsPropDirty("SelectionMode"))
		{
			ser.AddEnumProp("selectionMode", (Enum)_selectionMode);
		}
		if (this.IsPropDirty("SelectionBehavior"))
		{
			ser.AddEnumProp("selectionBehavior", (Enum)_selectionBehavior);
		}
		if (this.IsPropDirty("FocusMode"))
		{
			ser.AddEnumProp("focusMode", (Enum)_focusMode);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarMode"))
		{
			ser.AddEnumProp("horizontalViewScrollbarMode", (Enum)_horizontalViewScrollbarMode);
		}
		if (this.IsPropDirty("VerticalViewScrollbarMode"))
		{
			ser.AddEnumProp("verticalViewScrollbarMode", (Enum)_verticalViewScrollbarMode);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarPosition"))
		{
			ser.AddEnumProp("horizontalViewScrollbarPosition", (Enum)_horizontalViewScrollbarPosition);
		}
		if (this.IsPropDirty("VerticalViewScrollbarPosition"))
		{
			ser.AddEnumProp("verticalViewScrollbarPosition", (Enum)_verticalViewScrollbarPosition);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarFill"))
		{
			ser.AddStringProp("horizontalViewScrollbarFill", _horizontalViewScrollbarFill);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarOutline"))
		{
			ser.AddStringProp("horizontalViewScrollbarOutline", _horizontalViewScrollbarOutline);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarStrokeThickness"))
		{
			ser.AddNumberProp("horizontalViewScrollbarStrokeThickness", _horizontalViewScrollbarStrokeThickness);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarMaxOpacity"))
		{
			ser.AddNumberProp("horizontalViewScrollbarMaxOpacity", _horizontalViewScrollbarMaxOpacity);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarCornerRadius"))
		{
			ser.AddNumberProp("horizontalViewScrollbarCornerRadius", _horizontalViewScrollbarCornerRadius);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarHeight"))
		{
			ser.AddNumberProp("horizontalViewScrollbarHeight", _horizontalViewScrollbarHeight);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarInset"))
		{
			ser.AddNumberProp("horizontalViewScrollbarInset", _horizontalViewScrollbarInset);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarTrackStartInset"))
		{
			ser.AddNumberProp("horizontalViewScrollbarTrackStartInset", _horizontalViewScrollbarTrackStartInset);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarTrackEndInset"))
		{
			ser.AddNumberProp("horizontalViewScrollbarTrackEndInset", _horizontalViewScrollbarTrackEndInset);
		}
		if (this.IsPropDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets"))
		{
			ser.AddBooleanProp("horizontalViewScrollbarShouldAddAutoTrackInsets", _horizontalViewScrollbarShouldAddAutoTrackInsets);
		}
		if (this.IsPropDirty("VerticalViewScrollbarFill"))
		{
			ser.AddStringProp("verticalViewScrollbarFill", _verticalViewScrollbarFill);
		}
		if (this.IsPropDirty("VerticalViewScrollbarOutline"))
		{
			ser.AddStringProp("verticalViewScrollbarOutline", _verticalViewScrollbarOutline);
		}
		if (this.IsPropDirty("VerticalViewScrollbarStrokeThickness"))
		{
			ser.AddNumberProp("verticalViewScrollbarStrokeThickness", _verticalViewScrollbarStrokeThickness);
		}
		if (this.IsPropDirty("VerticalViewScrollbarMaxOpacity"))
		{
			ser.AddNumberProp("verticalViewScrollbarMaxOpacity", _verticalViewScrollbarMaxOpacity);
		}
		if (this.IsPropDirty("VerticalViewScrollbarCornerRadius"))
		{
			ser.AddNumberProp("verticalViewScrollbarCornerRadius", _verticalViewScrollbarCornerRadius);
		}
		if (this.IsPropDirty("VerticalViewScrollbarWidth"))
		{
			ser.AddNumberProp("verticalViewScrollbarWidth", _verticalViewScrollbarWidth);
		}
		if (this.IsPropDirty("VerticalViewScrollbarInset"))
		{
			ser.AddNumberProp("verticalViewScrollbarInset", _verticalViewScrollbarInset);
		}
		if (this.IsPropDirty("VerticalViewScrollbarTrackStartInset"))
		{
			ser.AddNumberProp("verticalViewScrollbarTrackStartInset", _verticalViewScrollbarTrackStartInset);
		}
		if (this.IsPropDirty("VerticalViewScrollbarTrackEndInset"))
		{
			ser.AddNumberProp("verticalViewScrollbarTrackEndInset", _verticalViewScrollbarTrackEndInset);
		}
		if (this.IsPropDirty("VerticalViewScrollbarShouldAddAutoTrackInsets"))
		{
			ser.AddBooleanProp("verticalViewScrollbarShouldAddAutoTrackInsets", _verticalViewScrollbarShouldAddAutoTrackInsets);
		}
		if (this.IsPropDirty("HighlightingBehavior"))
		{
			ser.AddEnumProp("highlightingBehavior", (Enum)_highlightingBehavior);
		}
		if (this.IsPropDirty("LegendHighlightingMode"))
		{
			ser.AddEnumProp("legendHighlightingMode", (Enum)_legendHighlightingMode);
		}
		if (this.IsPropDirty("LegendItemBadgeShape"))
		{
			ser.AddEnumProp("legendItemBadgeShape", (Enum)_legendItemBadgeShape);
		}
		if (this.IsPropDirty("LegendItemBadgeMode"))
		{
			ser.AddEnumProp("legendItemBadgeMode", (Enum)_legendItemBadgeMode);
		}
		if (this.IsPropDirty("FireMouseLeaveOnManipulationStart"))
		{
			ser.AddBooleanProp("fireMouseLeaveOnManipulationStart", _fireMouseLeaveOnManipulationStart);
		}
		if (this.IsPropDirty("EffectiveViewport"))
		{
			ser.AddRectProp("effectiveViewport", _effectiveViewport);
		}
		if (this.IsPropDirty("WindowRect"))
		{
			ser.AddRectProp("windowRect", _windowRect);
		}
		if (this.IsPropDirty("UseTiledZooming"))
		{
			ser.AddBooleanProp("useTiledZooming", _useTiledZooming);
		}
		if (this.IsPropDirty("PreferHigherResolutionTiles"))
		{
			ser.AddBooleanProp("preferHigherResolutionTiles", _preferHigherResolutionTiles);
		}
		if (this.IsPropDirty("ZoomTileCacheSize"))
		{
			ser.AddNumberProp("zoomTileCacheSize", _zoomTileCacheSize);
		}
		if (this.IsPropDirty("HighlightingTransitionDuration"))
		{
			ser.AddNumberProp("highlightingTransitionDuration", _highlightingTransitionDuration);
		}
		if (this.IsPropDirty("ResizeIdleMilliseconds"))
		{
			ser.AddNumberProp("resizeIdleMilliseconds", _resizeIdleMilliseconds);
		}
		if (this.IsPropDirty("SelectionTransitionDuration"))
		{
			ser.AddNumberProp("selectionTransitionDuration", _selectionTransitionDuration);
		}
		if (this.IsPropDirty("SelectionDismissDelayMilliseconds"))
		{
			ser.AddNumberProp("selectionDismissDelayMilliseconds", _selectionDismissDelayMilliseconds);
		}
		if (this.IsPropDirty("HighlightingDismissDelayMilliseconds"))
		{
			ser.AddNumberProp("highlightingDismissDelayMilliseconds", _highlightingDismissDelayMilliseconds);
		}
		if (this.IsPropDirty("FocusDismissDelayMilliseconds"))
		{
			ser.AddNumberProp("focusDismissDelayMilliseconds", _focusDismissDelayMilliseconds);
		}
		if (this.IsPropDirty("FocusTransitionDuration"))
		{
			ser.AddNumberProp("focusTransitionDuration", _focusTransitionDuration);
		}
		if (this.IsPropDirty("ScrollbarsAnimationDuration"))
		{
			ser.AddNumberProp("scrollbarsAnimationDuration", _scrollbarsAnimationDuration);
		}
		if (this.IsPropDirty("IsPagePanningAllowed"))
		{
			ser.AddBooleanProp("isPagePanningAllowed", _isPagePanningAllowed);
		}
		if (this.IsPropDirty("ContentHitTestMode"))
		{
			ser.AddEnumProp("contentHitTestMode", (Enum)_contentHitTestMode);
		}
		if (this.IsPropDirty("ActualContentHitTestMode"))
		{
			ser.AddEnumProp("actualContentHitTestMode", (Enum)_actualContentHitTestMode);
		}
		if (this.IsPropDirty("IsSurfaceInteractionDisabled"))
		{
			ser.AddBooleanProp("isSurfaceInteractionDisabled", _isSurfaceInteractionDisabled);
		}
		if (this.IsPropDirty("WindowResponse"))
		{
			ser.AddEnumProp("windowResponse", (Enum)_windowResponse);
		}
		if (this.IsPropDirty("WindowRectMinWidth"))
		{
			ser.AddNumberProp("windowRectMinWidth", _windowRectMinWidth);
		}
		if (this.IsPropDirty("WindowRectMinHeight"))
		{
			ser.AddNumberProp("windowRectMinHeight", _windowRectMinHeight);
		}
		if (this.IsPropDirty("ActualWindowRectMinWidth"))
		{
			ser.AddNumberProp("actualWindowRectMinWidth", _actualWindowRectMinWidth);
		}
		if (this.IsPropDirty("ActualWindowRectMinHeight"))
		{
			ser.AddNumberProp("actualWindowRectMinHeight", _actualWindowRectMinHeight);
		}
		if (this.IsPropDirty("WindowSizeMinWidth"))
		{
			ser.AddNumberProp("windowSizeMinWidth", _windowSizeMinWidth);
		}
		if (this.IsPropDirty("WindowSizeMinHeight"))
		{
			ser.AddNumberProp("windowSizeMinHeight", _windowSizeMinHeight);
		}
		if (this.IsPropDirty("SyncChannel"))
		{
			ser.AddStringProp("syncChannel", _syncChannel);
		}
		if (this.IsPropDirty("CrosshairVisibility"))
		{
			ser.AddEnumProp("crosshairVisibility", (Enum)_crosshairVisibility);
		}
		if (this.IsPropDirty("HorizontalCrosshairBrush"))
		{
			ser.AddStringProp("horizontalCrosshairBrush", _horizontalCrosshairBrush);
		}
		if (this.IsPropDirty("VerticalCrosshairBrush"))
		{
			ser.AddStringProp("verticalCrosshairBrush", _verticalCrosshairBrush);
		}
		if (this.IsPropDirty("ZoomCoercionMode"))
		{
			ser.AddEnumProp("zoomCoercionMode", (Enum)_zoomCoercionMode);
		}
		if (this.IsPropDirty("PlotAreaBackground"))
		{
			ser.AddStringProp("plotAreaBackground", _plotAreaBackground);
		}
		if (this.IsPropDirty("ShouldMatchZOrderToSeriesOrder"))
		{
			ser.AddBooleanProp("shouldMatchZOrderToSeriesOrder", _shouldMatchZOrderToSeriesOrder);
		}
		if (this.IsPropDirty("DefaultInteraction"))
		{
			ser.AddEnumProp("defaultInteraction", (Enum)_defaultInteraction);
		}
		if (this.IsPropDirty("InteractionOverride"))
		{
			ser.AddEnumProp("interactionOverride", (Enum)_interactionOverride);
		}
		if (this.IsPropDirty("RightButtonDefaultInteraction"))
		{
			ser.AddEnumProp("rightButtonDefaultInteraction", (Enum)_rightButtonDefaultInteraction);
		}
		if (this.IsPropDirty("DragModifier"))
		{
			ser.AddEnumProp("dragModifier", (Enum)_dragModifier);
		}
		if (this.IsPropDirty("PanModifier"))
		{
			ser.AddEnumProp("panModifier", (Enum)_panModifier);
		}
		if (this.IsPropDirty("SelectionModifier"))
		{
			ser.AddEnumProp("selectionModifier", (Enum)_selectionModifier);
		}
		if (this.IsPropDirty("PreviewRect"))
		{
			ser.AddRectProp("previewRect", _previewRect);
		}
		if (this.IsPropDirty("HighlightedValuesDisplayMode"))
		{
			ser.AddEnumProp("highlightedValuesDisplayMode", (Enum)_highlightedValuesDisplayMode);
		}
		if (this.IsPropDirty("SelectedSeriesItems"))
		{
			// Reads the field, not the getter, so a null assigned or copied in from the chart is
			// sent as null rather than as an empty collection.
			var jsonVal = _selectedSeriesItems;
			ser.AddCollectionProp<IgbChartSelection>("selectedSeriesItems", jsonVal);
		}
		if (this.IsPropDirty("FocusedSeriesItems"))
		{
			var jsonVal = _focusedSeriesItems;
			ser.AddCollectionProp<IgbChartSelection>("focusedSeriesItems", jsonVal);
		}
		if (this.IsPropDirty("WindowPositionHorizontal"))
		{
			ser.AddNumberProp("windowPositionHorizontal", _windowPositionHorizontal);
		}
		if (this.IsPropDirty("WindowPositionVertical"))
		{
			ser.AddNumberProp("windowPositionVertical", _windowPositionVertical);
		}
		if (this.IsPropDirty("SelectionBrush"))
		{
			ser.AddStringProp("selectionBrush", _selectionBrush);
		}
		if (this.IsPropDirty("FocusBrush"))
		{
			ser.AddStringProp("focusBrush", _focusBrush);
		}
		if (this.IsPropDirty("ChartTitle"))
		{
			ser.AddStringProp("chartTitle", _chartTitle);
		}
		if (this.IsPropDirty("TitleHorizontalAlignment"))
		{
			ser.AddEnumProp("titleHorizontalAlignment", (Enum)_titleHorizontalAlignment);
		}
		if (this.IsPropDirty("SubtitleHorizontalAlignment"))
		{
			ser.AddEnumProp("subtitleHorizontalAlignment", (Enum)_subtitleHorizontalAlignment);
		}
		if (this.IsPropDirty("TitleTextStyle"))
		{
			ser.AddStringProp("titleTextStyle", _titleTextStyle);
		}
		if (this.IsPropDirty("SubtitleTextStyle"))
		{
			ser.AddStringProp("subtitleTextStyle", _subtitleTextStyle);
		}
		if (this.IsPropDirty("TitleTextColor"))
		{
			ser.AddStringProp("titleTextColor", _titleTextColor);
		}
		if (this.IsPropDirty("SubtitleTextColor"))
		{
			ser.AddStringProp("subtitleTextColor", _subtitleTextColor);
		}
		if (this.IsPropDirty("TitleTopMargin"))
		{
			ser.AddNumberProp("titleTopMargin", _titleTopMargin);
		}
		if (this.IsPropDirty("TitleLeftMargin"))
		{
			ser.AddNumberProp("titleLeftMargin", _titleLeftMargin);
		}
		if (this.IsPropDirty("TitleRightMargin"))
		{
			ser.AddNumberProp("titleRightMargin", _titleRightMargin);
		}
		if (this.IsPropDirty("TitleBottomMargin"))
		{
			ser.AddNumberProp("titleBottomMargin", _titleBottomMargin);
		}
		if (this.IsPropDirty("SubtitleTopMargin"))
		{
			ser.AddNumberProp("subtitleTopMargin", _subtitleTopMargin);
		}
		if (this.IsPropDirty("SubtitleLeftMargin"))
		{
			ser.AddNumberProp("subtitleLeftMargin", _subtitleLeftMargin);
		}
		if (this.IsPropDirty("SubtitleRightMargin"))
		{
			ser.AddNumberProp("subtitleRightMargin", _subtitleRightMargin);
		}
		if (this.IsPropDirty("SubtitleBottomMargin"))
		{
			ser.AddNumberProp("subtitleBottomMargin", _subtitleBottomMargin);
		}
		if (this.IsPropDirty("Subtitle"))
		{
			ser.AddStringProp("subtitle", _subtitle);
		}
		if (this.IsPropDirty("TopMargin"))
		{
			ser.AddNumberProp("topMargin", _topMargin);
		}
		if (this.IsPropDirty("LeftMargin"))
		{
			ser.AddNumberProp("leftMargin", _leftMargin);
		}
		if (this.IsPropDirty("RightMargin"))
		{
			ser.AddNumberProp("rightMargin", _rightMargin);
		}
		if (this.IsPropDirty("BottomMargin"))
		{
			ser.AddNumberProp("bottomMargin", _bottomMargin);
		}
		if (this.IsPropDirty("AutoMarginWidth"))
		{
			ser.AddNumberProp("autoMarginWidth", _autoMarginWidth);
		}
		if (this.IsPropDirty("AutoMarginHeight"))
		{
			ser.AddNumberProp("autoMarginHeight", _autoMarginHeight);
		}
		if (this.IsPropDirty("IsAntiAliasingEnabledDuringInteraction"))
		{
			ser.AddBooleanProp("isAntiAliasingEnabledDuringInteraction", _isAntiAliasingEnabledDuringInteraction);
		}
		if (this.IsPropDirty("PixelScalingRatio"))
		{
			ser.AddNumberProp("pixelScalingRatio", _pixelScalingRatio);
		}
		if (this.IsPropDirty("InteractionPixelScalingRatio"))
		{
			ser.AddNumberProp("interactionPixelScalingRatio", _interactionPixelScalingRatio);
		}
		if (this.IsPropDirty("ActualPixelScalingRatio"))
		{
			ser.AddNumberProp("actualPixelScalingRatio", _actualPixelScalingRatio);
		}
		if (this.IsPropDirty("ActualInteractionPixelScalingRatio"))
		{
			ser.AddNumberProp("actualInteractionPixelScalingRatio", _actualInteractionPixelScalingRatio);
		}
		if (this.IsPropDirty("ShouldPanOnMaximumZoom"))
		{
			ser.AddBooleanProp("shouldPanOnMaximumZoom", _shouldPanOnMaximumZoom);
		}
		if (this.IsPropDirty("ActualWindowRect"))
		{
			ser.AddRectProp("actualWindowRect", _actualWindowRect);
		}
		if (this.IsPropDirty("ActualWindowPositionHorizontal"))
		{
			ser.AddNumberProp("actualWindowPositionHorizontal", _actualWindowPositionHorizontal);
		}
		if (this.IsPropDirty("ActualWindowPositionVertical"))
		{
			ser.AddNumberProp("actualWindowPositionVertical", _actualWindowPositionVertical);
		}
		if (this.IsPropDirty("PreviewPathStroke"))
		{
			ser.AddStringProp("previewPathStroke", _previewPathStroke);
		}
		if (this.IsPropDirty("PreviewPathFill"))
		{
			ser.AddStringProp("previewPathFill", _previewPathFill);
		}
		if (this.IsPropDirty("PreviewPathOpacity"))
		{
			ser.AddNumberProp("previewPathOpacity", _previewPathOpacity);
		}
		// Each event ref holds an event::: name while subscribed and null after unsubscribing. The
		// chart receives whichever value was set last.
		if (this.IsPropDirty("PlotAreaMouseLeftButtonDownRef"))
		{
			ser.AddStringProp("plotAreaMouseLeftButtonDownRef", _plotAreaMouseLeftButtonDownRef);
		}
		if (this.IsPropDirty("PlotAreaMouseLeftButtonUpRef"))
		{
			ser.AddStringProp("plotAreaMouseLeftButtonUpRef", _plotAreaMouseLeftButtonUpRef);
		}
		if (this.IsPropDirty("PlotAreaClickedRef"))
		{
			ser.AddStringProp("plotAreaClickedRef", _plotAreaClickedRef);
		}
		if (this.IsPropDirty("PlotAreaMouseEnterRef"))
		{
			ser.AddStringProp("plotAreaMouseEnterRef", _plotAreaMouseEnterRef);
		}
		if (this.IsPropDirty("PlotAreaMouseLeaveRef"))
		{
			ser.AddStringProp("plotAreaMouseLeaveRef", _plotAreaMouseLeaveRef);
		}
		if (this.IsPropDirty("PlotAreaMouseOverRef"))
		{
			ser.AddStringProp("plotAreaMouseOverRef", _plotAreaMouseOverRef);
		}
		if (this.IsPropDirty("SeriesCursorMouseMoveRef"))
		{
			ser.AddStringProp("seriesCursorMouseMoveRef", _seriesCursorMouseMoveRef);
		}
		if (this.IsPropDirty("SeriesMouseLeftButtonDownRef"))
		{
			ser.AddStringProp("seriesMouseLeftButtonDownRef", _seriesMouseLeftButtonDownRef);
		}
		if (this.IsPropDirty("SeriesMouseLeftButtonUpRef"))
		{
			ser.AddStringProp("seriesMouseLeftButtonUpRef", _seriesMouseLeftButtonUpRef);
		}
		if (this.IsPropDirty("SeriesClickRef"))
		{
			ser.AddStringProp("seriesClickRef", _seriesClickRef);
		}
		if (this.IsPropDirty("SeriesMouseMoveRef"))
		{
			ser.AddStringProp("seriesMouseMoveRef", _seriesMouseMoveRef);
		}
		if (this.IsPropDirty("SeriesMouseEnterRef"))
		{
			ser.AddStringProp("seriesMouseEnterRef", _seriesMouseEnterRef);
		}
		if (this.IsPropDirty("SeriesMouseLeaveRef"))
		{
			ser.AddStringProp("seriesMouseLeaveRef", _seriesMouseLeaveRef);
		}
		if (this.IsPropDirty("ResizeIdleRef"))
		{
			ser.AddStringProp("resizeIdleRef", _resizeIdleRef);
		}
		if (this.IsPropDirty("ViewerManipulationStartingRef"))
		{
			ser.AddStringProp("viewerManipulationStartingRef", _viewerManipulationStartingRef);
		}
		if (this.IsPropDirty("ViewerManipulationEndingRef"))
		{
			ser.AddStringProp("viewerManipulationEndingRef", _viewerManipulationEndingRef);
		}
		if (this.IsPropDirty("WindowRectChangedRef"))
		{
			ser.AddStringProp("windowRectChangedRef", _windowRectChangedRef);
		}
		if (this.IsPropDirty("SizeChangedRef"))
		{
			ser.AddStringProp("sizeChangedRef", _sizeChangedRef);
		}
		if (this.IsPropDirty("ActualWindowRectChangedRef"))
		{
			ser.AddStringProp("actualWindowRectChangedRef", _actualWindowRectChangedRef);
		}
		if (this.IsPropDirty("GridAreaRectChangedRef"))
		{
			ser.AddStringProp("gridAreaRectChangedRef", _gridAreaRectChangedRef);
		}
		if (this.IsPropDirty("SelectedSeriesItemsChangedRef"))
		{
			ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
		}
		if (this.IsPropDirty("FocusedSeriesItemsChangedRef"))
		{
			ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
		}
		if (this.IsPropDirty("RefreshCompletedRef"))
		{
			ser.AddStringProp("refreshCompletedRef", _refreshCompletedRef);
		}
		if (this.IsPropDirty("ImageCapturedRef"))
		{
			ser.AddStringProp("imageCapturedRef", _imageCapturedRef);
		}
	}
}
}
#nullable restore
