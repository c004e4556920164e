using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor wrapper for the script-side grid. Parameters are kept in fields, marked dirty and
    /// sent through SerializeCore. Methods forward to the script side through InvokeMethod or
    /// InvokeMethodSync, and templates and events travel only as reference strings.
    /// </summary>
    public class IgbGrid : IgbGridBaseDirective
    {
        private bool _groupsExpanded;

        private string _dropAreaTemplateRef;

        private Microsoft.AspNetCore.Components.RenderFragment<object> _dropAreaTemplate;

        private string _dropAreaTemplateTemplateId;

        private string _dropAreaTemplateScript;

        private string _detailTemplateRef;

        private Microsoft.AspNetCore.Components.RenderFragment<IgbGridMasterDetailContext> _detailTemplate;

        private string _detailTemplateTemplateId;

        private string _detailTemplateScript;

        private string _id;

        private string _dataRef;

        private object _data;

        private string _dataScript;

        private double _totalItemCount;

        private IgbGroupingExpression[] _groupingExpressions;

        private IgbGroupByExpandState[] _groupingExpansionState;

        private bool _hideGroupedColumns;

        private IgbGridGroupingStrategy _groupStrategy;

        private string _dropAreaMessage;

        private string _groupByRowSelectorTemplateRef;

        private Microsoft.AspNetCore.Components.RenderFragment<IgbGroupByRowSelectorTemplateContext> _groupByRowSelectorTemplate;

        private string _groupByRowSelectorTemplateTemplateId;

        private string _groupByRowSelectorTemplateScript;

        private string _groupRowTemplateRef;

        private Microsoft.AspNetCore.Components.RenderFragment<IgbGroupByRowTemplateContext> _groupRowTemplate;

        private string _groupRowTemplateTemplateId;

        private string _groupRowTemplateScript;

        private bool _showGroupArea;

        private string _dataPreLoadRef;

        private string _dataPreLoadScript;

        private EventCallback<IgbForOfStateEventArgs>? _dataPreLoad;

        private string _groupingExpressionsChangeRef;

        private string _groupingExpressionsChangeScript;

        private EventCallback<IgbGroupingExpressionEventArgs>? _groupingExpressionsChange;

        private string _groupingExpansionStateChangeRef;

        private string _groupingExpansionStateChangeScript;

        private EventCallback<IgbGroupByExpandStateEventArgs>? _groupingExpansionStateChange;

        private string _groupingDoneRef;

        private string _groupingDoneScript;

        private EventCallback<IgbGroupingDoneEventArgs>? _groupingDone;

        /// <summary>
        /// This reads through the Data property, so it returns the last object set on Data, or null
        /// if Data was never set.
        /// </summary>
        protected override object GetData()
        {
            return Data;
        }

        public override string Type { get => "WebGrid"; }
        protected override void EnsureModulesLoaded()
        {
            // Registration is skipped once a load has been requested for this IgBlazor instance.
            // Creating many grids on the same instance does not repeat it.
            if (!IgbGridModule.IsLoadRequested(this.IgBlazor))
                IgbGridModule.Register(this.IgBlazor);
        }
        public IgbGrid() : base()
        {
        }
        /// <summary>
        /// Gets or sets whether the grid will have groups expanded by default or not.
        /// </summary>
        [Parameter]
        public bool GroupsExpanded
        {
            get => _groupsExpanded;
            set
            {

                // MarkPropDirty is skipped only when the value is unchanged and the property is
                // already dirty. Any other assignment marks it. So re-setting false on a fresh
                // grid still marks "GroupsExpanded" and sends groupsExpanded=false.
                if (_groupsExpanded != value || !IsPropDirty("GroupsExpanded"))
                    MarkPropDirty("GroupsExpanded");

                // The field is written on every assignment, whether or not the mark was needed.
                _groupsExpanded = value;
            }
        }
        /// <summary>
        ///  Gets/Sets the template for the drop area.
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.RenderFragment<object> DropAreaTemplate
        {
            get => _dropAreaTemplate;
            set
            {
                // The test passes when the fragment changed, or when the property is not yet
                // dirty. That means the first assignment, even of null, always goes through. Each
                // pass issues a new template id, so assigning fragment A, then B, then A again
                // publishes three different "template:::" references.
                if (_dropAreaTemplate != value || !IsPropDirty("DropAreaTemplate"))
                {
                    MarkPropDirty("DropAreaTemplate");
                    _dropAreaTemplate = value;
                    _dropAreaTemplateTemplateId = Guid.NewGuid().ToString();
                    // The fragment is registered under the new id before OnRefChanged publishes
                    // the reference that names that id. OnRefChanged gets null as the old value,
                    // so it never sees the previous template id.
                    UpdateTemplate(_dropAreaTemplateTemplateId, _dropAreaTemplate, typeof(object));
                    OnRefChanged(
                        "DropAreaTemplate",
                        null,
                        "template:::" + _dropAreaTemplateTemplateId,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            // This callback is the only path by which a template change reaches
                            // SerializeCore. It stores the name the ref machinery hands back and
                            // marks the Ref key, not the template key.
                            _dropAreaTemplateRef = refName;
                            MarkPropDirty("DropAreaTemplateRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Gets/Sets the template for the drop area.
        /// </summary>
        [Parameter]
        public string DropAreaTemplateScript
        {
            get => this._dropAreaTemplateScript;
            set
            {
                var oldValue = this._dropAreaTemplateScript;
                // This shares the "DropAreaTemplate" dirty key and _dropAreaTemplateRef with the
                // DropAreaTemplate fragment property. Whichever of the two is set last decides the
                // reference that is sent.
                if (oldValue != value || !IsPropDirty("DropAreaTemplate"))
                {
                    MarkPropDirty("DropAreaTemplate");
                    OnRefChanged(
                        "DropAreaTemplate",
                        oldValue,
                        value,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _dropAreaTemplateRef = refName;
                            MarkPropDirty("DropAreaTemplateRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        ///  Gets/Sets the template for the detail view of a row.
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.RenderFragment<IgbGridMasterDetailContext> DetailTemplate
        {
            get => _detailTemplate;
            set
            {
                // Same scheme as DropAreaTemplate. A new id is issued per accepted assignment, and
                // only DetailTemplateRef is serialized.
                if (_detailTemplate != value || !IsPropDirty("DetailTemplate"))
                {
                    MarkPropDirty("DetailTemplate");
                    _detailTemplate = value;
                    _detailTemplateTemplateId = Guid.NewGuid().ToString();
                    // The context type passed here must match the fragment's type argument,
                    // IgbGridMasterDetailContext, for the registered template.
                    UpdateTemplate(_detailTemplateTemplateId, _detailTemplate, typeof(IgbGridMasterDetailContext));
                    OnRefChanged(
                        "DetailTemplate",
                        null,
                        "template:::" + _detailTemplateTemplateId,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _detailTemplateRef = refName;
                            MarkPropDirty("DetailTemplateRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Gets/Sets the template for the detail view of a row.
        /// </summary>
        [Parameter]
        public string DetailTemplateScript
        {
            get => this._detailTemplateScript;
            set
            {
                var oldValue = this._detailTemplateScript;
                // This shares the "DetailTemplate" key and _detailTemplateRef with DetailTemplate,
                // so the later of the two assignments wins.
                if (oldValue != value || !IsPropDirty("DetailTemplate"))
                {
                    MarkPropDirty("DetailTemplate");
                    OnRefChanged(
                        "DetailTemplate",
                        oldValue,
                        value,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _detailTemplateRef = refName;
                            MarkPropDirty("DetailTemplateRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Gets/Sets the ID for this grid.
        /// </summary>
        [Parameter]
        public string Id
        {
            get => _id;
            set
            {

                // Same dirty rule as GroupsExpanded, so a first assignment of null still marks
                // "Id".
                if (_id != value || !IsPropDirty("Id"))
                    MarkPropDirty("Id");

                _id = value;
            }
        }
        /// <summary>
        /// Gets the information about the current grouping.
        /// </summary>
        public async Task<IgbGroupByRecord[]> GetGroupsRecordsAsync()
        {
            // A null from the renderer and a null from the conversion both come back as null.
            // Callers get null, not an empty array, when there is nothing to return.
            var v__rendererResult = (object)await InvokeMethod("p:GroupsRecords", System.Array.Empty<object>(), System.Array.Empty<string>());
            if (v__rendererResult == null) return null;
            var v__result = ReturnToObjectArray<IgbGroupByRecord>(v__rendererResult);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Gets the information about the current grouping.
        /// </summary>
        public IgbGroupByRecord[] GetGroupsRecords()
        {
            // This is the blocking form of GetGroupsRecordsAsync, with the same null handling.
            var v__rendererResult = (object)InvokeMethodSync("p:GroupsRecords", System.Array.Empty<object>(), System.Array.Empty<string>());
            if (v__rendererResult == null) return null;
            var v__result = ReturnToObjectArray<IgbGroupByRecord>(v__rendererResult);
            if (v__result == null) return null;
            return v__result;
        }

        /// <summary>
        /// Gets/Sets the data source for the grid.
        /// </summary>
        [Parameter]
        public object Data
        {
            get => _data;
            set
            {
                var oldValue = _data;
                // The comparison is by reference. A different list with the same rows counts as a
                // change, and the old object is passed on so OnRefChanged sees both values.
                if (oldValue != value || !IsPropDirty("Data"))
                {
                    MarkPropDirty("Data");
                    _data = value;
                    // Unlike DataScript, this passes the object itself with false as the fourth
                    // argument. Both paths store their result in _dataRef under the "DataRef" key,
                    // so the later of Data and DataScript decides what is sent.
                    OnRefChanged(
                        "Data",
                        oldValue,
                        _data,
                        false,
                        false,
                        (refName, old, newValue) =>
                        {
                            _dataRef = refName;
                            MarkPropDirty("DataRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Gets/Sets the data source for the grid.
        /// </summary>
        [Parameter]
        public string DataScript
        {
            get => _dataScript;
            set
            {
                var oldValue = _dataScript;
                // This shares the "Data" dirty key and _dataRef with Data. Setting it does not
                // change _data, so GetData keeps returning the last object assigned through Data.
                if (oldValue != value || !IsPropDirty("Data"))
                {
                    MarkPropDirty("Data");
                    OnRefChanged(
                        "Data",
                        oldValue,
                        value,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _dataRef = refName;
                            MarkPropDirty("DataRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Gets/Sets the total amount of grid items.
        /// </summary>
        [Parameter]
        public double TotalItemCount
        {
            get => _totalItemCount;
            set
            {

                // Same dirty rule as GroupsExpanded. The value is a double and is sent through
                // AddNumberProp.
                if (_totalItemCount != value || !IsPropDirty("TotalItemCount"))
                    MarkPropDirty("TotalItemCount");

                _totalItemCount = value;
            }
        }
        /// <summary>
        /// Gets/Sets the grouping expressions to be applied on the grid. Overrides any existing expressions.
        /// </summary>
        [Parameter]
        public IgbGroupingExpression[] GroupingExpressions
        {
            get => _groupingExpressions;
            set
            {

                // The check compares array references, not contents. A new array with equal
                // expressions still counts as a change.
                if (_groupingExpressions != value || !IsPropDirty("GroupingExpressions"))
                    MarkPropDirty("GroupingExpressions");

                _groupingExpressions = value;
                // Every non-null expression is attached as a child. A null array or null entries
                // attach nothing, but the null array is still stored and marked.
                if (value != null)
                    foreach (var item in value) if (item != null) AttachChild(item);
            }
        }
        /// <summary>
        /// Gets/sets the expand state of specific groups.
        ///```html
        /// <igc-grid id="grid" height="305px" width="100%">
        ///  <igc-grid-grouping-expressions>
        ///    <igc-grouping-expression field="Name"></igc-grouping-expression>
        ///  </igc-grid-grouping-expressions>
        ///  <igc-grid-grouping-expansion-state>
        ///    <igc-expand-state fieldValue="Rainbow Stage" expanded='true'></igc-expand-state>
        ///  </igc-grid-grouping-expansion-state>
        ///</igc-grid>
        /// ```
        /// </summary>
        [Parameter]
        public IgbGroupByExpandState[] GroupingExpansionState
        {
            get => _groupingExpansionState;
            set
            {

                // Same reference comparison as GroupingExpressions.
                if (_groupingExpansionState != value || !IsPropDirty("GroupingExpansionState"))
                    MarkPropDirty("GroupingExpansionState");

                _groupingExpansionState = value;
                // Non-null expand states are attached as children. Null entries are skipped.
                if (value != null)
                    foreach (var item in value) if (item != null) AttachChild(item);
            }
        }
        /// <summary>
        /// Gets/Sets if grouped columns should be hidden.
        /// </summary>
        [Parameter]
        public bool HideGroupedColumns
        {
            get => _hideGroupedColumns;
            set
            {

                // Same dirty rule as GroupsExpanded.
                if (_hideGroupedColumns != value || !IsPropDirty("HideGroupedColumns"))
                    MarkPropDirty("HideGroupedColumns");

                _hideGroupedColumns = value;
            }
        }
        /// <summary>
        /// Gets/Sets the grid's grouping strategy.
        /// </summary>
        [Parameter]
        public IgbGridGroupingStrategy GroupStrategy
        {
            get => _groupStrategy;
            set
            {
                // This is marked dirty on every assignment with no equality check, so re-setting
                // the same strategy sends it again.
                MarkPropDirty("GroupStrategy");
                // The previous strategy is detached before the new one is attached. Assigning the
                // same instance detaches and then reattaches it. Assigning null only detaches.
                if (_groupStrategy != null) DetachChild(_groupStrategy);
                if (value != null) AttachChild(value);
                _groupStrategy = value;
            }
        }
        /// <summary>
        /// Gets/Sets the message to show in the drop area.
        /// </summary>
        [Parameter]
        public string DropAreaMessage
        {
            get => _dropAreaMessage;
            set
            {

                // Same dirty rule as GroupsExpanded. A first assignment of null still marks the
                // property.
                if (_dropAreaMessage != value || !IsPropDirty("DropAreaMessage"))
                    MarkPropDirty("DropAreaMessage");

                _dropAreaMessage = value;
            }
        }
        /// <summary>
        /// Gets/Sets the template for the grouping select in the drop area.
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.RenderFragment<IgbGroupByRowSelectorTemplateContext> GroupByRowSelectorTemplate
        {
            get => _groupByRowSelectorTemplate;
            set
            {
                // Same scheme as DropAreaTemplate, with IgbGroupByRowSelectorTemplateContext as
                // the context type.
                if (_groupByRowSelectorTemplate != value || !IsPropDirty("GroupByRowSelectorTemplate"))
                {
                    MarkPropDirty("GroupByRowSelectorTemplate");
                    _groupByRowSelectorTemplate = value;
                    _groupByRowSelectorTemplateTemplateId = Guid.NewGuid().ToString();
                    UpdateTemplate(_groupByRowSelectorTemplateTemplateId, _groupByRowSelectorTemplate, typeof(IgbGroupByRowSelectorTemplateContext));
                    OnRefChanged(
                        "GroupByRowSelectorTemplate",
                        null,
                        "template:::" + _groupByRowSelectorTemplateTemplateId,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _groupByRowSelectorTemplateRef = refName;
                            MarkPropDirty("GroupByRowSelectorTemplateRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Gets/Sets the template for the grouping select in the drop area.
        /// </summary>
        [Parameter]
        public string GroupByRowSelectorTemplateScript
        {
            get => this._groupByRowSelectorTemplateScript;
            set
            {
                var oldValue = this._groupByRowSelectorTemplateScript;
                // This shares the "GroupByRowSelectorTemplate" key and
                // _groupByRowSelectorTemplateRef with the fragment property, so the last one set
                // wins.
                if (oldValue != value || !IsPropDirty("GroupByRowSelectorTemplate"))
                {
                    MarkPropDirty("GroupByRowSelectorTemplate");
                    OnRefChanged(
                        "GroupByRowSelectorTemplate",
                        oldValue,
                        value,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _groupByRowSelectorTemplateRef = refName;
                            MarkPropDirty("GroupByRowSelectorTemplateRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Gets/Sets the template for the group rows.
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.RenderFragment<IgbGroupByRowTemplateContext> GroupRowTemplate
        {
            get => _groupRowTemplate;
            set
            {
                // Same scheme as DropAreaTemplate, with IgbGroupByRowTemplateContext as the
                // context type.
                if (_groupRowTemplate != value || !IsPropDirty("GroupRowTemplate"))
                {
                    MarkPropDirty("GroupRowTemplate");
                    _groupRowTemplate = value;
                    _groupRowTemplateTemplateId = Guid.NewGuid().ToString();
                    UpdateTemplate(_groupRowTemplateTemplateId, _groupRowTemplate, typeof(IgbGroupByRowTemplateContext));
                    OnRefChanged(
                        "GroupRowTemplate",
                        null,
                        "template:::" + _groupRowTemplateTemplateId,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _groupRowTemplateRef = refName;
                            MarkPropDirty("GroupRowTemplateRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Gets/Sets the template for the group rows.
        /// </summary>
        [Parameter]
        public string GroupRowTemplateScript
        {
            get => this._groupRowTemplateScript;
            set
            {
                var oldValue = this._groupRowTemplateScript;
                // This shares the "GroupRowTemplate" key and _groupRowTemplateRef with
                // GroupRowTemplate, so the last one set wins.
                if (oldValue != value || !IsPropDirty("GroupRowTemplate"))
                {
                    MarkPropDirty("GroupRowTemplate");
                    OnRefChanged(
                        "GroupRowTemplate",
                        oldValue,
                        value,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _groupRowTemplateRef = refName;
                            MarkPropDirty("GroupRowTemplateRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Gets/Sets if the drop area should be shown.
        /// </summary>
        [Parameter]
        public bool ShowGroupArea
        {
            get => _showGroupArea;
            set
            {

                // Same dirty rule as GroupsExpanded.
                if (_showGroupArea != value || !IsPropDirty("ShowGroupArea"))
                    MarkPropDirty("ShowGroupArea");

                _showGroupArea = value;
            }
        }
        /// <summary>
        /// Returns an array of all currently selected cells.
        /// </summary>
        public async Task<IgbCellType[]> GetSelectedCellsAsync()
        {
            // Same null passthrough as GetGroupsRecordsAsync.
            var v__rendererResult = (object)await InvokeMethod("p:SelectedCells", System.Array.Empty<object>(), System.Array.Empty<string>());
            if (v__rendererResult == null) return null;
            var v__result = ReturnToObjectArray<IgbCellType>(v__rendererResult);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Returns an array of all currently selected cells.
        /// </summary>
        public IgbCellType[] GetSelectedCells()
        {
            var v__rendererResult = (object)InvokeMethodSync("p:SelectedCells", System.Array.Empty<object>(), System.Array.Empty<string>());
            if (v__rendererResult == null) return null;
            var v__result = ReturnToObjectArray<IgbCellType>(v__rendererResult);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Returns a named element from the template
        /// </summary>
        /// <param name="name">The name of the HTML element to return.</param>
        public override object FindByName(string name)
        {
            object v__result;

            // A match from the base lookup is returned as is. When the base finds nothing, the
            // result is null.
            v__result = base.FindByName(name);
            if (v__result is not null)
            {
                return v__result;
            }
            object tpl_0;
            if ((tpl_0 = null) is not null)
            {
                return tpl_0;
            }
            return null;
        }
        /// <summary>
        /// Sets/unsets the grouping expression(s) of the current grid.
        /// 1) Clear grouping with ClearGrouping();
        /// 2) Apply a new Grouping expression or merge into the current one if the specified expression's name already exists.
        /// In any case the groupByAsync method applies the expression(s) if the current one(s) are empty.
        /// </summary>
        /// <param name="expression">The grouping expression or expressions to apply.</param>
        public async Task GroupByAsync(IgbGroupingExpression[] expression)
        {
            // The argument array and the type-tag array are parallel: each tag describes the
            // argument at the same position. Adding or reordering a parameter means changing both
            // arrays together.
            await InvokeMethod("groupBy", new object[] { ObjectArrayToParam(expression) }, new string[] { "Json" });
        }
        /// <summary>
        /// Sets/unsets the grouping expression(s) of the current grid.
        /// 1) Clear grouping with ClearGrouping();
        /// 2) Apply a new Grouping expression or merge into the current one if the specified expression's name already exists.
        /// In any case the groupByAsync method applies the expression(s) if the current one(s) are empty.
        /// </summary>
        /// <param name="expression">The grouping expression or expressions to apply.</param>
        public void GroupBy(IgbGroupingExpression[] expression)
        {
            InvokeMethodSync("groupBy", new object[] { ObjectArrayToParam(expression) }, new string[] { "Json" });
        }
        /// <summary>
        /// Clear the grouping state from the grid. If a name of an expression is passed, only that expression is removed.
        /// </summary>
        /// <param name="name">Optional - the name of an expression to remove. Otherwise the identifies the properties of the records.</param>
        public async Task ClearGroupingAsync(string name = null)
        {
            // The name is passed even when it is null, so the script side receives the argument
            // and decides whether to clear all grouping or just one expression.
            await InvokeMethod("clearGrouping", new object[] { StringToString(name) }, new string[] { "String" });
        }
        /// <summary>
        /// Clear the grouping state from the grid. If a name of an expression is passed, only that expression is removed.
        /// </summary>
        /// <param name="name">Optional - the name of an expression to remove. Otherwise the identifies the properties of the records.</param>
        public void ClearGrouping(string name = null)
        {
            InvokeMethodSync("clearGrouping", new object[] { StringToString(name) }, new string[] { "String" });
        }
        /// <summary>
        /// Gets whether a grouped record is expanded.
        /// record - A group record to check
        /// </summary>
        /// <param name="group"></param>
        public async Task<bool> IsExpandedGroupAsync(IgbGroupByRecord group)
        {
            // The renderer result goes straight to ReturnToBoolean, so the caller gets a bool and
            // never null.
            var v__rendererResult = await InvokeMethod("isExpandedGroup", new object[] { ObjectToParam(group) }, new string[] { "Json" });
            return ReturnToBoolean(v__rendererResult);
        }
        /// <summary>
        /// Gets whether a grouped record is expanded.
        /// record - A group record to check
        /// </summary>
        /// <param name="group"></param>
        public bool IsExpandedGroup(IgbGroupByRecord group)
        {
            var v__rendererResult = InvokeMethodSync("isExpandedGroup", new object[] { ObjectToParam(group) }, new string[] { "Json" });
            return ReturnToBoolean(v__rendererResult);
        }
        /// <summary>
        /// Toggles a specific group row.
        /// </summary>
        /// <param name="groupRow">The group row to toggle (expand/collapse)</param>
        public async Task ToggleGroupAsync(IgbGroupByRecord groupRow)
        {
            await InvokeMethod("toggleGroup", new object[] { ObjectToParam(groupRow) }, new string[] { "Json" });
        }
        /// <summary>
        /// Toggles a specific group row.
        /// </summary>
        /// <param name="groupRow">The group row to toggle (expand/collapse)</param>
        public void ToggleGroup(IgbGroupByRecord groupRow)
        {
            InvokeMethodSync("toggleGroup", new object[] { ObjectToParam(groupRow) }, new string[] { "Json" });
        }
        /// <summary>
        /// Selects all the grid rows contained in a particular grouping section. Applies to a group returned from GetGroupsRecords. If GetGroupsRecords
        /// returns nested groups, only the top level groups will be selected.
        /// groupRow - The group to select rows from
        /// </summary>
        /// <param name="groupRow"></param>
        /// <param name="clearPrevSelection"></param>
        public async Task SelectRowsInGroupAsync(IgbGroupByRecord groupRow, bool clearPrevSelection = false)
        {
            // The flag goes through BooleanToString and is tagged "bool", in lowercase, unlike the
            // "Json", "String" and "Number" tags.
            await InvokeMethod("selectRowsInGroup", new object[] { ObjectToParam(groupRow), BooleanToString(clearPrevSelection) }, new string[] { "Json", "bool" });
        }
        /// <summary>
        /// Selects all the grid rows contained in a particular grouping section. Applies to a group returned from GetGroupsRecords. If GetGroupsRecords
        /// returns nested groups, only the top level groups will be selected.
        /// groupRow - The group to select rows from
        /// </summary>
        /// <param name="groupRow"></param>
        /// <param name="clearPrevSelection"></param>
        public void SelectRowsInGroup(IgbGroupByRecord groupRow, bool clearPrevSelection = false)
        {
            InvokeMethodSync("selectRowsInGroup", new object[] { ObjectToParam(groupRow), BooleanToString(clearPrevSelection) }, new string[] { "Json", "bool" });
        }
        /// <summary>
        /// Notifies the grid that the bound list was cleared, so that it shows the list again.
        /// </summary>
        /// <param name="source_">The data source.</param>
        public new void NotifyClearItems(object source_)
        {
            base.NotifyClearItems(source_);
        }
        /// <summary>
        /// Deselects all the grid rows contained in a particular group. The group needs to be the same as one returned from the GetRowData. If the
        /// group is formed of distributed rows across the different group sections, only the top level group rows will be deselected. Example : If we
        /// have Category=A and Date=2022-1 group containing both rows B and E, but the greater group is by Date=2022-21, only rows B will be deselected,
        /// since the top group rows is Category = A.
        /// </summary>
        /// <param name="groupRow">The group to deselect</param>
        public async Task DeselectRowsInGroupAsync(IgbGroupByRecord groupRow)
        {
            await InvokeMethod("deselectRowsInGroup", new object[] { ObjectToParam(groupRow) }, new string[] { "Json" });
        }
        /// <summary>
        /// Deselects all the grid rows contained in a particular group. The group needs to be the same as one returned from the GetRowData. If the
        /// group is formed of distributed rows across the different group sections, only the top level group rows will be deselected. Example : If we
        /// have Category=A and Date=2022-1 group containing both rows B and E, but the greater group is by Date=2022-21, only rows B will be deselected,
        /// since the top group rows is Category = A.
        /// </summary>
        /// <param name="groupRow">The group to deselect</param>
        public void DeselectRowsInGroup(IgbGroupByRecord groupRow)
        {
            InvokeMethodSync("deselectRowsInGroup", new object[] { ObjectToParam(groupRow) }, new string[] { "Json" });
        }
        /// <summary>
        /// Expands the group and all of its child groups.
        /// </summary>
        /// <param name="groupRow">The group to expand.</param>
        public async Task FullyExpandGroupAsync(IgbGroupByRecord groupRow)
        {
            await InvokeMethod("fullyExpandGroup", new object[] { ObjectToParam(groupRow) }, new string[] { "Json" });
        }
        /// <summary>
        /// Expands the group and all of its child groups.
        /// </summary>
        /// <param name="groupRow">The group to expand.</param>
        public void FullyExpandGroup(IgbGroupByRecord groupRow)
        {
            InvokeMethodSync("fullyExpandGroup", new object[] { ObjectToParam(groupRow) }, new string[] { "Json" });
        }
        /// <summary>
        /// Toggles all the group rows at all levels, based on the current state of the grid.
        /// </summary>
        public async Task ToggleAllGroupRowsAsync()
        {
            await InvokeMethod("toggleAllGroupRows", System.Array.Empty<object>(), System.Array.Empty<string>());
        }
        /// <summary>
        /// Toggles all the group rows at all levels, based on the current state of the grid.
        /// </summary>
        public void ToggleAllGroupRows()
        {
            InvokeMethodSync("toggleAllGroupRows", System.Array.Empty<object>(), System.Array.Empty<string>());
        }
        /// <summary>
        /// Returns an array of all the selected data.
        /// </summary>
        public async Task<object[]> GetSelectedDataAsync(bool formatters = false, bool headers = false)
        {
            // Both flags go through BooleanToString. Unlike the other getters there is no null
            // short-circuit here, so the caller gets whatever ReturnToObjectArray yields.
            var v__rendererResult = await InvokeMethod("getSelectedData", new object[] { BooleanToString(formatters), BooleanToString(headers) }, new string[] { "bool", "bool" });
            var v__result = ReturnToObjectArray(v__rendererResult);
            return v__result;
        }
        /// <summary>
        /// Returns an array of all the selected data.
        /// </summary>
        public object[] GetSelectedData(bool formatters = false, bool headers = false)
        {
            var v__rendererResult = InvokeMethodSync("getSelectedData", new object[] { BooleanToString(formatters), BooleanToString(headers) }, new string[] { "bool", "bool" });
            var v__result = ReturnToObjectArray(v__rendererResult);
            return v__result;
        }
        /// <summary>
        /// Returns a row at the specified index.
        ///    index - the index of the row to return
        /// </summary>
        /// <param name="index"></param>
        public async Task<IgbRowType> GetRowByIndexAsync(double index)
        {
            // The index is sent as the raw double, tagged "Number", with no conversion. The cast
            // on the converted value throws InvalidCastException if it is a non-null object of
            // another type.
            var v__rendererResult = (object)await InvokeMethod("getRowByIndex", new object[] { index }, new string[] { "Number" });
            if (v__rendererResult == null) return null;
            var v__result = (IgbRowType)ConvertReturnValue(v__rendererResult, false, null, false);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Returns a row at the specified index.
        ///    index - the index of the row to return
        /// </summary>
        /// <param name="index"></param>
        public IgbRowType GetRowByIndex(double index)
        {
            var v__rendererResult = (object)InvokeMethodSync("getRowByIndex", new object[] { index }, new string[] { "Number" });
            if (v__rendererResult == null) return null;
            var v__result = (IgbRowType)ConvertReturnValue(v__rendererResult, false, null, false);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Gets a row by the specified primary key value.
        /// If there is no primary key, the rowId is used.
        /// key - the key of the row
        /// </summary>
        /// <param name="key"></param>
        public async Task<IgbRowType> GetRowByKeyAsync(object key)
        {
            // The key is serialized as JSON, so its value must survive that round trip to match a
            // row's primary key or rowId.
            var v__rendererResult = (object)await InvokeMethod("getRowByKey", new object[] { ObjectToParam(key) }, new string[] { "Json" });
            if (v__rendererResult == null) return null;
            var v__result = (IgbRowType)ConvertReturnValue(v__rendererResult, false, null, false);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Gets a row by the specified primary key value.
        /// If there is no primary key, the rowId is used.
        /// key - the key of the row
        /// </summary>
        /// <param name="key"></param>
        public IgbRowType GetRowByKey(object key)
        {
            var v__rendererResult = (object)InvokeMethodSync("getRowByKey", new object[] { ObjectToParam(key) }, new string[] { "Json" });
            if (v__rendererResult == null) return null;
            var v__result = (IgbRowType)ConvertReturnValue(v__rendererResult, false, null, false);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Returns a cell by index of the visible (not paged out) row.
        ///    rowIndex - the index of the row of the cell
        ///    columnField - the field of the column of the cell
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnField"></param>
        public async Task<IgbCellType> GetCellByColumnAsync(double rowIndex, string columnField)
        {
            // The row index is sent unchanged. Per the summary it counts visible rows, so a
            // paged-out row cannot be reached this way.
            var v__rendererResult = (object)await InvokeMethod("getCellByColumn", new object[] { rowIndex, StringToString(columnField) }, new string[] { "Number", "String" });
            if (v__rendererResult == null) return null;
            var v__result = (IgbCellType)ConvertReturnValue(v__rendererResult, false, null, false);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Returns a cell by index of the visible (not paged out) row.
        ///    rowIndex - the index of the row of the cell
        ///    columnField - the field of the column of the cell
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnField"></param>
        public IgbCellType GetCellByColumn(double rowIndex, string columnField)
        {
            var v__rendererResult = (object)InvokeMethodSync("getCellByColumn", new object[] { rowIndex, StringToString(columnField) }, new string[] { "Number", "String" });
            if (v__rendererResult == null) return null;
            var v__result = (IgbCellType)ConvertReturnValue(v__rendererResult, false, null, false);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Returns a cell by a row primary key and column field.
        ///    rowSelector - the primary key of the row of the cell
        ///    columnField - the field of the column of the cell
        /// </summary>
        /// <param name="rowSelector"></param>
        /// <param name="columnField"></param>
        public async Task<IgbCellType> GetCellByKeyAsync(object rowSelector, string columnField)
        {
            var v__rendererResult = (object)await InvokeMethod("getCellByKey", new object[] { ObjectToParam(rowSelector), StringToString(columnField) }, new string[] { "Json", "String" });
            if (v__rendererResult == null) return null;
            var v__result = (IgbCellType)ConvertReturnValue(v__rendererResult, false, null, false);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Returns a cell by a row primary key and column field.
        ///    rowSelector - the primary key of the row of the cell
        ///    columnField - the field of the column of the cell
        /// </summary>
        /// <param name="rowSelector"></param>
        /// <param name="columnField"></param>
        public IgbCellType GetCellByKey(object rowSelector, string columnField)
        {
            var v__rendererResult = (object)InvokeMethodSync("getCellByKey", new object[] { ObjectToParam(rowSelector), StringToString(columnField) }, new string[] { "Json", "String" });
            if (v__rendererResult == null) return null;
            var v__result = (IgbCellType)ConvertReturnValue(v__rendererResult, false, null, false);
            if (v__result == null) return null;
            return v__result;
        }
        /// <summary>
        /// Pins a row with specified ID at specified index in the pinned area. If index is not specified, row is pinned to the top.
        /// If the row is un-pinned, but there are also other rows, which are pinned, the index will consider both states,
        /// meaning that, if there are 3 pinned rows, the maximum specified index can be 3. If the area of pinned rows is full,
        /// a row can not be pinned and false is returned.
        /// </summary>
        /// <param name="rowID"></param>
        /// <param name="index"></param>
        public async Task<bool> PinRowAsync(object rowID, double index = -1)
        {
            // The default -1 is sent as is and stands for "no index", which pins to the top. With
            // 3 rows already pinned, indexes 0 through 3 are valid. The result is false when the
            // row could not be pinned.
            var v__rendererResult = await InvokeMethod("pinRow", new object[] { ObjectToParam(rowID), index }, new string[] { "Json", "Number" });
            return ReturnToBoolean(v__rendererResult);
        }
        /// <summary>
        /// Pins a row with specified ID at specified index in the pinned area. If index is not specified, row is pinned to the top.
        /// If the row is un-pinned, but there are also other rows, which are pinned, the index will consider both states,
        /// meaning that, if there are 3 pinned rows, the maximum specified index can be 3. If the area of pinned rows is full,
        /// a row can not be pinned and false is returned.
        /// </summary>
        /// <param name="rowID"></param>
        /// <param name="index"></param>
        public bool PinRow(object rowID, double index = -1)
        {
            var v__rendererResult = InvokeMethodSync("pinRow", new object[] { ObjectToParam(rowID), index }, new string[] { "Json", "Number" });
            return ReturnToBoolean(v__rendererResult);
        }
        /// <summary>
        /// Un-pins a row with specified ID.
        /// </summary>
        /// <param name="rowID"></param>
        public async Task<bool> UnpinRowAsync(object rowID)
        {
            // The result goes through ReturnToBoolean, so a null renderer result still yields a
            // bool.
            var v__rendererResult = await InvokeMethod("unpinRow", new object[] { ObjectToParam(rowID) }, new string[] { "Json" });
            return ReturnToBoolean(v__rendererResult);
        }
        /// <summary>
        /// Un-pins a row with specified ID.
        /// </summary>
        /// <param name="rowID"></param>
        public bool UnpinRow(object rowID)
        {
            var v__rendererResult = InvokeMethodSync("unpinRow", new object[] { ObjectToParam(rowID) }, new string[] { "Json" });
            return ReturnToBoolean(v__rendererResult);
        }
        /// <summary>
        /// Enters add row editing mode for a row at the specified index.
        /// index - The index of the row where the added one will be inserted.
        /// </summary>
        /// <param name="index"></param>
        public async Task BeginAddRowByIndexAsync(double index)
        {
            await InvokeMethod("beginAddRowByIndex", new object[] { index }, new string[] { "Number" });
        }
        /// <summary>
        /// Enters add row editing mode for a row at the specified index.
        /// index - The index of the row where the added one will be inserted.
        /// </summary>
        /// <param name="index"></param>
        public void BeginAddRowByIndex(double index)
        {
            InvokeMethodSync("beginAddRowByIndex", new object[] { index }, new string[] { "Number" });
        }
        /// <summary>
        /// This has no dirty or equality check: every assignment calls OnRefChanged, always with
        /// null as the old value. It shares "DataPreLoad" and _dataPreLoadRef with the DataPreLoad
        /// callback, so whichever was set last decides the ref that is sent.
        /// </summary>
        [Parameter]
        public string DataPreLoadScript
        {
            get => this._dataPreLoadScript;
            set
            {
                OnRefChanged(
                    "DataPreLoad",
                    null,
                    value,
                    true,
                    false,
                    (refName, oldValue, newValue) =>
                    {
                        _dataPreLoadRef = refName;
                        MarkPropDirty("DataPreLoadRef");
                    }
                );
            }
        }
        /// <summary>
        /// Event handler for the DataPreLoad event.
        /// </summary>
        [Parameter]
        public EventCallback<IgbForOfStateEventArgs> DataPreLoad
        {
            // An unset handler reads as EventCallback.Empty, never as a default struct, which
            // keeps the Empty comparison in the setter consistent.
            get => this._dataPreLoad ?? EventCallback<IgbForOfStateEventArgs>.Empty;
            set
            {
                // Empty means "no handler". Any other value is treated as a registration.
                if (!value.Equals(EventCallback<IgbForOfStateEventArgs>.Empty))
                {
                    // The comparison helper checks against the cached callback. When it reports
                    // the same callback, nothing is stored or re-registered, which avoids
                    // rebinding on every render that passes the same handler.
                    if (!CompareEventCallbacks(value, this._dataPreLoad, ref this.eventCallbacksCache))
                    {
                        this._dataPreLoad = value;
                        // The handler is bound under this grid's Name and the event name. The
                        // extra action is a no-op, so the only work done on the event is invoking
                        // the callback.
                        this.SetHandler<IgbForOfStateEventArgs>(this.Name, "DataPreLoad", value,
                            (args) => { }
                        );
                        // The fixed "event:::DataPreLoad" marker is what the ref callback turns
                        // into DataPreLoadRef for serialization.
                        OnRefChanged(
                            "DataPreLoad",
                            null,
                            "event:::DataPreLoad",
                            true,
                            false,
                            (refName, oldValue, newValue) =>
                            {
                                this._dataPreLoadRef = refName;
                                MarkPropDirty("DataPreLoadRef");
                            }
                        );
                    }
                }
                else
                {
                    // Clearing removes the handler and sets the ref to null, ignoring the name
                    // handed back. It still marks "DataPreLoadRef", so a null reference is sent
                    // and the script side drops the binding.
                    this._dataPreLoad = null;
                    this.SetHandler<IgbForOfStateEventArgs>(this.Name, "DataPreLoad", null);
                    OnRefChanged(
                        "DataPreLoad",
                        null,
                        null,
                        true,
                        false,
                        (refName, oldValue, newValue) =>
                        {
                            this._dataPreLoadRef = null;
                            MarkPropDirty("DataPreLoadRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Same scheme as DataPreLoadScript. It shares "GroupingExpressionsChange" and its ref with
        /// the callback property, so the last one set wins.
        /// </summary>
        [Parameter]
        public string GroupingExpressionsChangeScript
        {
            get => this._groupingExpressionsChangeScript;
            set
            {
                OnRefChanged(
                    "GroupingExpressionsChange",
                    null,
                    value,
                    true,
                    false,
                    (refName, oldValue, newValue) =>
                    {
                        _groupingExpressionsChangeRef = refName;
                        MarkPropDirty("GroupingExpressionsChangeRef");
                    }
                );
            }
        }
        /// <summary>
        /// Event handler for the GroupingExpressionsChange event.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGroupingExpressionEventArgs> GroupingExpressionsChange
        {
            get => this._groupingExpressionsChange ?? EventCallback<IgbGroupingExpressionEventArgs>.Empty;
            set
            {
                // Same registration and clearing scheme as DataPreLoad.
                if (!value.Equals(EventCallback<IgbGroupingExpressionEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, this._groupingExpressionsChange, ref this.eventCallbacksCache))
                    {
                        this._groupingExpressionsChange = value;
                        this.SetHandler<IgbGroupingExpressionEventArgs>(this.Name, "GroupingExpressionsChange", value,
                            (args) => { }
                        );
                        OnRefChanged(
                            "GroupingExpressionsChange",
                            null,
                            "event:::GroupingExpressionsChange",
                            true,
                            false,
                            (refName, oldValue, newValue) =>
                            {
                                this._groupingExpressionsChangeRef = refName;
                                MarkPropDirty("GroupingExpressionsChangeRef");
                            }
                        );
                    }
                }
                else
                {
                    this._groupingExpressionsChange = null;
                    this.SetHandler<IgbGroupingExpressionEventArgs>(this.Name, "GroupingExpressionsChange", null);
                    OnRefChanged(
                        "GroupingExpressionsChange",
                        null,
                        null,
                        true,
                        false,
                        (refName, oldValue, newValue) =>
                        {
                            this._groupingExpressionsChangeRef = null;
                            MarkPropDirty("GroupingExpressionsChangeRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Same scheme as DataPreLoadScript. It shares "GroupingExpansionStateChange" and its ref
        /// with the callback property.
        /// </summary>
        [Parameter]
        public string GroupingExpansionStateChangeScript
        {
            get => this._groupingExpansionStateChangeScript;
            set
            {
                OnRefChanged(
                    "GroupingExpansionStateChange",
                    null,
                    value,
                    true,
                    false,
                    (refName, oldValue, newValue) =>
                    {
                        _groupingExpansionStateChangeRef = refName;
                        MarkPropDirty("GroupingExpansionStateChangeRef");
                    }
                );
            }
        }
        /// <summary>
        /// Event handler for the GroupingExpansionStateChange event.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGroupByExpandStateEventArgs> GroupingExpansionStateChange
        {
            get => this._groupingExpansionStateChange ?? EventCallback<IgbGroupByExpandStateEventArgs>.Empty;
            set
            {
                // Same registration and clearing scheme as DataPreLoad.
                if (!value.Equals(EventCallback<IgbGroupByExpandStateEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, this._groupingExpansionStateChange, ref this.eventCallbacksCache))
                    {
                        this._groupingExpansionStateChange = value;
                        this.SetHandler<IgbGroupByExpandStateEventArgs>(this.Name, "GroupingExpansionStateChange", value,
                            (args) => { }
                        );
                        OnRefChanged(
                            "GroupingExpansionStateChange",
                            null,
                            "event:::GroupingExpansionStateChange",
                            true,
                            false,
                            (refName, oldValue, newValue) =>
                            {
                                this._groupingExpansionStateChangeRef = refName;
                                MarkPropDirty("GroupingExpansionStateChangeRef");
                            }
                        );
                    }
                }
                else
                {
                    this._groupingExpansionStateChange = null;
                    this.SetHandler<IgbGroupByExpandStateEventArgs>(this.Name, "GroupingExpansionStateChange", null);
                    OnRefChanged(
                        "GroupingExpansionStateChange",
                        null,
                        null,
                        true,
                        false,
                        (refName, oldValue, newValue) =>
                        {
                            this._groupingExpansionStateChangeRef = null;
                            MarkPropDirty("GroupingExpansionStateChangeRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Same scheme as DataPreLoadScript. It shares "GroupingDone" and its ref with the callback
        /// property.
        /// </summary>
        [Parameter]
        public string GroupingDoneScript
        {
            get => this._groupingDoneScript;
            set
            {
                OnRefChanged(
                    "GroupingDone",
                    null,
                    value,
                    true,
                    false,
                    (refName, oldValue, newValue) =>
                    {
                        _groupingDoneRef = refName;
                        MarkPropDirty("GroupingDoneRef");
                    }
                );
            }
        }
        /// <summary>
        /// Event handler for the GroupingDone event.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGroupingDoneEventArgs> GroupingDone
        {
            get => this._groupingDone ?? EventCallback<IgbGroupingDoneEventArgs>.Empty;
            set
            {
                // Same registration and clearing scheme as DataPreLoad.
                if (!value.Equals(EventCallback<IgbGroupingDoneEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, this._groupingDone, ref this.eventCallbacksCache))
                    {
                        this._groupingDone = value;
                        this.SetHandler<IgbGroupingDoneEventArgs>(this.Name, "GroupingDone", value,
                            (args) => { }
                        );
                        OnRefChanged(
                            "GroupingDone",
                            null,
                            "event:::GroupingDone",
                            true,
                            false,
                            (refName, oldValue, newValue) =>
                            {
                                this._groupingDoneRef = refName;
                                MarkPropDirty("GroupingDoneRef");
                            }
                        );
                    }
                }
                else
                {
                    this._groupingDone = null;
                    this.SetHandler<IgbGroupingDoneEventArgs>(this.Name, "GroupingDone", null);
                    OnRefChanged(
                        "GroupingDone",
                        null,
                        null,
                        true,
                        false,
                        (refName, oldValue, newValue) =>
                        {
                            this._groupingDoneRef = null;
                            MarkPropDirty("GroupingDoneRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Sends only the properties marked dirty, under the camelCase names the script-side grid
        /// reads. Templates, event callbacks and the Data object are never written here; they reach
        /// the script side only through their "...Ref" keys. Setting DropAreaTemplate without its
        /// ref callback firing therefore sends nothing for it.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base class writes first, so its properties come before this grid's in the
            // serializer.
            base.SerializeCore(ser);
            if (IsPropDirty("GroupsExpanded")) ser.AddBooleanProp("groupsExpanded", this._groupsExpanded);
            // Only the template reference goes out, never the fragment. The "DropAreaTemplate"
            // dirty key set by the setters is not checked here; only "DropAreaTemplateRef" is.
            if (IsPropDirty("DropAreaTemplateRef")) ser.AddStringProp("dropAreaTemplateRef", this._dropAreaTemplateRef);
            if (IsPropDirty("DetailTemplateRef")) ser.AddStringProp("detailTemplateRef", this._detailTemplateRef);
            if (IsPropDirty("Id")) ser.AddStringProp("id", this._id);
            // Data goes out only as a reference string. An assignment to Data or DataScript
            // reaches the script side only once the ref callback has stored _dataRef and marked
            // "DataRef".
            if (IsPropDirty("DataRef")) ser.AddStringProp("dataRef", this._dataRef);
            if (IsPropDirty("TotalItemCount")) ser.AddNumberProp("totalItemCount", this._totalItemCount);
            if (IsPropDirty("GroupingExpressions")) ser.AddSerializableArrayProp<IgbGroupingExpression>("groupingExpressions", this._groupingExpressions);
            if (IsPropDirty("GroupingExpansionState")) ser.AddSerializableArrayProp<IgbGroupByExpandState>("groupingExpansionState", this._groupingExpansionState);
            if (IsPropDirty("HideGroupedColumns")) ser.AddBooleanProp("hideGroupedColumns", this._hideGroupedColumns);
            if (IsPropDirty("GroupStrategy")) ser.AddSerializableProp("groupStrategy", this._groupStrategy);
            if (IsPropDirty("DropAreaMessage")) ser.AddStringProp("dropAreaMessage", this._dropAreaMessage);
            if (IsPropDirty("GroupByRowSelectorTemplateRef")) ser.AddStringProp("groupByRowSelectorTemplateRef", this._groupByRowSelectorTemplateRef);
            if (IsPropDirty("GroupRowTemplateRef")) ser.AddStringProp("groupRowTemplateRef", this._groupRowTemplateRef);
            if (IsPropDirty("ShowGroupArea")) ser.AddBooleanProp("showGroupArea", this._showGroupArea);
            if (IsPropDirty("DataPreLoadRef")) ser.AddStringProp("dataPreLoadRef", this._dataPreLoadRef);
            if (IsPropDirty("GroupingExpressionsChangeRef")) ser.AddStringProp("groupingExpressionsChangeRef", this._groupingExpressionsChangeRef);
            if (IsPropDirty("GroupingExpansionStateChangeRef")) ser.AddStringProp("groupingExpansionStateChangeRef", this._groupingExpansionStateChangeRef);
            if (IsPropDirty("GroupingDoneRef")) ser.AddStringProp("groupingDoneRef", this._groupingDoneRef);
        }

    }
}
