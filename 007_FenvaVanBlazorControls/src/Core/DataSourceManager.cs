using System.Collections.Specialized;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The data lists a control gives the browser by reference (a grid's Data). Each goes whole
    /// with the next render; later changes of a list that raises collection changes go one by one
    /// (igRefNotify), unless notifications are suspended for it. Each row goes as its JSON object
    /// with an "___id" member, by which the browser refers back to it (an edited row, a row it
    /// added).
    /// </summary>
    internal class DataSourceManager : IDisposable
    {
        private readonly BaseRendererControl _control;
        private readonly Dictionary<string, object> _refs = new Dictionary<string, object>();
        private readonly HashSet<string> _unsent = new HashSet<string>();
        private readonly HashSet<object> _suspended = new HashSet<object>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<string, JSDataSource> _sources = new Dictionary<string, JSDataSource>();
        private readonly Dictionary<object, string> _rowIds = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<string, object> _rowsById = new Dictionary<string, object>();
        private int _nextRowId;

        public DataSourceManager(BaseRendererControl control)
        {
            _control = control;
        }

        /// <summary>Sets (or, with null, drops) the object the reference name stands for.</summary>
        public void OnRefChanged(string refName, object value)
        {
            if (refName == null) return;
            if (_refs.TryGetValue(refName, out var old))
            {
                if (ReferenceEquals(old, value)) return;
                if (old is INotifyCollectionChanged oldList) oldList.CollectionChanged -= OnCollectionChanged;
                _refs.Remove(refName);
                _sources.Remove(refName);
            }
            if (value != null)
            {
                _refs[refName] = value;
                if (value is INotifyCollectionChanged list) list.CollectionChanged += OnCollectionChanged;
            }
            _unsent.Add(refName);
        }

        /// <summary>True while a reference has changed since it was last sent.</summary>
        public bool HasUnsent => _unsent.Count > 0;

        public string GetRefId(object value)
        {
            foreach (var pair in _refs)
            {
                if (ReferenceEquals(pair.Value, value)) return pair.Key;
            }
            return null;
        }

        public IJSDataSource GetDataSource(string refId)
        {
            if (refId == null || !_refs.ContainsKey(refId)) return null;
            if (!_sources.TryGetValue(refId, out var source))
            {
                source = new JSDataSource(_control, refId);
                _sources[refId] = source;
            }
            return source;
        }

        /// <summary>Writes the references not yet sent: each name with its object (null for a dropped one).</summary>
        public void WriteRefs(RendererSerializer ser)
        {
            foreach (var refName in _unsent)
            {
                ser.Writer.WritePropertyName(refName);
                var value = _refs.TryGetValue(refName, out var v) ? v : null;
                if (IsRowList(value))
                {
                    ser.Writer.WriteStartArray();
                    foreach (var row in (IEnumerable)value)
                    {
                        WriteRow(ser, row);
                    }
                    ser.Writer.WriteEndArray();
                }
                else
                {
                    ser.WriteValue(value);
                }
            }
            _unsent.Clear();
        }

        private static bool IsRowList(object value)
        {
            return value is IEnumerable && !(value is string) && !(value is IDictionary);
        }

        private static bool IsRow(object row)
        {
            return row != null && !(row is string) && !(row is IDictionary) && !(row is IEnumerable) && !(row is BaseRendererElement)
                && !row.GetType().IsPrimitive && !(row is decimal) && !(row is DateTime) && !(row is Enum);
        }

        /// <summary>The id a row goes to the browser with; one is made for a row that has none.</summary>
        public string RowId(object row)
        {
            if (!_rowIds.TryGetValue(row, out var id))
            {
                id = "r" + (++_nextRowId);
                _rowIds[row] = id;
                _rowsById[id] = row;
            }
            return id;
        }

        /// <summary>The row the browser refers to by its id.</summary>
        public bool TryGetRow(string id, out object row)
        {
            row = null;
            return id != null && _rowsById.TryGetValue(id, out row);
        }

        private void WriteRow(RendererSerializer ser, object row)
        {
            if (IsRow(row) && JsonSerializer.SerializeToNode(row, row.GetType(), _control.IgBlazor?.Settings?.JsonSerializerOptions?.Options ?? new FenvaVanJsonSerializerOptions().Options) is JsonObject node)
            {
                node["___id"] = RowId(row);
                node.WriteTo(ser.Writer);
            }
            else
            {
                ser.WriteValue(row);
            }
        }

        /// <summary>A row as JSON text, as it goes in a change notice.</summary>
        public string RowJson(object row)
        {
            if (row == null) return null;
            var ser = new RendererSerializer(_control.IgBlazor?.Settings);
            WriteRow(ser, row);
            return ser.ToJson();
        }

        /// <summary>Gives a row the id the browser made for it.</summary>
        public void SetRowId(object row, string id)
        {
            if (row == null || id == null) return;
            if (_rowIds.TryGetValue(row, out var old)) _rowsById.Remove(old);
            _rowIds[row] = id;
            _rowsById[id] = row;
        }

        public void Suspend(object data)
        {
            if (data != null) _suspended.Add(data);
        }

        public void Resume(object data, bool refresh)
        {
            if (data == null) return;
            _suspended.Remove(data);
            var refName = GetRefId(data);
            if (refresh && refName != null) Notify(data, "reset", -1, null);
        }

        /// <summary>Sends one change of a data list to the browser.</summary>
        public void Notify(object data, string action, int index, object item)
        {
            var refName = GetRefId(data);
            if (refName == null || _suspended.Contains(data)) return;
            if (_sources.TryGetValue(refName, out var source) && source.SuppressModifications) return;
            if (action == "reset")
            {
                _unsent.Add(refName);
                _ = _control.SendAsync();
                return;
            }
            Sink(refName, action, index, item);
        }

        private void Sink(string refName, string action, int index, object item)
        {
            RefSink sink = _control;
            var source = GetDataSource(refName);
            switch (action)
            {
                case "insert": sink.OnRefNotifyInsertItem(source, refName, index, item); break;
                case "remove": sink.OnRefNotifyRemoveItem(source, refName, index, item); break;
                case "set": sink.OnRefNotifySetItem(source, refName, index, null, item); break;
                case "clear": sink.OnRefNotifyClearItems(source, refName, null); break;
                default: sink.OnRefNotifyUpdateItem(source, refName, index, item, false); break;
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    for (var i = 0; i < e.NewItems.Count; i++) Notify(sender, "insert", e.NewStartingIndex + i, e.NewItems[i]);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    for (var i = 0; i < e.OldItems.Count; i++) Notify(sender, "remove", e.OldStartingIndex, e.OldItems[i]);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    for (var i = 0; i < e.NewItems.Count; i++) Notify(sender, "set", e.NewStartingIndex + i, e.NewItems[i]);
                    break;
                default:
                    Notify(sender, "reset", -1, null);
                    break;
            }
        }

        public void Dispose()
        {
            foreach (var value in _refs.Values)
            {
                if (value is INotifyCollectionChanged list) list.CollectionChanged -= OnCollectionChanged;
            }
            _refs.Clear();
        }

        /// <summary>One data list as the browser holds it.</summary>
        private class JSDataSource : IJSDataSource
        {
            private readonly BaseRendererControl _control;
            private readonly string _refName;

            public JSDataSource(BaseRendererControl control, string refName)
            {
                _control = control;
                _refName = refName;
            }

            /// <summary>While true, changes of the list are not sent: the browser made them itself.</summary>
            public bool SuppressModifications { get; set; }

            /// <summary>A row the browser added under its own id has been added to the list at index.</summary>
            public void InsertItemWithId(string id, int index, object item)
            {
                _control.DataSourceManager.SetRowId(item, id);
                ((RefSink)_control).OnRefNotifyUpdateItem(this, _refName, index, new Dictionary<string, object> { ["___id"] = id, ["item"] = item }, true);
            }

            public void NotifyRemoveItem(IJSDataSource source, int index, object oldItem)
            {
                ((RefSink)_control).OnRefNotifyRemoveItem(source, _refName, index, oldItem);
            }
        }
    }

    /// <summary>A data list as the browser holds it.</summary>
    public interface IJSDataSource
    {
        bool SuppressModifications { get; set; }
        void InsertItemWithId(string id, int index, object item);
        void NotifyRemoveItem(IJSDataSource source, int index, object oldItem);
    }
}
