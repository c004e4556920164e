using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Blazor-side mirror of one chart series. Each settable value lives in a private field and is
	/// flagged dirty by name when assigned, and SerializeCore later writes only the flagged values
	/// for the browser-side chart. The methods below compute nothing locally. Each one forwards a
	/// named call with converted arguments to the browser-side series and converts the answer back.
	/// The instance adds itself to the cascaded viewer's ContentSeries on initialization and
	/// removes itself again on Dispose.
	/// </summary>
	public class IgbSeries : BaseRendererElement, IDisposable
	{
		/// <summary>
		/// Used internally to discover a parent series viewer for this series.
		/// </summary>
		[CascadingParameter(Name = "SeriesViewerParent")]
		protected BaseRendererControl SeriesViewerParent { get; set; }

		/// <summary>
		/// Removes this series from the parent series viewer, if any.
		/// </summary>
		public void Dispose()
		{
			// The cascaded parent is typed as BaseRendererControl but is cast to IgbSeriesViewer,
			// so it has to be one. Any other cascaded control makes the cast throw
			// InvalidCastException, here and in OnInitializedAsync. Without a parent, the series
			// is neither added nor removed.
			if (SeriesViewerParent != null)
			{
				((IgbSeriesViewer)SeriesViewerParent).ContentSeries.Remove(this);
			}
		}

		/// <inheritdoc/>
		protected override async Task OnInitializedAsync()
		{
			// Added once per component instance at initialization, and Dispose removes it again.
			// The parent is found by the cascading name "SeriesViewerParent", which must match the
			// name the viewer cascades under.
			if (SeriesViewerParent != null)
			{
				((IgbSeriesViewer)SeriesViewerParent).ContentSeries.Add(this);
			}
		}

		/// <summary>
		/// Used internally to bind axes to series that support various axes.
		/// </summary>
		protected internal virtual void BindAxes(IgbAxis[] Axes)
		{
		}
		/// <summary>
		/// Used internally to bind series onto other series. For example bind indicators to price base series.
		/// </summary>
		protected internal virtual void BindSeries(IgbSeries[] Series)
		{
		}

		private string _title;
		/// <summary>
		/// A string name for this series to use for a title resource identifier. Used by the legend in a title slot.
		/// </summary>
		[Parameter]
		public string Title
		{
			set
			{
				// Any assignment leaves "Title" dirty. A different value marks it, and an equal
				// value marks it too unless it is already dirty. The test only saves a repeated
				// MarkPropDirty call; it never stops an assigned value from being written.
				// Assigning the current value, even null, therefore still puts it into the next
				// serialization. Every plain setter below follows the same rule.
				if (_title != value || !IsPropDirty("Title"))
				{
					MarkPropDirty("Title");
				}
				_title = value;
			}
			get
			{
				return this._title;
			}
		}

		private RenderFragment<IgbDataContext> _tooltipTemplate;
		private string _tooltipTemplateRef;
		private string _tooltipTemplateId;

		/// <summary>
		/// A callback to retrieve a Tooltip for this series.
		/// </summary>
		[Parameter]
		public RenderFragment<IgbDataContext> TooltipTemplate
		{
			// The fragment itself is never serialized. It is registered through UpdateTemplate
			// under a generated id, and the browser side receives only the text "template:::"
			// followed by that id.
			set
			{
				var old = _tooltipTemplate;
				_tooltipTemplate = value;
				// Compared with delegate equality. Assigning the same fragment again does nothing.
				// Any other value, including null after a fragment was set, produces a fresh id
				// and a new registration, so an id is never reused across changes.
				if (old != _tooltipTemplate)
				{
					_tooltipTemplateId = System.Guid.NewGuid().ToString();
					UpdateTemplate(_tooltipTemplateId, _tooltipTemplate, typeof(IgbDataContext));
					// No "TooltipTemplate" key is ever flagged. The only flag is
					// "TooltipTemplateRef", set from this callback, and SerializeCoreIgbSeries
					// sends _tooltipTemplateRef under it.
					OnRefChanged("TooltipTemplateRef", null, "template:::" + _tooltipTemplateId, true, false, (string refName, object oldV, object newValue) =>
					{
						_tooltipTemplateRef = refName;
						MarkPropDirty("TooltipTemplateRef");
					});
				}
			}
			get
			{
				return this._tooltipTemplate;
			}
		}

		/// <inheritdoc/>
		public override string Type
		{
			// Fixed for this class. The property is overridable, so a derived series can report
			// its own value.
			get { return "Series"; }
		}

		/// <summary>
		/// Constructs a new series.
		/// </summary>
		public IgbSeries() : base()
		{
		}

		private string _dataLegendGroup;
		/// <summary>
		/// Corresponds to the DataLegendGroup in the DataContext of series legend items.
		/// </summary>
		[Parameter]
		public string DataLegendGroup
		{
			set
			{
				if (_dataLegendGroup != value || !IsPropDirty("DataLegendGroup"))
				{
					MarkPropDirty("DataLegendGroup");
				}
				_dataLegendGroup = value;
			}
			get
			{
				return this._dataLegendGroup;
			}
		}

		private string _highlightedValuesDataLegendGroup;
		/// <summary>
		/// Corresponds to the HighlightedValuesDataLegendGroup in the DataContext of series legend items.
		/// </summary>
		[Parameter]
		public string HighlightedValuesDataLegendGroup
		{
			set
			{
				if (_highlightedValuesDataLegendGroup != value || !IsPropDirty("HighlightedValuesDataLegendGroup"))
				{
					MarkPropDirty("HighlightedValuesDataLegendGroup");
				}
				_highlightedValuesDataLegendGroup = value;
			}
			get
			{
				return this._highlightedValuesDataLegendGroup;
			}
		}

		/// <summary>
		/// Read-only collection of SeriesLayerPropertyOverlay objects to get more control over the overlays' rendering in the context of the highlighted values.
		/// </summary>
		private IgbSeriesLayerPropertyOverlayCollection _highlightedValuesExtraPropertyOverlays;
		/// <summary>
		/// Created on first read and owned by this series under the name
		/// "HighlightedValuesExtraPropertyOverlays". Only derived types can replace it, because the
		/// setter is protected. There is no [Parameter] attribute, so it cannot be set from markup.
		/// </summary>
		public IgbSeriesLayerPropertyOverlayCollection HighlightedValuesExtraPropertyOverlays
		{
			protected set
			{
				if (_highlightedValuesExtraPropertyOverlays != value || !IsPropDirty("HighlightedValuesExtraPropertyOverlays"))
				{
					MarkPropDirty("HighlightedValuesExtraPropertyOverlays");
				}
				_highlightedValuesExtraPropertyOverlays = value;
			}
			get
			{
				if (_highlightedValuesExtraPropertyOverlays == null)
				{
					// Creating the collection here does not flag it dirty, so reading it alone
					// does not put it into the next serialization.
					_highlightedValuesExtraPropertyOverlays = new IgbSeriesLayerPropertyOverlayCollection(this, "HighlightedValuesExtraPropertyOverlays");
				}
				return this._highlightedValuesExtraPropertyOverlays;
			}
		}

		private string _dataSourceRef;
		private object _dataSource;
		private string _dataSourceScript;

		/// <summary>
		/// A data source from which to get all information necessary to build contained ChartLayers, for example
		/// </summary>
		[Parameter]
		public object DataSource
		{
			set
			{
				var old = _dataSource;
				// The object itself stays on the C# side. What reaches the browser is the ref name
				// handed back through the OnRefChanged callback, which is stored in _dataSourceRef
				// and flagged as "DataSourceRef". "DataSource" is flagged as well, but
				// SerializeCore reads only the ref key. The field is assigned inside the
				// condition. That is equivalent to the plain setters, because the skipped case
				// already holds the same reference.
				if (old != value || !IsPropDirty("DataSource"))
				{
					MarkPropDirty("DataSource");
					_dataSource = value;
					// The fourth argument is false here and true in DataSourceScript. Apart from
					// that flag, the object and the script go through the same ref name,
					// "DataSource".
					OnRefChanged("DataSource", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_dataSourceRef = refName;
						MarkPropDirty("DataSourceRef");
					});
				}
			}
			get
			{
				return this._dataSource;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public string DataSourceScript
		{
			set
			{
				var old = _dataSourceScript;
				// Shares the dirty key "DataSource" and the field _dataSourceRef with DataSource,
				// so the object and its script variant feed a single ref. Whichever callback
				// writes _dataSourceRef last decides what SerializeCore sends as dataSourceRef.
				// Every other ...Script property below is paired with its object property the same
				// way.
				if (old != value || !IsPropDirty("DataSource"))
				{
					MarkPropDirty("DataSource");
					OnRefChanged("DataSource", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_dataSourceRef = refName;
						MarkPropDirty("DataSourceRef");
					});
				}
			}
			get
			{
				return this._dataSourceScript;
			}
		}

		private string _highlightedDataSourceRef;
		private object _highlightedDataSource;
		private string _highlightedDataSourceScript;

		/// <summary>
		/// A data source from which to get all information necessary to build highlighted ChartLayers, for example, when a series is used as an indicator for another series, the highlighted data can be derived from a chart data source.
		/// </summary>
		[Parameter]
		public object HighlightedDataSource
		{
			set
			{
				var old = _highlightedDataSource;
				// Same arrangement as DataSource. "HighlightedDataSourceRef" is the only key of
				// the pair that SerializeCore reads.
				if (old != value || !IsPropDirty("HighlightedDataSource"))
				{
					MarkPropDirty("HighlightedDataSource");
					_highlightedDataSource = value;
					OnRefChanged("HighlightedDataSource", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_highlightedDataSourceRef = refName;
						MarkPropDirty("HighlightedDataSourceRef");
					});
				}
			}
			get
			{
				return this._highlightedDataSource;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public string HighlightedDataSourceScript
		{
			set
			{
				var old = _highlightedDataSourceScript;
				if (old != value || !IsPropDirty("HighlightedDataSource"))
				{
					MarkPropDirty("HighlightedDataSource");
					OnRefChanged("HighlightedDataSource", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_highlightedDataSourceRef = refName;
						MarkPropDirty("HighlightedDataSourceRef");
					});
				}
			}
			get
			{
				return this._highlightedDataSourceScript;
			}
		}

		private string _legendRef;
		private IgbLegendBase _legend;
		private string _legendScript;

		/// <summary>
		/// Links the Chart Legend to display what kind of series this is and what each color means.
		/// </summary>
		[Parameter]
		public IgbLegendBase Legend
		{
			set
			{
				var old = _legend;
				if (old != value || !IsPropDirty("Legend"))
				{
					MarkPropDirty("Legend");
					_legend = value;
					OnRefChanged("Legend", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_legendRef = refName;
						MarkPropDirty("LegendRef");
					});
				}
			}
			get
			{
				return this._legend;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public string LegendScript
		{
			set
			{
				var old = _legendScript;
				if (old != value || !IsPropDirty("Legend"))
				{
					MarkPropDirty("Legend");
					OnRefChanged("Legend", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_legendRef = refName;
						MarkPropDirty("LegendRef");
					});
				}
			}
			get
			{
				return this._legendScript;
			}
		}

		private Visibility _legendItemVisibility;
		/// <summary>
		/// Gets/sets whether this series should be included in legends.
		/// </summary>
		[Parameter]
		public Visibility LegendItemVisibility
		{
			set
			{
				if (_legendItemVisibility != value || !IsPropDirty("LegendItemVisibility"))
				{
					MarkPropDirty("LegendItemVisibility");
				}
				_legendItemVisibility = value;
			}
			get
			{
				return this._legendItemVisibility;
			}
		}

		private string _legendItemBadgeTemplateRef;
		private object _legendItemBadgeTemplate;
		private string _legendItemBadgeTemplateScript;

		/// <summary>
		/// Gets or sets the visualization template to use for items from the legend this series is bound to.
		/// </summary>
		[Parameter]
		public object LegendItemBadgeTemplate
		{
			set
			{
				var old = _legendItemBadgeTemplate;
				// The template object goes through the ref path like the data source. Only
				// _legendItemBadgeTemplateRef is serialized.
				if (old != value || !IsPropDirty("LegendItemBadgeTemplate"))
				{
					MarkPropDirty("LegendItemBadgeTemplate");
					_legendItemBadgeTemplate = value;
					OnRefChanged("LegendItemBadgeTemplate", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_legendItemBadgeTemplateRef = refName;
						MarkPropDirty("LegendItemBadgeTemplateRef");
					});
				}
			}
			get
			{
				return this._legendItemBadgeTemplate;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public string LegendItemBadgeTemplateScript
		{
			set
			{
				var old = _legendItemBadgeTemplateScript;
				if (old != value || !IsPropDirty("LegendItemBadgeTemplate"))
				{
					MarkPropDirty("LegendItemBadgeTemplate");
					OnRefChanged("LegendItemBadgeTemplate", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_legendItemBadgeTemplateRef = refName;
						MarkPropDirty("LegendItemBadgeTemplateRef");
					});
				}
			}
			get
			{
				return this._legendItemBadgeTemplateScript;
			}
		}

		private string _actualLegendItemBadgeTemplateRef;
		private object _actualLegendItemBadgeTemplate;
		private string _actualLegendItemBadgeTemplateScript;

		/// <summary>
		/// The actual OverrideBadgeTemplate of the series.
		/// </summary>
		[Parameter]
		public object ActualLegendItemBadgeTemplate
		{
			set
			{
				var old = _actualLegendItemBadgeTemplate;
				if (old != value || !IsPropDirty("ActualLegendItemBadgeTemplate"))
				{
					MarkPropDirty("ActualLegendItemBadgeTemplate");
					_actualLegendItemBadgeTemplate = value;
					OnRefChanged("ActualLegendItemBadgeTemplate", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_actualLegendItemBadgeTemplateRef = refName;
						MarkPropDirty("ActualLegendItemBadgeTemplateRef");
					});
				}
			}
			get
			{
				return this._actualLegendItemBadgeTemplate;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public string ActualLegendItemBadgeTemplateScript
		{
			set
			{
				var old = _actualLegendItemBadgeTemplateScript;
				if (old != value || !IsPropDirty("ActualLegendItemBadgeTemplate"))
				{
					MarkPropDirty("ActualLegendItemBadgeTemplate");
					OnRefChanged("ActualLegendItemBadgeTemplate", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_actualLegendItemBadgeTemplateRef = refName;
						MarkPropDirty("ActualLegendItemBadgeTemplateRef");
					});
				}
			}
			get
			{
				return this._actualLegendItemBadgeTemplateScript;
			}
		}

		private string _actualLegendItemBadgeOutline;
		/// <summary>
		/// The brush used when marked the legend item badge of the series in the legend.
		/// </summary>
		[Parameter]
		public string ActualLegendItemBadgeOutline
		{
			set
			{
				if (_actualLegendItemBadgeOutline != value || !IsPropDirty("ActualLegendItemBadgeOutline"))
				{
					MarkPropDirty("ActualLegendItemBadgeOutline");
				}
				_actualLegendItemBadgeOutline = value;
			}
			get
			{
				return this._actualLegendItemBadgeOutline;
			}
		}

		private string _actualLegendItemBadgeBrush;
		/// <summary>
		/// The brush used when marked the legend item badge of the series in the legend.
		/// </summary>
		[Parameter]
		public string ActualLegendItemBadgeBrush
		{
			set
			{
				if (_actualLegendItemBadgeBrush != value || !IsPropDirty("ActualLegendItemBadgeBrush"))
				{
					MarkPropDirty("ActualLegendItemBadgeBrush");
				}
				_actualLegendItemBadgeBrush = value;
			}
			get
			{
				return this._actualLegendItemBadgeBrush;
			}
		}

		private LegendItemBadgeShape _legendItemBadgeShape;
		/// <summary>
		/// Gets/sets the shape of the legend item badge.
		/// </summary>
		[Parameter]
		public LegendItemBadgeShape LegendItemBadgeShape
		{
			set
			{
				if (_legendItemBadgeShape != value || !IsPropDirty("LegendItemBadgeShape"))
				{
					MarkPropDirty("LegendItemBadgeShape");
				}
				_legendItemBadgeShape = value;
			}
			get
			{
				return this._legendItemBadgeShape;
			}
		}

		private LegendItemBadgeMode _legendItemBadgeMode;
		/// <summary>
		/// The mode to use for the legend item badge of this series.
		/// </summary>
		[Parameter]
		public LegendItemBadgeMode LegendItemBadgeMode
		{
			set
			{
				if (_legendItemBadgeMode != value || !IsPropDirty("LegendItemBadgeMode"))
				{
					MarkPropDirty("LegendItemBadgeMode");
				}
				_legendItemBadgeMode = value;
			}
			get
			{
				return this._legendItemBadgeMode;
			}
		}

		private string _legendItemTemplateRef;
		private object _legendItemTemplate;
		private string _legendItemTemplateScript;

		/// <summary>
		/// Gets or sets the visualization template to use for items from the legend this series is bound to.
		/// </summary>
		[Parameter]
		public object LegendItemTemplate
		{
			set
			{
				var old = _legendItemTemplate;
				if (old != value || !IsPropDirty("LegendItemTemplate"))
				{
					MarkPropDirty("LegendItemTemplate");
					_legendItemTemplate = value;
					OnRefChanged("LegendItemTemplate", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_legendItemTemplateRef = refName;
						MarkPropDirty("LegendItemTemplateRef");
					});
				}
			}
			get
			{
				return this._legendItemTemplate;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public string LegendItemTemplateScript
		{
			set
			{
				var old = _legendItemTemplateScript;
				if (old != value || !IsPropDirty("LegendItemTemplate"))
				{
					MarkPropDirty("LegendItemTemplate");
					OnRefChanged("LegendItemTemplate", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_legendItemTemplateRef = refName;
						MarkPropDirty("LegendItemTemplateRef");
					});
				}
			}
			get
			{
				return this._legendItemTemplateScript;
			}
		}

		private string _discreteLegendItemTemplateRef;
		private object _discreteLegendItemTemplate;
		private string _discreteLegendItemTemplateScript;

		/// <summary>
		/// Gets or sets the visualization template to use for discrete legend items that may be generated by this series in the legend.
		/// </summary>
		[Parameter]
		public object DiscreteLegendItemTemplate
		{
			set
			{
				var old = _discreteLegendItemTemplate;
				if (old != value || !IsPropDirty("DiscreteLegendItemTemplate"))
				{
					MarkPropDirty("DiscreteLegendItemTemplate");
					_discreteLegendItemTemplate = value;
					OnRefChanged("DiscreteLegendItemTemplate", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_discreteLegendItemTemplateRef = refName;
						MarkPropDirty("DiscreteLegendItemTemplateRef");
					});
				}
			}
			get
			{
				return this._discreteLegendItemTemplate;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public string DiscreteLegendItemTemplateScript
		{
			set
			{
				var old = _discreteLegendItemTemplateScript;
				if (old != value || !IsPropDirty("DiscreteLegendItemTemplate"))
				{
					MarkPropDirty("DiscreteLegendItemTemplate");
					OnRefChanged("DiscreteLegendItemTemplate", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_discreteLegendItemTemplateRef = refName;
						MarkPropDirty("DiscreteLegendItemTemplateRef");
					});
				}
			}
			get
			{
				return this._discreteLegendItemTemplateScript;
			}
		}

		private int _index;
		/// <summary>
		/// An arbitrary numerical index used to order series. This has no specific meaning, can be duplicated, or otherwise.
		/// </summary>
		[Parameter]
		public int Index
		{
			set
			{
				if (_index != value || !IsPropDirty("Index"))
				{
					MarkPropDirty("Index");
				}
				_index = value;
			}
			get
			{
				return this._index;
			}
		}

		private string _transitionEasingFunctionRef;
		private string _transitionEasingFunction;
		private string _transitionEasingFunctionScript;

		/// <summary>
		/// Gets or sets a function that controls the transition between the two time periods.
		/// </summary>
		[Parameter]
		public string TransitionEasingFunction
		{
			set
			{
				var old = _transitionEasingFunction;
				// Although the value is a string, it goes through the ref path like an object. The
				// string itself is never serialized; only _transitionEasingFunctionRef is.
				if (old != value || !IsPropDirty("TransitionEasingFunction"))
				{
					MarkPropDirty("TransitionEasingFunction");
					_transitionEasingFunction = value;
					OnRefChanged("TransitionEasingFunction", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_transitionEasingFunctionRef = refName;
						MarkPropDirty("TransitionEasingFunctionRef");
					});
				}
			}
			get
			{
				return this._transitionEasingFunction;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public string TransitionEasingFunctionScript
		{
			set
			{
				var old = _transitionEasingFunctionScript;
				if (old != value || !IsPropDirty("TransitionEasingFunction"))
				{
					MarkPropDirty("TransitionEasingFunction");
					OnRefChanged("TransitionEasingFunction", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_transitionEasingFunctionRef = refName;
						MarkPropDirty("TransitionEasingFunctionRef");
					});
				}
			}
			get
			{
				return this._transitionEasingFunctionScript;
			}
		}

		private string _transitionInEasingFunctionRef;
		private string _transitionInEasingFunction;
		private string _transitionInEasingFunctionScript;

		/// <summary>
		/// Gets or sets a function that controls the transition for entering the chart area.
		/// </summary>
		[Parameter]
		public string TransitionInEasingFunction
		{
			set
			{
				var old = _transitionInEasingFunction;
				if (old != value || !IsPropDirty("TransitionInEasingFunction"))
				{
					MarkPropDirty("TransitionInEasingFunction");
					_transitionInEasingFunction = value;
					OnRefChanged("TransitionInEasingFunction", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_transitionInEasingFunctionRef = refName;
						MarkPropDirty("TransitionInEasingFunctionRef");
					});
				}
			}
			get
			{
				return this._transitionInEasingFunction;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public string TransitionInEasingFunctionScript
		{
			set
			{
				var old = _transitionInEasingFunctionScript;
				if (old != value || !IsPropDirty("TransitionInEasingFunction"))
				{
					MarkPropDirty("TransitionInEasingFunction");
					OnRefChanged("TransitionInEasingFunction", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_transitionInEasingFunctionRef = refName;
						MarkPropDirty("TransitionInEasingFunctionRef");
					});
				}
			}
			get
			{
				return this._transitionInEasingFunctionScript;
			}
		}

		private string _transitionOutEasingFunctionRef;
		private string _transitionOutEasingFunction;
		private string _transitionOutEasingFunctionScript;

		/// <summary>
		/// Gets or sets a function that controls the transition for exiting the chart area. Will use TransitionEasingFunction if not set.
		/// </summary>
		[Parameter]
		public string TransitionOutEasingFunction
		{
			set
			{
				var old = _transitionOutEasingFunction;
				if (old != value || !IsPropDirty("TransitionOutEasingFunction"))
				{
					MarkPropDirty("TransitionOutEasingFunction");
					_transitionOutEasingFunction = value;
					OnRefChanged("TransitionOutEasingFunction", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_transitionOutEasingFunctionRef = refName;
						MarkPropDirty("TransitionOutEasingFunctionRef");
					});
				}
			}
			get
			{
				return this._transitionOutEasingFunction;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public string TransitionOutEasingFunctionScript
		{
			set
			{
				var old = _transitionOutEasingFunctionScript;
				if (old != value || !IsPropDirty("TransitionOutEasingFunction"))
				{
					MarkPropDirty("TransitionOutEasingFunction");
					OnRefChanged("TransitionOutEasingFunction", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_transitionOutEasingFunctionRef = refName;
						MarkPropDirty("TransitionOutEasingFunctionRef");
					});
				}
			}
			get
			{
				return this._transitionOutEasingFunctionScript;
			}
		}

		private int _transitionDuration;
		/// <summary>
		/// Duration of the transition between the two time periods, in milliseconds.
		/// </summary>
		[Parameter]
		public int TransitionDuration
		{
			set
			{
				if (_transitionDuration != value || !IsPropDirty("TransitionDuration"))
				{
					MarkPropDirty("TransitionDuration");
				}
				_transitionDuration = value;
			}
			get
			{
				return this._transitionDuration;
			}
		}

		private double _actualResolution;
		/// <summary>
		/// The frequency at which data points will be made available in certain scenarios - every pixel, every other pixel, and etc.
		/// </summary>
		[Parameter]
		public double ActualResolution
		{
			set
			{
				if (_actualResolution != value || !IsPropDirty("ActualResolution"))
				{
					MarkPropDirty("ActualResolution");
				}
				_actualResolution = value;
			}
			get
			{
				return this._actualResolution;
			}
		}

		private double _resolution;
		/// <summary>
		/// Gets or sets the resolution of the series.
		/// </summary>
		[Parameter]
		public double Resolution
		{
			set
			{
				if (_resolution != value || !IsPropDirty("Resolution"))
				{
					MarkPropDirty("Resolution");
				}
				_resolution = value;
			}
			get
			{
				return this._resolution;
			}
		}

		private double _visibleRangeMarginTop;
		/// <summary>
		/// Gets or sets how much should this series be offset from its top. Works for vertical layout left. 2 series, one with .02, the other no offset will result in the second being offset 2% to the top.
		/// </summary>
		[Parameter]
		public double VisibleRangeMarginTop
		{
			set
			{
				if (_visibleRangeMarginTop != value || !IsPropDirty("VisibleRangeMarginTop"))
				{
					MarkPropDirty("VisibleRangeMarginTop");
				}
				_visibleRangeMarginTop = value;
			}
			get
			{
				return this._visibleRangeMarginTop;
			}
		}

		private double _visibleRangeMarginBottom;
		/// <summary>
		/// Gets or sets how much should this series be offset from its bottom. Works for vertical layout left. 2 series, one with .02, the other no offset will result in the second being offset 2% to the top.
		/// </summary>
		[Parameter]
		public double VisibleRangeMarginBottom
		{
			set
			{
				if (_visibleRangeMarginBottom != value || !IsPropDirty("VisibleRangeMarginBottom"))
				{
					MarkPropDirty("VisibleRangeMarginBottom");
				}
				_visibleRangeMarginBottom = value;
			}
			get
			{
				return this._visibleRangeMarginBottom;
			}
		}

		private double _visibleRangeMarginLeft;
		/// <summary>
		/// Gets or sets how much should this series be offset from its left. Works for vertical layout top. 2 series, one with .02, the other no offset will result in the second being offset 2% to the left.
		/// </summary>
		[Parameter]
		public double VisibleRangeMarginLeft
		{
			set
			{
				if (_visibleRangeMarginLeft != value || !IsPropDirty("VisibleRangeMarginLeft"))
				{
					MarkPropDirty("VisibleRangeMarginLeft");
				}
				_visibleRangeMarginLeft = value;
			}
			get
			{
				return this._visibleRangeMarginLeft;
			}
		}

		private double _visibleRangeMarginRight;
		/// <summary>
		/// Gets or sets how much should this series be offset from its right. Works for vertical layout top. 2 series, one with .02, the other no offset will result in the second being offset 2% to the right.
		/// </summary>
		[Parameter]
		public double VisibleRangeMarginRight
		{
			set
			{
				if (_visibleRangeMarginRight != value || !IsPropDirty("VisibleRangeMarginRight"))
				{
					MarkPropDirty("VisibleRangeMarginRight");
				}
				_visibleRangeMarginRight = value;
			}
			get
			{
				return this._visibleRangeMarginRight;
			}
		}

		private string _highlightedTitleSuffix;
		/// <summary>
		/// Gets/sets the suffix for the highlighted value display to indicate it is highlighted.
		/// </summary>
		[Parameter]
		public string HighlightedTitleSuffix
		{
			set
			{
				if (_highlightedTitleSuffix != value || !IsPropDirty("HighlightedTitleSuffix"))
				{
					MarkPropDirty("HighlightedTitleSuffix");
				}
				_highlightedTitleSuffix = value;
			}
			get
			{
				return this._highlightedTitleSuffix;
			}
		}

		private Visibility _highlightedLegendItemVisibility;
		/// <summary>
		/// Gets/sets whether highlighted items should be added to the legend, or not.
		/// </summary>
		[Parameter]
		public Visibility HighlightedLegendItemVisibility
		{
			set
			{
				if (_highlightedLegendItemVisibility != value || !IsPropDirty("HighlightedLegendItemVisibility"))
				{
					MarkPropDirty("HighlightedLegendItemVisibility");
				}
				_highlightedLegendItemVisibility = value;
			}
			get
			{
				return this._highlightedLegendItemVisibility;
			}
		}

		private string _brush;
		/// <summary>
		/// A brush to use for coloring this series.
		/// </summary>
		[Parameter]
		public string Brush
		{
			set
			{
				if (_brush != value || !IsPropDirty("Brush"))
				{
					MarkPropDirty("Brush");
				}
				_brush = value;
			}
			get
			{
				return this._brush;
			}
		}

		private string _actualBrush;
		/// <summary>
		/// The actual brush to use when rendering this object, including any default values.
		/// </summary>
		[Parameter]
		public string ActualBrush
		{
			// Despite the Actual prefix, this is an ordinary settable parameter. Assigning it
			// flags and sends it exactly like Brush. The other Actual... values in this class
			// behave the same.
			set
			{
				if (_actualBrush != value || !IsPropDirty("ActualBrush"))
				{
					MarkPropDirty("ActualBrush");
				}
				_actualBrush = value;
			}
			get
			{
				return this._actualBrush;
			}
		}

		private string _selectionBrush;
		/// <summary>
		/// A brush to use for highlighting new series selection with feature focus the series.
		/// </summary>
		[Parameter]
		public string SelectionBrush
		{
			set
			{
				if (_selectionBrush != value || !IsPropDirty("SelectionBrush"))
				{
					MarkPropDirty("SelectionBrush");
				}
				_selectionBrush = value;
			}
			get
			{
				return this._selectionBrush;
			}
		}

		private string _focusBrush;
		/// <summary>
		/// The brush used to indicate that this series has a chart focus.
		/// </summary>
		[Parameter]
		public string FocusBrush
		{
			set
			{
				if (_focusBrush != value || !IsPropDirty("FocusBrush"))
				{
					MarkPropDirty("FocusBrush");
				}
				_focusBrush = value;
			}
			get
			{
				return this._focusBrush;
			}
		}

		private string _actualSelectionBrush;
		/// <summary>
		/// The brush to use when displaying selection (when SelectabilityMode is set to value).
		/// </summary>
		[Parameter]
		public string ActualSelectionBrush
		{
			set
			{
				if (_actualSelectionBrush != value || !IsPropDirty("ActualSelectionBrush"))
				{
					MarkPropDirty("ActualSelectionBrush");
				}
				_actualSelectionBrush = value;
			}
			get
			{
				return this._actualSelectionBrush;
			}
		}

		private string _actualFocusBrush;
		/// <summary>
		/// The brush to use when displaying series full focus (when InteractableSubFeatures is used with FocusedState).
		/// </summary>
		[Parameter]
		public string ActualFocusBrush
		{
			set
			{
				if (_actualFocusBrush != value || !IsPropDirty("ActualFocusBrush"))
				{
					MarkPropDirty("ActualFocusBrush");
				}
				_actualFocusBrush = value;
			}
			get
			{
				return this._actualFocusBrush;
			}
		}

		private string _safeActualBrush;
		/// <summary>
		/// The actual safe brush to use when rendering this object, including any default values.
		/// </summary>
		[Parameter]
		public string SafeActualBrush
		{
			set
			{
				if (_safeActualBrush != value || !IsPropDirty("SafeActualBrush"))
				{
					MarkPropDirty("SafeActualBrush");
				}
				_safeActualBrush = value;
			}
			get
			{
				return this._safeActualBrush;
			}
		}

		private string _outline;
		/// <summary>
		/// The brush used for rendering series outline when such rendering is available.
		/// </summary>
		[Parameter]
		public string Outline
		{
			set
			{
				if (_outline != value || !IsPropDirty("Outline"))
				{
					MarkPropDirty("Outline");
				}
				_outline = value;
			}
			get
			{
				return this._outline;
			}
		}

		private string _actualOutline;
		/// <summary>
		/// The actual outline setting used when rendering series outline when such rendering is available.
		/// </summary>
		[Parameter]
		public string ActualOutline
		{
			set
			{
				if (_actualOutline != value || !IsPropDirty("ActualOutline"))
				{
					MarkPropDirty("ActualOutline");
				}
				_actualOutline = value;
			}
			get
			{
				return this._actualOutline;
			}
		}

		private PenLineJoin _lineJoin;
		/// <summary>
		/// PenLineJoin for to apply to line separators in the series where applicable.
		/// </summary>
		[Parameter]
		public PenLineJoin LineJoin
		{
			set
			{
				if (_lineJoin != value || !IsPropDirty("LineJoin"))
				{
					MarkPropDirty("LineJoin");
				}
				_lineJoin = value;
			}
			get
			{
				return this._lineJoin;
			}
		}

		private SeriesHighlightedValuesDisplayMode _highlightedValuesDisplayMode;
		/// <summary>
		/// The actual display mode for highlighted values of the series.
		/// </summary>
		[Parameter]
		public SeriesHighlightedValuesDisplayMode HighlightedValuesDisplayMode
		{
			set
			{
				if (_highlightedValuesDisplayMode != value || !IsPropDirty("HighlightedValuesDisplayMode"))
				{
					MarkPropDirty("HighlightedValuesDisplayMode");
				}
				_highlightedValuesDisplayMode = value;
			}
			get
			{
				return this._highlightedValuesDisplayMode;
			}
		}

		private bool _shouldAnimateOnDataSourceSwap;
		/// <summary>
		/// Whether the series should animate when swapping its data sources.
		/// </summary>
		[Parameter]
		public bool ShouldAnimateOnDataSourceSwap
		{
			set
			{
				if (_shouldAnimateOnDataSourceSwap != value || !IsPropDirty("ShouldAnimateOnDataSourceSwap"))
				{
					MarkPropDirty("ShouldAnimateOnDataSourceSwap");
				}
				_shouldAnimateOnDataSourceSwap = value;
			}
			get
			{
				return this._shouldAnimateOnDataSourceSwap;
			}
		}

		private double _thickness;
		/// <summary>
		/// The thickness for the outline to render the series' geometry.
		/// </summary>
		[Parameter]
		public double Thickness
		{
			set
			{
				if (_thickness != value || !IsPropDirty("Thickness"))
				{
					MarkPropDirty("Thickness");
				}
				_thickness = value;
			}
			get
			{
				return this._thickness;
			}
		}

		private double _actualThickness;
		/// <summary>
		/// The thickness for the outline to render the series' geometry.
		/// </summary>
		[Parameter]
		public double ActualThickness
		{
			set
			{
				if (_actualThickness != value || !IsPropDirty("ActualThickness"))
				{
					MarkPropDirty("ActualThickness");
				}
				_actualThickness = value;
			}
			get
			{
				return this._actualThickness;
			}
		}

		private double[] _dashArray;
		/// <summary>
		/// The dash array to use when rendering the series outline.
		/// </summary>
		[Parameter]
		public double[] DashArray
		{
			// Arrays compare by reference. Changing elements of the current array in place flags
			// nothing. Such a change is written only after DashArray is assigned again (the same
			// instance is enough, given the setter rule) or while the key is already dirty for
			// another reason.
			set
			{
				if (_dashArray != value || !IsPropDirty("DashArray"))
				{
					MarkPropDirty("DashArray");
				}
				_dashArray = value;
			}
			get
			{
				return this._dashArray;
			}
		}

		private double _selectionThickness;
		/// <summary>
		/// The thickness for the outline to use when marking the series in_selection state.
		/// </summary>
		[Parameter]
		public double SelectionThickness
		{
			set
			{
				if (_selectionThickness != value || !IsPropDirty("SelectionThickness"))
				{
					MarkPropDirty("SelectionThickness");
				}
				_selectionThickness = value;
			}
			get
			{
				return this._selectionThickness;
			}
		}

		private SeriesHighlightingMode _actualHighlightingMode;
		/// <summary>
		/// The actual mode (either set explicitly or collected from associated chart) for highlighting series.
		/// </summary>
		[Parameter]
		public SeriesHighlightingMode ActualHighlightingMode
		{
			set
			{
				if (_actualHighlightingMode != value || !IsPropDirty("ActualHighlightingMode"))
				{
					MarkPropDirty("ActualHighlightingMode");
				}
				_actualHighlightingMode = value;
			}
			get
			{
				return this._actualHighlightingMode;
			}
		}

		private SeriesSelectionMode _actualSelectionMode;
		/// <summary>
		/// The actual mode (either set explicitly or collected from associated chart) for selection of series.
		/// </summary>
		[Parameter]
		public SeriesSelectionMode ActualSelectionMode
		{
			set
			{
				if (_actualSelectionMode != value || !IsPropDirty("ActualSelectionMode"))
				{
					MarkPropDirty("ActualSelectionMode");
				}
				_actualSelectionMode = value;
			}
			get
			{
				return this._actualSelectionMode;
			}
		}

		private SeriesSelectionMode _actualFocusMode;
		/// <summary>
		/// The actual mode to use for focusing the series.
		/// </summary>
		[Parameter]
		public SeriesSelectionMode ActualFocusMode
		{
			set
			{
				if (_actualFocusMode != value || !IsPropDirty("ActualFocusMode"))
				{
					MarkPropDirty("ActualFocusMode");
				}
				_actualFocusMode = value;
			}
			get
			{
				return this._actualFocusMode;
			}
		}

		private double _actualHighlightedValuesFadeOpacity;
		/// <summary>
		/// The actual fade opacity based off the fade property of the series and its sharedHighlightedValues.
		/// </summary>
		[Parameter]
		public double ActualHighlightedValuesFadeOpacity
		{
			set
			{
				if (_actualHighlightedValuesFadeOpacity != value || !IsPropDirty("ActualHighlightedValuesFadeOpacity"))
				{
					MarkPropDirty("ActualHighlightedValuesFadeOpacity");
				}
				_actualHighlightedValuesFadeOpacity = value;
			}
			get
			{
				return this._actualHighlightedValuesFadeOpacity;
			}
		}

		private double _highlightedValuesFadeOpacity;
		/// <summary>
		/// The opacity to use for non-highlighted values when highlighted values exist.
		/// </summary>
		[Parameter]
		public double HighlightedValuesFadeOpacity
		{
			set
			{
				if (_highlightedValuesFadeOpacity != value || !IsPropDirty("HighlightedValuesFadeOpacity"))
				{
					MarkPropDirty("HighlightedValuesFadeOpacity");
				}
				_highlightedValuesFadeOpacity = value;
			}
			get
			{
				return this._highlightedValuesFadeOpacity;
			}
		}

		private double _actualHighlightingFadeOpacity;
		/// <summary>
		/// The actual fade opacity based off the fade property of the series and its sharedHighlights.
		/// </summary>
		[Parameter]
		public double ActualHighlightingFadeOpacity
		{
			set
			{
				if (_actualHighlightingFadeOpacity != value || !IsPropDirty("ActualHighlightingFadeOpacity"))
				{
					MarkPropDirty("ActualHighlightingFadeOpacity");
				}
				_actualHighlightingFadeOpacity = value;
			}
			get
			{
				return this._actualHighlightingFadeOpacity;
			}
		}

		private double _highlightingFadeOpacity;
		/// <summary>
		/// The opacity to use for non-highlighted values when highlights exist.
		/// </summary>
		[Parameter]
		public double HighlightingFadeOpacity
		{
			set
			{
				if (_highlightingFadeOpacity != value || !IsPropDirty("HighlightingFadeOpacity"))
				{
					MarkPropDirty("HighlightingFadeOpacity");
				}
				_highlightingFadeOpacity = value;
			}
			get
			{
				return this._highlightingFadeOpacity;
			}
		}

		private bool _isActualLegendFinancial;
		/// <summary>
		/// Gets/sets whether the actual legend series is financial, to help the data legend show any related limits.
		/// </summary>
		[Parameter]
		public bool IsActualLegendFinancial
		{
			set
			{
				if (_isActualLegendFinancial != value || !IsPropDirty("IsActualLegendFinancial"))
				{
					MarkPropDirty("IsActualLegendFinancial");
				}
				_isActualLegendFinancial = value;
			}
			get
			{
				return this._isActualLegendFinancial;
			}
		}

		private bool _isComponentHighlightingModeIgnored;
		/// <summary>
		/// Gets/sets whether the component's highlight mode is ignored. Series that want to outright ignore highlight mode set on Component (chart) should enable this and manually
		/// handle any highlighting.
		/// </summary>
		[Parameter]
		public bool IsComponentHighlightingModeIgnored
		{
			set
			{
				if (_isComponentHighlightingModeIgnored != value || !IsPropDirty("IsComponentHighlightingModeIgnored"))
				{
					MarkPropDirty("IsComponentHighlightingModeIgnored");
				}
				_isComponentHighlightingModeIgnored = value;
			}
			get
			{
				return this._isComponentHighlightingModeIgnored;
			}
		}

		private bool _isHighlightingEnabled;
		/// <summary>
		/// Gets/sets whether highlighting exist on this series.
		/// </summary>
		[Parameter]
		public bool IsHighlightingEnabled
		{
			set
			{
				if (_isHighlightingEnabled != value || !IsPropDirty("IsHighlightingEnabled"))
				{
					MarkPropDirty("IsHighlightingEnabled");
				}
				_isHighlightingEnabled = value;
			}
			get
			{
				return this._isHighlightingEnabled;
			}
		}

		private bool _useItemWiseColors;
		/// <summary>
		/// Whether the series should use the item-wise colors when rendering or the series' defined one.
		/// </summary>
		[Parameter]
		public bool UseItemWiseColors
		{
			set
			{
				if (_useItemWiseColors != value || !IsPropDirty("UseItemWiseColors"))
				{
					MarkPropDirty("UseItemWiseColors");
				}
				_useItemWiseColors = value;
			}
			get
			{
				return this._useItemWiseColors;
			}
		}

		private bool _shouldShiftOpacityForSafeActualBrush;
		/// <summary>
		/// Whether the series should apply the shifted foreground opacity to visual elements affected by the ActualSafeBrush.
		/// </summary>
		[Parameter]
		public bool ShouldShiftOpacityForSafeActualBrush
		{
			set
			{
				if (_shouldShiftOpacityForSafeActualBrush != value || !IsPropDirty("ShouldShiftOpacityForSafeActualBrush"))
				{
					MarkPropDirty("ShouldShiftOpacityForSafeActualBrush");
				}
				_shouldShiftOpacityForSafeActualBrush = value;
			}
			get
			{
				return this._shouldShiftOpacityForSafeActualBrush;
			}
		}

		private bool _shouldRemoveHighlightedDataOnLayerHidden;
		/// <summary>
		/// Whether to remove the highlighted data when the layer is hidden.
		/// </summary>
		[Parameter]
		public bool ShouldRemoveHighlightedDataOnLayerHidden
		{
			set
			{
				if (_shouldRemoveHighlightedDataOnLayerHidden != value || !IsPropDirty("ShouldRemoveHighlightedDataOnLayerHidden"))
				{
					MarkPropDirty("ShouldRemoveHighlightedDataOnLayerHidden");
				}
				_shouldRemoveHighlightedDataOnLayerHidden = value;
			}
			get
			{
				return this._shouldRemoveHighlightedDataOnLayerHidden;
			}
		}

		private bool _shouldHideAutoCallouts;
		/// <summary>
		/// Whether to hide auto callouts from showing on the series.
		/// </summary>
		[Parameter]
		public bool ShouldHideAutoCallouts
		{
			set
			{
				if (_shouldHideAutoCallouts != value || !IsPropDirty("ShouldHideAutoCallouts"))
				{
					MarkPropDirty("ShouldHideAutoCallouts");
				}
				_shouldHideAutoCallouts = value;
			}
			get
			{
				return this._shouldHideAutoCallouts;
			}
		}

		private bool _isDropShadowEnabled;
		/// <summary>
		/// Whether the series should use a dropshadow.
		/// </summary>
		[Parameter]
		public bool IsDropShadowEnabled
		{
			set
			{
				if (_isDropShadowEnabled != value || !IsPropDirty("IsDropShadowEnabled"))
				{
					MarkPropDirty("IsDropShadowEnabled");
				}
				_isDropShadowEnabled = value;
			}
			get
			{
				return this._isDropShadowEnabled;
			}
		}

		private double _shadowBlur;
		/// <summary>
		/// The size of the blur for the series' drop shadow.
		/// </summary>
		[Parameter]
		public double ShadowBlur
		{
			set
			{
				if (_shadowBlur != value || !IsPropDirty("ShadowBlur"))
				{
					MarkPropDirty("ShadowBlur");
				}
				_shadowBlur = value;
			}
			get
			{
				return this._shadowBlur;
			}
		}

		private string _shadowColor;
		/// <summary>
		/// The color of the series' drop shadow.
		/// </summary>
		[Parameter]
		public string ShadowColor
		{
			set
			{
				if (_shadowColor != value || !IsPropDirty("ShadowColor"))
				{
					MarkPropDirty("ShadowColor");
				}
				_shadowColor = value;
			}
			get
			{
				return this._shadowColor;
			}
		}

		private bool _useSingleShadow;
		/// <summary>
		/// Gets/sets whether the series uses single shadow collection, rendering same drop shadow for all parent visuals, as opposed to individual visuals rendering drop shadows.
		/// Useful for series with large amount of items that may cause perf. issues for drop shadows in browsers.
		/// </summary>
		[Parameter]
		public bool UseSingleShadow
		{
			set
			{
				if (_useSingleShadow != value || !IsPropDirty("UseSingleShadow"))
				{
					MarkPropDirty("UseSingleShadow");
				}
				_useSingleShadow = value;
			}
			get
			{
				return this._useSingleShadow;
			}
		}

		private double _shadowOffsetX;
		/// <summary>
		/// The translate distance for the shadow in the X direction.
		/// </summary>
		[Parameter]
		public double ShadowOffsetX
		{
			set
			{
				if (_shadowOffsetX != value || !IsPropDirty("ShadowOffsetX"))
				{
					MarkPropDirty("ShadowOffsetX");
				}
				_shadowOffsetX = value;
			}
			get
			{
				return this._shadowOffsetX;
			}
		}

		private double _shadowOffsetY;
		/// <summary>
		/// The translate distance for the shadow in the Y direction.
		/// </summary>
		[Parameter]
		public double ShadowOffsetY
		{
			set
			{
				if (_shadowOffsetY != value || !IsPropDirty("ShadowOffsetY"))
				{
					MarkPropDirty("ShadowOffsetY");
				}
				_shadowOffsetY = value;
			}
			get
			{
				return this._shadowOffsetY;
			}
		}

		private double _areaFillOpacity;
		/// <summary>
		/// The opacity for the series' area.
		/// </summary>
		[Parameter]
		public double AreaFillOpacity
		{
			set
			{
				if (_areaFillOpacity != value || !IsPropDirty("AreaFillOpacity"))
				{
					MarkPropDirty("AreaFillOpacity");
				}
				_areaFillOpacity = value;
			}
			get
			{
				return this._areaFillOpacity;
			}
		}

		private double _actualAreaFillOpacity;
		/// <summary>
		/// The opacity to use for the series' area.
		/// </summary>
		[Parameter]
		public double ActualAreaFillOpacity
		{
			set
			{
				if (_actualAreaFillOpacity != value || !IsPropDirty("ActualAreaFillOpacity"))
				{
					MarkPropDirty("ActualAreaFillOpacity");
				}
				_actualAreaFillOpacity = value;
			}
			get
			{
				return this._actualAreaFillOpacity;
			}
		}

		private double _markerFillOpacity;
		/// <summary>
		/// The opacity for the series' markers.
		/// </summary>
		[Parameter]
		public double MarkerFillOpacity
		{
			set
			{
				if (_markerFillOpacity != value || !IsPropDirty("MarkerFillOpacity"))
				{
					MarkPropDirty("MarkerFillOpacity");
				}
				_markerFillOpacity = value;
			}
			get
			{
				return this._markerFillOpacity;
			}
		}

		private double _actualMarkerFillOpacity;
		/// <summary>
		/// The opacity to use for the series' markers.
		/// </summary>
		[Parameter]
		public double ActualMarkerFillOpacity
		{
			set
			{
				if (_actualMarkerFillOpacity != value || !IsPropDirty("ActualMarkerFillOpacity"))
				{
					MarkPropDirty("ActualMarkerFillOpacity");
				}
				_actualMarkerFillOpacity = value;
			}
			get
			{
				return this._actualMarkerFillOpacity;
			}
		}

		private bool _isDefaultToolTipSelected;
		/// <summary>
		/// Gets/sets whether the default tooltip, to use when none is custom-provided, exists.
		/// </summary>
		[Parameter]
		public bool IsDefaultToolTipSelected
		{
			set
			{
				if (_isDefaultToolTipSelected != value || !IsPropDirty("IsDefaultToolTipSelected"))
				{
					MarkPropDirty("IsDefaultToolTipSelected");
				}
				_isDefaultToolTipSelected = value;
			}
			get
			{
				return this._isDefaultToolTipSelected;
			}
		}

		private bool _showDefaultTooltip;
		[Parameter]
		public bool ShowDefaultTooltip
		{
			set
			{
				if (_showDefaultTooltip != value || !IsPropDirty("ShowDefaultTooltip"))
				{
					MarkPropDirty("ShowDefaultTooltip");
				}
				_showDefaultTooltip = value;
			}
			get
			{
				return this._showDefaultTooltip;
			}
		}

		private bool _attachTooltipToRoot;
		/// <summary>
		/// Gets/sets whether the tooltips should attached to the root or to the chart, which is the default.
		/// </summary>
		[Parameter]
		public bool AttachTooltipToRoot
		{
			set
			{
				if (_attachTooltipToRoot != value || !IsPropDirty("AttachTooltipToRoot"))
				{
					MarkPropDirty("AttachTooltipToRoot");
				}
				_attachTooltipToRoot = value;
			}
			get
			{
				return this._attachTooltipToRoot;
			}
		}

		private SeriesVisibleRangeMode _visibleRangeMode;
		/// <summary>
		/// Gets/sets the visible range mode for the series.
		/// </summary>
		[Parameter]
		public SeriesVisibleRangeMode VisibleRangeMode
		{
			set
			{
				if (_visibleRangeMode != value || !IsPropDirty("VisibleRangeMode"))
				{
					MarkPropDirty("VisibleRangeMode");
				}
				_visibleRangeMode = value;
			}
			get
			{
				return this._visibleRangeMode;
			}
		}

		private SeriesOutlineMode _outlineMode;
		/// <summary>
		/// The outline mode to use when rendering the series outline.
		/// </summary>
		[Parameter]
		public SeriesOutlineMode OutlineMode
		{
			set
			{
				if (_outlineMode != value || !IsPropDirty("OutlineMode"))
				{
					MarkPropDirty("OutlineMode");
				}
				_outlineMode = value;
			}
			get
			{
				return this._outlineMode;
			}
		}

		private int _transitionInDuration;
		/// <summary>
		/// Duration of the transition for entering the chart in, in milliseconds. If less than 0, will bind to TransitionDuration.
		/// </summary>
		[Parameter]
		public int TransitionInDuration
		{
			set
			{
				if (_transitionInDuration != value || !IsPropDirty("TransitionInDuration"))
				{
					MarkPropDirty("TransitionInDuration");
				}
				_transitionInDuration = value;
			}
			get
			{
				return this._transitionInDuration;
			}
		}

		private int _transitionOutDuration;
		/// <summary>
		/// Duration of the transition for exiting the chart area, in milliseconds. If less than 0, will bind to TransitionInDuration.
		/// </summary>
		[Parameter]
		public int TransitionOutDuration
		{
			set
			{
				if (_transitionOutDuration != value || !IsPropDirty("TransitionOutDuration"))
				{
					MarkPropDirty("TransitionOutDuration");
				}
				_transitionOutDuration = value;
			}
			get
			{
				return this._transitionOutDuration;
			}
		}

		private TransitionInSpeedType _transitionInSpeedType;
		/// <summary>
		/// The speed type for the transition for entering the chart area.
		/// </summary>
		[Parameter]
		public TransitionInSpeedType TransitionInSpeedType
		{
			set
			{
				if (_transitionInSpeedType != value || !IsPropDirty("TransitionInSpeedType"))
				{
					MarkPropDirty("TransitionInSpeedType");
				}
				_transitionInSpeedType = value;
			}
			get
			{
				return this._transitionInSpeedType;
			}
		}

		private TransitionOutSpeedType _transitionOutSpeedType;
		/// <summary>
		/// The speed type for the transition for exiting the chart area.
		/// </summary>
		[Parameter]
		public TransitionOutSpeedType TransitionOutSpeedType
		{
			set
			{
				if (_transitionOutSpeedType != value || !IsPropDirty("TransitionOutSpeedType"))
				{
					MarkPropDirty("TransitionOutSpeedType");
				}
				_transitionOutSpeedType = value;
			}
			get
			{
				return this._transitionOutSpeedType;
			}
		}

		private PenLineCap _lineCap;
		/// <summary>
		/// PenLineCap for the line series. Ignored for other series.
		/// </summary>
		[Parameter]
		public PenLineCap LineCap
		{
			set
			{
				if (_lineCap != value || !IsPropDirty("LineCap"))
				{
					MarkPropDirty("LineCap");
				}
				_lineCap = value;
			}
			get
			{
				return this._lineCap;
			}
		}

		private string _autoCalloutLabelFormat;
		/// <summary>
		/// Special formatting to apply to AutoCallout labels. Supports metadata - {0} expands into a label per settings, another integer indicates the nth argument of type Object passed to the formatter.
		/// </summary>
		[Parameter]
		public string AutoCalloutLabelFormat
		{
			set
			{
				if (_autoCalloutLabelFormat != value || !IsPropDirty("AutoCalloutLabelFormat"))
				{
					MarkPropDirty("AutoCalloutLabelFormat");
				}
				_autoCalloutLabelFormat = value;
			}
			get
			{
				return this._autoCalloutLabelFormat;
			}
		}

		private IgbFormatSpecifierCollection _autoCalloutLabelFormatSpecifiers;
		/// <summary>
		/// Gets a collection of FormatSpecifier objects to use when formatting the series call out labels.
		/// </summary>
		public IgbFormatSpecifierCollection AutoCalloutLabelFormatSpecifiers
		{
			// Unlike the overlay and layer collections, this setter is public, so callers can
			// replace the whole collection. Replacing it flags the key like any other assignment.
			// There is no [Parameter] attribute, so it cannot be set from markup.
			set
			{
				if (_autoCalloutLabelFormatSpecifiers != value || !IsPropDirty("AutoCalloutLabelFormatSpecifiers"))
				{
					MarkPropDirty("AutoCalloutLabelFormatSpecifiers");
				}
				_autoCalloutLabelFormatSpecifiers = value;
			}
			get
			{
				if (_autoCalloutLabelFormatSpecifiers == null)
				{
					_autoCalloutLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "AutoCalloutLabelFormatSpecifiers");
				}
				return this._autoCalloutLabelFormatSpecifiers;
			}
		}

		private string _autoCalloutValueLabelFormat;
		/// <summary>
		/// Special formatting for AutoCallout value container labels
		/// </summary>
		[Parameter]
		public string AutoCalloutValueLabelFormat
		{
			set
			{
				if (_autoCalloutValueLabelFormat != value || !IsPropDirty("AutoCalloutValueLabelFormat"))
				{
					MarkPropDirty("AutoCalloutValueLabelFormat");
				}
				_autoCalloutValueLabelFormat = value;
			}
			get
			{
				return this._autoCalloutValueLabelFormat;
			}
		}

		private IgbFormatSpecifierCollection _autoCalloutValueLabelFormatSpecifiers;
		/// <summary>
		/// Gets a collection of FormatSpecifier objects to use when formatting the value labels for the series.
		/// </summary>
		public IgbFormatSpecifierCollection AutoCalloutValueLabelFormatSpecifiers
		{
			set
			{
				if (_autoCalloutValueLabelFormatSpecifiers != value || !IsPropDirty("AutoCalloutValueLabelFormatSpecifiers"))
				{
					MarkPropDirty("AutoCalloutValueLabelFormatSpecifiers");
				}
				_autoCalloutValueLabelFormatSpecifiers = value;
			}
			get
			{
				if (_autoCalloutValueLabelFormatSpecifiers == null)
				{
					_autoCalloutValueLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "AutoCalloutValueLabelFormatSpecifiers");
				}
				return this._autoCalloutValueLabelFormatSpecifiers;
			}
		}

		private bool _mouseOverEnabled;
		/// <summary>
		/// Gets/sets whether the mouse highlighting should be enabled.
		/// </summary>
		[Parameter]
		public bool MouseOverEnabled
		{
			set
			{
				if (_mouseOverEnabled != value || !IsPropDirty("MouseOverEnabled"))
				{
					MarkPropDirty("MouseOverEnabled");
				}
				_mouseOverEnabled = value;
			}
			get
			{
				return this._mouseOverEnabled;
			}
		}

		protected string _coercionMethodsRef;
		private object _coercionMethods;
		private string _coercionMethodsScript;

		/// <summary>
		/// A set of coercion methods used to get backend values for the values in the series.
		/// </summary>
		[Parameter]
		public virtual object CoercionMethods
		{
			// Virtual, so a derived series can replace the storage and the ref handling of the
			// coercion methods. Both forms set the shared _coercionMethodsRef, which SerializeCore sends.
			set
			{
				var old = _coercionMethods;
				if (old != value || !IsPropDirty("CoercionMethods"))
				{
					MarkPropDirty("CoercionMethods");
					_coercionMethods = value;
					OnRefChanged("CoercionMethods", old, value, false, false, (string refName, object old, object newValue) =>
					{
						_coercionMethodsRef = refName;
						MarkPropDirty("CoercionMethodsRef");
					});
				}
			}
			get
			{
				return this._coercionMethods;
			}
		}

		/// <summary>
		/// FenvaVan code string for scripting support.
		/// </summary>
		[Parameter]
		public virtual string CoercionMethodsScript
		{
			set
			{
				var old = _coercionMethodsScript;
				if (old != value || !IsPropDirty("CoercionMethods"))
				{
					MarkPropDirty("CoercionMethods");
					_coercionMethodsScript = value;
					OnRefChanged("CoercionMethods", old, value, true, false, (string refName, object old, object newValue) =>
					{
						_coercionMethodsRef = refName;
						MarkPropDirty("CoercionMethodsRef");
					});
				}
			}
			get
			{
				return this._coercionMethodsScript;
			}
		}


		/// <summary>
		/// Explicitly initialized to false, which is also the default. It is still written only
		/// after an assignment.
		/// </summary>
		private bool _expectFunctions = false;
		/// <summary>
		/// Used to indicate whether to expect functions to be serialized disabling, rather than enabling, their serialization.
		/// </summary>
		[Parameter]
		public virtual bool ExpectFunctions
		{
			set
			{
				if (_expectFunctions != value || !IsPropDirty("ExpectFunctions"))
				{
					MarkPropDirty("ExpectFunctions");
				}
				_expectFunctions = value;
			}
			get
			{
				return this._expectFunctions;
			}
		}

		private SeriesHitTestMode _hitTestMode;
		/// <summary>
		/// Gets/sets the method used to perform hit testing, which determines an itemIndex - index of the item in a series matching a pointer location.
		/// </summary>
		[Parameter]
		public SeriesHitTestMode HitTestMode
		{
			set
			{
				if (_hitTestMode != value || !IsPropDirty("HitTestMode"))
				{
					MarkPropDirty("HitTestMode");
				}
				_hitTestMode = value;
			}
			get
			{
				return this._hitTestMode;
			}
		}

		private SeriesHitTestMode _actualHitTestMode;
		/// <summary>
		/// Gets/sets the method used to perform hit testing, which determines an itemIndex - index of the item in a series matching a pointer location.
		/// </summary>
		[Parameter]
		public SeriesHitTestMode ActualHitTestMode
		{
			set
			{
				if (_actualHitTestMode != value || !IsPropDirty("ActualHitTestMode"))
				{
					MarkPropDirty("ActualHitTestMode");
				}
				_actualHitTestMode = value;
			}
			get
			{
				return this._actualHitTestMode;
			}
		}

		private double _finalValue;
		/// <summary>
		/// The result of a for Range calculation, to be used to calculate PercentChange.
		/// </summary>
		[Parameter]
		public double FinalValue
		{
			set
			{
				if (_finalValue != value || !IsPropDirty("FinalValue"))
				{
					MarkPropDirty("FinalValue");
				}
				_finalValue = value;
			}
			get
			{
				return this._finalValue;
			}
		}

		private double _percentChange;
		/// <summary>
		/// The percentage for a value mapping for a series, used to display percentages for differences between two price or volume values.
		/// </summary>
		[Parameter]
		public double PercentChange
		{
			set
			{
				if (_percentChange != value || !IsPropDirty("PercentChange"))
				{
					MarkPropDirty("PercentChange");
				}
				_percentChange = value;
			}
			get
			{
				return this._percentChange;
			}
		}

		private IgbSeriesLayerCollection _layers;
		/// <summary>
		/// Gets the collection of layers for this series.
		/// </summary>
		public IgbSeriesLayerCollection Layers
		{
			// Protected setter and lazy getter, as with the overlay collection. Of the two layer
			// collections, only Layers has an entry in SerializeCore.
			protected set
			{
				if (_layers != value || !IsPropDirty("Layers"))
				{
					MarkPropDirty("Layers");
				}
				_layers = value;
			}
			get
			{
				if (_layers == null)
				{
					_layers = new IgbSeriesLayerCollection(this, "Layers");
				}
				return this._layers;
			}
		}

		private IgbSeriesLayerCollection _actualLayers;
		/// <summary>
		/// Gets the collection of layers for this series.
		/// </summary>
		public IgbSeriesLayerCollection ActualLayers
		{
			// Created lazily like Layers. FindByName searches it after Layers.
			protected set
			{
				if (_actualLayers != value || !IsPropDirty("ActualLayers"))
				{
					MarkPropDirty("ActualLayers");
				}
				_actualLayers = value;
			}
			get
			{
				if (_actualLayers == null)
				{
					_actualLayers = new IgbSeriesLayerCollection(this, "ActualLayers");
				}
				return this._actualLayers;
			}
		}

		private double _opacity;
		/// <summary>
		/// Opacity applied to the series' visuals.
		/// </summary>
		[Parameter]
		public double Opacity
		{
			set
			{
				if (_opacity != value || !IsPropDirty("Opacity"))
				{
					MarkPropDirty("Opacity");
				}
				_opacity = value;
			}
			get
			{
				return this._opacity;
			}
		}

		private Visibility _visibility;
		/// <summary>
		/// Visibility of the series.
		/// </summary>
		[Parameter]
		public Visibility Visibility
		{
			set
			{
				if (_visibility != value || !IsPropDirty("Visibility"))
				{
					MarkPropDirty("Visibility");
				}
				_visibility = value;
			}
			get
			{
				return this._visibility;
			}
		}

		/// <summary>
		/// Searches the base class first, then each child collection in a fixed order. The first
		/// hit wins, so a name present in two places resolves to the earlier one. The backing
		/// fields are read rather than the getters, which means a lookup never creates an empty
		/// collection. Returns null when nothing matches.
		/// </summary>
		public override object FindByName(string name)
		{
			var baseVal = base.FindByName(name);
			if (baseVal != null)
			{
				return baseVal;
			}
			if (this._highlightedValuesExtraPropertyOverlays != null && this._highlightedValuesExtraPropertyOverlays.HasName(name))
			{
				return this._highlightedValuesExtraPropertyOverlays.FindByName(name);
			}
			if (this._autoCalloutLabelFormatSpecifiers != null && this._autoCalloutLabelFormatSpecifiers.HasName(name))
			{
				return this._autoCalloutLabelFormatSpecifiers.FindByName(name);
			}
			if (this._autoCalloutValueLabelFormatSpecifiers != null && this._autoCalloutValueLabelFormatSpecifiers.HasName(name))
			{
				return this._autoCalloutValueLabelFormatSpecifiers.FindByName(name);
			}
			if (this._layers != null && this._layers.HasName(name))
			{
				return this._layers.FindByName(name);
			}
			if (this._actualLayers != null && this._actualLayers.HasName(name))
			{
				return this._actualLayers.FindByName(name);
			}
			return null;
		}
		public async Task<string> ResolveTooltipBrushAsync()
		{
			// Every call below comes in an async form using InvokeMethod and a sync form using
			// InvokeMethodSync, with the same method name and arguments. The first array holds the
			// converted arguments and the second holds their type tags, one per argument in the
			// same order. An empty pair means the call takes no arguments. The last argument is
			// null in every call here.
			var __result = await InvokeMethod("resolveTooltipBrush", new object[] {  }, new string[] {  },  null);
			return ReturnToString(__result);
		}
		public string ResolveTooltipBrush()
		{
			var __result = InvokeMethodSync("resolveTooltipBrush", new object[] {  }, new string[] {  },  null);
			return ReturnToString(__result);
		}

		public virtual async Task<object> GetItemValueAsync(object item, string memberPathName)
		{
			// The item goes through ObjectToParam and is tagged "Json", and memberPathName is
			// tagged "String". A null result, or one that ReturnToObject turns into null, comes
			// back as null.
			var __result = await InvokeMethod("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" },  null);
			if (__result == null) { return null; }
            var ___return = this.ReturnToObject<object>(__result);
            if (___return == null) { return null; }
            return ___return;

		}

		public virtual object GetItemValue(object item, string memberPathName)
		{
			var __result = InvokeMethodSync("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" },  null);
			if (__result == null) { return null; }
            var ___return = this.ReturnToObject<object>(__result);
            if (___return == null) { return null; }
            return ___return;

		}

		public virtual async Task<string> GetMemberPathValueAsync(string memberPathName)
		{
			var __result = await InvokeMethod("getMemberPathValue", new object[] { StringToString(memberPathName) }, new string[] { "String" },  null);
			return ReturnToString(__result);
		}
		public virtual string GetMemberPathValue(string memberPathName)
		{
			var __result = InvokeMethodSync("getMemberPathValue", new object[] { StringToString(memberPathName) }, new string[] { "String" },  null);
			return ReturnToString(__result);
		}
		/// <summary>
		/// Converted with ReturnToDouble, whereas GetItemIndex below returns an int from the same
		/// kind of call.
		/// </summary>
		public virtual async Task<double>  GetExactItemIndexAsync(Point world)
		{
			var __result = await InvokeMethod("getExactItemIndex", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			return ReturnToDouble(__result);
		}
		public virtual double GetExactItemIndex(Point world)
		{
			var __result = InvokeMethodSync("getExactItemIndex", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			return ReturnToDouble(__result);
		}
		public virtual async Task<int>  GetItemIndexAsync(Point world)
		{
			var __result = await InvokeMethod("getItemIndex", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			return ReturnToInt(__result);
		}
		public virtual int GetItemIndex(Point world)
		{
			var __result = InvokeMethodSync("getItemIndex", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			return ReturnToInt(__result);
		}

		public virtual async Task<object> GetItemAsync(Point world)
		{
			var __result = await InvokeMethod("getItem", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			if (__result == null) { return null; }
            var ___return = this.ReturnToObject<object>(__result);
            if (___return == null) { return null; }
            return ___return;
		}

		public virtual object GetItem(Point world)
		{
			var __result = InvokeMethodSync("getItem", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			if (__result == null) { return null; }
            var ___return = this.ReturnToObject<object>(__result);
            if (___return == null) { return null; }
            return ___return;
		}

		public virtual async Task<int>  GetPreviousOrExactIndexAsync(Point world, bool skipUnknowns)
		{
			// skipUnknowns is converted with BooleanToString and tagged "bool", following the
			// point.
			var __result = await InvokeMethod("getPreviousOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" },  null);
			return ReturnToInt(__result);
		}
		public virtual int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
		{
			var __result = InvokeMethodSync("getPreviousOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" },  null);
			return ReturnToInt(__result);
		}
		public virtual async Task<int>  GetNextOrExactIndexAsync(Point world, bool skipUnknowns)
		{
			var __result = await InvokeMethod("getNextOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" },  null);
			return ReturnToInt(__result);
		}
		public virtual int GetNextOrExactIndex(Point world, bool skipUnknowns)
		{
			var __result = InvokeMethodSync("getNextOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" },  null);
			return ReturnToInt(__result);
		}
		public virtual async Task<double>  GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = await InvokeMethod("getSeriesValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return ReturnToDouble(__result);
		}
		public virtual double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = InvokeMethodSync("getSeriesValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return ReturnToDouble(__result);
		}
		public virtual async Task<Point>  GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = await InvokeMethod("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return JsonToPoint(__result);
		}
		public virtual Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = InvokeMethodSync("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return JsonToPoint(__result);
		}
		public virtual async Task<Rect>  GetSeriesValueBoundingBoxAsync(Point world)
		{
			var __result = await InvokeMethod("getSeriesValueBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			return JsonToRect(__result);
		}
		public virtual Rect GetSeriesValueBoundingBox(Point world)
		{
			var __result = InvokeMethodSync("getSeriesValueBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			return JsonToRect(__result);
		}
		public virtual async Task<Rect>  GetSeriesValueMarkerBoundingBoxAsync(Point world)
		{
			var __result = await InvokeMethod("getSeriesValueMarkerBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			return JsonToRect(__result);
		}
		public virtual Rect GetSeriesValueMarkerBoundingBox(Point world)
		{
			var __result = InvokeMethodSync("getSeriesValueMarkerBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			return JsonToRect(__result);
		}
		public virtual async Task<double>  GetSeriesHighValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = await InvokeMethod("getSeriesHighValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return ReturnToDouble(__result);
		}
		public virtual double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = InvokeMethodSync("getSeriesHighValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return ReturnToDouble(__result);
		}
		public virtual async Task<Point>  GetSeriesHighValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = await InvokeMethod("getSeriesHighValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return JsonToPoint(__result);
		}
		public virtual Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = InvokeMethodSync("getSeriesHighValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return JsonToPoint(__result);
		}
		public virtual async Task<double>  GetSeriesLowValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = await InvokeMethod("getSeriesLowValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return ReturnToDouble(__result);
		}
		public virtual double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = InvokeMethodSync("getSeriesLowValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return ReturnToDouble(__result);
		}
		public virtual async Task<Point>  GetSeriesLowValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = await InvokeMethod("getSeriesLowValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return JsonToPoint(__result);
		}
		public virtual Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			var __result = InvokeMethodSync("getSeriesLowValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return JsonToPoint(__result);
		}
		public virtual async Task<Point>  GetSeriesValuePositionFromSeriesPixelAsync(Point mouse, bool useInterpolation, bool skipUnknowns)
		{
			var __result = await InvokeMethod("getSeriesValuePositionFromSeriesPixel", new object[] { PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return JsonToPoint(__result);
		}
		public virtual Point GetSeriesValuePositionFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
		{
			var __result = InvokeMethodSync("getSeriesValuePositionFromSeriesPixel", new object[] { PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return JsonToPoint(__result);
		}
		public virtual async Task<double>  GetSeriesValueFromSeriesPixelAsync(Point mouse, bool useInterpolation, bool skipUnknowns)
		{
			var __result = await InvokeMethod("getSeriesValueFromSeriesPixel", new object[] { PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return ReturnToDouble(__result);
		}
		public virtual double GetSeriesValueFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
		{
			var __result = InvokeMethodSync("getSeriesValueFromSeriesPixel", new object[] { PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" },  null);
			return ReturnToDouble(__result);
		}
		public virtual async Task<double>  GetItemSpanAsync()
		{
			var __result = await InvokeMethod("getItemSpan", new object[] {  }, new string[] {  },  null);
			return ReturnToDouble(__result);
		}
		public virtual double GetItemSpan()
		{
			var __result = InvokeMethodSync("getItemSpan", new object[] {  }, new string[] {  },  null);
			return ReturnToDouble(__result);
		}
		public virtual async Task<double[]>  GetSeriesValueTypeAsync(ValueLayerValueMode mode)
		{
			// The enum goes through ObjectToParam together with its type and is tagged "Json". The
			// answer is an array of doubles, unlike the single double from GetSeriesValue.
			var __result = await InvokeMethod("getSeriesValueType", new object[] { ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" },  null);
			return ReturnToDoubleArray(__result);
		}
		public virtual double[] GetSeriesValueType(ValueLayerValueMode mode)
		{
			var __result = InvokeMethodSync("getSeriesValueType", new object[] { ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" },  null);
			return ReturnToDoubleArray(__result);
		}
		public virtual async Task<Point>  GetSeriesValueTypePositionAsync(ValueLayerValueMode mode)
		{
			var __result = await InvokeMethod("getSeriesValueTypePosition", new object[] { ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" },  null);
			return JsonToPoint(__result);
		}
		public virtual Point GetSeriesValueTypePosition(ValueLayerValueMode mode)
		{
			var __result = InvokeMethodSync("getSeriesValueTypePosition", new object[] { ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" },  null);
			return JsonToPoint(__result);
		}
		public virtual async Task HideToolTipsAsync()
		{
			await InvokeMethod("hideToolTips", new object[] {  }, new string[] {  },  null);
		}
		public virtual void HideToolTips()
		{
			InvokeMethodSync("hideToolTips", new object[] {  }, new string[] {  },  null);
		}
		public virtual async Task HideToolTipsImmediateAsync()
		{
			await InvokeMethod("hideToolTipsImmediate", new object[] {  }, new string[] {  },  null);
		}
		public virtual void HideToolTipsImmediate()
		{
			InvokeMethodSync("hideToolTipsImmediate", new object[] {  }, new string[] {  },  null);
		}

		public async Task<Point>  ToWorldPositionAsync(Point seriesPoint)
		{
			var __result = await InvokeMethod("toWorldPosition", new object[] { PointToJson(seriesPoint) }, new string[] { "String" },  null);
			return JsonToPoint(__result);
		}
		public Point  ToWorldPosition(Point seriesPoint)
		{
			var __result = InvokeMethodSync("toWorldPosition", new object[] { PointToJson(seriesPoint) }, new string[] { "String" },  null);
			return JsonToPoint(__result);
		}
		public async Task<Rect>  ToWorldRectAsync(Rect rect)
		{
			var __result = await InvokeMethod("toWorldRect", new object[] { RectToJson(rect) }, new string[] { "Json" },  null);
			return JsonToRect(__result);
		}
		public Rect  ToWorldRect(Rect rect)
		{
			var __result = InvokeMethodSync("toWorldRect", new object[] { RectToJson(rect) }, new string[] { "Json" },  null);
			return JsonToRect(__result);
		}
		public async Task<Point>  FromWorldPositionAsync(Point world)
		{
			var __result = await InvokeMethod("fromWorldPosition", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			return JsonToPoint(__result);
		}
		public Point  FromWorldPosition(Point world)
		{
			var __result = InvokeMethodSync("fromWorldPosition", new object[] { PointToJson(world) }, new string[] { "String" },  null);
			return JsonToPoint(__result);
		}

		public virtual async Task<bool>  ScrollIntoViewAsync(object item)
		{
			// Returns whatever boolean the browser side reports, converted with ReturnToBoolean.
			var __result = await InvokeMethod("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" },  null);
			return ReturnToBoolean(__result);
		}
		public virtual bool ScrollIntoView(object item)
		{
			var __result = InvokeMethodSync("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" },  null);
			return ReturnToBoolean(__result);
		}
		public virtual async Task RenderSeriesAsync(bool animate)
		{
			await InvokeMethod("renderSeries", new object[] { BooleanToString(animate) }, new string[] { "bool" }, null);
		}
		public virtual void RenderSeries(bool animate)
		{
			InvokeMethodSync("renderSeries", new object[] { BooleanToString(animate) }, new string[] { "bool" }, null);
		}
		public async Task<Rect>  GetMainContentViewportAsync()
		{
			var __result = await InvokeMethod("getMainContentViewport", new object[] {  }, new string[] {  },  null);
			return JsonToRect(__result);
		}
		public Rect  GetMainContentViewport()
		{
			var __result = InvokeMethodSync("getMainContentViewport", new object[] {  }, new string[] {  },  null);
			return JsonToRect(__result);
		}
		public virtual async Task<Rect>  GetEffectiveViewportAsync()
		{
			var __result = await InvokeMethod("getEffectiveViewport", new object[] {  }, new string[] {  },  null);
			return JsonToRect(__result);
		}
		public virtual Rect GetEffectiveViewport()
		{
			var __result = InvokeMethodSync("getEffectiveViewport", new object[] {  }, new string[] {  },  null);
			return JsonToRect(__result);
		}
		public virtual async Task RemoveAllAlternateViewsAsync()
		{
			await InvokeMethod("removeAllAlternateViews", new object[] {  }, new string[] {  },  null);
		}
		public virtual void RemoveAllAlternateViews()
		{
			InvokeMethodSync("removeAllAlternateViews", new object[] {  }, new string[] {  },  null);
		}
		public virtual async Task RemoveAlternateViewAsync(string viewIdentifier)
		{
			await InvokeMethod("removeAlternateView", new object[] { StringToString(viewIdentifier) }, new string[] { "String" },  null);
		}
		public virtual void RemoveAlternateView(string viewIdentifier)
		{
			InvokeMethodSync("removeAlternateView", new object[] { StringToString(viewIdentifier) }, new string[] { "String" },  null);
		}
		public virtual async Task NotifyIndexedPropertiesChangedAsync()
		{
			await InvokeMethod("notifyIndexedPropertiesChanged", new object[] {  }, new string[] {  },  null);
		}
		public virtual void NotifyIndexedPropertiesChanged()
		{
			InvokeMethodSync("notifyIndexedPropertiesChanged", new object[] {  }, new string[] {  },  null);
		}
		public async Task NotifyVisualPropertiesChangedAsync()
		{
			await InvokeMethod("notifyVisualPropertiesChanged", new object[] {  }, new string[] {  },  null);
		}
		public void NotifyVisualPropertiesChanged()
		{
			InvokeMethodSync("notifyVisualPropertiesChanged", new object[] {  }, new string[] {  },  null);
		}
		public virtual async Task ReplayTransitionInAsync()
		{
			await InvokeMethod("replayTransitionIn", new object[] {  }, new string[] {  },  null);
		}
		public virtual void ReplayTransitionIn()
		{
			InvokeMethodSync("replayTransitionIn", new object[] {  }, new string[] {  },  null);
		}
		public virtual async Task PlayTransitionOutAsync()
		{
			await InvokeMethod("playTransitionOut", new object[] {  }, new string[] {  },  null);
		}
		public virtual void PlayTransitionOut()
		{
			InvokeMethodSync("playTransitionOut", new object[] {  }, new string[] {  },  null);
		}
		public virtual async Task PlayTransitionInAsync()
		{
			await InvokeMethod("playTransitionIn", new object[] {  }, new string[] {  },  null);
		}
		public virtual void PlayTransitionIn()
		{
			InvokeMethodSync("playTransitionIn", new object[] {  }, new string[] {  },  null);
		}
		public virtual async Task PlayTransitionOutAndRemoveAsync()
		{
			await InvokeMethod("playTransitionOutAndRemove", new object[] {  }, new string[] {  },  null);
		}
		public virtual void PlayTransitionOutAndRemove()
		{
			InvokeMethodSync("playTransitionOutAndRemove", new object[] {  }, new string[] {  },  null);
		}
		public async Task RemoveAxesAsync()
		{
			await InvokeMethod("removeAxes", new object[] {  }, new string[] {  },  null);
		}
		public void RemoveAxes()
		{
			InvokeMethodSync("removeAxes", new object[] {  }, new string[] {  },  null);
		}

		public virtual async Task SimulateHoverAsync(Point point)
		{
			await InvokeMethod("simulateHover", new object[] { PointToJson(point) }, new string[] { "String" }, null);
		}

		public virtual void SimulateHover(Point point)
		{
			InvokeMethodSync("simulateHover", new object[] { PointToJson(point) }, new string[] { "String" }, null);
		}
		public virtual async Task StyleUpdatedAsync()
		{
			await InvokeMethod("styleUpdated", new object[] {  }, new string[] {  },  null);
		}
		public virtual void StyleUpdated()
		{
			InvokeMethodSync("styleUpdated", new object[] {  }, new string[] {  },  null);
		}

		public virtual async Task SetNegativeColorsAsync(string negativeBrush, string negativeOutline)
		{
			// Both colors are passed as strings, in the order negativeBrush then negativeOutline.
			await InvokeMethod("setNegativeColors", new object[] { StringToString(negativeBrush), StringToString(negativeOutline) }, new string[] { "string", "string" }, null);
		}

		public virtual void SetNegativeColors(string negativeBrush, string negativeOutline)
		{
			InvokeMethodSync("setNegativeColors", new object[] { StringToString(negativeBrush), StringToString(negativeOutline) }, new string[] { "string", "string" }, null);
		}
		public async Task MoveCursorPointAsync(Point point)
		{
			await InvokeMethod("moveCursorPoint", new object[] { PointToJson(point) }, new string[] { "String" }, null);
		}
		public void MoveCursorPoint(Point point)
		{
			InvokeMethodSync("moveCursorPoint", new object[] { PointToJson(point) }, new string[] { "String" }, null);
		}

		private string _transitionOutCompletedRef;
		private string _transitionOutCompletedScript;
		[Parameter]
		public string TransitionOutCompletedScript
		{
			set
			{
				// Writes the same _transitionOutCompletedRef as the TransitionOutCompleted setter,
				// so a script and a callback share one ref. The last callback to run sets what is
				// sent.
				OnRefChanged("TransitionOutCompleted", null, value, true, false, (string refName, object oldValue, object newValue) =>
				{
					_transitionOutCompletedRef = refName;
					MarkPropDirty("TransitionOutCompletedRef");
				});
			}
			get
			{
				return this._transitionOutCompletedScript;
			}
		}

		private EventCallback<IgbTransitionOutCompletedEventArgs>? _transitionOutCompleted;
		[Parameter]
		public EventCallback<IgbTransitionOutCompletedEventArgs> TransitionOutCompleted
		{
			// EventCallback<T>.Empty is the removal case. The handler is cleared, the stored
			// callback becomes null, and the ref is nulled and flagged so the removal is sent. Any
			// other value is registered only when CompareEventCallbacks returns false against the
			// stored callback, using eventCallbacksCache. A callback it judges equal to the stored
			// one is therefore not registered again.
			set
			{
				if (value.Equals(EventCallback<IgbTransitionOutCompletedEventArgs>.Empty) == false)
				{
					if (CompareEventCallbacks(value, _transitionOutCompleted, ref eventCallbacksCache) == false)
					{
						_transitionOutCompleted = value;
						this.SetHandler(Name, "TransitionOutCompleted", value, (IgbTransitionOutCompletedEventArgs args) => { });
						// The ref is fixed text, identical for every callback. The callback itself
						// is handed only to SetHandler.
						OnRefChanged("TransitionOutCompleted", null, "event:::TransitionOutCompleted", true, false, (string refName, object oldValue, object newValue) =>
						{
							_transitionOutCompletedRef = refName;
							MarkPropDirty("TransitionOutCompletedRef");
						});
					}
				}
				else
				{
					_transitionOutCompleted = null;
					this.SetHandler<IgbTransitionOutCompletedEventArgs>(Name, "TransitionOutCompleted", null, null);
					OnRefChanged("TransitionOutCompleted", null, null, true, false, (string refName, object oldValue, object newValue) =>
					{
						// The callback ignores refName and always stores null, so after removal
						// SerializeCore sends a null transitionOutCompletedRef.
						_transitionOutCompletedRef = null;
						MarkPropDirty("TransitionOutCompletedRef");
					});
				}
			}
			get
			{
				// Returns Empty rather than default when nothing is stored, which is the same
				// value the setter treats as removal.
				if (_transitionOutCompleted.HasValue == false)
				{
					return EventCallback<IgbTransitionOutCompletedEventArgs>.Empty;
				}
				return _transitionOutCompleted.Value;
			}
		}

		private string _renderRequestedRef;
		private string _renderRequestedScript;
		[Parameter]
		public string RenderRequestedScript
		{
			set
			{
				// Shares _renderRequestedRef with the RenderRequested setter. The last callback to
				// run sets what is sent.
				OnRefChanged("RenderRequested", null, value, true, false, (string refName, object oldValue, object newValue) =>
				{
					_renderRequestedRef = refName;
					MarkPropDirty("RenderRequestedRef");
				});
			}
			get
			{
				return this._renderRequestedScript;
			}
		}

		private Action<IgbRenderRequestedEventArgs> _renderRequested;
		[Parameter]
		public Action<IgbRenderRequestedEventArgs> RenderRequested
		{
			// This is a plain Action rather than an EventCallback. Null is the removal case, and a
			// change is detected with delegate equality instead of CompareEventCallbacks.
			// Registration goes through SetActionHandler.
			set
			{
				if (value != null)
				{
					// Assigning the same delegate again skips both the handler registration and
					// the ref update.
					if (value != this._renderRequested)
					{
						this._renderRequested = value;
						this.SetActionHandler(Name, "RenderRequested", value, (IgbRenderRequestedEventArgs args) => { });
						OnRefChanged("RenderRequested", null, "event:::RenderRequested", true, false, (string refName, object oldValue, object newValue) =>
						{
							_renderRequestedRef = refName;
							MarkPropDirty("RenderRequestedRef");
						});
					}
				}
				else
				{
					this._renderRequested = null;
					this.SetActionHandler<IgbRenderRequestedEventArgs>(Name, "RenderRequested", null, null);
					// On removal the ref is nulled and flagged, so the next serialization sends a
					// null renderRequestedRef.
					OnRefChanged("RenderRequested", null, null, true, false, (string refName, object oldValue, object newValue) =>
					{
						_renderRequestedRef = null;
						MarkPropDirty("RenderRequestedRef");
					});
				}
			}
			get
			{
				return this._renderRequested;
			}
		}
		
		private void SerializeCoreIgbSeries(RendererSerializer ser)
		{
			// Title and the tooltip template ref are written by this separate helper, after the
			// base class values and before the rest of this class.
			if (IsPropDirty("Title")) { ser.AddStringProp("title", this._title); }
			if (IsPropDirty("TooltipTemplateRef")) { ser.AddStringProp("tooltipTemplateRef", this._tooltipTemplateRef); }
		}

		/// <summary>
		/// Base values are written first, then Title and the tooltip template ref, then the rest of
		/// this class. Each entry is guarded by its own dirty flag, so a value of this class is
		/// written only after it has been assigned. The quoted first argument is the name used on
		/// the browser side and is separate from the C# property name, so renaming a property here
		/// does not rename it there. Object-valued inputs are never written as objects. The data
		/// source, legend, templates, easing functions, coercion methods and handlers go out only
		/// as their ref strings.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			SerializeCoreIgbSeries(ser);
			if (IsPropDirty("DataLegendGroup")) { ser.AddStringProp("dataLegendGroup", this._dataLegendGroup); }
			if (IsPropDirty("HighlightedValuesDataLegendGroup")) { ser.AddStringProp("highlightedValuesDataLegendGroup", this._highlightedValuesDataLegendGroup); }
			if (IsPropDirty("HighlightedValuesExtraPropertyOverlays")) { 
				// Reads the field rather than the getter, so serializing never creates the
				// collection. If the key was flagged while the field is null, null is what gets
				// passed.
				var __val = this._highlightedValuesExtraPropertyOverlays;
				ser.AddCollectionProp<IgbSeriesLayerPropertyOverlay>("highlightedValuesExtraPropertyOverlays", __val); }
			// Only ref names leave here for the data source, the highlighted data source and the
			// legend. The objects stay on the C# side.
			if (IsPropDirty("DataSourceRef")) { ser.AddStringProp("dataSourceRef", this._dataSourceRef); }
			if (IsPropDirty("HighlightedDataSourceRef")) { ser.AddStringProp("highlightedDataSourceRef", this._highlightedDataSourceRef); }
			if (IsPropDirty("LegendRef")) { ser.AddStringProp("legendRef", this._legendRef); }
			if (IsPropDirty("LegendItemVisibility")) { ser.AddEnumProp("legendItemVisibility", this._legendItemVisibility); }
			if (IsPropDirty("LegendItemBadgeTemplateRef")) { ser.AddStringProp("legendItemBadgeTemplateRef", this._legendItemBadgeTemplateRef); }
			if (IsPropDirty("ActualLegendItemBadgeTemplateRef")) { ser.AddStringProp("actualLegendItemBadgeTemplateRef", this._actualLegendItemBadgeTemplateRef); }
			if (IsPropDirty("ActualLegendItemBadgeOutline")) { ser.AddStringProp("actualLegendItemBadgeOutline", this._actualLegendItemBadgeOutline); }
			if (IsPropDirty("ActualLegendItemBadgeBrush")) { ser.AddStringProp("actualLegendItemBadgeBrush", this._actualLegendItemBadgeBrush); }
			if (IsPropDirty("LegendItemBadgeShape")) { ser.AddEnumProp("legendItemBadgeShape", this._legendItemBadgeShape); }
			if (IsPropDirty("LegendItemBadgeMode")) { ser.AddEnumProp("legendItemBadgeMode", this._legendItemBadgeMode); }
			if (IsPropDirty("LegendItemTemplateRef")) { ser.AddStringProp("legendItemTemplateRef", this._legendItemTemplateRef); }
			if (IsPropDirty("DiscreteLegendItemTemplateRef")) { ser.AddStringProp("discreteLegendItemTemplateRef", this._discreteLegendItemTemplateRef); }
			if (IsPropDirty("Index")) { ser.AddNumberProp("index", this._index); }
			if (IsPropDirty("TransitionEasingFunctionRef")) { ser.AddStringProp("transitionEasingFunctionRef", this._transitionEasingFunctionRef); }
			if (IsPropDirty("TransitionInEasingFunctionRef")) { ser.AddStringProp("transitionInEasingFunctionRef", this._transitionInEasingFunctionRef); }
			if (IsPropDirty("TransitionOutEasingFunctionRef")) { ser.AddStringProp("transitionOutEasingFunctionRef", this._transitionOutEasingFunctionRef); }
			if (IsPropDirty("TransitionDuration")) { ser.AddNumberProp("transitionDuration", this._transitionDuration); }
			if (IsPropDirty("ActualResolution")) { ser.AddNumberProp("actualResolution", this._actualResolution); }
			if (IsPropDirty("Resolution")) { ser.AddNumberProp("resolution", this._resolution); }
			if (IsPropDirty("VisibleRangeMarginTop")) { ser.AddNumberProp("visibleRangeMarginTop", this._visibleRangeMarginTop); }
			if (IsPropDirty("VisibleRangeMarginBottom")) { ser.AddNumberProp("visibleRangeMarginBottom", this._visibleRangeMarginBottom); }
			if (IsPropDirty("VisibleRangeMarginLeft")) { ser.AddNumberProp("visibleRangeMarginLeft", this._visibleRangeMarginLeft); }
			if (IsPropDirty("VisibleRangeMarginRight")) { ser.AddNumberProp("visibleRangeMarginRight", this._visibleRangeMarginRight); }
			if (IsPropDirty("HighlightedTitleSuffix")) { ser.AddStringProp("highlightedTitleSuffix", this._highlightedTitleSuffix); }
			if (IsPropDirty("HighlightedLegendItemVisibility")) { ser.AddEnumProp("highlightedLegendItemVisibility", this._highlightedLegendItemVisibility); }
			if (IsPropDirty("Brush")) { ser.AddStringProp("brush", this._brush); }
			if (IsPropDirty("ActualBrush")) { ser.AddStringProp("actualBrush", this._actualBrush); }
			if (IsPropDirty("SelectionBrush")) { ser.AddStringProp("selectionBrush", this._selectionBrush); }
			if (IsPropDirty("FocusBrush")) { ser.AddStringProp("focusBrush", this._focusBrush); }
			if (IsPropDirty("ActualSelectionBrush")) { ser.AddStringProp("actualSelectionBrush", this._actualSelectionBrush); }
			if (IsPropDirty("ActualFocusBrush")) { ser.AddStringProp("actualFocusBrush", this._actualFocusBrush); }
			if (IsPropDirty("SafeActualBrush")) { ser.AddStringProp("safeActualBrush", this._safeActualBrush); }
			if (IsPropDirty("Outline")) { ser.AddStringProp("outline", this._outline); }
			if (IsPropDirty("ActualOutline")) { ser.AddStringProp("actualOutline", this._actualOutline); }
			if (IsPropDirty("LineJoin")) { ser.AddEnumProp("lineJoin", this._lineJoin); }
			if (IsPropDirty("HighlightedValuesDisplayMode")) { ser.AddEnumProp("highlightedValuesDisplayMode", this._highlightedValuesDisplayMode); }
			if (IsPropDirty("ShouldAnimateOnDataSourceSwap")) { ser.AddBooleanProp("shouldAnimateOnDataSourceSwap", this._shouldAnimateOnDataSourceSwap); }
			if (IsPropDirty("Thickness")) { ser.AddNumberProp("thickness", this._thickness); }
			if (IsPropDirty("ActualThickness")) { ser.AddNumberProp("actualThickness", this._actualThickness); }
			if (IsPropDirty("DashArray")) { ser.AddDoubleArrayProp("dashArray", this._dashArray); }
			if (IsPropDirty("SelectionThickness")) { ser.AddNumberProp("selectionThickness", this._selectionThickness); }
			if (IsPropDirty("ActualHighlightingMode")) { ser.AddEnumProp("actualHighlightingMode", this._actualHighlightingMode); }
			if (IsPropDirty("ActualSelectionMode")) { ser.AddEnumProp("actualSelectionMode", this._actualSelectionMode); }
			if (IsPropDirty("ActualFocusMode")) { ser.AddEnumProp("actualFocusMode", this._actualFocusMode); }
			if (IsPropDirty("ActualHighlightedValuesFadeOpacity")) { ser.AddNumberProp("actualHighlightedValuesFadeOpacity", this._actualHighlightedValuesFadeOpacity); }
			if (IsPropDirty("HighlightedValuesFadeOpacity")) { ser.AddNumberProp("highlightedValuesFadeOpacity", this._highlightedValuesFadeOpacity); }
			if (IsPropDirty("ActualHighlightingFadeOpacity")) { ser.AddNumberProp("actualHighlightingFadeOpacity", this._actualHighlightingFadeOpacity); }
			if (IsPropDirty("HighlightingFadeOpacity")) { ser.AddNumberProp("highlightingFadeOpacity", this._highlightingFadeOpacity); }
			if (IsPropDirty("IsActualLegendFinancial")) { ser.AddBooleanProp("isActualLegendFinancial", this._isActualLegendFinancial); }
			if (IsPropDirty("IsComponentHighlightingModeIgnored")) { ser.AddBooleanProp("isComponentHighlightingModeIgnored", this._isComponentHighlightingModeIgnored); }
			if (IsPropDirty("IsHighlightingEnabled")) { ser.AddBooleanProp("isHighlightingEnabled", this._isHighlightingEnabled); }
			if (IsPropDirty("UseItemWiseColors")) { ser.AddBooleanProp("useItemWiseColors", this._useItemWiseColors); }
			if (IsPropDirty("ShouldShiftOpacityForSafeActualBrush")) { ser.AddBooleanProp("shouldShiftOpacityForSafeActualBrush", this._shouldShiftOpacityForSafeActualBrush); }
			if (IsPropDirty("ShouldRemoveHighlightedDataOnLayerHidden")) { ser.AddBooleanProp("shouldRemoveHighlightedDataOnLayerHidden", this._shouldRemoveHighlightedDataOnLayerHidden); }
			if (IsPropDirty("ShouldHideAutoCallouts")) { ser.AddBooleanProp("shouldHideAutoCallouts", this._shouldHideAutoCallouts); }
			if (IsPropDirty("IsDropShadowEnabled")) { ser.AddBooleanProp("isDropShadowEnabled", this._isDropShadowEnabled); }
			if (IsPropDirty("ShadowBlur")) { ser.AddNumberProp("shadowBlur", this._shadowBlur); }
			if (IsPropDirty("ShadowColor")) { ser.AddStringProp("shadowColor", this._shadowColor); }
			if (IsPropDirty("UseSingleShadow")) { ser.AddBooleanProp("useSingleShadow", this._useSingleShadow); }
			if (IsPropDirty("ShadowOffsetX")) { ser.AddNumberProp("shadowOffsetX", this._shadowOffsetX); }
			if (IsPropDirty("ShadowOffsetY")) { ser.AddNumberProp("shadowOffsetY", this._shadowOffsetY); }
			if (IsPropDirty("AreaFillOpacity")) { ser.AddNumberProp("areaFillOpacity", this._areaFillOpacity); }
			if (IsPropDirty("ActualAreaFillOpacity")) { ser.AddNumberProp("actualAreaFillOpacity", this._actualAreaFillOpacity); }
			if (IsPropDirty("MarkerFillOpacity")) { ser.AddNumberProp("markerFillOpacity", this._markerFillOpacity); }
			if (IsPropDirty("ActualMarkerFillOpacity")) { ser.AddNumberProp("actualMarkerFillOpacity", this._actualMarkerFillOpacity); }
			if (IsPropDirty("IsDefaultToolTipSelected")) { ser.AddBooleanProp("isDefaultToolTipSelected", this._isDefaultToolTipSelected); }
			if (IsPropDirty("ShowDefaultTooltip")) { ser.AddBooleanProp("showDefaultTooltip", this._showDefaultTooltip); }
			if (IsPropDirty("AttachTooltipToRoot")) { ser.AddBooleanProp("attachTooltipToRoot", this._attachTooltipToRoot); }
			if (IsPropDirty("VisibleRangeMode")) { ser.AddEnumProp("visibleRangeMode", this._visibleRangeMode); }
			if (IsPropDirty("OutlineMode")) { ser.AddEnumProp("outlineMode", this._outlineMode); }
			if (IsPropDirty("TransitionInDuration")) { ser.AddNumberProp("transitionInDuration", this._transitionInDuration); }
			if (IsPropDirty("TransitionOutDuration")) { ser.AddNumberProp("transitionOutDuration", this._transitionOutDuration); }
			if (IsPropDirty("TransitionInSpeedType")) { ser.AddEnumProp("transitionInSpeedType", this._transitionInSpeedType); }
			if (IsPropDirty("TransitionOutSpeedType")) { ser.AddEnumProp("transitionOutSpeedType", this._transitionOutSpeedType); }
			if (IsPropDirty("LineCap")) { ser.AddEnumProp("lineCap", this._lineCap); }
			if (IsPropDirty("AutoCalloutLabelFormat")) { ser.AddStringProp("autoCalloutLabelFormat", this._autoCalloutLabelFormat); }
			if (IsPropDirty("AutoCalloutLabelFormatSpecifiers")) { 
				var __val = this._autoCalloutLabelFormatSpecifiers;
				ser.AddCollectionProp<IgbFormatSpecifier>("autoCalloutLabelFormatSpecifiers", __val); }
			if (IsPropDirty("AutoCalloutValueLabelFormat")) { ser.AddStringProp("autoCalloutValueLabelFormat", this._autoCalloutValueLabelFormat); }
			if (IsPropDirty("AutoCalloutValueLabelFormatSpecifiers")) { 
				var __val = this._autoCalloutValueLabelFormatSpecifiers;
				ser.AddCollectionProp<IgbFormatSpecifier>("autoCalloutValueLabelFormatSpecifiers", __val); }
			if (IsPropDirty("MouseOverEnabled")) { ser.AddBooleanProp("mouseOverEnabled", this._mouseOverEnabled); }
			if (IsPropDirty("CoercionMethodsRef")) { ser.AddStringProp("coercionMethodsRef", this._coercionMethodsRef); }
			if (IsPropDirty("ExpectFunctions")) { ser.AddBooleanProp("expectFunctions", this._expectFunctions); }
			if (IsPropDirty("HitTestMode")) { ser.AddEnumProp("hitTestMode", this._hitTestMode); }
			if (IsPropDirty("ActualHitTestMode")) { ser.AddEnumProp("actualHitTestMode", this._actualHitTestMode); }
			if (IsPropDirty("FinalValue")) { ser.AddNumberProp("finalValue", this._finalValue); }
			if (IsPropDirty("PercentChange")) { ser.AddNumberProp("percentChange", this._percentChange); }
			if (IsPropDirty("Layers")) { 
				var __val = this._layers;
				ser.AddCollectionProp<IgbSeriesLayer>("layers", __val); }
			if (IsPropDirty("Opacity")) { ser.AddNumberProp("opacity", this._opacity); }
			if (IsPropDirty("Visibility")) { ser.AddEnumProp("visibility", this._visibility); }
			// The two event refs are written last. Each is null after its handler has been
			// removed.
			if (IsPropDirty("TransitionOutCompletedRef")) { ser.AddStringProp("transitionOutCompletedRef", this._transitionOutCompletedRef); }
			if (IsPropDirty("RenderRequestedRef")) { ser.AddStringProp("renderRequestedRef", this._renderRequestedRef); }
		}
	}
}
