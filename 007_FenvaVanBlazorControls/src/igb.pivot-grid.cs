using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Rendering;
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Server-side wrapper for the browser-side "WebPivotGrid" control. Property setters mark dirty
	/// flags that SerializeCore turns into updates, methods forward calls by name, and events come
	/// back through handlers registered with SetHandler.
	/// </summary>
	public class IgbPivotGrid : IgbGridBaseDirective
	{
		public override string Type => "WebPivotGrid";
		protected override void EnsureModulesLoaded()
		{
			// Registers the pivot grid module at most once per IgBlazor instance, before the
			// control is used.
			if (!IgbPivotGridModule.IsLoadRequested(IgBlazor))
			{
				IgbPivotGridModule.Register(IgBlazor);
			}
		}
		public async System.Threading.Tasks.Task <IgbSortingExpression[]> GetDimensionsSortingExpressionsAsync()
		{
			var __retVal = await InvokeMethod("p:DimensionsSortingExpressions", new object[] { }, new string[] { }, null);
			// A null reply stays null rather than becoming an empty array.
			var __castRetVal = (__retVal == null) ? null : ReturnToObjectArray<IgbSortingExpression>(__retVal);
			return __castRetVal;
		}
		public IgbSortingExpression[] GetDimensionsSortingExpressions()
		{
			// Same read as the async form, through the synchronous invoke path.
			var __retVal = InvokeMethodSync("p:DimensionsSortingExpressions", new object[] { }, new string[] { }, null);
			var __castRetVal = (__retVal == null) ? null : ReturnToObjectArray<IgbSortingExpression>(__retVal);
			return __castRetVal;
		}
		private string _valueChipTemplateRef;
		private RenderFragment<IgbPivotGridValueTemplateContext> _valueChipTemplate;
		private string _valueChipTemplateTemplateId;
		private string _valueChipTemplateScript;
		[Parameter]
		public RenderFragment<IgbPivotGridValueTemplateContext> ValueChipTemplate
		{
			get { return _valueChipTemplate; }
			set
			{
				// The first assignment always passes, even for null, because the property is not
				// yet dirty, so the initial value is sent. Every pass makes a new template id,
				// registers the fragment under it and points the ref at "template:::" plus that
				// id.
				if (_valueChipTemplate != value || !IsPropDirty("ValueChipTemplate"))
				{
					MarkPropDirty("ValueChipTemplate");
					_valueChipTemplate = value;
					_valueChipTemplateTemplateId = Guid.NewGuid().ToString();
					UpdateTemplate(_valueChipTemplateTemplateId, _valueChipTemplate, typeof(IgbPivotGridValueTemplateContext));
					OnRefChanged("ValueChipTemplate", null, $"template:::{_valueChipTemplateTemplateId}", true, false, (refName, old, newValue) =>
					{
						_valueChipTemplateRef = refName; MarkPropDirty("ValueChipTemplateRef");
					});
				}
			}
		}
		[Parameter]
		public string ValueChipTemplateScript
		{
			get
			{
				return _valueChipTemplateScript;
			}
			set
			{
				var old = _valueChipTemplateScript;
				// Shares the "ValueChipTemplate" dirty key and the _valueChipTemplateRef slot with
				// ValueChipTemplate, so whichever of the two is set last decides the ref sent to
				// the browser.
				if (old != value || !IsPropDirty("ValueChipTemplate"))
				{
					MarkPropDirty("ValueChipTemplate");
					OnRefChanged("ValueChipTemplate", old, value, true, false, (refName, old, newValue) =>
					{
						_valueChipTemplateRef = refName; MarkPropDirty("ValueChipTemplateRef");
					});
				}
			}
		}
		private string _rowDimensionHeaderTemplateRef;
		private RenderFragment<IgbColumnTemplateContext> _rowDimensionHeaderTemplate;
		private string _rowDimensionHeaderTemplateTemplateId;
		private string _rowDimensionHeaderTemplateScript;
		[Parameter]
		public RenderFragment<IgbColumnTemplateContext> RowDimensionHeaderTemplate
		{
			get { return _rowDimensionHeaderTemplate; }
			set
			{
				// Same rules as ValueChipTemplate: the first set always runs and each run gets a
				// fresh template id.
				if (_rowDimensionHeaderTemplate != value || !IsPropDirty("RowDimensionHeaderTemplate"))
				{
					MarkPropDirty("RowDimensionHeaderTemplate");
					_rowDimensionHeaderTemplate = value;
					_rowDimensionHeaderTemplateTemplateId = Guid.NewGuid().ToString();
					UpdateTemplate(_rowDimensionHeaderTemplateTemplateId, _rowDimensionHeaderTemplate, typeof(IgbColumnTemplateContext));
					OnRefChanged("RowDimensionHeaderTemplate", null, $"template:::{_rowDimensionHeaderTemplateTemplateId}", true, false, (refName, old, newValue) =>
					{
						_rowDimensionHeaderTemplateRef = refName; MarkPropDirty("RowDimensionHeaderTemplateRef");
					});
				}
			}
		}
		[Parameter]
		public string RowDimensionHeaderTemplateScript
		{
			get
			{
				return _rowDimensionHeaderTemplateScript;
			}
			set
			{
				var old = _rowDimensionHeaderTemplateScript;
				// Shares its dirty key and ref slot with RowDimensionHeaderTemplate; the later of
				// the two wins.
				if (old != value || !IsPropDirty("RowDimensionHeaderTemplate"))
				{
					MarkPropDirty("RowDimensionHeaderTemplate");
					OnRefChanged("RowDimensionHeaderTemplate", old, value, true, false, (refName, old, newValue) =>
					{
						_rowDimensionHeaderTemplateRef = refName; MarkPropDirty("RowDimensionHeaderTemplateRef");
					});
				}
			}
		}
		private IgbPivotConfiguration _pivotConfiguration;
		[Parameter]
		public IgbPivotConfiguration PivotConfiguration
		{
			get { return _pivotConfiguration; }
			set
			{
				// Marked dirty on every assignment, even of the same instance, so the whole
				// configuration is resent on the next serialization. The old object is detached
				// before the new one is attached, so assigning the same instance again ends with
				// an attach.
				MarkPropDirty("PivotConfiguration");
				if (_pivotConfiguration != null) {
					DetachChild(_pivotConfiguration);
				}
				if (value != null) {
					AttachChild(value);
				}
				_pivotConfiguration = value;
			}
		}
		public async System.Threading.Tasks.Task <IgbPivotConfiguration> GetCurrentPivotConfigurationAsync()
		{
			// Asks the browser-side control for its configuration instead of returning the
			// _pivotConfiguration field; a null reply gives null.
			var __retVal = await InvokeMethod("p:PivotConfiguration", new object[] { }, new string[] { }, null);
			var __castRetVal = (__retVal == null) ? null : (IgbPivotConfiguration)ConvertReturnValue(__retVal, false, null, false);
			return __castRetVal;
		}
		public IgbPivotConfiguration GetCurrentPivotConfiguration()
		{
			var __retVal = InvokeMethodSync("p:PivotConfiguration", new object[] { }, new string[] { }, null);
			var __castRetVal = (__retVal == null) ? null : (IgbPivotConfiguration)ConvertReturnValue(__retVal, false, null, false);
			return __castRetVal;
		}
		private bool _autoGenerateConfig;
		[Parameter]
		public bool AutoGenerateConfig
		{
			get { return _autoGenerateConfig; }
			set
			{
				// The value is stored on every call; only the dirty mark depends on whether it
				// changed or was never set.
				if (_autoGenerateConfig != value || !IsPropDirty("AutoGenerateConfig")) { MarkPropDirty("AutoGenerateConfig"); }
				_autoGenerateConfig = value;
			}
		}
		private IgbPivotUISettings _pivotUI;
		[Parameter]
		public IgbPivotUISettings PivotUI
		{
			get { return _pivotUI; }
			set
			{
				// Same rules as PivotConfiguration: always marked dirty, old child detached before
				// the new one is attached.
				MarkPropDirty("PivotUI");
				if (_pivotUI != null) {
					DetachChild(_pivotUI);
				}
				if (value != null) {
					AttachChild(value);
				}
				_pivotUI = value;
			}
		}
		private bool _superCompactMode;
		[Parameter]
		public bool SuperCompactMode
		{
			get { return _superCompactMode; }
			set
			{
				if (_superCompactMode != value || !IsPropDirty("SuperCompactMode")) { MarkPropDirty("SuperCompactMode"); }
				_superCompactMode = value;
			}
		}
		private bool _defaultExpandState;
		[Parameter]
		public bool DefaultExpandState
		{
			get { return _defaultExpandState; }
			set
			{
				if (_defaultExpandState != value || !IsPropDirty("DefaultExpandState")) { MarkPropDirty("DefaultExpandState"); }
				_defaultExpandState = value;
			}
		}
		public async System.Threading.Tasks.Task <IgbPivotDimension[]> GetAllDimensionsAsync()
		{
			var __retVal = await InvokeMethod("p:AllDimensions", new object[] { }, new string[] { }, null);
			// A null reply stays null rather than becoming an empty array.
			var __castRetVal = (__retVal == null) ? null : ReturnToObjectArray<IgbPivotDimension>(__retVal);
			return __castRetVal;
		}
		public IgbPivotDimension[] GetAllDimensions()
		{
			var __retVal = InvokeMethodSync("p:AllDimensions", new object[] { }, new string[] { }, null);
			var __castRetVal = (__retVal == null) ? null : ReturnToObjectArray<IgbPivotDimension>(__retVal);
			return __castRetVal;
		}
		private string _dataRef;
		private object _data;
		private string _dataScript;
		[Parameter]
		public object Data
		{
			get
			{
				return _data;
			}
			set
			{
				var old = _data;
				// The first assignment always goes through, so even a null initial Data is marked
				// and sent as a ref.
				if (old != value || !IsPropDirty("Data"))
				{
					MarkPropDirty("Data");
					_data = value;
					OnRefChanged("Data", old, value, false, false, (refName, old, newValue) =>
					{
						_dataRef = refName; MarkPropDirty("DataRef");
					});
				}
			}
		}
		[Parameter]
		public string DataScript
		{
			get
			{
				return _dataScript;
			}
			set
			{
				var old = _dataScript;
				// Writes the same "Data" key and _dataRef as Data, so whichever of Data and
				// DataScript is set last decides the ref.
				if (old != value || !IsPropDirty("Data"))
				{
					MarkPropDirty("Data");
					OnRefChanged("Data", old, value, true, false, (refName, old, newValue) =>
					{
						_dataRef = refName; MarkPropDirty("DataRef");
					});
				}
			}
		}
		private string _emptyPivotGridTemplateRef;
		private RenderFragment<object> _emptyPivotGridTemplate;
		private string _emptyPivotGridTemplateTemplateId;
		private string _emptyPivotGridTemplateScript;
		[Parameter]
		public RenderFragment<object> EmptyPivotGridTemplate
		{
			get { return _emptyPivotGridTemplate; }
			set
			{
				// Same rules as ValueChipTemplate: the first set always runs and each run gets a
				// fresh template id.
				if (_emptyPivotGridTemplate != value || !IsPropDirty("EmptyPivotGridTemplate"))
				{
					MarkPropDirty("EmptyPivotGridTemplate");
					_emptyPivotGridTemplate = value;
					_emptyPivotGridTemplateTemplateId = Guid.NewGuid().ToString();
					UpdateTemplate(_emptyPivotGridTemplateTemplateId, _emptyPivotGridTemplate, typeof(object));
					OnRefChanged("EmptyPivotGridTemplate", null, $"template:::{_emptyPivotGridTemplateTemplateId}", true, false, (refName, old, newValue) =>
					{
						_emptyPivotGridTemplateRef = refName; MarkPropDirty("EmptyPivotGridTemplateRef");
					});
				}
			}
		}
		[Parameter]
		public string EmptyPivotGridTemplateScript
		{
			get
			{
				return _emptyPivotGridTemplateScript;
			}
			set
			{
				var old = _emptyPivotGridTemplateScript;
				// Shares its dirty key and ref slot with EmptyPivotGridTemplate; the later of the
				// two wins.
				if (old != value || !IsPropDirty("EmptyPivotGridTemplate"))
				{
					MarkPropDirty("EmptyPivotGridTemplate");
					OnRefChanged("EmptyPivotGridTemplate", old, value, true, false, (refName, old, newValue) =>
					{
						_emptyPivotGridTemplateRef = refName; MarkPropDirty("EmptyPivotGridTemplateRef");
					});
				}
			}
		}
		public override Object FindByName(string name)
		{
			// Nothing beyond the base lookup is searched; a null from the base is returned as
			// null.
			var __retval = base.FindByName(name);
			if (__retval != null)
			{
				return __retval;
			}
			return null;
		}
		public async System.Threading.Tasks.Task NotifyDimensionChangeAsync(bool regenerateColumns = false)
		{
			// The argument array and the type-tag array are matched by position, so each value
			// needs its tag at the same index. The bool goes over as a string tagged "bool".
			await InvokeMethod("notifyDimensionChange", new object[] { BooleanToString(regenerateColumns) }, new string[] { "bool" }, null);
		}
		public void NotifyDimensionChange(bool regenerateColumns = false)
		{
			InvokeMethodSync("notifyDimensionChange", new object[] { BooleanToString(regenerateColumns) }, new string[] { "bool" }, null);
		}
		public async System.Threading.Tasks.Task ToggleColumnAsync(IgbColumn col)
		{
			await InvokeMethod("toggleColumn", new object[] { ObjectToParam(col) }, new string[] { "Json" }, null);
		}
		public void ToggleColumn(IgbColumn col)
		{
			InvokeMethodSync("toggleColumn", new object[] { ObjectToParam(col) }, new string[] { "Json" }, null);
		}
		public async System.Threading.Tasks.Task GetColumnGroupExpandStateAsync(IgbColumn col)
		{
			await InvokeMethod("getColumnGroupExpandState", new object[] { ObjectToParam(col) }, new string[] { "Json" }, null);
		}
		public void GetColumnGroupExpandState(IgbColumn col)
		{
			InvokeMethodSync("getColumnGroupExpandState", new object[] { ObjectToParam(col) }, new string[] { "Json" }, null);
		}
		public async System.Threading.Tasks.Task ToggleRowGroupAsync(IgbColumn col, bool newState)
		{
			await InvokeMethod("toggleRowGroup", new object[] { ObjectToParam(col), BooleanToString(newState) }, new string[] { "Json", "bool" }, null);
		}
		public void ToggleRowGroup(IgbColumn col, bool newState)
		{
			InvokeMethodSync("toggleRowGroup", new object[] { ObjectToParam(col), BooleanToString(newState) }, new string[] { "Json", "bool" }, null);
		}
		public async System.Threading.Tasks.Task AutoSizeRowDimensionAsync(IgbPivotDimension dimension)
		{
			await InvokeMethod("autoSizeRowDimension", new object[] { ObjectToParam(dimension) }, new string[] { "Json" }, null);
		}
		public void AutoSizeRowDimension(IgbPivotDimension dimension)
		{
			InvokeMethodSync("autoSizeRowDimension", new object[] { ObjectToParam(dimension) }, new string[] { "Json" }, null);
		}
		public async System.Threading.Tasks.Task InsertDimensionAtAsync(IgbPivotDimension dimension, PivotDimensionType targetCollectionType, double index = -1)
		{
			// The index is a double tagged "Number"; when omitted, -1 is sent unchanged. The enum
			// is converted with its type given explicitly.
			await InvokeMethod("insertDimensionAt", new object[] { ObjectToParam(dimension), ObjectToParam(targetCollectionType, typeof(PivotDimensionType)), index }, new string[] { "Json", "Json", "Number" }, null);
		}
		public void InsertDimensionAt(IgbPivotDimension dimension, PivotDimensionType targetCollectionType, double index = -1)
		{
			InvokeMethodSync("insertDimensionAt", new object[] { ObjectToParam(dimension), ObjectToParam(targetCollectionType, typeof(PivotDimensionType)), index }, new string[] { "Json", "Json", "Number" }, null);
		}
		public async System.Threading.Tasks.Task MoveDimensionAsync(IgbPivotDimension dimension, PivotDimensionType targetCollectionType, double index = -1)
		{
			await InvokeMethod("moveDimension", new object[] { ObjectToParam(dimension), ObjectToParam(targetCollectionType, typeof(PivotDimensionType)), index }, new string[] { "Json", "Json", "Number" }, null);
		}
		public void MoveDimension(IgbPivotDimension dimension, PivotDimensionType targetCollectionType, double index = -1)
		{
			InvokeMethodSync("moveDimension", new object[] { ObjectToParam(dimension), ObjectToParam(targetCollectionType, typeof(PivotDimensionType)), index }, new string[] { "Json", "Json", "Number" }, null);
		}
		public async System.Threading.Tasks.Task RemoveDimensionAsync(IgbPivotDimension dimension)
		{
			await InvokeMethod("removeDimension", new object[] { ObjectToParam(dimension) }, new string[] { "Json" }, null);
		}
		public void RemoveDimension(IgbPivotDimension dimension)
		{
			InvokeMethodSync("removeDimension", new object[] { ObjectToParam(dimension) }, new string[] { "Json" }, null);
		}
		public async System.Threading.Tasks.Task ToggleDimensionAsync(IgbPivotDimension dimension)
		{
			await InvokeMethod("toggleDimension", new object[] { ObjectToParam(dimension) }, new string[] { "Json" }, null);
		}
		public void ToggleDimension(IgbPivotDimension dimension)
		{
			InvokeMethodSync("toggleDimension", new object[] { ObjectToParam(dimension) }, new string[] { "Json" }, null);
		}
		public async System.Threading.Tasks.Task InsertValueAtAsync(IgbPivotValue value, double index = -1)
		{
			// The index is a double tagged "Number"; when omitted, -1 is sent unchanged.
			await InvokeMethod("insertValueAt", new object[] { ObjectToParam(value), index }, new string[] { "Json", "Number" }, null);
		}
		public void InsertValueAt(IgbPivotValue value, double index = -1)
		{
			InvokeMethodSync("insertValueAt", new object[] { ObjectToParam(value), index }, new string[] { "Json", "Number" }, null);
		}
		public async System.Threading.Tasks.Task MoveValueAsync(IgbPivotValue value, double index = -1)
		{
			await InvokeMethod("moveValue", new object[] { ObjectToParam(value), index }, new string[] { "Json", "Number" }, null);
		}
		public void MoveValue(IgbPivotValue value, double index = -1)
		{
			InvokeMethodSync("moveValue", new object[] { ObjectToParam(value), index }, new string[] { "Json", "Number" }, null);
		}
		public async System.Threading.Tasks.Task RemoveValueAsync(IgbPivotValue value)
		{
			await InvokeMethod("removeValue", new object[] { ObjectToParam(value) }, new string[] { "Json" }, null);
		}
		public void RemoveValue(IgbPivotValue value)
		{
			InvokeMethodSync("removeValue", new object[] { ObjectToParam(value) }, new string[] { "Json" }, null);
		}
		public async System.Threading.Tasks.Task ToggleValueAsync(IgbPivotValue value)
		{
			await InvokeMethod("toggleValue", new object[] { ObjectToParam(value) }, new string[] { "Json" }, null);
		}
		public void ToggleValue(IgbPivotValue value)
		{
			InvokeMethodSync("toggleValue", new object[] { ObjectToParam(value) }, new string[] { "Json" }, null);
		}
		public async System.Threading.Tasks.Task SortDimensionAsync(IgbPivotDimension dimension, SortingDirection sortDirection)
		{
			// The sort direction is converted with its enum type given explicitly and tagged
			// "Json" like the dimension.
			await InvokeMethod("sortDimension", new object[] { ObjectToParam(dimension), ObjectToParam(sortDirection, typeof(SortingDirection)) }, new string[] { "Json", "Json" }, null);
		}
		public void SortDimension(IgbPivotDimension dimension, SortingDirection sortDirection)
		{
			InvokeMethodSync("sortDimension", new object[] { ObjectToParam(dimension), ObjectToParam(sortDirection, typeof(SortingDirection)) }, new string[] { "Json", "Json" }, null);
		}
		public async System.Threading.Tasks.Task FilterDimensionAsync(IgbPivotDimension dimension, object value, IgbFilteringExpressionsTreeOrFilteringOperation conditionOrExpressionTree)
		{
			// All three arguments are sent as "Json", including the untyped value.
			await InvokeMethod("filterDimension", new object[] { ObjectToParam(dimension), ObjectToParam(value), ObjectToParam(conditionOrExpressionTree) }, new string[] { "Json", "Json", "Json" }, null);
		}
		public void FilterDimension(IgbPivotDimension dimension, object value, IgbFilteringExpressionsTreeOrFilteringOperation conditionOrExpressionTree)
		{
			InvokeMethodSync("filterDimension", new object[] { ObjectToParam(dimension), ObjectToParam(value), ObjectToParam(conditionOrExpressionTree) }, new string[] { "Json", "Json", "Json" }, null);
		}
		private EventCallback<IgbPivotConfiguration>? _pivotConfigurationChanged;
		[Parameter]
		public EventCallback<IgbPivotConfiguration> PivotConfigurationChanged
		{
			get { return _pivotConfigurationChanged.GetValueOrDefault(EventCallback<IgbPivotConfiguration>.Empty); }
			set {
				// Assigning Empty only clears the stored callback; unlike the event properties
				// below, no browser handler is removed.
				if (!value.Equals(EventCallback<IgbPivotConfiguration>.Empty))
				{
					if (!BaseRendererControl.CompareEventCallbacks(value, _pivotConfigurationChanged, ref eventCallbacksCache))
					{
						// Two-way binding on PivotConfiguration only learns of browser-side
						// changes through the PivotConfigurationChange handler, so that handler is
						// made to exist before the callback is stored.
						EnsurePivotConfigurationChangeHandled();
						_pivotConfigurationChanged = value;
					}
				}
				else {
					_pivotConfigurationChanged = default;
				}	
			}	
		}
		private string _dimensionsChangeRef;
		private string _dimensionsChangeScript;
		[Parameter]
		public string DimensionsChangeScript
		{
			get { return _dimensionsChangeScript; }
			set
			{
				// The script and the DimensionsChange callback fill the same _dimensionsChangeRef,
				// so the one set last decides which handler the browser uses.
				OnRefChanged("DimensionsChange", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_dimensionsChangeRef = refName;
					MarkPropDirty("DimensionsChangeRef");
				});
			}
		}
		private EventCallback<IgbDimensionsChangeEventArgs>? _dimensionsChange;
		[Parameter]
		public EventCallback<IgbDimensionsChangeEventArgs> DimensionsChange
		{
			get { return _dimensionsChange.GetValueOrDefault(EventCallback<IgbDimensionsChangeEventArgs>.Empty); }
			set {
				if (!value.Equals(EventCallback<IgbDimensionsChangeEventArgs>.Empty))
				{
					// CompareEventCallbacks with the shared cache skips re-registration when an
					// equal callback is assigned again, as happens on each parameter pass.
					if (!BaseRendererControl.CompareEventCallbacks(value, _dimensionsChange, ref eventCallbacksCache))
					{
						_dimensionsChange = value;
						SetHandler(Name, "DimensionsChange", value, (args) =>
						{
							return;
						});
						OnRefChanged("DimensionsChange", null, "event:::DimensionsChange", true, false, (refName, oldValue, newValue) =>
						{
							_dimensionsChangeRef = refName;
							MarkPropDirty("DimensionsChangeRef");
						});
					}
				}
				else {
					// Clearing the callback also removes the handler and sets the ref to null, and
					// the Ref key is marked so the change reaches the browser.
					_dimensionsChange = default;
					SetHandler<IgbDimensionsChangeEventArgs>(Name, "DimensionsChange", default, default);
					OnRefChanged("DimensionsChange", null, null, true, false, (refName, oldValue, newValue) =>
					{
						_dimensionsChangeRef = null;
						MarkPropDirty("DimensionsChangeRef");
					});
				}	
			}	
		}
		private string _pivotConfigurationChangeRef;
		private string _pivotConfigurationChangeScript;
		[Parameter]
		public string PivotConfigurationChangeScript
		{
			get { return _pivotConfigurationChangeScript; }
			set
			{
				// Shares _pivotConfigurationChangeRef with PivotConfigurationChange; the one set
				// last wins.
				OnRefChanged("PivotConfigurationChange", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_pivotConfigurationChangeRef = refName;
					MarkPropDirty("PivotConfigurationChangeRef");
				});
			}
		}
		private EventCallback<IgbPivotConfigurationChangedEventArgs>? _pivotConfigurationChange;
		[Parameter]
		public EventCallback<IgbPivotConfigurationChangedEventArgs> PivotConfigurationChange
		{
			get { return _pivotConfigurationChange.GetValueOrDefault(EventCallback<IgbPivotConfigurationChangedEventArgs>.Empty); }
			set {
				if (!value.Equals(EventCallback<IgbPivotConfigurationChangedEventArgs>.Empty))
				{
					if (!BaseRendererControl.CompareEventCallbacks(value, _pivotConfigurationChange, ref eventCallbacksCache))
					{
						_pivotConfigurationChange = value;
						SetHandler(Name, "PivotConfigurationChange", value, (args) =>
						{
							var newChild = (IgbPivotConfiguration)null;
							newChild = (IgbPivotConfiguration)args.Detail.PivotConfiguration;
							// The incoming configuration is attached before it is stored, on both
							// paths.
							if (newChild != null)
							{
								AttachChild(newChild);
							}
							// With direct rendering the property setter runs, which marks
							// PivotConfiguration dirty and swaps the attached child. Otherwise
							// only the field is written, nothing is marked dirty, and
							// SerializeCore does not send the configuration that just came from
							// the browser back to it.
							if (UseDirectRender) {
								PivotConfiguration = newChild;
							}
							else {
								_pivotConfiguration = newChild;
							}
							OnPropertyPropagatedOut(Name, "PivotConfiguration");
							// Only runs when a PivotConfigurationChanged callback is bound. With
							// no binding the browser value is still stored, but no callback is
							// told.
							if(!EventCallback<IgbPivotConfiguration>.Empty.Equals(PivotConfigurationChanged)) {
							  // InvokeAsync is not awaited, so only a fault already on the
							  // returned task is rethrown here. A fault raised later is not
							  // observed by this handler.
							  var task = PivotConfigurationChanged.InvokeAsync(newChild);
							  if (task.Exception != null) throw task.Exception;
							}
							return;
						});
						OnRefChanged("PivotConfigurationChange", null, "event:::PivotConfigurationChange", true, false, (refName, oldValue, newValue) =>
						{
							_pivotConfigurationChangeRef = refName;
							MarkPropDirty("PivotConfigurationChangeRef");
						});
					}
				}
				else {
					_pivotConfigurationChange = default;
					SetHandler<IgbPivotConfigurationChangedEventArgs>(Name, "PivotConfigurationChange", default, default);
					OnRefChanged("PivotConfigurationChange", null, null, true, false, (refName, oldValue, newValue) =>
					{
						_pivotConfigurationChangeRef = null;
						MarkPropDirty("PivotConfigurationChangeRef");
					});
				}	
			}	
		}
		internal void EnsurePivotConfigurationChangeHandled() {
			if(EventCallback<IgbPivotConfigurationChangedEventArgs>.Empty.Equals(PivotConfigurationChange)) {
			  // The public setter is the only path here that calls SetHandler and registers the
			  // "event:::PivotConfigurationChange" ref, so a no-op callback is assigned to force
			  // that registration. The backing field is cleared straight after, so the getter
			  // still returns Empty. A later user-supplied PivotConfigurationChange is then
			  // compared against a null field and gets stored and registered normally.
			  PivotConfigurationChange = new EventCallback<IgbPivotConfigurationChangedEventArgs>(null, (Action<IgbPivotConfigurationChangedEventArgs>)(e => {}));
			   _pivotConfigurationChange = default;
			}
		}
		private string _dimensionInitRef;
		private string _dimensionInitScript;
		[Parameter]
		public string DimensionInitScript
		{
			get { return _dimensionInitScript; }
			set
			{
				// Shares _dimensionInitRef with DimensionInit; the one set last wins.
				OnRefChanged("DimensionInit", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_dimensionInitRef = refName;
					MarkPropDirty("DimensionInitRef");
				});
			}
		}
		private EventCallback<IgbPivotDimensionEventArgs>? _dimensionInit;
		[Parameter]
		public EventCallback<IgbPivotDimensionEventArgs> DimensionInit
		{
			get { return _dimensionInit.GetValueOrDefault(EventCallback<IgbPivotDimensionEventArgs>.Empty); }
			set {
				if (!value.Equals(EventCallback<IgbPivotDimensionEventArgs>.Empty))
				{
					if (!BaseRendererControl.CompareEventCallbacks(value, _dimensionInit, ref eventCallbacksCache))
					{
						_dimensionInit = value;
						SetHandler(Name, "DimensionInit", value, (args) =>
						{
							return;
						});
						OnRefChanged("DimensionInit", null, "event:::DimensionInit", true, false, (refName, oldValue, newValue) =>
						{
							_dimensionInitRef = refName;
							MarkPropDirty("DimensionInitRef");
						});
					}
				}
				else {
					_dimensionInit = default;
					SetHandler<IgbPivotDimensionEventArgs>(Name, "DimensionInit", default, default);
					OnRefChanged("DimensionInit", null, null, true, false, (refName, oldValue, newValue) =>
					{
						_dimensionInitRef = null;
						MarkPropDirty("DimensionInitRef");
					});
				}	
			}	
		}
		private string _valueInitRef;
		private string _valueInitScript;
		[Parameter]
		public string ValueInitScript
		{
			get { return _valueInitScript; }
			set
			{
				// Shares _valueInitRef with ValueInit; the one set last wins.
				OnRefChanged("ValueInit", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_valueInitRef = refName;
					MarkPropDirty("ValueInitRef");
				});
			}
		}
		private EventCallback<IgbPivotValueEventArgs>? _valueInit;
		[Parameter]
		public EventCallback<IgbPivotValueEventArgs> ValueInit
		{
			get { return _valueInit.GetValueOrDefault(EventCallback<IgbPivotValueEventArgs>.Empty); }
			set {
				if (!value.Equals(EventCallback<IgbPivotValueEventArgs>.Empty))
				{
					if (!BaseRendererControl.CompareEventCallbacks(value, _valueInit, ref eventCallbacksCache))
					{
						_valueInit = value;
						SetHandler(Name, "ValueInit", value, (args) =>
						{
							return;
						});
						OnRefChanged("ValueInit", null, "event:::ValueInit", true, false, (refName, oldValue, newValue) =>
						{
							_valueInitRef = refName;
							MarkPropDirty("ValueInitRef");
						});
					}
				}
				else {
					_valueInit = default;
					SetHandler<IgbPivotValueEventArgs>(Name, "ValueInit", default, default);
					OnRefChanged("ValueInit", null, null, true, false, (refName, oldValue, newValue) =>
					{
						_valueInitRef = null;
						MarkPropDirty("ValueInitRef");
					});
				}	
			}	
		}
		private string _dimensionsSortingExpressionsChangeRef;
		private string _dimensionsSortingExpressionsChangeScript;
		[Parameter]
		public string DimensionsSortingExpressionsChangeScript
		{
			get { return _dimensionsSortingExpressionsChangeScript; }
			set
			{
				// Shares _dimensionsSortingExpressionsChangeRef with
				// DimensionsSortingExpressionsChange; the one set last wins.
				OnRefChanged("DimensionsSortingExpressionsChange", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_dimensionsSortingExpressionsChangeRef = refName;
					MarkPropDirty("DimensionsSortingExpressionsChangeRef");
				});
			}
		}
		private EventCallback<IgbSortingExpressionEventArgs>? _dimensionsSortingExpressionsChange;
		[Parameter]
		public EventCallback<IgbSortingExpressionEventArgs> DimensionsSortingExpressionsChange
		{
			get { return _dimensionsSortingExpressionsChange.GetValueOrDefault(EventCallback<IgbSortingExpressionEventArgs>.Empty); }
			set {
				if (!value.Equals(EventCallback<IgbSortingExpressionEventArgs>.Empty))
				{
					if (!BaseRendererControl.CompareEventCallbacks(value, _dimensionsSortingExpressionsChange, ref eventCallbacksCache))
					{
						_dimensionsSortingExpressionsChange = value;
						SetHandler(Name, "DimensionsSortingExpressionsChange", value, (args) =>
						{
							return;
						});
						OnRefChanged("DimensionsSortingExpressionsChange", null, "event:::DimensionsSortingExpressionsChange", true, false, (refName, oldValue, newValue) =>
						{
							_dimensionsSortingExpressionsChangeRef = refName;
							MarkPropDirty("DimensionsSortingExpressionsChangeRef");
						});
					}
				}
				else {
					_dimensionsSortingExpressionsChange = default;
					SetHandler<IgbSortingExpressionEventArgs>(Name, "DimensionsSortingExpressionsChange", default, default);
					OnRefChanged("DimensionsSortingExpressionsChange", null, null, true, false, (refName, oldValue, newValue) =>
					{
						_dimensionsSortingExpressionsChangeRef = null;
						MarkPropDirty("DimensionsSortingExpressionsChangeRef");
					});
				}	
			}	
		}
		private string _valuesChangeRef;
		private string _valuesChangeScript;
		[Parameter]
		public string ValuesChangeScript
		{
			get { return _valuesChangeScript; }
			set
			{
				// Shares _valuesChangeRef with ValuesChange; the one set last wins.
				OnRefChanged("ValuesChange", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_valuesChangeRef = refName;
					MarkPropDirty("ValuesChangeRef");
				});
			}
		}
		private EventCallback<IgbValuesChangeEventArgs>? _valuesChange;
		[Parameter]
		public EventCallback<IgbValuesChangeEventArgs> ValuesChange
		{
			get { return _valuesChange.GetValueOrDefault(EventCallback<IgbValuesChangeEventArgs>.Empty); }
			set {
				if (!value.Equals(EventCallback<IgbValuesChangeEventArgs>.Empty))
				{
					if (!BaseRendererControl.CompareEventCallbacks(value, _valuesChange, ref eventCallbacksCache))
					{
						_valuesChange = value;
						SetHandler(Name, "ValuesChange", value, (args) =>
						{
							return;
						});
						OnRefChanged("ValuesChange", null, "event:::ValuesChange", true, false, (refName, oldValue, newValue) =>
						{
							_valuesChangeRef = refName;
							MarkPropDirty("ValuesChangeRef");
						});
					}
				}
				else {
					_valuesChange = default;
					SetHandler<IgbValuesChangeEventArgs>(Name, "ValuesChange", default, default);
					OnRefChanged("ValuesChange", null, null, true, false, (refName, oldValue, newValue) =>
					{
						_valuesChangeRef = null;
						MarkPropDirty("ValuesChangeRef");
					});
				}	
			}	
		}
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			// Base properties are written first, then each property here only while its dirty flag
			// is set, so an untouched property is never sent. Templates, data and event handlers
			// go out as ref strings under their "...Ref" keys. Their plain keys, such as
			// "ValueChipTemplate" or "Data", are never written here, so marking only those sends
			// nothing until the ref callback marks the matching Ref key.
			if (IsPropDirty("ValueChipTemplateRef"))
			{
				ser.AddStringProp("valueChipTemplateRef", _valueChipTemplateRef);
			}
			if (IsPropDirty("RowDimensionHeaderTemplateRef"))
			{
				ser.AddStringProp("rowDimensionHeaderTemplateRef", _rowDimensionHeaderTemplateRef);
			}
			if (IsPropDirty("PivotConfiguration"))
			{
				ser.AddSerializableProp("pivotConfiguration", _pivotConfiguration);
			}
			if (IsPropDirty("AutoGenerateConfig"))
			{
				ser.AddBooleanProp("autoGenerateConfig", _autoGenerateConfig);
			}
			if (IsPropDirty("PivotUI"))
			{
				ser.AddSerializableProp("pivotUI", _pivotUI);
			}
			if (IsPropDirty("SuperCompactMode"))
			{
				ser.AddBooleanProp("superCompactMode", _superCompactMode);
			}
			if (IsPropDirty("DefaultExpandState"))
			{
				ser.AddBooleanProp("defaultExpandState", _defaultExpandState);
			}
			if (IsPropDirty("DataRef"))
			{
				ser.AddStringProp("dataRef", _dataRef);
			}
			if (IsPropDirty("EmptyPivotGridTemplateRef"))
			{
				ser.AddStringProp("emptyPivotGridTemplateRef", _emptyPivotGridTemplateRef);
			}
			if (IsPropDirty("DimensionsChangeRef"))
			{
				ser.AddStringProp("dimensionsChangeRef", _dimensionsChangeRef);
			}
			if (IsPropDirty("PivotConfigurationChangeRef"))
			{
				ser.AddStringProp("pivotConfigurationChangeRef", _pivotConfigurationChangeRef);
			}
			if (IsPropDirty("DimensionInitRef"))
			{
				ser.AddStringProp("dimensionInitRef", _dimensionInitRef);
			}
			if (IsPropDirty("ValueInitRef"))
			{
				ser.AddStringProp("valueInitRef", _valueInitRef);
			}
			if (IsPropDirty("DimensionsSortingExpressionsChangeRef"))
			{
				ser.AddStringProp("dimensionsSortingExpressionsChangeRef", _dimensionsSortingExpressionsChangeRef);
			}
			if (IsPropDirty("ValuesChangeRef"))
			{
				ser.AddStringProp("valuesChangeRef", _valuesChangeRef);
			}
		}
	}
}
