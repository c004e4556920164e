using Microsoft.AspNetCore.Components;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A type to base all Grid, Tree Grid and Hierarchical grid directives.
    /// </summary>
    public partial class IgbGridBaseDirective : BaseRendererControl
    {
        #region Method Overrides
        /// <summary>
        /// Overrides the base value to determine whether the content should be read.
        /// </summary>
        protected override Boolean NeedsDynamicContent => true;

        private IgbColumnCollection _contentColumns;
        /// <summary>
        /// A collection of all IgbColumn that have been provided as default content.
        /// </summary>
        public IgbColumnCollection ContentColumnList {
            get {
                if (_contentColumns == null) {
                    // Created on first access and tied to the ColumnList property name.
                    _contentColumns = new IgbColumnCollection(this, nameof(ColumnList));
                }
                return _contentColumns;
            }
        }
        #endregion

        #region Public/Private Methods
        /// <summary>
        /// Gets the data associated with this data source
        /// </summary>
        protected virtual object GetData()
        {
            // The base returns null. Until a subclass overrides this, grid edits, adds and deletes
            // never reach local data, and AddRow does nothing outside batch editing.
            return null;
        }

        /// <summary>
        /// Suspends notification handling and resets the dirty flag
        /// </summary>
        public void SuspendNotifications()
        {
            SuspendNotifications(GetData());
        }

        /// <summary>
        /// Resumes notification handling and resets the dirty flag
        /// </summary>
        public void ResumeNotifications()
        {
            ResumeNotifications(GetData(), true);
        }

        private Action<IgbGridEditDoneEventArgs> _cellEditDoneInternal = null;
        /// <summary>
        /// An internal event handler to notify when the cell edit is done. 
        /// This handler is invoked before the user-provided Action<> when the event continues.
        /// </summary>
        private Action<IgbGridEditDoneEventArgs> CellEditDoneInternal {
            get => _cellEditDoneInternal;
            set {
                // Clearing the handler unregisters it and clears the event ref, so the grid stops
                // sending this event.
                if (value == null) {
                    _cellEditDoneInternal = null;
                    SetActionHandler<IgbGridEditDoneEventArgs>(this.Name, nameof(CellEditDone), null, null);

                    OnRefChanged(nameof(CellEditDone), null, null, true, false, (refName, oldValue, newValue) => { _cellEditDoneRef = null; MarkPropDirty(nameof(CellEditDoneRef)); });
                } else if (!value.Equals(_cellEditDoneInternal)) {
                    _cellEditDoneInternal = value;
                    SetActionHandler<IgbGridEditDoneEventArgs>(this.Name, nameof(CellEditDone), value, (args) => { });

                    // The ref "event:::CellEditDone" tells the grid to route this event back. Its
                    // name must match the handler registered above.
                    OnRefChanged(nameof(CellEditDone), null, $"event:::{nameof(CellEditDone)}", true, false, (refName, oldValue, newValue) => { _cellEditDoneRef = refName; MarkPropDirty(nameof(CellEditDoneRef)); });
                }
            }
        }

        /// <summary>
        /// An internal handler for CellEditDone when re-apply values is enabled normally, and/or item is available.
        /// </summary>
        /// <param name="args">The event data</param>
        private void OnCellEditDoneInternal(IgbGridEditDoneEventArgs args)
        {
            // Under batch editing the item stays unchanged. Edits without a column or row item are
            // only forwarded.
            if (!BatchEditing && args.Detail.Column != null && args.Detail.RowData != null) {
                var item = args.Detail.RowData;
                var propName = args.Detail.Column.Field;
                // The item is updated before the user handler runs, so that handler sees the new
                // value.
                UpdateProperty(item, propName, args.Detail.NewValue);
            }
            // pass on to user
            CellEditDone?.Invoke(args);
        }

        /// <summary>
        /// Update a property of the underlying type, if possible
        /// </summary>
        /// <param name="item">The item to modify</param>
        /// <param name="propertyName">The name of the property to update</param>
        /// <param name="value">The value to set</param>
        protected void UpdateProperty(object item, string propertyName, object value)
        {
            if (item != null) {
                // Fields with no matching public property are ignored silently.
                var prop = item.GetType().GetProperty(propertyName);
                if (prop != null) {
                    // A JSON value goes to the JsonElement overload for conversion. Any other
                    // value is set as is.
                    if (value is JsonElement e) {
                        SetPropertyValue(item, prop, e);
                    } else {
                        SetPropertyValue(item, prop, value);
                    }
                }
            }
        }

        /// <summary>
        /// Gets/sets an event to notify when the cell edit is done. To re-apply value, the handler needs to directly modify the data item.
        /// </summary>
        [Parameter]
        public Action<IgbGridEditDoneEventArgs> CellEditDone { get; set; }

        private Action<IgbRowDataEventArgs> _rowAddedInternal = null;
        /// <summary>
        /// An internal event handler to notify when a row is added to the grid. 
        /// This handler is invoked before the user-provided Action<> when the event continues.
        /// </summary>
        private Action<IgbRowDataEventArgs> RowAddedInternal {
            get => _rowAddedInternal;
            set {
                if (value == null) {
                    _rowAddedInternal = null;
                    SetActionHandler<IgbRowDataEventArgs>(this.Name, nameof(RowAdded), null, null);

                    OnRefChanged(nameof(RowAdded), null, null, true, false, (refName, oldValue, newValue) => { _rowAddedRef = null; MarkPropDirty(nameof(RowAddedRef)); });
                } else if (!value.Equals(_rowAddedInternal)) {
                    _rowAddedInternal = value;
                    SetActionHandler<IgbRowDataEventArgs>(this.Name, nameof(RowAdded), value, (args) => { });

                    OnRefChanged(nameof(RowAdded), null, $"event:::{nameof(RowAdded)}", true, false, (refName, oldValue, newValue) => { _rowAddedRef = refName; MarkPropDirty(nameof(RowAddedRef)); });
                }
            }
        }

        /// <summary>
        /// An internal handler for RowAdded when an item is provided by the server
        /// </summary>
        /// <param name="args">The event data</param>
        private void OnRowAddedInternal(IgbRowDataEventArgs args)
        {
            OnRowAddedOverride(args);
            // pass on to user
            RowAdded?.Invoke(args);
        }

        /// <summary>
        /// An overridable handler for RowAdded
        /// </summary>
        /// <param name="args">The event data</param>
        protected virtual void OnRowAddedOverride(IgbRowDataEventArgs args)
        {
            // apply item to the local dataset, if any
            var data = GetData();
            if (args.Detail.Data != null && data is IList) {
                // pull the internal values
                var values = (Dictionary<string, object>)args.Detail.Data;
                // Rows added in the browser carry a "___id" entry that marks their position in the
                // data source. It is read and removed before ItemRequested sees the values or they
                // are copied onto the item. Rows without it are left alone.
                if (values.ContainsKey("___id")) {
                    var posKey = (string)ConvertReturnValue(values["___id"], false, null, false);
                    values.Remove("___id");
                    Type type = null;
                    var isArray = false;
                    // determine type from the IList
                    if (data is Array) {
                        type = data.GetType().GetElementType();
                        isArray = true;
                    } else {
                        var genericArgs = data.GetType().GetGenericArguments();
                        // A non-generic IList yields no element type, so nothing is created or
                        // added. A generic type takes its first type argument as the element type.
                        type = genericArgs.Length > 0 ? genericArgs[0] : null;
                    }
                    if (type != null) {
                        object item = null;
                        var propagateValues = true;
                        var doCreate = true;
                        if (ItemRequested != null) {
                            // request item from user
                            var eventArgs = new IgbItemRequestedEventArgs();
                            eventArgs.Values = values;
                            ItemRequested.Invoke(eventArgs);
                            item = eventArgs.Item;
                            // When ItemRequested supplies the item, values are copied only if the
                            // handler did not already do so. Nested objects are never created for
                            // a supplied item, only filled if already present.
                            propagateValues = !eventArgs.ValuesPropagated;
                            doCreate = false;
                        } else if (type.GetConstructor(System.Type.EmptyTypes) != null) {
                            // create item
                            item = Activator.CreateInstance(type);
                        } else {
                            // ItemRequested takes precedence over a parameterless constructor.
                            // Without either, adding a row from the grid throws.
                            throw new InvalidOperationException("Unable to create required item, " + type.FullName + ". Please provide the item in the ItemRequested event or provide a parameterless constructor.");
                        }
                        // If ItemRequested leaves Item null, nothing is added and the payload
                        // keeps the raw dictionary.
                        if (item != null) {
                            if (propagateValues) {
                                // push changes onto new element
                                PropagateValues(item, values, doCreate);
                            }
                            // push into local data
                            if (!BatchEditing && !isArray) {
                                var dList = (IList)data;
                                // Notifications are suspended around Add so the grid is not told
                                // twice. The single insert below carries the "___id" key instead.
                                SuspendNotifications(data);
                                dList.Add(item);
                                ResumeNotifications(data, false);
                                var refId = DataSourceManager.GetRefId(data);
                                var src = DataSourceManager.GetDataSource(refId);
                                // The new item is always last. For example, a list of 5 rows
                                // becomes 6, so the index is 5.
                                src.InsertItemWithId(posKey, dList.Count - 1, item);
                            }
                            // update payload
                            args.Detail.Data = item;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Propagates values of the a map into an object's defined properties
        /// </summary>
        /// <param name="item">The item to modify</param>
        /// <param name="props">The values to propagate</param>
        /// <param name="createNewIfPossible">Whether to create argument types when encountered, if possible</param>
        protected void PropagateValues(object item, Dictionary<string, object> props, bool createNewIfPossible)
        {
            if (item != null) {
                var propDef = item.GetType();
                foreach (var pair in props) {
                    var prop = propDef.GetProperty(pair.Key);
                    if (prop != null) {
                        var val = pair.Value;
                        if (val is JsonElement e) {
                            // JSON values are converted first, so nested objects arrive as
                            // dictionaries and can be handled below.
                            val = ConvertReturnValue(val, false, null, false);
                        }
                        if (val is Dictionary<string, object> d) {
                            var oldVal = prop.GetValue(item);
                            // With createNewIfPossible false, a null child stays null. The
                            // recursive call below ignores a null item.
                            if (oldVal == null && createNewIfPossible) {
                                // instantiate new child object
                                if (prop.PropertyType.GetConstructor(System.Type.EmptyTypes) != null) {
                                    oldVal = Activator.CreateInstance(prop.PropertyType);
                                    PropagateValues(oldVal, d, createNewIfPossible);
                                    val = oldVal;
                                }
                            } else {
                                // propagate values to existing object
                                PropagateValues(oldVal, d, createNewIfPossible);
                                // The existing child keeps its reference and only its properties
                                // change, so the property itself is not reassigned.
                                continue;
                            }
                        }
                        SetPropertyValue(item, prop, val);
                    }
                }
            }
        }

        /// <summary>
        /// Gets/sets an event to notify when a row is added to the grid.
        /// </summary>
        [Parameter]
        public Action<IgbRowDataEventArgs> RowAdded { get; set; }

        /// <summary>
        /// Gets/sets an event to request a new row item to be created in client
        /// </summary>
        [Parameter]
        public Action<IgbItemRequestedEventArgs> ItemRequested { get; set; }


        private Action<IgbRowDataEventArgs> _rowDeletedInternal = null;
        /// <summary>
        /// An internal event handler to notify when a row is deleted from the grid. 
        /// This handler is invoked before the user-provided Action<> when the event continues.
        /// </summary>
        private Action<IgbRowDataEventArgs> RowDeletedInternal {
            get => _rowDeletedInternal;
            set {
                if (value == null) {
                    _rowDeletedInternal = null;
                    SetActionHandler<IgbRowDataEventArgs>(this.Name, nameof(RowDeleted), null, null);

                    OnRefChanged(nameof(RowDeleted), null, null, true, false, (refName, oldValue, newValue) => { _rowDeletedRef = null; MarkPropDirty(nameof(RowDeletedRef)); });
                } else if (!value.Equals(_rowDeletedInternal)) {
                    _rowDeletedInternal = value;
                    SetActionHandler<IgbRowDataEventArgs>(this.Name, nameof(RowDeleted), value, (args) => { });

                    OnRefChanged(nameof(RowDeleted), null, $"event:::{nameof(RowDeleted)}", true, false, (refName, oldValue, newValue) => { _rowDeletedRef = refName; MarkPropDirty(nameof(RowDeletedRef)); });
                }
            }
        }

        /// <summary>
        /// An internal handler for RowDeleted when the data item is provided
        /// </summary>
        /// <param name="args">The event data</param>
        private void OnRowDeletedInternal(IgbRowDataEventArgs args)
        {
            if (!BatchEditing) {
                // update local data
                var data = GetData();
                if (args.Detail.Data != null && data is IList) {
                    var iList = (IList)data;
                    // IndexOf finds the row by Equals, normally the same instance. If it is not
                    // found, the list is unchanged and the user handler still runs.
                    var index = iList.IndexOf(args.Detail.Data);
                    if (index >= 0) {
                        // modify data
                        SuspendNotifications(iList);
                        iList.RemoveAt(index);
                        ResumeNotifications(iList, false);
                        var refId = DataSourceManager.GetRefId(iList);
                        var src = DataSourceManager.GetDataSource(refId);
                        src.NotifyRemoveItem(src, index, args.Detail.Data);
                    }
                }
            }
            // pass on to user
            RowDeleted?.Invoke(args);
        }

        /// <summary>
        /// Gets/sets an event to notify when a row is deleted to the grid.
        /// </summary>
        [Parameter]
        public Action<IgbRowDataEventArgs> RowDeleted { get; set; }

        /// <summary>
        /// Adds a new row to the end of the grid.
        /// </summary>
        /// <param name="item">The new data item to add to the grid</param>
        public void AddRow(object item)
        {
            // find ref on _data
            var data = GetData();
            // Under batch editing the row goes to the grid through "addRow" rather than into the
            // local list.
            if (BatchEditing) {
                if (data is RemoteJson || data is LocalJson) {
                    if (item is System.Collections.IDictionary) {
                        // A dictionary is sent as a JSON string. Any other non-string item throws.
                        item = JsonSerializer.Serialize(item);
                    }
                    if (item is String) {
                        InvokeMethodSync("addRow", new object[] { item }, new[] { "Json" });
                    } else {
                        throw new ArgumentException("Argument must be string or dictionary for JSON datasource.", nameof(item));
                    }
                } else {
                    InvokeMethodSync("addRow", new object[] { ObjectToParam(item) }, new[] { "Json" });
                }
            } else if (data != null && data is IList) {
                var iList = (IList)data;
                iList.Add(item);
                // Lists that raise collection-change events report the insert themselves. Others
                // need an explicit insert at the last index.
                if (!(data is INotifyCollectionChanged)) {
                    NotifyInsertItem(data, iList.Count - 1, item);
                }
            } else if (data is RemoteJson || data is LocalJson) {
                if (item is System.Collections.IDictionary) {
                    item = JsonSerializer.Serialize(item);
                }
                if (item is String) {
                    InvokeMethodSync("addRow", new object[] { item }, new[] { "Json" });
                } else {
                    throw new ArgumentException("Argument must be string or dictionary for JSON datasource.", nameof(item));
                }
            }
        }
        #endregion
    }
}
