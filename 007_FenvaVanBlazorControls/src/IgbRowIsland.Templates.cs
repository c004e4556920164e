using System;
using System.Collections.Concurrent;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using System.Web;
using System.Text.Encodings.Web;
using System.Runtime.InteropServices;
using System.Security.Claims;
using System.Security.Principal;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.VisualBasic;
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;
using System.Security.Policy;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Fenvavan grid row island
    /// Represents an element that acts as a container for row data of the grid, allowing to load nested detail for a given row.
    /// </summary>
    public partial class IgbRowIsland : BaseRendererElement, IDisposable
    {
        /// A string template used by the component to indicate visually that there is no data in its grid.
        //Generated from Property
        
                [Parameter]
                public string EmptyGridTemplateScript
                {
                    get {
                        return _emptyGridTemplateScript;
                    }
                    set
                    {
                        var oldValue = _emptyGridTemplateScript;
                        // The guard passes when the value differs or when the EmptyGridTemplate
                        // flag is not yet set. The first assignment is therefore always recorded,
                        // even if it equals the current value, and later identical assignments are
                        // skipped. This script setter has no flag of its own and uses the one
                        // belonging to EmptyGridTemplate.
                        if (oldValue != value || !IsPropDirty(nameof(EmptyGridTemplate)))
                        {
                            MarkPropDirty(nameof(EmptyGridTemplate));
                            // The fourth argument is true here, as it is for every template and
                            // script ref in this class. Only the RowClasses and RowStyles object
                            // setters pass false. The callback stores the ref name that
                            // OnRefChanged hands back, then flags EmptyGridTemplateRef, so the ref
                            // property is marked dirty separately from the template itself.
                            OnRefChanged(nameof(EmptyGridTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _emptyGridTemplateRef = refName;
                                MarkPropDirty(nameof(EmptyGridTemplateRef));
                            });
                        }
                    }
                }
            /// Allows the developer to provide a custom UI of the add row to the grid when there is no data. 
//The grid context is available as a parameter in the provided IgbEmptyTemplate. 
//Use the properties of the context to customize the content based on the current grid state.
//Generated from Property
        
                [Parameter]
                public RenderFragment<object> AddRowEmptyTemplate
                {
                    get { return _addRowEmptyTemplate; }
                    set
                    {
                        if (this._addRowEmptyTemplate != value || !IsPropDirty(nameof(AddRowEmptyTemplate)))
                        {
                            MarkPropDirty(nameof(AddRowEmptyTemplate));
                            _addRowEmptyTemplate = value;
                                // Every accepted assignment gets a fresh id, including a null
                                // fragment, so the ref built below never matches one produced by
                                // an earlier assignment. For example, "template:::" is 11
                                // characters and a default Guid string is 36 (32 hex digits and 4
                                // hyphens), so each ref is 47 characters long.
                                _addRowEmptyTemplateTemplateId = Guid.NewGuid().ToString();
                                // The id is stored before this call and before OnRefChanged, so
                                // the registration and the ref both use the same id. The fragment
                                // is registered with its context type, which is object for this
                                // template.
                                UpdateTemplate(_addRowEmptyTemplateTemplateId,_addRowEmptyTemplate, typeof(object));
                                // The old value passed is null rather than the previous
                                // "template:::" ref, so OnRefChanged is never given the id it is
                                // replacing.
                                OnRefChanged(nameof(AddRowEmptyTemplate), null, "template:::" + _addRowEmptyTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    // Both this callback and the one in AddRowEmptyTemplateScript
                                    // write _addRowEmptyTemplateRef. Whichever setter ran last
                                    // decides the stored ref.
                                    _addRowEmptyTemplateRef = refName;
                                    MarkPropDirty(nameof(AddRowEmptyTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string AddRowEmptyTemplateScript
                {
                    get {
                        return _addRowEmptyTemplateScript;
                    }
                    set
                    {
                        var oldValue = _addRowEmptyTemplateScript;
                        // This guard shares the AddRowEmptyTemplate dirty flag with the fragment
                        // setter. Once a script has been set, assigning the same fragment value
                        // the field already holds is skipped there, because the flag is already
                        // set.
                        if (oldValue != value || !IsPropDirty(nameof(AddRowEmptyTemplate)))
                        {
                            // The script form marks the fragment property, not
                            // AddRowEmptyTemplateScript, so both forms count as one change to
                            // AddRowEmptyTemplate.
                            MarkPropDirty(nameof(AddRowEmptyTemplate));
                            // Unlike the fragment setter, this passes the real old and new script
                            // strings and has no template id. No fragment is registered with
                            // UpdateTemplate here.
                            OnRefChanged(nameof(AddRowEmptyTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _addRowEmptyTemplateRef = refName;
                                MarkPropDirty(nameof(AddRowEmptyTemplateRef));
                            });
                        }
                    }
                }
            /// Allows the developer to provide a custom UI of the grid in a loading state.
//The grid context is available as a parameter in the provided IgbLoadingTemplate. 
//Use the properties of the context to customize the content based on the current grid state.
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridTemplateContext> LoadingGridTemplate
                {
                    get { return _loadingGridTemplate; }
                    set
                    {
                        if (this._loadingGridTemplate != value || !IsPropDirty(nameof(LoadingGridTemplate)))
                        {
                            MarkPropDirty(nameof(LoadingGridTemplate));
                            _loadingGridTemplate = value;
                                _loadingGridTemplateTemplateId = Guid.NewGuid().ToString();
                                UpdateTemplate(_loadingGridTemplateTemplateId,_loadingGridTemplate, typeof(IgbGridTemplateContext));
                                OnRefChanged(nameof(LoadingGridTemplate), null, "template:::" + _loadingGridTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _loadingGridTemplateRef = refName;
                                    MarkPropDirty(nameof(LoadingGridTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string LoadingGridTemplateScript
                {
                    get {
                        return _loadingGridTemplateScript;
                    }
                    set
                    {
                        var oldValue = _loadingGridTemplateScript;
                        if (oldValue != value || !IsPropDirty(nameof(LoadingGridTemplate)))
                        {
                            MarkPropDirty(nameof(LoadingGridTemplate));
                            OnRefChanged(nameof(LoadingGridTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _loadingGridTemplateRef = refName;
                                MarkPropDirty(nameof(LoadingGridTemplateRef));
                            });
                        }
                    }
                }
            /// Sets the height of the summary area.
//Generated from Property
        
                [Parameter]
                public double SummaryRowHeight
                {
                    get {
                        return _summaryRowHeight;
                    }
                    set
                    {
                        // Only the dirty mark is conditional, and the field below is written on
                        // every assignment. Because NaN never equals itself, assigning double.NaN
                        // passes the guard and marks the property dirty on every assignment.
                        if (_summaryRowHeight != value || !IsPropDirty(nameof(SummaryRowHeight)))
                        {
                            MarkPropDirty(nameof(SummaryRowHeight));
                        }
                        _summaryRowHeight = value;
                    }
                }
            /// An object that sets how the grid data state should be cloned during grid operations.
//Generated from Property
//Detached from an object and attached to the current parent
        
                [Parameter]
                public IgbDataCloneStrategy DataCloneStrategy
                {
                    get { return _dataCloneStrategy; }
                    set
                    {
                        // No equality guard is used here. Every assignment marks the property
                        // dirty, including reassigning the instance already held or assigning null
                        // twice.
                        MarkPropDirty(nameof(DataCloneStrategy));

                        // The previous child is detached before the new one is attached, so at
                        // most one clone strategy is attached through this property. Reassigning
                        // the same instance detaches it and then attaches it again.
                        if (_dataCloneStrategy != null) {
                            DetachChild(_dataCloneStrategy);
                        }

                        // A null value only detaches the previous child, which leaves the property
                        // empty.
                        if (value != null) {
                            AttachChild(value);
                        }

                        // The field is written last so that the null check above still sees the
                        // previous child.
                        this._dataCloneStrategy = value;
                    }
                }
            /// Provides options for the clipboard. See IgbClipboardOptions.
//Generated from Property
//Detached from an object and attached to the current parent
        
                [Parameter]
                public IgbClipboardOptions ClipboardOptions
                {
                    get { return _clipboardOptions; }
                    set
                    {
                        // As with DataCloneStrategy, this always marks the property dirty and runs
                        // detach before attach, with no guard on an unchanged value.
                        MarkPropDirty(nameof(ClipboardOptions));

                        // Detaching first means replacing the options object never leaves two
                        // option children attached through this property.
                        if (_clipboardOptions != null) {
                            DetachChild(_clipboardOptions);
                        }

                        if (value != null) {
                            AttachChild(value);
                        }

                        // The field is written only after the attach, so the detach above works on
                        // the old instance.
                        this._clipboardOptions = value;
                    }
                }
            /// A collection that holds the names of CSS classes and can be used to add conditional styling to rows
//Generated from Property
        
                [Parameter]
                public object RowClasses
                {
                    get {
                        return _rowClasses;
                    }
                    set
                    {
                        var oldValue = _rowClasses;
                        // The object is compared with reference inequality unless its type
                        // overloads the operator. A mutated collection that is reassigned as the
                        // same instance only passes when the flag is not yet set.
                        if (oldValue != value || !IsPropDirty(nameof(RowClasses)))
                        {
                            MarkPropDirty(nameof(RowClasses));
                            // The field is written before OnRefChanged runs, so anything that
                            // reads RowClasses during that call sees the new object.
                            _rowClasses = value;
                            // The fourth argument is false for the object form but true for
                            // RowClassesScript. Both forms write _rowClassesRef through their
                            // callbacks.
                            OnRefChanged(nameof(RowClasses),oldValue,value,false,false,(refName, old, newValue) => {
                                _rowClassesRef = refName;
                                MarkPropDirty(nameof(RowClassesRef));
                            });
                        }
                    }
                }
            
                [Parameter]
                public string RowClassesScript
                {
                    get {
                        return _rowClassesScript;
                    }
                    set
                    {
                        var oldValue = _rowClassesScript;
                        // The script form uses the RowClasses dirty flag and never writes
                        // _rowClasses, so the object value stays as it was.
                        if (oldValue != value || !IsPropDirty(nameof(RowClasses)))
                        {
                            MarkPropDirty(nameof(RowClasses));
                            OnRefChanged(nameof(RowClasses),oldValue,value,true,false,(refName, old, newValue) => {
                                _rowClassesRef = refName;
                                MarkPropDirty(nameof(RowClassesRef));
                            });
                        }
                    }
                }
            /// A dictionary that holds the styles for the style properties in the key-value pairs and can be used to add conditional styling to rows
//Generated from Property
        
                [Parameter]
                public object RowStyles
                {
                    get {
                        return _rowStyles;
                    }
                    set
                    {
                        var oldValue = _rowStyles;
                        // The same rules apply as for RowClasses: a reference comparison, the
                        // field written before OnRefChanged, and false as the fourth argument.
                        if (oldValue != value || !IsPropDirty(nameof(RowStyles)))
                        {
                            MarkPropDirty(nameof(RowStyles));
                            _rowStyles = value;
                            OnRefChanged(nameof(RowStyles),oldValue,value,false,false,(refName, old, newValue) => {
                                _rowStylesRef = refName;
                                MarkPropDirty(nameof(RowStylesRef));
                            });
                        }
                    }
                }
            
                [Parameter]
                public string RowStylesScript
                {
                    get {
                        return _rowStylesScript;
                    }
                    set
                    {
                        var oldValue = _rowStylesScript;
                        // This shares the RowStyles dirty flag with the object setter. Setting
                        // either form suppresses an identical reassignment of the object until the
                        // flag is cleared.
                        if (oldValue != value || !IsPropDirty(nameof(RowStyles)))
                        {
                            MarkPropDirty(nameof(RowStyles));
                            OnRefChanged(nameof(RowStyles),oldValue,value,true,false,(refName, old, newValue) => {
                                _rowStylesRef = refName;
                                MarkPropDirty(nameof(RowStylesRef));
                            });
                        }
                    }
                }
            /// An optional property that specifies which column will define the unique primary key.
//You should only use this property when there doesn't exist a column that has its 'IsPrimarykey' property set to true. 
//Setting this property on a column will also force the grid to not update its value when using transactions, only updating the actual data on commit().
//Generated from Property
        
                [Parameter]
                public string PrimaryKey
                {
                    get {
                        return _primaryKey;
                    }
                    set
                    {
                        // Strings compare by value, so null and an empty string count as different
                        // keys and switching between them marks the property dirty.
                        if (_primaryKey != value || !IsPropDirty(nameof(PrimaryKey)))
                        {
                            MarkPropDirty(nameof(PrimaryKey));
                        }
                        // The field is assigned outside the guard, so the stored key always
                        // matches the last assignment even when no new mark is made.
                        _primaryKey = value;
                    }
                }
            /// Returns all column components as a list.
//Generated from Property
            public IgbColumnCollection ColumnList
            {
                get {
                    // The collection is created on first read, so this getter never returns null.
                    // The owner is this element, and the name passed matches the property name.
                    if(this._columnList == null){
                        this._columnList = new IgbColumnCollection(this, "ColumnList");
                    }
                    return _columnList;
                }
                protected set
                {
                    // The protected setter can replace the collection. Assigning null makes the
                    // next read create a fresh, empty collection.
                    if (this._columnList != value || !IsPropDirty(nameof(ColumnList)))
                    {
                        MarkPropDirty(nameof(ColumnList));
                    }
                    _columnList = value;
                }
            }
            /// Allows the user to set a TemplateFunction for row ghost element,
//which is a visual representation of the row being dragged.
//If not set then the grid's default ghost element with column layout will be shown instead.
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridRowDragGhostContext> DragGhostCustomTemplate
                {
                    get { return _dragGhostCustomTemplate; }
                    set
                    {
                        if (this._dragGhostCustomTemplate != value || !IsPropDirty(nameof(DragGhostCustomTemplate)))
                        {
                            MarkPropDirty(nameof(DragGhostCustomTemplate));
                            _dragGhostCustomTemplate = value;
                                // A new id for each accepted drag ghost template. The ref sent on
                                // is "template:::" followed by that id, and null is passed as the
                                // old ref.
                                _dragGhostCustomTemplateTemplateId = Guid.NewGuid().ToString();
                                // The fragment is registered with IgbGridRowDragGhostContext, so
                                // the context type passed here must match the RenderFragment type
                                // argument.
                                UpdateTemplate(_dragGhostCustomTemplateTemplateId,_dragGhostCustomTemplate, typeof(IgbGridRowDragGhostContext));
                                OnRefChanged(nameof(DragGhostCustomTemplate), null, "template:::" + _dragGhostCustomTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _dragGhostCustomTemplateRef = refName;
                                    MarkPropDirty(nameof(DragGhostCustomTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string DragGhostCustomTemplateScript
                {
                    get {
                        return _dragGhostCustomTemplateScript;
                    }
                    set
                    {
                        var oldValue = _dragGhostCustomTemplateScript;
                        // This shares the DragGhostCustomTemplate flag. Both setters write
                        // _dragGhostCustomTemplateRef, and the one that ran last decides it.
                        if (oldValue != value || !IsPropDirty(nameof(DragGhostCustomTemplate)))
                        {
                            MarkPropDirty(nameof(DragGhostCustomTemplate));
                            OnRefChanged(nameof(DragGhostCustomTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _dragGhostCustomTemplateRef = refName;
                                MarkPropDirty(nameof(DragGhostCustomTemplateRef));
                            });
                        }
                    }
                }
            /// Allows the developer to provide a custom UI for values on the row that is in CRUD edit state.
//Allows users to enter a value in the cell and allows for elements with different events and user interactions, than the default text input.
//Available parameters of the template context are:
//
//- cell: IgbCell | IgbGridRowEditTextTemplateContext - Gets the cell on which the editing template is rendered and in row add mode returns the edited cell as if the row is already added in the data
//- parentCell: IgbCell | IgbGridRowEditTextTemplateContext- Gets the parent cell(rendered on the parent grid) in case of row data cloning. In all other scenarios simply returns the cell property
//- column: IgbColumn | IgbGridRowEditTextTemplateContext - Gets the column to which the cell currently being edited is associated
//- inEditMode: boolean - Gets whether the cell is in edit mode. This should always be true and is included so that date picker editing templates can use this context template.
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridRowEditTextTemplateContext> RowEditTextTemplate
                {
                    get { return _rowEditTextTemplate; }
                    set
                    {
                        if (this._rowEditTextTemplate != value || !IsPropDirty(nameof(RowEditTextTemplate)))
                        {
                            MarkPropDirty(nameof(RowEditTextTemplate));
                            _rowEditTextTemplate = value;
                                // A fresh id on every accepted change, as for the other templates.
                                // A null fragment still gets an id and is passed to
                                // UpdateTemplate.
                                _rowEditTextTemplateTemplateId = Guid.NewGuid().ToString();
                                // It is registered with IgbGridRowEditTextTemplateContext, which
                                // matches the fragment's type argument.
                                UpdateTemplate(_rowEditTextTemplateTemplateId,_rowEditTextTemplate, typeof(IgbGridRowEditTextTemplateContext));
                                OnRefChanged(nameof(RowEditTextTemplate), null, "template:::" + _rowEditTextTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _rowEditTextTemplateRef = refName;
                                    MarkPropDirty(nameof(RowEditTextTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string RowEditTextTemplateScript
                {
                    get {
                        return _rowEditTextTemplateScript;
                    }
                    set
                    {
                        var oldValue = _rowEditTextTemplateScript;
                        // The script form marks RowEditTextTemplate and takes part in the same
                        // guard as the fragment setter.
                        if (oldValue != value || !IsPropDirty(nameof(RowEditTextTemplate)))
                        {
                            MarkPropDirty(nameof(RowEditTextTemplate));
                            OnRefChanged(nameof(RowEditTextTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _rowEditTextTemplateRef = refName;
                                MarkPropDirty(nameof(RowEditTextTemplateRef));
                            });
                        }
                    }
                }
            /// Provides a custom template for the Add Text in indicating UI for new row addition in Grid's EditRow.
//The available template context is:
//
//- adding: boolean - returns true if the grid is currently in adding mode
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridEmptyTemplateContext> RowAddTextTemplate
                {
                    get { return _rowAddTextTemplate; }
                    set
                    {
                        if (this._rowAddTextTemplate != value || !IsPropDirty(nameof(RowAddTextTemplate)))
                        {
                            MarkPropDirty(nameof(RowAddTextTemplate));
                            _rowAddTextTemplate = value;
                                // A fresh id for each accepted row add text template, which keeps
                                // each "template:::" ref distinct.
                                _rowAddTextTemplateTemplateId = Guid.NewGuid().ToString();
                                // It is registered with IgbGridEmptyTemplateContext, the type
                                // argument of this fragment.
                                UpdateTemplate(_rowAddTextTemplateTemplateId,_rowAddTextTemplate, typeof(IgbGridEmptyTemplateContext));
                                OnRefChanged(nameof(RowAddTextTemplate), null, "template:::" + _rowAddTextTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _rowAddTextTemplateRef = refName;
                                    MarkPropDirty(nameof(RowAddTextTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string RowAddTextTemplateScript
                {
                    get {
                        return _rowAddTextTemplateScript;
                    }
                    set
                    {
                        var oldValue = _rowAddTextTemplateScript;
                        // This uses the RowAddTextTemplate flag, so a script assignment also
                        // affects the fragment setter's guard.
                        if (oldValue != value || !IsPropDirty(nameof(RowAddTextTemplate)))
                        {
                            MarkPropDirty(nameof(RowAddTextTemplate));
                            OnRefChanged(nameof(RowAddTextTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _rowAddTextTemplateRef = refName;
                                MarkPropDirty(nameof(RowAddTextTemplateRef));
                            });
                        }
                    }
                }
            /// Allows the developer to provide a custom UI for the actions available for editable rows.
//Available parameters of the template context are:
//
//- row: IgbRowType - Gets the row the actions are rendered on. It will be empty when there are no available actions.
//- update: bool - Returns true if the grid is currently in update mode or false if the grid is in add mode.
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridRowEditActionsTemplateContext> RowEditActionsTemplate
                {
                    get { return _rowEditActionsTemplate; }
                    set
                    {
                        if (this._rowEditActionsTemplate != value || !IsPropDirty(nameof(RowEditActionsTemplate)))
                        {
                            MarkPropDirty(nameof(RowEditActionsTemplate));
                            _rowEditActionsTemplate = value;
                                // A fresh id for each accepted change of the edit actions
                                // template.
                                _rowEditActionsTemplateTemplateId = Guid.NewGuid().ToString();
                                // It is registered with IgbGridRowEditActionsTemplateContext,
                                // matching the fragment type.
                                UpdateTemplate(_rowEditActionsTemplateTemplateId,_rowEditActionsTemplate, typeof(IgbGridRowEditActionsTemplateContext));
                                OnRefChanged(nameof(RowEditActionsTemplate), null, "template:::" + _rowEditActionsTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _rowEditActionsTemplateRef = refName;
                                    MarkPropDirty(nameof(RowEditActionsTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string RowEditActionsTemplateScript
                {
                    get {
                        return _rowEditActionsTemplateScript;
                    }
                    set
                    {
                        var oldValue = _rowEditActionsTemplateScript;
                        // This shares the RowEditActionsTemplate flag. Either setter can overwrite
                        // _rowEditActionsTemplateRef.
                        if (oldValue != value || !IsPropDirty(nameof(RowEditActionsTemplate)))
                        {
                            MarkPropDirty(nameof(RowEditActionsTemplate));
                            OnRefChanged(nameof(RowEditActionsTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _rowEditActionsTemplateRef = refName;
                                MarkPropDirty(nameof(RowEditActionsTemplateRef));
                            });
                        }
                    }
                }
            /// Provides template for the expanded state indicator for a collapsible row.
//Available parameters of the template context are:
//
//- dataContext - the data property which holds the array of the child data records for the related data row
//- hasChildren - returns true if the row has any children
//- expanded - returns "true" if the child rows (if any) are currently expanded and visible.
//- caption - specifies the text expression that appears next to the expanded indicator control
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridRowTemplateContext> RowExpandedIndicatorTemplate
                {
                    get { return _rowExpandedIndicatorTemplate; }
                    set
                    {
                        if (this._rowExpandedIndicatorTemplate != value || !IsPropDirty(nameof(RowExpandedIndicatorTemplate)))
                        {
                            MarkPropDirty(nameof(RowExpandedIndicatorTemplate));
                            _rowExpandedIndicatorTemplate = value;
                                // A fresh id for the expanded row indicator. The collapsed
                                // indicator keeps its own id and ref, so the two templates never
                                // share a ref.
                                _rowExpandedIndicatorTemplateTemplateId = Guid.NewGuid().ToString();
                                // It is registered with IgbGridRowTemplateContext, the same
                                // context type the collapsed indicator uses.
                                UpdateTemplate(_rowExpandedIndicatorTemplateTemplateId,_rowExpandedIndicatorTemplate, typeof(IgbGridRowTemplateContext));
                                OnRefChanged(nameof(RowExpandedIndicatorTemplate), null, "template:::" + _rowExpandedIndicatorTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _rowExpandedIndicatorTemplateRef = refName;
                                    MarkPropDirty(nameof(RowExpandedIndicatorTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string RowExpandedIndicatorTemplateScript
                {
                    get {
                        return _rowExpandedIndicatorTemplateScript;
                    }
                    set
                    {
                        var oldValue = _rowExpandedIndicatorTemplateScript;
                        // This uses the RowExpandedIndicatorTemplate flag, not a flag of its own.
                        if (oldValue != value || !IsPropDirty(nameof(RowExpandedIndicatorTemplate)))
                        {
                            MarkPropDirty(nameof(RowExpandedIndicatorTemplate));
                            OnRefChanged(nameof(RowExpandedIndicatorTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _rowExpandedIndicatorTemplateRef = refName;
                                MarkPropDirty(nameof(RowExpandedIndicatorTemplateRef));
                            });
                        }
                    }
                }
            /// Provides template for the collapsed state indicator for a collapsible row.
//Available parameters of the template context are:
//
//- dataContext - the data property which holds the array of the child data records for the related data row
//- hasChildren - returns true if the row has any children
//- expanded - returns "true" if the child rows (if any) are currently expanded and visible.
//- caption - specifies the text expression that appears next to the expanded indicator control
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridRowTemplateContext> RowCollapsedIndicatorTemplate
                {
                    get { return _rowCollapsedIndicatorTemplate; }
                    set
                    {
                        if (this._rowCollapsedIndicatorTemplate != value || !IsPropDirty(nameof(RowCollapsedIndicatorTemplate)))
                        {
                            MarkPropDirty(nameof(RowCollapsedIndicatorTemplate));
                            _rowCollapsedIndicatorTemplate = value;
                                // A fresh id for the collapsed row indicator, kept apart from the
                                // expanded indicator's id.
                                _rowCollapsedIndicatorTemplateTemplateId = Guid.NewGuid().ToString();
                                UpdateTemplate(_rowCollapsedIndicatorTemplateTemplateId,_rowCollapsedIndicatorTemplate, typeof(IgbGridRowTemplateContext));
                                OnRefChanged(nameof(RowCollapsedIndicatorTemplate), null, "template:::" + _rowCollapsedIndicatorTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _rowCollapsedIndicatorTemplateRef = refName;
                                    MarkPropDirty(nameof(RowCollapsedIndicatorTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string RowCollapsedIndicatorTemplateScript
                {
                    get {
                        return _rowCollapsedIndicatorTemplateScript;
                    }
                    set
                    {
                        var oldValue = _rowCollapsedIndicatorTemplateScript;
                        // This shares the RowCollapsedIndicatorTemplate flag with the fragment
                        // setter.
                        if (oldValue != value || !IsPropDirty(nameof(RowCollapsedIndicatorTemplate)))
                        {
                            MarkPropDirty(nameof(RowCollapsedIndicatorTemplate));
                            OnRefChanged(nameof(RowCollapsedIndicatorTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _rowCollapsedIndicatorTemplateRef = refName;
                                MarkPropDirty(nameof(RowCollapsedIndicatorTemplateRef));
                            });
                        }
                    }
                }
            /// Provides template for the expanded state indicator in the header cell of a collapsible row column.
//Available parameters of the template context are:
//
//- column - specifies the collapsible column that includes its child column layout
//- expanded - returns "true" if the child rows (if any) are currently expanded and visible.
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridTemplateContext> HeaderExpandedIndicatorTemplate
                {
                    get { return _headerExpandedIndicatorTemplate; }
                    set
                    {
                        if (this._headerExpandedIndicatorTemplate != value || !IsPropDirty(nameof(HeaderExpandedIndicatorTemplate)))
                        {
                            MarkPropDirty(nameof(HeaderExpandedIndicatorTemplate));
                            _headerExpandedIndicatorTemplate = value;
                                // A fresh id for the header expanded indicator. The header
                                // templates use IgbGridTemplateContext, unlike the row indicators.
                                _headerExpandedIndicatorTemplateTemplateId = Guid.NewGuid().ToString();
                                UpdateTemplate(_headerExpandedIndicatorTemplateTemplateId,_headerExpandedIndicatorTemplate, typeof(IgbGridTemplateContext));
                                OnRefChanged(nameof(HeaderExpandedIndicatorTemplate), null, "template:::" + _headerExpandedIndicatorTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _headerExpandedIndicatorTemplateRef = refName;
                                    MarkPropDirty(nameof(HeaderExpandedIndicatorTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string HeaderExpandedIndicatorTemplateScript
                {
                    get {
                        return _headerExpandedIndicatorTemplateScript;
                    }
                    set
                    {
                        var oldValue = _headerExpandedIndicatorTemplateScript;
                        // This uses the HeaderExpandedIndicatorTemplate flag, and either setter
                        // can overwrite the stored ref.
                        if (oldValue != value || !IsPropDirty(nameof(HeaderExpandedIndicatorTemplate)))
                        {
                            MarkPropDirty(nameof(HeaderExpandedIndicatorTemplate));
                            OnRefChanged(nameof(HeaderExpandedIndicatorTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _headerExpandedIndicatorTemplateRef = refName;
                                MarkPropDirty(nameof(HeaderExpandedIndicatorTemplateRef));
                            });
                        }
                    }
                }
            /// Provides template for the collapsed state indicator in the header cell of a collapsible row column .
//Available parameters of the template context are:
//
//- column - specifies the collapsible column that includes its child column layout
//- expanded - returns "true" if the child rows (if any) are currently expanded and visible.
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridTemplateContext> HeaderCollapsedIndicatorTemplate
                {
                    get { return _headerCollapsedIndicatorTemplate; }
                    set
                    {
                        if (this._headerCollapsedIndicatorTemplate != value || !IsPropDirty(nameof(HeaderCollapsedIndicatorTemplate)))
                        {
                            MarkPropDirty(nameof(HeaderCollapsedIndicatorTemplate));
                            _headerCollapsedIndicatorTemplate = value;
                                // A fresh id for the header collapsed indicator, registered with
                                // IgbGridTemplateContext.
                                _headerCollapsedIndicatorTemplateTemplateId = Guid.NewGuid().ToString();
                                UpdateTemplate(_headerCollapsedIndicatorTemplateTemplateId,_headerCollapsedIndicatorTemplate, typeof(IgbGridTemplateContext));
                                OnRefChanged(nameof(HeaderCollapsedIndicatorTemplate), null, "template:::" + _headerCollapsedIndicatorTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _headerCollapsedIndicatorTemplateRef = refName;
                                    MarkPropDirty(nameof(HeaderCollapsedIndicatorTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string HeaderCollapsedIndicatorTemplateScript
                {
                    get {
                        return _headerCollapsedIndicatorTemplateScript;
                    }
                    set
                    {
                        var oldValue = _headerCollapsedIndicatorTemplateScript;
                        // This shares the HeaderCollapsedIndicatorTemplate flag with the fragment
                        // setter.
                        if (oldValue != value || !IsPropDirty(nameof(HeaderCollapsedIndicatorTemplate)))
                        {
                            MarkPropDirty(nameof(HeaderCollapsedIndicatorTemplate));
                            OnRefChanged(nameof(HeaderCollapsedIndicatorTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _headerCollapsedIndicatorTemplateRef = refName;
                                MarkPropDirty(nameof(HeaderCollapsedIndicatorTemplateRef));
                            });
                        }
                    }
                }
            /// Allows the developer to provide a custom UI for filter icon of the default excel style filter dialog.
//Available parameters of the template context are:
//
//- column - returns the column of the header cell
//- filtered - returns true if there are any quick or advanced filters applied to the column
//- iconName - returns the name of the default filtering icon
//- iconPackage - returns the package of the default filtering icon
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridHeaderTemplateContext> ExcelStyleHeaderIconTemplate
                {
                    get { return _excelStyleHeaderIconTemplate; }
                    set
                    {
                        if (this._excelStyleHeaderIconTemplate != value || !IsPropDirty(nameof(ExcelStyleHeaderIconTemplate)))
                        {
                            MarkPropDirty(nameof(ExcelStyleHeaderIconTemplate));
                            _excelStyleHeaderIconTemplate = value;
                                // A fresh id for the filter icon template, registered with
                                // IgbGridHeaderTemplateContext like the three sort icon templates.
                                _excelStyleHeaderIconTemplateTemplateId = Guid.NewGuid().ToString();
                                UpdateTemplate(_excelStyleHeaderIconTemplateTemplateId,_excelStyleHeaderIconTemplate, typeof(IgbGridHeaderTemplateContext));
                                OnRefChanged(nameof(ExcelStyleHeaderIconTemplate), null, "template:::" + _excelStyleHeaderIconTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _excelStyleHeaderIconTemplateRef = refName;
                                    MarkPropDirty(nameof(ExcelStyleHeaderIconTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string ExcelStyleHeaderIconTemplateScript
                {
                    get {
                        return _excelStyleHeaderIconTemplateScript;
                    }
                    set
                    {
                        var oldValue = _excelStyleHeaderIconTemplateScript;
                        // This uses the ExcelStyleHeaderIconTemplate flag. Either setter can
                        // overwrite _excelStyleHeaderIconTemplateRef.
                        if (oldValue != value || !IsPropDirty(nameof(ExcelStyleHeaderIconTemplate)))
                        {
                            MarkPropDirty(nameof(ExcelStyleHeaderIconTemplate));
                            OnRefChanged(nameof(ExcelStyleHeaderIconTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _excelStyleHeaderIconTemplateRef = refName;
                                MarkPropDirty(nameof(ExcelStyleHeaderIconTemplateRef));
                            });
                        }
                    }
                }
            /// Allows the developer to provide a custom UI for sort ascending icon in the default excel style filter dialog.
//Available parameters of the template context are:
//
//- column - returns the column of the header cell
//- sortState - returns the applied sorting state
//- iconName - returns the name of the default sorting icon
//- iconPackage - returns the package of the default sorting icon
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridHeaderTemplateContext> SortAscendingHeaderIconTemplate
                {
                    get { return _sortAscendingHeaderIconTemplate; }
                    set
                    {
                        if (this._sortAscendingHeaderIconTemplate != value || !IsPropDirty(nameof(SortAscendingHeaderIconTemplate)))
                        {
                            MarkPropDirty(nameof(SortAscendingHeaderIconTemplate));
                            _sortAscendingHeaderIconTemplate = value;
                                // The ascending, descending and general sort icons each keep
                                // separate ids and refs, even though they share a context type.
                                _sortAscendingHeaderIconTemplateTemplateId = Guid.NewGuid().ToString();
                                UpdateTemplate(_sortAscendingHeaderIconTemplateTemplateId,_sortAscendingHeaderIconTemplate, typeof(IgbGridHeaderTemplateContext));
                                OnRefChanged(nameof(SortAscendingHeaderIconTemplate), null, "template:::" + _sortAscendingHeaderIconTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _sortAscendingHeaderIconTemplateRef = refName;
                                    MarkPropDirty(nameof(SortAscendingHeaderIconTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string SortAscendingHeaderIconTemplateScript
                {
                    get {
                        return _sortAscendingHeaderIconTemplateScript;
                    }
                    set
                    {
                        var oldValue = _sortAscendingHeaderIconTemplateScript;
                        // This shares the SortAscendingHeaderIconTemplate flag with the fragment
                        // setter.
                        if (oldValue != value || !IsPropDirty(nameof(SortAscendingHeaderIconTemplate)))
                        {
                            MarkPropDirty(nameof(SortAscendingHeaderIconTemplate));
                            OnRefChanged(nameof(SortAscendingHeaderIconTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _sortAscendingHeaderIconTemplateRef = refName;
                                MarkPropDirty(nameof(SortAscendingHeaderIconTemplateRef));
                            });
                        }
                    }
                }
            /// Allows the developer to provide a custom UI for sort descending icon in the default excel style filter dialog.
//Available parameters of the template context are:
//
//- column - returns the column of the header cell
//- sortState - returns the applied sorting state
//- iconName - returns the name of the default sorting icon
//- iconPackage - returns the package of the default sorting icon
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridHeaderTemplateContext> SortDescendingHeaderIconTemplate
                {
                    get { return _sortDescendingHeaderIconTemplate; }
                    set
                    {
                        if (this._sortDescendingHeaderIconTemplate != value || !IsPropDirty(nameof(SortDescendingHeaderIconTemplate)))
                        {
                            MarkPropDirty(nameof(SortDescendingHeaderIconTemplate));
                            _sortDescendingHeaderIconTemplate = value;
                                // A fresh id for each accepted descending icon template.
                                _sortDescendingHeaderIconTemplateTemplateId = Guid.NewGuid().ToString();
                                UpdateTemplate(_sortDescendingHeaderIconTemplateTemplateId,_sortDescendingHeaderIconTemplate, typeof(IgbGridHeaderTemplateContext));
                                OnRefChanged(nameof(SortDescendingHeaderIconTemplate), null, "template:::" + _sortDescendingHeaderIconTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _sortDescendingHeaderIconTemplateRef = refName;
                                    MarkPropDirty(nameof(SortDescendingHeaderIconTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string SortDescendingHeaderIconTemplateScript
                {
                    get {
                        return _sortDescendingHeaderIconTemplateScript;
                    }
                    set
                    {
                        var oldValue = _sortDescendingHeaderIconTemplateScript;
                        // This uses the SortDescendingHeaderIconTemplate flag, not one for the
                        // script property.
                        if (oldValue != value || !IsPropDirty(nameof(SortDescendingHeaderIconTemplate)))
                        {
                            MarkPropDirty(nameof(SortDescendingHeaderIconTemplate));
                            OnRefChanged(nameof(SortDescendingHeaderIconTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _sortDescendingHeaderIconTemplateRef = refName;
                                MarkPropDirty(nameof(SortDescendingHeaderIconTemplateRef));
                            });
                        }
                    }
                }
            /// Allows the developer to provide a custom UI for sorting icon in the default excel style filter dialog.
//Available parameters of the template context are:
//
//- column - returns the column of the header cell
//- sortState - returns the applied sorting state
//- iconName - returns the name of the default sorting icon
//- iconPackage - returns the package of the default sorting icon
//Generated from Property
        
                [Parameter]
                public RenderFragment<IgbGridHeaderTemplateContext> SortHeaderIconTemplate
                {
                    get { return _sortHeaderIconTemplate; }
                    set
                    {
                        if (this._sortHeaderIconTemplate != value || !IsPropDirty(nameof(SortHeaderIconTemplate)))
                        {
                            MarkPropDirty(nameof(SortHeaderIconTemplate));
                            _sortHeaderIconTemplate = value;
                                // A fresh id for each accepted general sort icon template.
                                _sortHeaderIconTemplateTemplateId = Guid.NewGuid().ToString();
                                UpdateTemplate(_sortHeaderIconTemplateTemplateId,_sortHeaderIconTemplate, typeof(IgbGridHeaderTemplateContext));
                                OnRefChanged(nameof(SortHeaderIconTemplate), null, "template:::" + _sortHeaderIconTemplateTemplateId, true, false
                                , (refName, old, newValue) => {
                                    _sortHeaderIconTemplateRef = refName;
                                    MarkPropDirty(nameof(SortHeaderIconTemplateRef));
                                });
                        }
                    }
                }
            
                [Parameter]
                public string SortHeaderIconTemplateScript
                {
                    get {
                        return _sortHeaderIconTemplateScript;
                    }
                    set
                    {
                        var oldValue = _sortHeaderIconTemplateScript;
                        // This shares the SortHeaderIconTemplate flag with the fragment setter.
                        if (oldValue != value || !IsPropDirty(nameof(SortHeaderIconTemplate)))
                        {
                            MarkPropDirty(nameof(SortHeaderIconTemplate));
                            OnRefChanged(nameof(SortHeaderIconTemplate),oldValue,value,true,false,(refName, old, newValue) => {
                                _sortHeaderIconTemplateRef = refName;
                                MarkPropDirty(nameof(SortHeaderIconTemplateRef));
                            });
                        }
                    }
                }
            /// Gets/Sets a collection of toolbar components to be displayed at the top of the grid.
//Generated from Property
            private void GetSerializableToolbar(ref IgbGridToolbarCollection value)
            {
                    // This writes ActualToolbar into the ref argument, so a caller receives that
                    // collection rather than the one Toolbar creates on first read.
                    value = ActualToolbar;
            }
            public IgbGridToolbarCollection Toolbar
            {
                get {
                    // The collection is created on first read with this element as owner and
                    // "Toolbar" as its name, so the getter never returns null.
                    if(this._toolbar == null){
                        this._toolbar = new IgbGridToolbarCollection(this, "Toolbar");
                    }
                    return _toolbar;
                }
                protected set
                {
                    // The protected setter marks the property only on a change or a first
                    // assignment, but it always stores the value. Null makes the next read create
                    // a new collection.
                    if (this._toolbar != value || !IsPropDirty(nameof(Toolbar)))
                    {
                        MarkPropDirty(nameof(Toolbar));
                    }
                    _toolbar = value;
                }
            }
            /// Gets/Sets a collection of paginator components to be displayed below the grid.
//Generated from Property
            private void GetSerializablePaginationComponents(ref IgbPaginatorCollection value)
            {
                    // This writes ActualPaginationComponents into the ref argument in place of
                    // PaginationComponents.
                    value = ActualPaginationComponents;
            }
            public IgbPaginatorCollection PaginationComponents
            {
                get {
                    // The collection is created on first read with "PaginationComponents" as its
                    // name, matching the property, so the getter never returns null.
                    if(this._paginationComponents == null){
                        this._paginationComponents = new IgbPaginatorCollection(this, "PaginationComponents");
                    }
                    return _paginationComponents;
                }
                protected set
                {
                    // The same rule as Toolbar applies: the mark is conditional, the field is
                    // always written, and null leads to a fresh collection on the next read.
                    if (this._paginationComponents != value || !IsPropDirty(nameof(PaginationComponents)))
                    {
                        MarkPropDirty(nameof(PaginationComponents));
                    }
                    _paginationComponents = value;
                }
            }
    }
}
