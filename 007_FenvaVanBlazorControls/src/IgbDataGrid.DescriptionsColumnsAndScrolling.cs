using System;
using Microsoft.AspNetCore.Components;

using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
	public partial class IgbDataGrid : BaseRendererControl
	{
		/// <summary>
		/// Every parameter setter in this class follows one rule. The property is marked dirty when
		/// the new value differs from the stored one, or when it has not been marked yet, and the
		/// value is stored either way. The second condition makes the first assignment count even
		/// when it equals the field default, for example setting a bool to false or an enum to its
		/// zero member.
		/// </summary>
		private string _initialSorts;
		[Parameter]
		public string InitialSorts { get { return _initialSorts;} set { if(_initialSorts != value || !IsPropDirty("InitialSorts")) { MarkPropDirty("InitialSorts"); } _initialSorts = value; } }

		private string _initialGroups;
		[Parameter]
		public string InitialGroups { get { return _initialGroups;} set { if(_initialGroups != value || !IsPropDirty("InitialGroups")) { MarkPropDirty("InitialGroups"); } _initialGroups = value; } }

		private string _initialSummaries;
		[Parameter]
		public string InitialSummaries { get { return _initialSummaries;} set { if(_initialSummaries != value || !IsPropDirty("InitialSummaries")) { MarkPropDirty("InitialSummaries"); } _initialSummaries = value; } }

		/// <summary>
		/// Created on first read with this control as owner and the property name, so the getter
		/// never returns null. A null stored through the protected setter is replaced by a fresh
		/// collection on the next read.
		/// </summary>
		private IgbColumnSortDescriptionCollection _sortDescriptions;
		public IgbColumnSortDescriptionCollection SortDescriptions { get { if(_sortDescriptions == null) { _sortDescriptions = new IgbColumnSortDescriptionCollection(this,"SortDescriptions"); } return _sortDescriptions; } protected set { if(_sortDescriptions != value || !IsPropDirty("SortDescriptions")) { MarkPropDirty("SortDescriptions");} _sortDescriptions = value; } }

		/// <summary>
		/// Reads the current sort descriptions from the browser control through the "p:" property
		/// command. Returns null when the browser returns null. Otherwise it returns a new
		/// collection filled with the returned items, distinct from the instance held by
		/// SortDescriptions, so every call yields a separate object.
		/// </summary>
		public async Task<IgbColumnSortDescriptionCollection> GetCurrentSortDescriptionsAsync()
		{
			var ret = await InvokeMethod("p:SortDescriptions", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			// Built with a null name, unlike the property collection, which is created with
			// "SortDescriptions".
			var tmp = new IgbColumnSortDescriptionCollection(this, null);
			tmp.Fill(this.ReturnToObjectArray<IgbColumnSortDescription>(ret));
			var ret2 = tmp;
			if (ret2 == null) return null;
			return ret2;
		}	public IgbColumnSortDescriptionCollection GetCurrentSortDescriptions()
		{
			// Same command and conversion as the async variant above; a change to the command
			// string or element type must be made in both.
			var ret = InvokeMethodSync("p:SortDescriptions", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var tmp = new IgbColumnSortDescriptionCollection(this, null);
			tmp.Fill(this.ReturnToObjectArray<IgbColumnSortDescription>(ret));
			var ret2 = tmp;
			if (ret2 == null) return null;
			return ret2;
		}

		/// <summary>
		/// Lazily created like SortDescriptions, so the getter never returns null.
		/// </summary>
		private IgbColumnGroupDescriptionCollection _groupDescriptions;
		public IgbColumnGroupDescriptionCollection GroupDescriptions { get { if(_groupDescriptions == null) { _groupDescriptions = new IgbColumnGroupDescriptionCollection(this,"GroupDescriptions"); } return _groupDescriptions; } protected set { if(_groupDescriptions != value || !IsPropDirty("GroupDescriptions")) { MarkPropDirty("GroupDescriptions");} _groupDescriptions = value; } }

		/// <summary>
		/// Same pattern as GetCurrentSortDescriptionsAsync: null from the browser gives null,
		/// anything else a new unnamed collection separate from GroupDescriptions.
		/// </summary>
		public async Task<IgbColumnGroupDescriptionCollection> GetCurrentGroupDescriptionsAsync()
		{
			var ret = await InvokeMethod("p:GroupDescriptions", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var tmp = new IgbColumnGroupDescriptionCollection(this, null);
			tmp.Fill(this.ReturnToObjectArray<IgbColumnGroupDescription>(ret));
			var ret2 = tmp;
			if (ret2 == null) return null;
			return ret2;
		}	public IgbColumnGroupDescriptionCollection GetCurrentGroupDescriptions()
		{
			var ret = InvokeMethodSync("p:GroupDescriptions", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var tmp = new IgbColumnGroupDescriptionCollection(this, null);
			tmp.Fill(this.ReturnToObjectArray<IgbColumnGroupDescription>(ret));
			var ret2 = tmp;
			if (ret2 == null) return null;
			return ret2;
		}

		private IgbFilterExpressionCollection _filterExpressions;
		public IgbFilterExpressionCollection FilterExpressions { get { if(_filterExpressions == null) { _filterExpressions = new IgbFilterExpressionCollection(this,"FilterExpressions"); } return _filterExpressions; } protected set { if(_filterExpressions != value || !IsPropDirty("FilterExpressions")) { MarkPropDirty("FilterExpressions");} _filterExpressions = value; } }

		/// <summary>
		/// Same pattern for filter expressions; the result is never the FilterExpressions instance.
		/// </summary>
		public async Task<IgbFilterExpressionCollection> GetCurrentFilterExpressionsAsync()
		{
			var ret = await InvokeMethod("p:FilterExpressions", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var tmp = new IgbFilterExpressionCollection(this, null);
			tmp.Fill(this.ReturnToObjectArray<IgbFilterExpression>(ret));
			var ret2 = tmp;
			if (ret2 == null) return null;
			return ret2;
		}	public IgbFilterExpressionCollection GetCurrentFilterExpressions()
		{
			var ret = InvokeMethodSync("p:FilterExpressions", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var tmp = new IgbFilterExpressionCollection(this, null);
			tmp.Fill(this.ReturnToObjectArray<IgbFilterExpression>(ret));
			var ret2 = tmp;
			if (ret2 == null) return null;
			return ret2;
		}

		private IgbColumnSummaryDescriptionCollection _summaryDescriptions;
		public IgbColumnSummaryDescriptionCollection SummaryDescriptions { get { if(_summaryDescriptions == null) { _summaryDescriptions = new IgbColumnSummaryDescriptionCollection(this,"SummaryDescriptions"); } return _summaryDescriptions; } protected set { if(_summaryDescriptions != value || !IsPropDirty("SummaryDescriptions")) { MarkPropDirty("SummaryDescriptions");} _summaryDescriptions = value; } }

		/// <summary>
		/// Same pattern for summary descriptions; the result is never the SummaryDescriptions
		/// instance.
		/// </summary>
		public async Task<IgbColumnSummaryDescriptionCollection> GetCurrentSummaryDescriptionsAsync()
		{
			var ret = await InvokeMethod("p:SummaryDescriptions", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var tmp = new IgbColumnSummaryDescriptionCollection(this, null);
			tmp.Fill(this.ReturnToObjectArray<IgbColumnSummaryDescription>(ret));
			var ret2 = tmp;
			if (ret2 == null) return null;
			return ret2;
		}	public IgbColumnSummaryDescriptionCollection GetCurrentSummaryDescriptions()
		{
			var ret = InvokeMethodSync("p:SummaryDescriptions", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var tmp = new IgbColumnSummaryDescriptionCollection(this, null);
			tmp.Fill(this.ReturnToObjectArray<IgbColumnSummaryDescription>(ret));
			var ret2 = tmp;
			if (ret2 == null) return null;
			return ret2;
		}

		private SummaryScope _summaryScope;
		[Parameter]
		public SummaryScope SummaryScope { get { return _summaryScope;} set { if(_summaryScope != value || !IsPropDirty("SummaryScope")) { MarkPropDirty("SummaryScope"); } _summaryScope = value; } }

		private bool _isGroupCollapsable;
		[Parameter]
		public bool IsGroupCollapsable { get { return _isGroupCollapsable;} set { if(_isGroupCollapsable != value || !IsPropDirty("IsGroupCollapsable")) { MarkPropDirty("IsGroupCollapsable"); } _isGroupCollapsable = value; } }

		private GroupHeaderDisplayMode _groupHeaderDisplayMode;
		[Parameter]
		public GroupHeaderDisplayMode GroupHeaderDisplayMode { get { return _groupHeaderDisplayMode;} set { if(_groupHeaderDisplayMode != value || !IsPropDirty("GroupHeaderDisplayMode")) { MarkPropDirty("GroupHeaderDisplayMode"); } _groupHeaderDisplayMode = value; } }

		private bool _isGroupExpandedDefault;
		[Parameter]
		public bool IsGroupExpandedDefault { get { return _isGroupExpandedDefault;} set { if(_isGroupExpandedDefault != value || !IsPropDirty("IsGroupExpandedDefault")) { MarkPropDirty("IsGroupExpandedDefault"); } _isGroupExpandedDefault = value; } }

		private GroupSummaryDisplayMode _groupSummaryDisplayMode;
		[Parameter]
		public GroupSummaryDisplayMode GroupSummaryDisplayMode { get { return _groupSummaryDisplayMode;} set { if(_groupSummaryDisplayMode != value || !IsPropDirty("GroupSummaryDisplayMode")) { MarkPropDirty("GroupSummaryDisplayMode"); } _groupSummaryDisplayMode = value; } }

		private bool _autoAcceptEdits;
		[Parameter]
		public bool AutoAcceptEdits { get { return _autoAcceptEdits;} set { if(_autoAcceptEdits != value || !IsPropDirty("AutoAcceptEdits")) { MarkPropDirty("AutoAcceptEdits"); } _autoAcceptEdits = value; } }

		/// <summary>
		/// For arrays, != compares references. Assigning a new array with the same contents marks
		/// the property dirty again, while changing elements of the stored array in place does not
		/// mark it.
		/// </summary>
		private string[] _primaryKey;
		[Parameter]
		public string[] PrimaryKey { get { return _primaryKey;} set { if(_primaryKey != value || !IsPropDirty("PrimaryKey")) { MarkPropDirty("PrimaryKey"); } _primaryKey = value; } }

		/// <summary>
		/// ActualPrimaryKey can be set as a parameter, but GetCurrentActualPrimaryKey below asks
		/// the browser control and does not read this field.
		/// </summary>
		private string[] _actualPrimaryKey;
		[Parameter]
		public string[] ActualPrimaryKey { get { return _actualPrimaryKey;} set { if(_actualPrimaryKey != value || !IsPropDirty("ActualPrimaryKey")) { MarkPropDirty("ActualPrimaryKey"); } _actualPrimaryKey = value; } }

		/// <summary>
		/// Asks the browser control for the key in use. The result is converted with
		/// ReturnToStringArray.
		/// </summary>
		public async Task<string[]> GetCurrentActualPrimaryKeyAsync()
		{
			var ret = await InvokeMethod("p:ActualPrimaryKey", new object[] { }, new string[] { }, null);
			return ReturnToStringArray(ret);
		}	public string[] GetCurrentActualPrimaryKey()
		{
			var ret = InvokeMethodSync("p:ActualPrimaryKey", new object[] { }, new string[] { }, null);
			return ReturnToStringArray(ret);
		}

		/// <summary>
		/// ActualColumns and Columns are two separate lazily built collections, each created under
		/// its own property name.
		/// </summary>
		private IgbGridColumnCollection _actualColumns;
		public IgbGridColumnCollection ActualColumns { get { if(_actualColumns == null) { _actualColumns = new IgbGridColumnCollection(this,"ActualColumns"); } return _actualColumns; } protected set { if(_actualColumns != value || !IsPropDirty("ActualColumns")) { MarkPropDirty("ActualColumns");} _actualColumns = value; } }

		/// <summary>
		/// Reads the columns from the browser control as IgbDataGridColumn items into a new unnamed
		/// collection; null from the browser gives null.
		/// </summary>
		public async Task<IgbGridColumnCollection> GetCurrentActualColumnsAsync()
		{
			var ret = await InvokeMethod("p:ActualColumns", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var tmp = new IgbGridColumnCollection(this, null);
			tmp.Fill(this.ReturnToObjectArray<IgbDataGridColumn>(ret));
			var ret2 = tmp;
			if (ret2 == null) return null;
			return ret2;
		}	public IgbGridColumnCollection GetCurrentActualColumns()
		{
			var ret = InvokeMethodSync("p:ActualColumns", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var tmp = new IgbGridColumnCollection(this, null);
			tmp.Fill(this.ReturnToObjectArray<IgbDataGridColumn>(ret));
			var ret2 = tmp;
			if (ret2 == null) return null;
			return ret2;
		}

		/// <summary>
		/// Replaces whatever is passed in with ActualColumns, so a caller asking for the
		/// serializable columns gets the grid's actual column collection rather than Columns.
		/// Reading ActualColumns here creates that collection if it did not exist yet.
		/// </summary>
		private void GetSerializableColumns(ref IgbGridColumnCollection value) { value = ActualColumns; }	private IgbGridColumnCollection _columns;
		public IgbGridColumnCollection Columns { get { if(_columns == null) { _columns = new IgbGridColumnCollection(this,"Columns"); } return _columns; } protected set { if(_columns != value || !IsPropDirty("Columns")) { MarkPropDirty("Columns");} _columns = value; } }

		private bool _reactsToSortChanges;
		[Parameter]
		public bool ReactsToSortChanges { get { return _reactsToSortChanges;} set { if(_reactsToSortChanges != value || !IsPropDirty("ReactsToSortChanges")) { MarkPropDirty("ReactsToSortChanges"); } _reactsToSortChanges = value; } }

		private bool _reactsToGroupChanges;
		[Parameter]
		public bool ReactsToGroupChanges { get { return _reactsToGroupChanges;} set { if(_reactsToGroupChanges != value || !IsPropDirty("ReactsToGroupChanges")) { MarkPropDirty("ReactsToGroupChanges"); } _reactsToGroupChanges = value; } }

		private bool _reactsToFilterChanges;
		[Parameter]
		public bool ReactsToFilterChanges { get { return _reactsToFilterChanges;} set { if(_reactsToFilterChanges != value || !IsPropDirty("ReactsToFilterChanges")) { MarkPropDirty("ReactsToFilterChanges"); } _reactsToFilterChanges = value; } }

		private EnterKeyBehaviors _enterBehavior;
		[Parameter]
		public EnterKeyBehaviors EnterBehavior { get { return _enterBehavior;} set { if(_enterBehavior != value || !IsPropDirty("EnterBehavior")) { MarkPropDirty("EnterBehavior"); } _enterBehavior = value; } }

		private EnterKeyBehaviorAfterEdit _enterBehaviorAfterEdit;
		[Parameter]
		public EnterKeyBehaviorAfterEdit EnterBehaviorAfterEdit { get { return _enterBehaviorAfterEdit;} set { if(_enterBehaviorAfterEdit != value || !IsPropDirty("EnterBehaviorAfterEdit")) { MarkPropDirty("EnterBehaviorAfterEdit"); } _enterBehaviorAfterEdit = value; } }

		private bool _isColumnOptionsSummariesEnabled;
		[Parameter]
		public bool IsColumnOptionsSummariesEnabled { get { return _isColumnOptionsSummariesEnabled;} set { if(_isColumnOptionsSummariesEnabled != value || !IsPropDirty("IsColumnOptionsSummariesEnabled")) { MarkPropDirty("IsColumnOptionsSummariesEnabled"); } _isColumnOptionsSummariesEnabled = value; } }

		private bool _isColumnOptionsGroupingEnabled;
		[Parameter]
		public bool IsColumnOptionsGroupingEnabled { get { return _isColumnOptionsGroupingEnabled;} set { if(_isColumnOptionsGroupingEnabled != value || !IsPropDirty("IsColumnOptionsGroupingEnabled")) { MarkPropDirty("IsColumnOptionsGroupingEnabled"); } _isColumnOptionsGroupingEnabled = value; } }

		private MergedCellMode _mergedCellMode;
		[Parameter]
		public MergedCellMode MergedCellMode { get { return _mergedCellMode;} set { if(_mergedCellMode != value || !IsPropDirty("MergedCellMode")) { MarkPropDirty("MergedCellMode"); } _mergedCellMode = value; } }

		private MergedCellEvaluationCriteria _mergedCellEvaluationCriteria;
		[Parameter]
		public MergedCellEvaluationCriteria MergedCellEvaluationCriteria { get { return _mergedCellEvaluationCriteria;} set { if(_mergedCellEvaluationCriteria != value || !IsPropDirty("MergedCellEvaluationCriteria")) { MarkPropDirty("MergedCellEvaluationCriteria"); } _mergedCellEvaluationCriteria = value; } }

		private CellContentVerticalAlignment _mergedCellVerticalAlignment;
		[Parameter]
		public CellContentVerticalAlignment MergedCellVerticalAlignment { get { return _mergedCellVerticalAlignment;} set { if(_mergedCellVerticalAlignment != value || !IsPropDirty("MergedCellVerticalAlignment")) { MarkPropDirty("MergedCellVerticalAlignment"); } _mergedCellVerticalAlignment = value; } }

		private FilterUIType _filterUIType;
		[Parameter]
		public FilterUIType FilterUIType { get { return _filterUIType;} set { if(_filterUIType != value || !IsPropDirty("FilterUIType")) { MarkPropDirty("FilterUIType"); } _filterUIType = value; } }

		private FilterLogicalOperator _filterLogicalOperator;
		[Parameter]
		public FilterLogicalOperator FilterLogicalOperator { get { return _filterLogicalOperator;} set { if(_filterLogicalOperator != value || !IsPropDirty("FilterLogicalOperator")) { MarkPropDirty("FilterLogicalOperator"); } _filterLogicalOperator = value; } }

		private FilterComparisonType _filterComparisonType;
		[Parameter]
		public FilterComparisonType FilterComparisonType { get { return _filterComparisonType;} set { if(_filterComparisonType != value || !IsPropDirty("FilterComparisonType")) { MarkPropDirty("FilterComparisonType"); } _filterComparisonType = value; } }

		/// <summary>
		/// A DateTime parameter that is never assigned holds DateTime.MinValue, the type default,
		/// and assigning that same value first still marks it dirty.
		/// </summary>
		private DateTime _todayOverride;
		[Parameter]
		public DateTime TodayOverride { get { return _todayOverride;} set { if(_todayOverride != value || !IsPropDirty("TodayOverride")) { MarkPropDirty("TodayOverride"); } _todayOverride = value; } }

		private bool _clearSelectionOnEscape;
		[Parameter]
		public bool ClearSelectionOnEscape { get { return _clearSelectionOnEscape;} set { if(_clearSelectionOnEscape != value || !IsPropDirty("ClearSelectionOnEscape")) { MarkPropDirty("ClearSelectionOnEscape"); } _clearSelectionOnEscape = value; } }

		/// <summary>
		/// Stays 0 until assigned.
		/// </summary>
		private int _pageSize;
		[Parameter]
		public int PageSize { get { return _pageSize;} set { if(_pageSize != value || !IsPropDirty("PageSize")) { MarkPropDirty("PageSize"); } _pageSize = value; } }

		private bool _isToolbarColumnChooserVisible;
		[Parameter]
		public bool IsToolbarColumnChooserVisible { get { return _isToolbarColumnChooserVisible;} set { if(_isToolbarColumnChooserVisible != value || !IsPropDirty("IsToolbarColumnChooserVisible")) { MarkPropDirty("IsToolbarColumnChooserVisible"); } _isToolbarColumnChooserVisible = value; } }

		private bool _isToolbarColumnPinningVisible;
		[Parameter]
		public bool IsToolbarColumnPinningVisible { get { return _isToolbarColumnPinningVisible;} set { if(_isToolbarColumnPinningVisible != value || !IsPropDirty("IsToolbarColumnPinningVisible")) { MarkPropDirty("IsToolbarColumnPinningVisible"); } _isToolbarColumnPinningVisible = value; } }

		private string _toolbarTitle;
		[Parameter]
		public string ToolbarTitle { get { return _toolbarTitle;} set { if(_toolbarTitle != value || !IsPropDirty("ToolbarTitle")) { MarkPropDirty("ToolbarTitle"); } _toolbarTitle = value; } }

		private string _toolbarColumnChooserText;
		[Parameter]
		public string ToolbarColumnChooserText { get { return _toolbarColumnChooserText;} set { if(_toolbarColumnChooserText != value || !IsPropDirty("ToolbarColumnChooserText")) { MarkPropDirty("ToolbarColumnChooserText"); } _toolbarColumnChooserText = value; } }

		private string _toolbarColumnChooserTitle;
		[Parameter]
		public string ToolbarColumnChooserTitle { get { return _toolbarColumnChooserTitle;} set { if(_toolbarColumnChooserTitle != value || !IsPropDirty("ToolbarColumnChooserTitle")) { MarkPropDirty("ToolbarColumnChooserTitle"); } _toolbarColumnChooserTitle = value; } }

		private string _toolbarColumnPinningText;
		[Parameter]
		public string ToolbarColumnPinningText { get { return _toolbarColumnPinningText;} set { if(_toolbarColumnPinningText != value || !IsPropDirty("ToolbarColumnPinningText")) { MarkPropDirty("ToolbarColumnPinningText"); } _toolbarColumnPinningText = value; } }

		private string _toolbarColumnPinningTitle;
		[Parameter]
		public string ToolbarColumnPinningTitle { get { return _toolbarColumnPinningTitle;} set { if(_toolbarColumnPinningTitle != value || !IsPropDirty("ToolbarColumnPinningTitle")) { MarkPropDirty("ToolbarColumnPinningTitle"); } _toolbarColumnPinningTitle = value; } }

		private ScrollbarStyle _scrollbarStyle;
		[Parameter]
		public ScrollbarStyle ScrollbarStyle { get { return _scrollbarStyle;} set { if(_scrollbarStyle != value || !IsPropDirty("ScrollbarStyle")) { MarkPropDirty("ScrollbarStyle"); } _scrollbarStyle = value; } }

		private string _scrollbarBackground;
		[Parameter]
		public string ScrollbarBackground { get { return _scrollbarBackground;} set { if(_scrollbarBackground != value || !IsPropDirty("ScrollbarBackground")) { MarkPropDirty("ScrollbarBackground"); } _scrollbarBackground = value; } }

		private bool _allowCopyOperation;
		[Parameter]
		public bool AllowCopyOperation { get { return _allowCopyOperation;} set { if(_allowCopyOperation != value || !IsPropDirty("AllowCopyOperation")) { MarkPropDirty("AllowCopyOperation"); } _allowCopyOperation = value; } }

		private bool _deferEventForRowDragSelection;
		[Parameter]
		public bool DeferEventForRowDragSelection { get { return _deferEventForRowDragSelection;} set { if(_deferEventForRowDragSelection != value || !IsPropDirty("DeferEventForRowDragSelection")) { MarkPropDirty("DeferEventForRowDragSelection"); } _deferEventForRowDragSelection = value; } }


		/// <summary>
		/// Looks up a named child object. The base class is asked first, then each collection below
		/// in a fixed order, and the first collection that reports the name wins. A name present in
		/// two collections resolves to the earlier one, so reordering these checks changes which
		/// object is returned.
		/// </summary>
		public override object FindByName(string name)
		{
			var baseResult = base.FindByName(name);
			if (baseResult != null) { return baseResult; }

				// Reads the backing fields rather than the properties. Collections that were never
				// created are skipped instead of being built by the lookup.
				if(_selectedKeys != null && _selectedKeys.HasName(name)) { return _selectedKeys.FindByName(name); }

				if(_selectedCells != null && _selectedCells.HasName(name)) { return _selectedCells.FindByName(name); }

				if(_selectedCellRanges != null && _selectedCellRanges.HasName(name)) { return _selectedCellRanges.FindByName(name); }

				if(_pinnedKeys != null && _pinnedKeys.HasName(name)) { return _pinnedKeys.FindByName(name); }

				if(_responsiveStates != null && _responsiveStates.HasName(name)) { return _responsiveStates.FindByName(name); }

				if(_initialSortDescriptions != null && _initialSortDescriptions.HasName(name)) { return _initialSortDescriptions.FindByName(name); }

				if(_initialGroupDescriptions != null && _initialGroupDescriptions.HasName(name)) { return _initialGroupDescriptions.FindByName(name); }

				if(_initialSummaryDescriptions != null && _initialSummaryDescriptions.HasName(name)) { return _initialSummaryDescriptions.FindByName(name); }

				if(_sortDescriptions != null && _sortDescriptions.HasName(name)) { return _sortDescriptions.FindByName(name); }

				if(_groupDescriptions != null && _groupDescriptions.HasName(name)) { return _groupDescriptions.FindByName(name); }

				if(_filterExpressions != null && _filterExpressions.HasName(name)) { return _filterExpressions.FindByName(name); }

				if(_summaryDescriptions != null && _summaryDescriptions.HasName(name)) { return _summaryDescriptions.FindByName(name); }

				if(_actualColumns != null && _actualColumns.HasName(name)) { return _actualColumns.FindByName(name); }

				if(_columns != null && _columns.HasName(name)) { return _columns.FindByName(name); }
			// Null when neither the base class nor any created collection knows the name.
			return null;
		}		/// <summary>
		/// Forces data re-evaluation
		/// </summary>
		public async Task RefreshAsync()
		{
			// RefreshAsync awaits the "refresh" command, and Refresh issues the same command
			// through InvokeMethodSync. Both names must stay identical.
			await InvokeMethod("refresh", new object[] { }, new string[] { }, null);
		}
		/// <summary>
		/// Forces data re-evaluation
		/// </summary>
		public void Refresh()
		{
			InvokeMethodSync("refresh", new object[] { }, new string[] { }, null);
		}		public async Task FlushAsync()
		{
			// Forwards "flush" with no arguments; the sync and async forms must keep the same
			// command name.
			await InvokeMethod("flush", new object[] { }, new string[] { }, null);
		}		public void Flush()
		{
			InvokeMethodSync("flush", new object[] { }, new string[] { }, null);
		}		public async Task NotifyScrollStartAsync()
		{
			// Scroll start and stop are separate commands with no arguments. Nothing here tracks
			// whether a start was already sent before a stop.
			await InvokeMethod("notifyScrollStart", new object[] { }, new string[] { }, null);
		}		public void NotifyScrollStart()
		{
			InvokeMethodSync("notifyScrollStart", new object[] { }, new string[] { }, null);
		}		public async Task NotifyScrollStopAsync()
		{
			await InvokeMethod("notifyScrollStop", new object[] { }, new string[] { }, null);
		}		public void NotifyScrollStop()
		{
			InvokeMethodSync("notifyScrollStop", new object[] { }, new string[] { }, null);
		}		public async Task PinColumnAsync(IgbDataGridColumn column, PinnedPositions position)
		{
			// Both arguments are sent with the "Json" tag, and the enum is converted with its type
			// given explicitly. In every call the tag array has one entry per argument, in the
			// same order, so adding an argument means adding a tag.
			await InvokeMethod("pinColumn", new object[] { ObjectToParam(column), ObjectToParam(position, typeof(PinnedPositions)) }, new string[] { "Json", "Json" }, null);
		}		public void PinColumn(IgbDataGridColumn column, PinnedPositions position)
		{
			InvokeMethodSync("pinColumn", new object[] { ObjectToParam(column), ObjectToParam(position, typeof(PinnedPositions)) }, new string[] { "Json", "Json" }, null);
		}

		/// <summary>
		/// Indexes are sent as "Number" values and are not range-checked here. Whether an index is
		/// valid is decided by the browser control.
		/// </summary>
		public async Task MoveColumnAsync(int oldIndex, int newIndex)
		{
			await InvokeMethod("moveColumn", new object[] { oldIndex, newIndex }, new string[] { "Number", "Number" }, null);
		}
		public void MoveColumn(int oldIndex, int newIndex)
		{
			InvokeMethodSync("moveColumn", new object[] { oldIndex, newIndex }, new string[] { "Number", "Number" }, null);
		}
		/// <summary>
		/// Move a particular column left for the specified source index.
		/// </summary>
		public async Task MoveColumnLeftAsync(int columnIndex)
		{
			// Moves by one position. CanMoveColumnLeft reports beforehand whether such a move is
			// allowed at this index.
			await InvokeMethod("moveColumnLeft", new object[] { columnIndex }, new string[] { "Number" }, null);
		}
		/// <summary>
		/// Move a particular column left for the specified source index.
		/// </summary>
		public void MoveColumnLeft(int columnIndex)
		{
			InvokeMethodSync("moveColumnLeft", new object[] { columnIndex }, new string[] { "Number" }, null);
		}
		/// <summary>
		/// Move a particular column right for the specified source index.
		/// </summary>
		public async Task MoveColumnRightAsync(int columnIndex)
		{
			// Moves by one position. CanMoveColumnRight reports beforehand whether such a move is
			// allowed at this index.
			await InvokeMethod("moveColumnRight", new object[] { columnIndex }, new string[] { "Number" }, null);
		}
		/// <summary>
		/// Move a particular column right for the specified source index.
		/// </summary>
		public void MoveColumnRight(int columnIndex)
		{
			InvokeMethodSync("moveColumnRight", new object[] { columnIndex }, new string[] { "Number" }, null);
		}
		/// <summary>
		/// Gets whether a particular column can move left for the specified source index. A column cannot move left if it is already at position 0 (or right after columns that are already pinned to the left).
		/// </summary>
		public async Task<bool> CanMoveColumnLeftAsync(int columnIndex)
		{
			// The browser's answer is converted with ReturnToBoolean; nothing is cached, so each
			// call asks again.
			var ret = await InvokeMethod("canMoveColumnLeft", new object[] { columnIndex }, new string[] { "Number" }, null);
			return ReturnToBoolean(ret);
		}
		/// <summary>
		/// Gets whether a particular column can move left for the specified source index. A column cannot move left if it is already at position 0 (or right after columns that are already pinned to the left).
		/// </summary>
		public bool CanMoveColumnLeft(int columnIndex)
		{
			var ret = InvokeMethodSync("canMoveColumnLeft", new object[] { columnIndex }, new string[] { "Number" }, null);
			return ReturnToBoolean(ret);
		}
		/// <summary>
		/// Gets whether a particular column can move right for the specified source index. A column cannot move right if it is the last unpinned column (or right before columns that are already pinned to the right).
		/// </summary>
		public async Task<bool> CanMoveColumnRightAsync(int columnIndex)
		{
			var ret = await InvokeMethod("canMoveColumnRight", new object[] { columnIndex }, new string[] { "Number" }, null);
			return ReturnToBoolean(ret);
		}
		/// <summary>
		/// Gets whether a particular column can move right for the specified source index. A column cannot move right if it is the last unpinned column (or right before columns that are already pinned to the right).
		/// </summary>
		public bool CanMoveColumnRight(int columnIndex)
		{
			var ret = InvokeMethodSync("canMoveColumnRight", new object[] { columnIndex }, new string[] { "Number" }, null);
			return ReturnToBoolean(ret);
		}

		/// <summary>
		/// Prepares a plain visual model object with the grid's data level structure.
		/// </summary>
		public async Task<object> ExportVisualModelAsync()
		{
			// Returns null when the browser returns nothing; otherwise the result is converted to
			// an untyped object.
			var ret = await InvokeMethod("exportVisualModel", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var ret2 = this.ReturnToObject<object>(ret);
			if (ret2 == null) return null;
			return ret2;
		}		/// <summary>
		/// Prepares a plain visual model object with the grid's data level structure.
		/// </summary>
		public object ExportVisualModel()
		{
			var ret = InvokeMethodSync("exportVisualModel", new object[] { }, new string[] { }, null);
			if (ret == null) return null;
			var ret2 = this.ReturnToObject<object>(ret);
			if (ret2 == null) return null;
			return ret2;
		}

		/// <summary>
		/// Prepares a serialized visual model string with the grid's data level structure.
		/// </summary>
		public async Task<string> ExportSerializedVisualModelAsync()
		{
			// The string form of the visual model, converted with ReturnToString.
			var ret = await InvokeMethod("exportSerializedVisualModel", new object[] { }, new string[] { }, null);
			return ReturnToString(ret);
		}		/// <summary>
		/// Prepares a serialized visual model string with the grid's data level structure.
		/// </summary>
		public string ExportSerializedVisualModel()
		{
			var ret = InvokeMethodSync("exportSerializedVisualModel", new object[] { }, new string[] { }, null);
			return ReturnToString(ret);
		}

		/// <summary>
		/// Row and column positions are passed as double, unlike the int indexes used for column
		/// moves. Both are tagged "Number" for the call.
		/// </summary>
		public async Task ScrollToRowByIndexAsync(double rowNumber)
		{
			await InvokeMethod("scrollToRowByIndex", new object[] { rowNumber }, new string[] { "Number" }, null);
		}
		public void ScrollToRowByIndex(double rowNumber)
		{
			InvokeMethodSync("scrollToRowByIndex", new object[] { rowNumber }, new string[] { "Number" }, null);
		}
		public async Task ScrollToLastRowByIndexAsync(double rowNumber)
		{
			// Takes the same kind of row index as ScrollToRowByIndex but issues a separate
			// command.
			await InvokeMethod("scrollToLastRowByIndex", new object[] { rowNumber }, new string[] { "Number" }, null);
		}
		public void ScrollToLastRowByIndex(double rowNumber)
		{
			InvokeMethodSync("scrollToLastRowByIndex", new object[] { rowNumber }, new string[] { "Number" }, null);
		}
		public async Task<bool> ScrollToItemAsync(object item)
		{
			// The item is sent as "Json". The bool returned is the browser control's answer
			// converted with ReturnToBoolean.
			var ret = await InvokeMethod("scrollToItem", new object[] { ObjectToParam(item) }, new string[] { "Json" }, null);
			return ReturnToBoolean(ret);
		}
		public bool ScrollToItem(object item)
		{
			var ret = InvokeMethodSync("scrollToItem", new object[] { ObjectToParam(item) }, new string[] { "Json" }, null);
			return ReturnToBoolean(ret);
		}
		public async Task<bool> ScrollToPrimaryKeyAsync(object[] key)
		{
			// The key array is converted with ObjectArrayToParam and sent with an empty type tag,
			// unlike the "Json" tag used for a single object.
			var ret = await InvokeMethod("scrollToPrimaryKey", new object[] { ObjectArrayToParam(key) }, new string[] { "" }, null);
			return ReturnToBoolean(ret);
		}
		public bool ScrollToPrimaryKey(object[] key)
		{
			var ret = InvokeMethodSync("scrollToPrimaryKey", new object[] { ObjectArrayToParam(key) }, new string[] { "" }, null);
			return ReturnToBoolean(ret);
		}
		/// <summary>
		/// Scroll horizontally to a specific column at index
		/// </summary>
		public async Task ScrollToColumnByIndexAsync(double columnNumber)
		{
			await InvokeMethod("scrollToColumnByIndex", new object[] { columnNumber }, new string[] { "Number" }, null);
		}
		/// <summary>
		/// Scroll horizontally to a specific column at index
		/// </summary>
		public void ScrollToColumnByIndex(double columnNumber)
		{
			InvokeMethodSync("scrollToColumnByIndex", new object[] { columnNumber }, new string[] { "Number" }, null);
		}
		/// <summary>
		/// Returns the index of the last visible item.
		/// </summary>
		public async Task<int> GetLastVisibleIndexAsync()
		{
			// The index comes back from the browser control and is converted with ReturnToInt.
			var ret = await InvokeMethod("getLastVisibleIndex", new object[] { }, new string[] { }, null);
			return ReturnToInt(ret);
		}	}
}
