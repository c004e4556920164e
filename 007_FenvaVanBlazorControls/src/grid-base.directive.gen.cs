using FenvaVan.Blazor.Controls;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.Threading.Tasks;
using System.Dynamic;
using System.Linq;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Specialized;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
public partial class IgbGridBaseDirective : BaseRendererControl {
#region Scriptable Members
#region Methods

    /// <summary>
    /// Adds a new row.
    /// </summary>
    /// <param name="item">(`dictionary`): Javascript Only! Data of the new row added to the grid</param>
    public async System.Threading.Tasks.Task AddRowAsync(object item)
    {
        var ds = GetData();
        // Under batch editing the bound list is never touched. The new row goes only to the grid,
        // and the list stays as it was until the batch is handled elsewhere.
        if (BatchEditing)
        {
            if (ds is RemoteJson || ds is LocalJson)
            {
                if (item is System.Collections.IDictionary)
                {
                    // A dictionary is turned into JSON text first so that it passes the string
                    // check below. Only JSON text is sent for JSON sources.
                    item = System.Text.Json.JsonSerializer.Serialize(item);
                }
                if(item is string)
                {
                    await InvokeMethod("addRow", new object[]{item}, new string[] {"Json"}, null);
                }
                else
                {
                    // JSON sources accept only JSON text or a dictionary. Any other object, such
                    // as a typed row class, is rejected here instead of being sent.
                    throw new ArgumentException("Argument must be string or dictionary for JSON datasource.", nameof(item));
                }
            }
            else
            {
                // Sources that are not JSON pass the item through ObjectToParam. Unlike the JSON
                // path, there is no type check here.
                await InvokeMethod("addRow", new object[]{ObjectToParam(item)}, new string[] {"Json"}, null);
            }
        } else if (ds != null && ds is System.Collections.IList)
        {
            var list = (System.Collections.IList)ds;
            list.Add(item);
            // Lists that raise their own change events, such as an ObservableCollection, already
            // report the append. The explicit insert notice is only sent for plain lists; sending
            // it for observable lists as well would insert the row twice.
            if (!(ds is INotifyCollectionChanged))
            {
                // The appended item sits at the last index. A list of 3 rows becomes 4, so the
                // notice carries index 3.
                NotifyInsertItem(ds, list.Count - 1, item);
            }
        }
        else if(ds is RemoteJson || ds is LocalJson)
        {
            if (item is System.Collections.IDictionary)
            {
                item = System.Text.Json.JsonSerializer.Serialize(item);
            }
            if(item is string)
            {
                await InvokeMethod("addRow", new object[]{item}, new string[] {"Json"}, null);
            }
            else
            {
                throw new ArgumentException("Argument must be string or dictionary for JSON datasource.", nameof(item));
            }
        }
    }

    /// <summary>
    /// Deletes a row.
    /// </summary>
    /// <param name="rowSelector">(`dictionary` | `number` | `string` | `Array<dictionary>` | `Array<number>` | `Array<string>`): The identifier, which could be a number, a string, a dictionary or an array containing any of the aforementioned. Depending on the arguments, a single or more rows can be removed</param>
    /// <returns>`string`</returns>
    public object DeleteRow(object rowSelector)
    {
        // The grid deletes first. A null result means nothing came back, and then the local list
        // is left alone.
        var result = InvokeMethodSync("deleteRow", new object[]{ObjectToParam(rowSelector)}, new string[] {"Json"}, null);
        if(result != null)
        {
            var deletedItem = ReturnToObject<object>(result);
            var ds = GetData();
            // The local list is only pruned outside batch editing, and only when the grid returned
            // a row to match against.
            if (!BatchEditing && ds is System.Collections.IList && deletedItem != null)
            {
                var list = (System.Collections.IList)ds;
                // The grid has already dropped the row. Notifications are suspended around the
                // list removal so that it is not reported as a second change.
                SuspendNotifications(list);
                list.Remove(deletedItem);
                ResumeNotifications(list);
            }
            // The caller receives the converted row object, not the raw result of the call.
            result = deletedItem;
        }
        return result;
    }

    /// <summary>
    /// Deletes a row.
    /// </summary>
    /// <returns>`string`</returns>
    /// <param name="rowSelector">(`dictionary` | `number` | `string` | `Array<dictionary>` | `Array<number>` | `Array<string>`): The identifier, which could be a number, a string, a dictionary or an array containing any of the aforementioned. Depending on the arguments, a single or more rows can be removed</param>
    public async System.Threading.Tasks.Task<object> DeleteRowAsync(object rowSelector)
    {
        // Same order as DeleteRow: the grid first, then the local list.
        var result = await InvokeMethod("deleteRow", new object[]{ObjectToParam(rowSelector)}, new string[] {"Json"}, null);
        if (result != null)
        {
            var deletedItem = ReturnToObject<object>(result);
            var ds = GetData();
            if (!BatchEditing && ds is System.Collections.IList && deletedItem != null)
            {
                var list = (System.Collections.IList)ds;
                // Suspended for the same reason as in DeleteRow, so the removal is not echoed as a
                // new change.
                SuspendNotifications(list);
                list.Remove(deletedItem);
                ResumeNotifications(list);
            }
            result = deletedItem;
        }
        return result;
    }

    /// <summary>
    /// Updates a cell.
    /// </summary>
    /// <param name="value">(`any`)</param>
    /// <param name="rowSelector">(`number` | `string` | `dictionary`)</param>
    /// <param name="column">(`string`)</param>
    public void UpdateCell(object value, object rowSelector, string column) {
        
        // The grid is updated before the bound data. If the call throws, the local row is not
        // modified.
        InvokeMethodSync("updateCell", new object[]{ObjectToParam(value), ObjectToParam(rowSelector), 
                StringToString(column)
            }, new string[] {"Json", "Json", "String"}, null);
        if (!BatchEditing)
        {
            var ds = GetData();
            // JSON sources keep no local row objects, so once the grid is updated there is nothing
            // left to patch.
            if (ds is RemoteJson || ds is LocalJson) {
                return;
            }
            // The row is looked up after the grid has changed it. If no row matches the selector,
            // the local data is left unchanged.
            var rowData = GetRowData(rowSelector);
            if (rowData != null) 
            {
                // Only the property named by the column is written. The other fields of the row
                // object stay as they were.
                UpdateProperty(rowData, column, value);
            }
        }
    }

    /// <summary>
    /// Updates a cell.
    /// </summary>
    /// <returns>`void`</returns>
    /// <param name="value">(`any`)</param>
    /// <param name="rowSelector">(`number` | `string` | `dictionary`)</param>
    /// <param name="column">(`string`)</param>
    public async System.Threading.Tasks.Task UpdateCellAsync(object value, object rowSelector, string column) {
        // Same order as UpdateCell: the grid first, then the local row object.
        await InvokeMethod("updateCell", new object[]{ObjectToParam(value), ObjectToParam(rowSelector), 
                StringToString(column)
            }, new string[] {"Json", "Json", "String"}, null);
        if (!BatchEditing)
        {
            var ds = GetData();
            if (ds is RemoteJson || ds is LocalJson) {
                return;
            }
            // The row is fetched after the update has completed. A null result leaves the local
            // data unchanged.
            var rowData = await GetRowDataAsync(rowSelector);
            if (rowData != null)
            {
                UpdateProperty(rowData, column, value);
            }
        }
    }

    /// <summary>
    /// Updates a row.
    /// </summary>
    /// <param name="value">(`dictionary`)</param>
    /// <param name="rowSelector">(`dictionary` | `number` | `string` | `Array<dictionary>` | `Array<number>` | `Array<string>`): The identifier, which could be a number, a string, a dictionary or an array containing any of the aforementioned. Depending on the arguments, a single or more rows can be updated.</param>
    public void UpdateRow(System.Collections.Generic.Dictionary<string, object> value, object rowSelector) {
        
        // The dictionary is sent as JSON text. The same dictionary is then copied onto the local
        // row below.
        InvokeMethodSync("updateRow", new object[]{System.Text.Json.JsonSerializer.Serialize(value), ObjectToParam(rowSelector)}, new string[] {"Json", "Json"}, null);
        if (!BatchEditing)
        {
            var ds = GetData();
            if (ds is RemoteJson || ds is LocalJson) {
                return;
            }
            var rowData = GetRowData(rowSelector);
            if (rowData != null) {
                // Each entry of the dictionary is applied to the matching row object. Rows that
                // match no selector are skipped by the null check above.
                PropagateValues(rowData, value, false);
            }
        }
    }

    /// <summary>
    /// Updates a row.
    /// </summary>
    /// <returns>`void`</returns>
    /// <param name="value">(`dictionary`)</param>
    /// <param name="rowSelector">(`dictionary` | `number` | `string` | `Array<dictionary>` | `Array<number>` | `Array<string>`): The identifier, which could be a number, a string, a dictionary or an array containing any of the aforementioned. Depending on the arguments, a single or more rows can be updated.</param>
    public async System.Threading.Tasks.Task UpdateRowAsync(System.Collections.Generic.Dictionary<string, object> value, object rowSelector) {
        // Same order as UpdateRow: the grid first, then the local row object.
        await InvokeMethod("updateRow", new object[]{System.Text.Json.JsonSerializer.Serialize(value), ObjectToParam(rowSelector)}, new string[] {"Json", "Json"}, null);
        if (!BatchEditing)
        {
            var ds = GetData();
            if (ds is RemoteJson || ds is LocalJson) {
                return;
            }
            var rowData = await GetRowDataAsync(rowSelector);
            if (rowData != null) {
                // Values are copied onto the row object that the async lookup returned.
                PropagateValues(rowData, value, false);
            }
        }
    }
#endregion  
#region Properties

    public override string Type => "WebGridBaseDirective";

    /// <inheritdoc />
    protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

    protected override string ParentTypeName => "GridBaseDirectiveParent";
#endregion  
#endregion



    #region Properties
   
    /// <summary>
    /// Sets/gets the time in milliseconds after the snackbar is hidden. The default is 4000.
    /// </summary>
    [Parameter]
    public double SnackbarDisplayTime
    {
        get => _snackbarDisplayTime;
        set
        {
            // A property is marked dirty when its value changes, or when it has not been marked
            // yet. The first assignment is therefore always sent, even if it equals the current
            // value. The field is stored either way.
            if(_snackbarDisplayTime != value || !IsPropDirty("SnackbarDisplayTime")){
                MarkPropDirty("SnackbarDisplayTime");
            }
            _snackbarDisplayTime = value;
        }
    }
    
    /// <summary>
    /// Specifies whether columns will be generated. 
    /// </summary>
    [Parameter]
    public bool AutoGenerate
    {
        get => _autoGenerate;
        set
        {
            if(_autoGenerate != value || !IsPropDirty("AutoGenerate")){
                MarkPropDirty("AutoGenerate");
            }
            _autoGenerate = value;
        }
    }
    
    /// <summary>
    /// Defines which fields should not be autogenerated.
    /// </summary>
    [Parameter]
    public string[]? AutoGenerateExclude
    {
        get => _autoGenerateExclude;
        set
        {
            if(_autoGenerateExclude != value || !IsPropDirty("AutoGenerateExclude")){
                MarkPropDirty("AutoGenerateExclude");
            }
            _autoGenerateExclude = value;
        }
    }
    
    /// <summary>
    /// Enable/Disable column moving.
    /// </summary>
    [Parameter]
    public bool Moving
    {
        get => _moving;
        set
        {
            if(_moving != value || !IsPropDirty("Moving")){
                MarkPropDirty("Moving");
            }
            _moving = value;
        }
    }
    
    /// <summary>
    /// The template for an empty grid.
    /// </summary>
    [Parameter]
    public RenderFragment<IgbGridTemplateContext>? EmptyGridTemplate
    {
        get => _emptyGridTemplate;
        set
        {
            // Unlike the plain setters, a template is stored only when it changes or has not been
            // marked yet. Setting an equal template again after it is marked does nothing.
            if(_emptyGridTemplate != value || !IsPropDirty("EmptyGridTemplate"))
            {
                MarkPropDirty("EmptyGridTemplate");
                _emptyGridTemplate = value;
                // Each new template gets a fresh id. The old and new fragments therefore never
                // share a registration, and the reference sent is "template:::" followed by that
                // id.
                _emptyGridTemplateTemplateId = System.Guid.NewGuid().ToString();
                UpdateTemplate(_emptyGridTemplateTemplateId, _emptyGridTemplate, typeof(IgbGridTemplateContext));
                // When the reference resolves, the callback keeps its name and marks the Ref
                // property dirty so that the name is sent out.
                OnRefChanged(nameof(EmptyGridTemplate), null, "template:::" + _emptyGridTemplateTemplateId, true, false, (refName, old, newValue) => 
                {
                    _emptyGridTemplateRef = refName;
                    MarkPropDirty("EmptyGridTemplateRef");
                });
            }
        }
    }

    /// <summary>
    /// The script setter shares the dirty key and the reference field with EmptyGridTemplate.
    /// Whichever of the two is set last decides the reference.
    /// </summary>
    [Parameter]
    public string? EmptyGridTemplateScript
    {
        get => _emptyGridTemplateScript;
        set
        {
            var _oldEmptyGridTemplate = _emptyGridTemplateScript;
            // The dirty check uses the template's key, not a separate key for the script.
            if(_oldEmptyGridTemplate != value || !IsPropDirty("EmptyGridTemplate")){
                MarkPropDirty("EmptyGridTemplate");
                OnRefChanged(nameof(EmptyGridTemplate), _oldEmptyGridTemplate, value, true, false, (refName, old, newValue) => 
                {
                    _emptyGridTemplateRef = refName;
                    MarkPropDirty("EmptyGridTemplateRef");
                });
            }
        }
    }
    
    /// <summary>
    /// The template for the empty row that is shown when the data source is empty and transactions are enabled.
    /// </summary>
    [Parameter]
    public RenderFragment<object>? AddRowEmptyTemplate
    {
        get => _addRowEmptyTemplate;
        set
        {
            if(_addRowEmptyTemplate != value || !IsPropDirty("AddRowEmptyTemplate"))
            {
                MarkPropDirty("AddRowEmptyTemplate");
                _addRowEmptyTemplate = value;
                _addRowEmptyTemplateTemplateId = System.Guid.NewGuid().ToString();
                UpdateTemplate(_addRowEmptyTemplateTemplateId, _addRowEmptyTemplate, typeof(object));
                OnRefChanged(nameof(AddRowEmptyTemplate), null, "template:::" + _addRowEmptyTemplateTemplateId, true, false, (refName, old, newValue) => 
                {
                    _addRowEmptyTemplateRef = refName;
                    MarkPropDirty("AddRowEmptyTemplateRef");
                });
            }
        }
    }

    [Parameter]
    public string? AddRowEmptyTemplateScript
    {
        get => _addRowEmptyTemplateScript;
        set
        {
            var _oldAddRowEmptyTemplate = _addRowEmptyTemplateScript;
            // Uses the same key as AddRowEmptyTemplate, so the script and the fragment replace
            // each other's reference.
            if(_oldAddRowEmptyTemplate != value || !IsPropDirty("AddRowEmptyTemplate")){
                MarkPropDirty("AddRowEmptyTemplate");
                OnRefChanged(nameof(AddRowEmptyTemplate), _oldAddRowEmptyTemplate, value, true, false, (refName, old, newValue) => 
                {
                    _addRowEmptyTemplateRef = refName;
                    MarkPropDirty("AddRowEmptyTemplateRef");
                });
            }
        }
    }
    
    /// <summary>
    /// The template for a loading grid.
    /// </summary>
    [Parameter]
    public RenderFragment<IgbGridTemplateContext>? LoadingGridTemplate
    {
        get => _loadingGridTemplate;
        set
        {
            if(_loadingGridTemplate != value || !IsPropDirty("LoadingGridTemplate"))
            {
                MarkPropDirty("LoadingGridTemplate");
                _loadingGridTemplate = value;
                _loadingGridTemplateTemplateId = System.Guid.NewGuid().ToString();
                UpdateTemplate(_loadingGridTemplateTemplateId, _loadingGridTemplate, typeof(IgbGridTemplateContext));
                OnRefChanged(nameof(LoadingGridTemplate), null, "template:::" + _loadingGridTemplateTemplateId, true, false, (refName, old, newValue) => 
                {
                    _loadingGridTemplateRef = refName;
                    MarkPropDirty("LoadingGridTemplateRef");
                });
            }
        }
    }

    [Parameter]
    public string? LoadingGridTemplateScript
    {
        get => _loadingGridTemplateScript;
        set
        {
            var _oldLoadingGridTemplate = _loadingGridTemplateScript;
            // Uses the same key as LoadingGridTemplate, so the script and the fragment replace
            // each other's reference.
            if(_oldLoadingGridTemplate != value || !IsPropDirty("LoadingGridTemplate")){
                MarkPropDirty("LoadingGridTemplate");
                OnRefChanged(nameof(LoadingGridTemplate), _oldLoadingGridTemplate, value, true, false, (refName, old, newValue) => 
                {
                    _loadingGridTemplateRef = refName;
                    MarkPropDirty("LoadingGridTemplateRef");
                });
            }
        }
    }
    
    /// <summary>
    /// Sets/gets the height of the summary row.When not set, it is the row height ratio multiplied by the default row height.
    /// </summary>
    [Parameter]
    public double SummaryRowHeight
    {
        get => _summaryRowHeight;
        set
        {
            if(_summaryRowHeight != value || !IsPropDirty("SummaryRowHeight")){
                MarkPropDirty("SummaryRowHeight");
            }
            _summaryRowHeight = value;
        }
    }
    
    /// <summary>
    /// Sets/gets an object that implements the `IDataCloneStrategy` interface to be used for cloning row data when returning from or to public Grid API methods.
    /// </summary>
    [Parameter]
    public IgbDataCloneStrategy? DataCloneStrategy
    {
        get => _dataCloneStrategy;
        set
        {
            // This setter marks itself dirty on every assignment, even when the value is the same.
            // Assigning the same instance again detaches it and then attaches it again.
            MarkPropDirty("DataCloneStrategy");
            // The old child is detached before the new one is attached, so at most one strategy is
            // attached at a time.
            if(_dataCloneStrategy != null){
                DetachChild(_dataCloneStrategy);
            }
            if(value != null){
                AttachChild(value);
            }
            _dataCloneStrategy = value;
        }
    }
    
    /// <summary>
    /// Sets/gets an object that may be used to configure the Grid's clipboard related UI.
    /// </summary>
    [Parameter]
    public IgbClipboardOptions? ClipboardOptions
    {
        get => _clipboardOptions;
        set
        {
            // Same rule as DataCloneStrategy: always marked dirty, with the old options detached
            // before the new ones are attached.
            MarkPropDirty("ClipboardOptions");
            if(_clipboardOptions != null){
                DetachChild(_clipboardOptions);
            }
            if(value != null){
                AttachChild(value);
            }
            _clipboardOptions = value;
        }
    }
    
    /// <summary>
    /// A function that returns the classes to add to the different rows.
    /// </summary>
    [Parameter]
    public object RowClasses
    {
        get => _rowClasses;
        set
        {
            // The old value is captured before the field is overwritten, so OnRefChanged receives
            // both the old and the new value.
            var _oldRowClasses = _rowClasses;
            if(_oldRowClasses != value || !IsPropDirty("RowClasses")){
                MarkPropDirty("RowClasses");
                _rowClasses = value;
                OnRefChanged(nameof(RowClasses), _oldRowClasses, value, false, false, (refName, old, newValue) => 
                {
                    _rowClassesRef = refName;
                    MarkPropDirty("RowClassesRef");
                });
            }
        }
    }

    [Parameter]
    public string? RowClassesScript
    {
        get => _rowClassesScript;
        set
        {
            var _oldRowClasses = _rowClassesScript;
            // The script shares the RowClasses key and reference. Setting either one replaces the
            // reference that the other one set.
            if(_oldRowClasses != value || !IsPropDirty("RowClasses")){
                MarkPropDirty("RowClasses");
                OnRefChanged(nameof(RowClasses), _oldRowClasses, value, true, false, (refName, old, newValue) => 
                {
                    _rowClassesRef = refName;
                    MarkPropDirty("RowClassesRef");
                });
            }
        }
    }
    
    /// <summary>
    /// A function that returns the styles to apply to the different rows.
    /// </summary>
    [Parameter]
    public object RowStyles
    {
        get => _rowStyles;
        set
        {
            var _oldRowStyles = _rowStyles;
            if(_oldRowStyles != value || !IsPropDirty("RowStyles")){
                MarkPropDirty("RowStyles");
                _rowStyles = value;
                OnRefChanged(nameof(RowStyles), _oldRowStyles, value, false, false, (refName, old, newValue) => 
                {
                    _rowStylesRef = refName;
                    MarkPropDirty("RowStylesRef");
                });
            }
        }
    }

    [Parameter]
    public string? RowStylesScript
    {
        get => _rowStylesScript;
        set
        {
            var _oldRowStyles = _rowStylesScript;
            // The script shares the RowStyles key and reference. Setting either one replaces the
            // reference that the other one set.
            if(_oldRowStyles != value || !IsPropDirty("RowStyles")){
                MarkPropDirty("RowStyles");
                OnRefChanged(nameof(RowStyles), _oldRowStyles, value, true, false, (refName, old, newValue) => 
                {
                    _rowStylesRef = refName;
                    MarkPropDirty("RowStylesRef");
                });
            }
        }
    }
    
    /// <summary>
    /// The name of the primary key field.
    /// </summary>
    [Parameter]
    public string PrimaryKey
    {
        get => _primaryKey;
        set
        {
            if(_primaryKey != value || !IsPropDirty("PrimaryKey")){
                MarkPropDirty("PrimaryKey");
            }
            _primaryKey = value;
        }
    }
    
    /// <summary>
    /// Serialization reads the actual column collection, not the ColumnList that callers fill
    /// directly.
    /// </summary>
    private void GetSerializableColumnList(ref IgbColumnCollection value) {
        value = ActualColumnList;
    }
    
    /// <summary>
    /// A collection of Grid.Column directives.
    /// </summary>
    public IgbColumnCollection ColumnList {
        // The collection is created on first read, so this getter never returns null.
        get {
            if (_columnList == null)
            {
                _columnList = new IgbColumnCollection(this, nameof(ColumnList));
            }
            return _columnList;
        }
        protected set
        {
            if(_columnList != value || !IsPropDirty("ColumnList")){
                MarkPropDirty("ColumnList");
            }
            _columnList = value;
        }
    }

    /// <summary>
    /// Serialization reads the actual action strip collection, not ActionStripComponents.
    /// </summary>
    private void GetSerializableActionStripComponents(ref IgbActionStripCollection value) {
        value = ActualActionStripComponents;
    }
    
    /// <summary>
    /// Returns the action strip component for the grids.
    /// </summary>
    public IgbActionStripCollection ActionStripComponents {
        // The collection is created on first read, so this getter never returns null.
        get {
            if (_actionStripComponents == null)
            {
                _actionStripComponents = new IgbActionStripCollection(this, nameof(ActionStripComponents));
            }
            return _actionStripComponents;
        }
        protected set
        {
            if(_actionStripComponents != value || !IsPropDirty("ActionStripComponents")){
                MarkPropDirty("ActionStripComponents");
            }
            _actionStripComponents = value;
        }
    }
    
    /// <summary>
    /// Custom row drag ghost template
    /// </summary>
    [Parameter]
    public RenderFragment<IgbGridRowDragGhostContext>? DragGhostCustomTemplate
    {
        get => _dragGhostCustomTemplate;
        set
        {
            if(_dragGhostCustomTemplate != value || !IsPropDirty("DragGhostCustomTemplate"))
            {
                MarkPropDirty("DragGhostCustomTemplate");
                _dragGhostCustomTemplate = value;
                _dragGhostCustomTemplateTemplateId = System.Guid.NewGuid().ToString();
                UpdateTemplate(_dragGhostCustomTemplateTemplateId, _dragGhostCustomTemplate, typeof(IgbGridRowDragGhostContext));
                OnRefChanged(nameof(DragGhostCustomTemplate), null, "template:::" + _dragGhostCustomTemplateTemplateId, true, false, (refName, old, newValue) => 
                {
                    _dragGhostCustomTemplateRef = refName;
                    MarkPropDirty("DragGhostCustomTemplateRef");
                });
            }
        }
    }

    [Parameter]
    public string? DragGhostCustomTemplateScript
    {
        get => _dragGhostCustomTemplateScript;
        set
        {
            var _oldDragGhostCustomTemplate = _dragGhostCustomTemplateScript;
            if(_oldDragGhostCustomTemplate != value || !IsPropDirty("DragGhostCustomTemplate")){
                MarkPropDirty("DragGhostCustomTemplate");
                OnRefChanged(nameof(DragGhostCustomTemplate), _oldDragGhostCustomTemplate, value, true, false, (refName, old, newValue) => 
                {
                    _dragGhostCustomTemplateRef = refName;
                    MarkPropDirty("DragGhostCustomTemplateRef");
                });
            }
        }
    }
    
    /// <summary>
    /// The template used to show the changes text in the row edit text element
    /// </summary>
    [Parameter]
    public RenderFragment<IgbGridRowEditTextTemplateContext>? RowEditTextTemplate
    {
        get => _rowEditTextTemplate;
        set
        {
            if(_rowEditTextTemplate != value || !IsPropDirty("RowEditTextTemplate"))
            {
                MarkPropDirty("RowEditTextTemplate");
                _rowEditTextTemplate = value;
                _rowEditTextTemplateTemplateId = System.Guid.NewGuid().ToString();
                UpdateTemplate(_rowEditTextTemplateTemplateId, _rowEditTextTemplate, typeof(IgbGridRowEditTextTemplateContext));
                OnRefChanged(nameof(RowEditTextTemplate), null, "template:::" + _rowEditTextTemplateTemplateId, true, false, (refName, old, newValue) => 
                {
                    _rowEditTextTemplateRef = refName;
                    MarkPropDirty("RowEditTextTemplateRef");
                });
            }
        }
    }

    [Parameter]
    public string? RowEditTextTemplateScript
    {
        get => _rowEditTextTemplateScript;
        set
        {
            var _oldRowEditTextTemplate = _rowEditTextTemplateScript;
            if(_oldRowEditTextTemplate != value || !IsPropDirty("RowEditTextTemplate")){
                MarkPropDirty("RowEditTextTemplate");
                OnRefChanged(nameof(RowEditTextTemplate), _oldRowEditTextTemplate, value, true, false, (refName, old, newValue) => 
                {
                    _rowEditTextTemplateRef = refName;
                    MarkPropDirty("RowEditTextTemplateRef");
                });
            }
        }
    }
    
    /// <summary>
    /// The template used to show additional actions in the row edit text element
    /// </summary>
    [Parameter]
    public RenderFragment<IgbGridEmptyTemplateContext>? RowAddTextTemplate
    {
        get => _rowAddTextTemplate;
        set
        {
            if(_rowAddTextTemplate != value || !IsPropDirty("RowAddTextTemplate"))
            {
                MarkPropDirty("RowAddTextTemplate");
                _rowAddTextTemplate = value;
                _rowAddTextTemplateTemplateId = System.Guid.NewGuid().ToString();
                UpdateTemplate(_rowAddTextTemplateTemplateId, _rowAddTextTemplate, typeof(IgbGridEmptyTemplateContext));
                OnRefChanged(nameof(RowAddTextTemplate), null, "template:::" + _rowAddTextTemplateTemplateId, true, false, (refName, old, newValue) => 
                {
                    _rowAddTextTemplateRef = refName;
                    MarkPropDirty("RowAddTextTemplateRef");
                });
            }
        }
    }

    [Parameter]
    public string? RowAddTextTemplateScript
    {
        get => _rowAddTextTemplateScript;
        set
        {
            var _oldRowAddTextTemplate = _rowAddTextTemplateScript;
            if(_oldRowAddTextTemplate != value || !IsPropDirty("RowAddTextTemplate")){
                MarkPropDirty("RowAddTextTemplate");
                OnRefChanged(nameof(RowAddTextTemplate), _oldRowAddTextTemplate, value, true, false, (refName, old, newValue) => 
                {
                    _rowAddTextTemplateRef = refName;
                    MarkPropDirty("RowAddTextTemplateRef");
                });
            }
        }
    }
    
    /// <summary>
    /// The template used for the actions for row editing
    /// </summary>
    [Parameter]
    public RenderFragment<IgbGridRowEditActionsTemplateContext>? RowEditActionsTemplate
    {
        get => _rowEditActionsTemplate;
        set
        {
            if(_rowEditActionsTemplate != value || !IsPropDirty("RowEditActionsTemplate"))
            {
                MarkPropDirty("RowEditActionsTemplate");
                _rowEditActionsTemplate = value;
                _rowEditActionsTemplateTemplateId = System.Guid.NewGuid().ToString();
                UpdateTemplate(_rowEditActionsTemplateTemplateId, _rowEditActionsTemplate, typeof(IgbGridRowEditActionsTemplateContext));
                OnRefChanged(nameof(RowEditActionsTemplate), null, "template:::" + _rowEditActionsTemplateTemplateId, true, false, (refName, old, newValue) => 
                {
                    _rowEditActionsTemplateRef = refName;
                    MarkPropDirty("RowEditActionsTemplateRef");
                });
            }
        }
    }

    [Parameter]
    public string? RowEditActionsTemplateScript
    {
        get => _rowEditActionsTemplateScript;
        set
        {
            var _oldRowEditActionsTemplate = _rowEditActionsTemplateScript;
            if(_oldRowEditActionsTemplate != value || !IsPropDirty("RowEditActionsTemplate")){
                MarkPropDirty("RowEditActionsTemplate");
                OnRefChanged(nameof(RowEditActionsTemplate), _oldRowEditActionsTemplate, value, true, false, (refName, old, newValue) => 
                {
                    _rowEditActionsTemplateRef = refName;
                    MarkPropDirty("RowEditActionsTemplateRef");
                });
            }
        }
    }
    
    /// <summary>
    /// The template used when rendering the expanded indicator element for a row.
    /// </summary>
    [Parameter]
    public RenderFragment<IgbGridRowTemplateContext>? RowExpandedIndicatorTemplate
    {
        get => _rowExpandedIndicatorTemplate;
        set
        {
            if(_rowExpandedIndicatorTemplate != value || !IsPropDirty("RowExpandedIndicatorTemplate"))
            {
                MarkPropDirty("RowExpandedIndicatorTemplate");
                _rowExpandedIndicatorTemplate = value;
                _rowExpandedIndicatorTemplateTemplateId = System.Guid.NewGuid().ToString();
                UpdateTemplate(_rowExpandedIndicatorTemplateTemplateId, _rowExpandedIndicatorTemplate, typeof(IgbGridRowTemplateContext));
                OnRefChanged(nameof(RowExpandedIndicatorTemplate), null, "template:::" + _rowExpandedIndicatorTemplateTemplateId, true, false, (refName, old, newValue) => 
                {
                    _rowExpandedIndicatorTemplateRef = refName;
                    MarkPropDirty("RowExpandedIndicatorTemplateRef");
                });
            }
        }
    }
    
    #endregion

    #region Child Components

    /// <summary>
    /// The content and actual collections are both named "ActionStripComponents", so both are tied
    /// to the same property name.
    /// </summary>
    public IgbActionStripCollection ContentActionStripComponents {
        get {
            if (_contentActionStripComponents == null)
            {
                _contentActionStripComponents = new IgbActionStripCollection(this, "ActionStripComponents");
            }
            return _contentActionStripComponents;
        }
    }

    public IgbActionStripCollection ActualActionStripComponents {
        get {
            if (_actualActionStripComponents == null)
            {
                _actualActionStripComponents = new IgbActionStripCollection(this, "ActionStripComponents");
            }
            return _actualActionStripComponents;
        }
    }

    /// <summary>
    /// The content and actual toolbar collections share the name "Toolbar".
    /// </summary>
    public IgbGridToolbarCollection ContentToolbar {
        get {
            if (_contentToolbar == null)
            {
                _contentToolbar = new IgbGridToolbarCollection(this, "Toolbar");
            }
            return _contentToolbar;
        }
    }

    public IgbGridToolbarCollection ActualToolbar {
        get {
            if (_actualToolbar == null)
            {
                _actualToolbar = new IgbGridToolbarCollection(this, "Toolbar");
            }
            return _actualToolbar;
        }
    }

    /// <summary>
    /// The content and actual paginator collections share the name "PaginationComponents".
    /// </summary>
    public IgbPaginatorCollection ContentPaginationComponents {
        get {
            if (_contentPaginationComponents == null)
            {
                _contentPaginationComponents = new IgbPaginatorCollection(this, "PaginationComponents");
            }
            return _contentPaginationComponents;
        }
    }

    public IgbPaginatorCollection ActualPaginationComponents {
        get {
            if (_actualPaginationComponents == null)
            {
                _actualPaginationComponents = new IgbPaginatorCollection(this, "PaginationComponents");
            }
            return _actualPaginationComponents;
        }
    }

    /// <summary>
    /// The content and actual state collections share the name "StateComponents".
    /// </summary>
    public IgbStateCollection ContentStateComponents {
        get {
            if (_contentStateComponents == null)
            {
                _contentStateComponents = new IgbStateCollection(this, "StateComponents");
            }
            return _contentStateComponents;
        }
    }

    public IgbStateCollection ActualStateComponents {
        get {
            if (_actualStateComponents == null)
            {
                _actualStateComponents = new IgbStateCollection(this, "StateComponents");
            }
            return _actualStateComponents;
        }
    }
    #endregion

#region Generated Constructors

    /// <summary>
    /// The columns are wired first in OnCreatedIgbGridBaseDirective, before the other child
    /// collections.
    /// </summary>
    public IgbGridBaseDirective () {
        OnCreatedIgbGridBaseDirective();
        
        SelectedRowsChange = new EventCallback<IgbComponentArrayDataValueChangedEventArgs>(null, new Action<IgbComponentArrayDataValueChangedEventArgs>(e => { }));;
        _selectedRowsChange = null;
            _allActionStripComponents = new IgbActionStripCollection(this, "ActionStripComponents");
            // The adapter joins the content, actual and combined collections. It uses an identity
            // mapping and empty callbacks, so items pass through unchanged.
            _actionStripComponentsAdapter = new CollectionAdapter<IgbActionStrip, IgbActionStrip>(
                    ContentActionStripComponents,
                    ActualActionStripComponents,
                    _allActionStripComponents,
                    s => s,
                    (s) => { },
                    (s) => { },
                    null
                );
            // ActionStripComponents is read here, which creates it. Items added to it by hand then
            // flow through the adapter.
            _actionStripComponentsAdapter.SubcribeToManual(ActionStripComponents);
            _allToolbar = new IgbGridToolbarCollection(this, "Toolbar");
            _toolbarAdapter = new CollectionAdapter<IgbGridToolbar, IgbGridToolbar>(
                    ContentToolbar,
                    ActualToolbar,
                    _allToolbar,
                    s => s,
                    (s) => { },
                    (s) => { },
                    null
                );
            // The toolbar items added by hand are linked to the adapter in the same way.
            _toolbarAdapter.SubcribeToManual(Toolbar);
            _allPaginationComponents = new IgbPaginatorCollection(this, "PaginationComponents");
            _paginationComponentsAdapter = new CollectionAdapter<IgbPaginator, IgbPaginator>(
                    ContentPaginationComponents,
                    ActualPaginationComponents,
                    _allPaginationComponents,
                    s => s,
                    (s) => { },
                    (s) => { },
                    null
                );
            // The paginators added by hand are linked to the adapter in the same way.
            _paginationComponentsAdapter.SubcribeToManual(PaginationComponents);
            _allStateComponents = new IgbStateCollection(this, "StateComponents");
            _stateComponentsAdapter = new CollectionAdapter<IgbGridState, IgbGridState>(
                    ContentStateComponents,
                    ActualStateComponents,
                    _allStateComponents,
                    s => s,
                    (s) => { },
                    (s) => { },
                    null
                );
            // The state components added by hand are linked to the adapter in the same way.
            _stateComponentsAdapter.SubcribeToManual(StateComponents);
    }
    
    /// <summary>
    /// Sets up the column adapter and the internal handlers. It must run before the rest of the
    /// constructor.
    /// </summary>
    private void OnCreatedIgbGridBaseDirective()
    {
            _allColumns = new IgbColumnCollection(this, "ColumnList");
            // Columns use the same pass-through adapter as the other child collections.
            _columnsAdapter = new CollectionAdapter<IgbColumn, IgbColumn>(
                    ContentColumnList,
                    ActualColumnList,
                    _allColumns,
                    s => s,
                    (s) => { },
                    (s) => { },
                    null
                );
            // ColumnList is read here, which creates it, so columns added by hand reach the
            // adapter.
            _columnsAdapter.SubcribeToManual(ColumnList);
            ColumnsAutogenerated = new EventCallback<IgbColumnsAutoGeneratedEventArgs>(null, new Action<IgbColumnsAutoGeneratedEventArgs>(e => { }));;
        _columnsAutogenerated = null;
            // Grid-side cell edits, row additions and row deletions are routed to these internal
            // handlers.
            CellEditDoneInternal = OnCellEditDoneInternal;
            RowAddedInternal = OnRowAddedInternal;
            RowDeletedInternal = OnRowDeletedInternal;
    }
    #endregion
}
}
