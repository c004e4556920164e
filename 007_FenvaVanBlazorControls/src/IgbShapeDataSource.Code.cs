using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Wraps a shape data source held by the browser-side runtime. Properties are queued as dirty
    /// and written on serialize, and each method forwards to a runtime method of the same name.
    /// Every method comes as an async and a sync form, and both must send the same name, arguments
    /// and type tags.
    /// </summary>
    public class IgbShapeDataSource : BaseRendererElement
    {
        /// <summary>
        /// Sent to the runtime as this element's type name, so it must keep matching the name the
        /// runtime expects.
        /// </summary>
        [JSInclude] public override string Type => "ShapeDataSource";

        /// <summary>
        /// Starts as Rect.Empty, so the getter returns that until a parameter is set.
        /// </summary>
        private Rect _worldRect = Rect.Empty;

        private Rect _computedWorldRect = Rect.Empty;

        /// <summary>
        /// False unless the page opts in; per SendImportCompleted, true leaves the import sequence
        /// pending until that method is called.
        /// </summary>
        private bool _deferImportCompleted = false;

        /// <summary>
        /// Stays null until set. If the property gets marked dirty while null, SerializeCore still
        /// writes a null shapefileSource.
        /// </summary>
        private string _shapefileSource = null;

        private string _databaseSource = null;

        [Parameter, JSIncludeAttribute] public Rect WorldRect
        {
            get
            {
                return _worldRect;
            }
            set
            {
                // The check only skips a redundant mark, so the property is always dirty after any
                // assignment, including the first one with an equal value. ReferenceEquals
                // compares identity, so a distinct Rect with the same coordinates still counts as
                // a change.
                if (ReferenceEquals(_worldRect, value) == false || IsPropDirty("WorldRect") == false )
                {
                   MarkPropDirty("WorldRect");
                }
                
                _worldRect = value;
            }
        }

        [Parameter, JSIncludeAttribute] public Rect ComputedWorldRect
        {
            get
            {
                return _computedWorldRect;
            }
            set
            {
                // Same dirty rule as WorldRect: identity comparison, and always dirty after
                // assignment.
                if (ReferenceEquals(_computedWorldRect, value) == false || IsPropDirty("ComputedWorldRect") == false )
                {
                   MarkPropDirty("ComputedWorldRect");
                }
                
                _computedWorldRect = value;
            }
        }

        [Parameter, JSIncludeAttribute] public bool DeferImportCompleted
        {
            get
            {
                return _deferImportCompleted;
            }
            set
            {
                // Booleans compare by value, so reassigning the same value only marks dirty if the
                // property was not dirty already.
                if (_deferImportCompleted != value || IsPropDirty("DeferImportCompleted") == false )
                {
                   MarkPropDirty("DeferImportCompleted");
                }
                
                _deferImportCompleted = value;
            }
        }

        [Parameter, JSIncludeAttribute] public string ShapefileSource
        {
            get
            {
                return _shapefileSource;
            }
            set
            {
                // String != compares content, so an equal string built elsewhere is not a change,
                // but null to empty is.
                if (_shapefileSource != value || IsPropDirty("ShapefileSource") == false )
                {
                   MarkPropDirty("ShapefileSource");
                }
                
                _shapefileSource = value;
            }
        }

        [Parameter, JSIncludeAttribute] public string DatabaseSource
        {
            get
            {
                return _databaseSource;
            }
            set
            {
                if (_databaseSource != value || IsPropDirty("DatabaseSource") == false )
                {
                   MarkPropDirty("DatabaseSource");
                }
                
                _databaseSource = value;
            }
        }

        /// <summary>
        /// Only defers to the base lookup. This element adds no named children of its own, so null
        /// means the base found nothing.
        /// </summary>
        public override object FindByName(string name)
        {
            var res = base.FindByName(name);
            if (res != null) { return res; }
            
            return null;
        }

        /// <summary>Returns the bounds of the shapefile. Tries to calculate boundaries if they have not been specified</summary>
        /// <param name="useComputed">Specifies whether to return the provided world rectangle or a computed one.</param>
        /// <returns>The bounds of the shapefile.</returns>
        public async Task<Rect> GetWorldBoundsAsync(bool useComputed)
        {
             // The flag goes across as a string from BooleanToString, tagged "bool". The reply is
             // converted with JsonToRect.
             var __ret = await InvokeMethod("getWorldBounds", new object[] { BooleanToString(useComputed) }, new [] { "bool" }, null);

            return JsonToRect(__ret);
        }

        /// <summary>Returns the bounds of the shapefile. Tries to calculate boundaries if they have not been specified</summary>
        /// <param name="useComputed">Specifies whether to return the provided world rectangle or a computed one.</param>
        /// <returns>The bounds of the shapefile.</returns>
        public Rect GetWorldBounds(bool useComputed)
        {
            // Same runtime call and tags as the async form, but the result is read through
            // InvokeMethodSync instead of being awaited.
            var __ret = InvokeMethodSync("getWorldBounds", new object[] { BooleanToString(useComputed) }, new [] { "bool" }, null);

            return JsonToRect(__ret);
        }

        /// <summary>Sets the specified bounds to the source</summary>
        /// <param name="setComputed">Specifies whether to set the computed world bounds</param>
        /// <param name="bounds">The bounds of the source.</param>
        public async Task SetWorldBoundsAsync(bool setComputed, Rect bounds)
        {
             // Bounds are sent as JSON under the "Json" tag. Any reply is ignored.
             var __ret = await InvokeMethod("setWorldBounds", new object[] { BooleanToString(setComputed), RectToJson(bounds) }, new [] { "bool", "Json" }, null);
        }

        /// <summary>Sets the specified bounds to the source</summary>
        /// <param name="setComputed">Specifies whether to set the computed world bounds</param>
        /// <param name="bounds">The bounds of the source.</param>
        public void SetWorldBounds(bool setComputed, Rect bounds)
        {
            var __ret = InvokeMethodSync("setWorldBounds", new object[] { BooleanToString(setComputed), RectToJson(bounds) }, new [] { "bool", "Json" }, null);
        }

        /// <summary>Completes the asynchronous import sequence, which is either pending (if <see cref="DeferImportCompleted" /> is true) or already completed.</summary>
        public async Task SendImportCompletedAsync()
        {
             // No arguments, so both the value and tag arrays are empty rather than null.
             var __ret = await InvokeMethod("sendImportCompleted", new object[] {  }, new string[] {  }, null);
        }

        /// <summary>Completes the asynchronous import sequence, which is either pending (if <see cref="DeferImportCompleted" /> is true) or already completed.</summary>
        public void SendImportCompleted()
        {
            var __ret = InvokeMethodSync("sendImportCompleted", new object[] {  }, new string[] {  }, null);
        }

        /// <summary>Returns the total number of records in a shapefile</summary>
        /// <returns>The number of records in the shapefile.</returns>
        public async Task<int> GetRecordsCountAsync()
        {
             var __ret = await InvokeMethod("getRecordsCount", new object[] {  }, new string[] {  }, null);

            // The runtime reply is converted to int by ReturnToInt.
            return ReturnToInt(__ret);
        }

        /// <summary>Returns the total number of records in a shapefile</summary>
        /// <returns>The number of records in the shapefile.</returns>
        public int GetRecordsCount()
        {
            var __ret = InvokeMethodSync("getRecordsCount", new object[] {  }, new string[] {  }, null);

            return ReturnToInt(__ret);
        }

        /// <summary>Returns the specified record</summary>
        /// <param name="index">The shapefile record index.</param>
        /// <returns>The record object at the specified index.</returns>
        public async Task<IgbShapefileRecord> GetRecordAsync(int index)
        {
             // The index goes across as a raw Number with no range check here, so any out-of-range
             // index is left to the runtime.
             var __ret = await InvokeMethod("getRecord", new object[] { index }, new [] { "Number" }, null);
            // A null reply short-circuits to null without attempting conversion.
            if (__ret == null) { return null; };

              // Converted without a type name. The explicit cast throws InvalidCastException if
              // the converted object is not an IgbShapefileRecord.
              var asIgbShapefileRecord = (IgbShapefileRecord)ConvertReturnValue(__ret, null, false);
              if (asIgbShapefileRecord == null) { return null; }
              return asIgbShapefileRecord;
        }

        /// <summary>Returns the specified record</summary>
        /// <param name="index">The shapefile record index.</param>
        /// <returns>The record object at the specified index.</returns>
        public IgbShapefileRecord GetRecord(int index)
        {
            var __ret = InvokeMethodSync("getRecord", new object[] { index }, new [] { "Number" }, null);
            if (__ret == null) { return null; };

              var asIgbShapefileRecord = (IgbShapefileRecord)ConvertReturnValue(__ret, null, false);
              if (asIgbShapefileRecord == null) { return null; }
              return asIgbShapefileRecord;
        }

        /// <summary>Returns bounds of a specific record</summary>
        /// <param name="index">The record index.</param>
        /// <returns>The record bounds for this index.</returns>
        public async Task<Rect> GetRecordBoundsAsync(int index)
        {
             // The record bounds come back as JSON and go through JsonToRect like the world
             // bounds.
             var __ret = await InvokeMethod("getRecordBounds", new object[] { index }, new [] { "Number" }, null);

            return JsonToRect(__ret);
        }

        /// <summary>Returns bounds of a specific record</summary>
        /// <param name="index">The record index.</param>
        /// <returns>The record bounds for this index.</returns>
        public Rect GetRecordBounds(int index)
        {
            var __ret = InvokeMethodSync("getRecordBounds", new object[] { index }, new [] { "Number" }, null);

            return JsonToRect(__ret);
        }

        /// <summary>Gets the names of all fields in a single record. If no valid record index is passed, the method will use the index of the current last record.</summary>
        /// <param name="index">The record index.</param>
        public async Task<string[]> GetRecordFieldNamesAsync(int index)
        {
             // The index is not validated here; per the summary, the runtime substitutes the last
             // record for an invalid one.
             var __ret = await InvokeMethod("getRecordFieldNames", new object[] { index }, new [] { "Number" }, null);

            return ReturnToStringArray(__ret);
        }

        /// <summary>Gets the names of all fields in a single record. If no valid record index is passed, the method will use the index of the current last record.</summary>
        /// <param name="index">The record index.</param>
        public string[] GetRecordFieldNames(int index)
        {
            var __ret = InvokeMethodSync("getRecordFieldNames", new object[] { index }, new [] { "Number" }, null);

            return ReturnToStringArray(__ret);
        }

        /// <summary>Gets the value of a field in a single record.</summary>
        /// <param name="index">The shapefile record index.</param>
        /// <param name="fieldName">The name of the field in the record.</param>
        /// <returns>The value of the field at the specified record.</returns>
        public async Task<object> GetRecordValueAsync(int index, string fieldName)
        {
             // The argument order must match the tags: index as Number first, then the field name
             // as String.
             var __ret = await InvokeMethod("getRecordValue", new object[] { index, StringToString(fieldName) }, new [] { "Number", "String" }, null);
            if (__ret == null) { return null; };

              // The result type depends entirely on what the runtime returns for that field;
              // callers must test it.
              var asObject = this.ReturnToObject<object>(__ret);
              if (asObject == null) { return null; }
              return asObject;
        }

        /// <summary>Gets the value of a field in a single record.</summary>
        /// <param name="index">The shapefile record index.</param>
        /// <param name="fieldName">The name of the field in the record.</param>
        /// <returns>The value of the field at the specified record.</returns>
        public object GetRecordValue(int index, string fieldName)
        {
            var __ret = InvokeMethodSync("getRecordValue", new object[] { index, StringToString(fieldName) }, new [] { "Number", "String" }, null);
            if (__ret == null) { return null; };

              var asObject = this.ReturnToObject<object>(__ret);
              if (asObject == null) { return null; }
              return asObject;
        }

        /// <summary>Removes the specified record</summary>
        /// <param name="index">The shapefile record index.</param>
        public async Task RemoveRecordAsync(int index)
        {
             // Only the index is sent; nothing on this side tracks the removal.
             var __ret = await InvokeMethod("removeRecord", new object[] { index }, new [] { "Number" }, null);
        }

        /// <summary>Removes the specified record</summary>
        /// <param name="index">The shapefile record index.</param>
        public void RemoveRecord(int index)
        {
            var __ret = InvokeMethodSync("removeRecord", new object[] { index }, new [] { "Number" }, null);
        }

        /// <summary>Shifts all shapes' bounds by the specified offset</summary>
        /// <param name="offsetX">The horizontal left offset in real world coordinates.</param>
        /// <param name="offsetY">The vertical bottom offset in real world coordinates.</param>
        public async Task ShiftAllShapesAsync(double offsetX, double offsetY)
        {
             // Both offsets go as Numbers in the order X then Y, matching the tag array.
             var __ret = await InvokeMethod("shiftAllShapes", new object[] { offsetX, offsetY }, new [] { "Number", "Number" }, null);
        }

        /// <summary>Shifts all shapes' bounds by the specified offset</summary>
        /// <param name="offsetX">The horizontal left offset in real world coordinates.</param>
        /// <param name="offsetY">The vertical bottom offset in real world coordinates.</param>
        public void ShiftAllShapes(double offsetX, double offsetY)
        {
            var __ret = InvokeMethodSync("shiftAllShapes", new object[] { offsetX, offsetY }, new [] { "Number", "Number" }, null);
        }

        /// <summary>Shifts and transforms all shapes' bounds by the specified offset</summary>
        /// <param name="recordIndex">The record index.</param>
        /// <param name="offsetX">The horizontal left offset.</param>
        /// <param name="offsetY">The vertical bottom offset.</param>
        public async Task ShiftShapesAsync(int recordIndex, double offsetX, double offsetY)
        {
             // The record index comes first, then the X and Y offsets, so three Number tags.
             var __ret = await InvokeMethod("shiftShapes", new object[] { recordIndex, offsetX, offsetY }, new [] { "Number", "Number", "Number" }, null);
        }

        /// <summary>Shifts and transforms all shapes' bounds by the specified offset</summary>
        /// <param name="recordIndex">The record index.</param>
        /// <param name="offsetX">The horizontal left offset.</param>
        /// <param name="offsetY">The vertical bottom offset.</param>
        public void ShiftShapes(int recordIndex, double offsetX, double offsetY)
        {
            var __ret = InvokeMethodSync("shiftShapes", new object[] { recordIndex, offsetX, offsetY }, new [] { "Number", "Number", "Number" }, null);
        }

        /// <summary>Returns the maximum longitude in the shapes of one shapefile's record</summary>
        /// <param name="recordIndex">The record index.</param>
        /// <param name="useLargestShape">True to use the largest shape, false to return the largest longitude in all shapes</param>
        /// <param name="fromLongitude">Starting longitude to search at</param>
        /// <param name="toLongitude">Ending longitude to search at</param>
        /// <returns>The maximum longitude of the shapes in this record</returns>
        public async Task<double> GetMaxLongitudeAsync(int recordIndex, bool useLargestShape, double fromLongitude, double toLongitude)
        {
             // Four arguments whose tags must stay aligned: Number, bool, Number, Number. Only the
             // flag is converted to a string.
             var __ret = await InvokeMethod("getMaxLongitude", new object[] { recordIndex, BooleanToString(useLargestShape), fromLongitude, toLongitude }, new [] { "Number", "bool", "Number", "Number" }, null);

            return ReturnToDouble(__ret);
        }

        /// <summary>Returns the maximum longitude in the shapes of one shapefile's record</summary>
        /// <param name="recordIndex">The record index.</param>
        /// <param name="useLargestShape">True to use the largest shape, false to return the largest longitude in all shapes</param>
        /// <param name="fromLongitude">Starting longitude to search at</param>
        /// <param name="toLongitude">Ending longitude to search at</param>
        /// <returns>The maximum longitude of the shapes in this record</returns>
        public double GetMaxLongitude(int recordIndex, bool useLargestShape, double fromLongitude, double toLongitude)
        {
            var __ret = InvokeMethodSync("getMaxLongitude", new object[] { recordIndex, BooleanToString(useLargestShape), fromLongitude, toLongitude }, new [] { "Number", "bool", "Number", "Number" }, null);

            return ReturnToDouble(__ret);
        }

        /// <summary>Sets a value of a field value in the specified record</summary>
        /// <param name="index">The shapefile record index.</param>
        /// <param name="fieldName">The name of the field in the record.</param>
        /// <param name="value">The value of the field at the specified record.</param>
        public async Task SetRecordValueAsync(int index, string fieldName, object value)
        {
             // Any value shape can cross because it is serialized by ObjectToParam under the
             // "Json" tag.
             var __ret = await InvokeMethod("setRecordValue", new object[] { index, StringToString(fieldName), ObjectToParam(value) }, new [] { "Number", "String", "Json" }, null);
        }

        /// <summary>Sets a value of a field value in the specified record</summary>
        /// <param name="index">The shapefile record index.</param>
        /// <param name="fieldName">The name of the field in the record.</param>
        /// <param name="value">The value of the field at the specified record.</param>
        public void SetRecordValue(int index, string fieldName, object value)
        {
            var __ret = InvokeMethodSync("setRecordValue", new object[] { index, StringToString(fieldName), ObjectToParam(value) }, new [] { "Number", "String", "Json" }, null);
        }

        /// <summary>Gets the values of a field in all the records.</summary>
        /// <param name="fieldName">The name of the field in the records.</param>
        /// <returns>A collection of values of the field in all the records.</returns>
        public async Task<object[]> GetRecordValuesAsync(string fieldName)
        {
             var __ret = await InvokeMethod("getRecordValues", new object[] { StringToString(fieldName) }, new [] { "String" }, null);

            // The reply is converted element by element by ReturnToObjectArray, so element types
            // follow the runtime data.
            return ReturnToObjectArray(__ret);
        }

        /// <summary>Gets the values of a field in all the records.</summary>
        /// <param name="fieldName">The name of the field in the records.</param>
        /// <returns>A collection of values of the field in all the records.</returns>
        public object[] GetRecordValues(string fieldName)
        {
            var __ret = InvokeMethodSync("getRecordValues", new object[] { StringToString(fieldName) }, new [] { "String" }, null);

            return ReturnToObjectArray(__ret);
        }

        /// <summary>Sets the values of a field in all the records.</summary>
        /// <param name="fieldName">The name of the field in the records.</param>
        /// <param name="values">A collection of values of the field in all the records.</param>
        public async Task SetRecordValuesAsync(string fieldName, object[] values)
        {
             // The array goes through ObjectArrayToParam under an empty tag, unlike the
             // single-value setter. Both overloads must keep the same tag.
             var __ret = await InvokeMethod("setRecordValues", new object[] { StringToString(fieldName), ObjectArrayToParam(values) }, new string[] { "String", "" }, null);
        }

        /// <summary>Sets the values of a field in all the records.</summary>
        /// <param name="fieldName">The name of the field in the records.</param>
        /// <param name="values">A collection of values of the field in all the records.</param>
        public void SetRecordValues(string fieldName, object[] values)
        {
            var __ret = InvokeMethodSync("setRecordValues", new object[] { StringToString(fieldName), ObjectArrayToParam(values) }, new string[] { "String", "" }, null);
        }

        /// <summary>Returns the bounds of the largest shape in the specified record. Useful if the record has multiple disjointed shapes</summary>
        /// <param name="index">The record index.</param>
        /// <returns>The bounds of the largest shape in the specified record.</returns>
        public async Task<Rect> GetLargestShapeBoundsForRecordAsync(int index)
        {
             // The reply is the bounds of one shape only, not the whole record, converted through
             // JsonToRect.
             var __ret = await InvokeMethod("getLargestShapeBoundsForRecord", new object[] { index }, new [] { "Number" }, null);

            return JsonToRect(__ret);
        }

        /// <summary>Returns the bounds of the largest shape in the specified record. Useful if the record has multiple disjointed shapes</summary>
        /// <param name="index">The record index.</param>
        /// <returns>The bounds of the largest shape in the specified record.</returns>
        public Rect GetLargestShapeBoundsForRecord(int index)
        {
            var __ret = InvokeMethodSync("getLargestShapeBoundsForRecord", new object[] { index }, new [] { "Number" }, null);

            return JsonToRect(__ret);
        }

#region Events
        /// <summary>
        /// One ref is shared by ImportPendingScript and ImportPending, so whichever was assigned
        /// last decides what importPendingRef sends.
        /// </summary>
        private string _importPendingRef = null;

        private string _importPendingScript = null;

        /// <remarks>
        /// `ImportPending` event handlers will receive as arguments an object, which has the following properties: <br/>`sender` = the control's `RenderedName` as a string -> `ImportPending`<br/><br/>
        /// </remarks>
        [JSIncludeAttribute("ImportPending", EventArgsTypeName="EventData"), JSInclude]
        [Parameter]
        public string ImportPendingScript {
            get { return _importPendingScript; }
            set {
                // The callback records the ref name and marks "ImportPendingRef" dirty so the next
                // SerializeCore writes it.
                OnRefChanged("ImportPending", null, value, true, false, (refName, oldValue, newValue) => { _importPendingRef = refName; MarkPropDirty("ImportPendingRef");});
            }
        }

        /// <summary>
        /// Nullable so that "never set" is distinguishable. The getter maps null to
        /// EventCallback.Empty.
        /// </summary>
        private EventCallback<IgbAsyncCompletedEventArgs>? _importPending = null;

        /// <remarks>
        /// `ImportPending` event handlers will receive as arguments an object, which has the following properties: <br/>`sender` = the control's `RenderedName` as a string -> `ImportPending`<br/><br/>
        /// </remarks>
        [JSIncludeAttribute("ImportPending", EventArgsTypeName="EventData")]
        [Parameter]
        public EventCallback<IgbAsyncCompletedEventArgs> ImportPending
        {
            get
            {
                if (_importPending.HasValue == false)
                {
                    return EventCallback<IgbAsyncCompletedEventArgs>.Empty;
                }
                else
                {
                    return _importPending.Value;
                }
            }
            set
            {
                // Assigning Empty means removal: the handler is unregistered and the ref is
                // cleared.
                if (value.Equals(EventCallback<IgbAsyncCompletedEventArgs>.Empty) == false)
                {
                    // Blazor reassigns parameters on every parent render. Comparing against the
                    // cache avoids re-registering an unchanged callback each time.
                    if (CompareEventCallbacks(value, _importPending, ref eventCallbacksCache) == false)
                    {
                        _importPending = value;
                        // The registration is keyed by this.Name and the event name. The empty
                        // lambda adds no processing of the arguments.
                        this.SetHandler<IgbAsyncCompletedEventArgs>(this.Name, "ImportPending", value, (args) =>
                        {
                        });
                        // The literal "event:::ImportPending" is passed where a script name would
                        // go, tying the ref to this .NET callback.
                        OnRefChanged("ImportPending", null, "event:::ImportPending", true, false, (refName, oldValue, newValue) => { _importPendingRef = refName; MarkPropDirty("ImportPendingRef");});
                    }
                }
                else
                {
                    _importPending = null;
                    this.SetHandler<IgbAsyncCompletedEventArgs>(this.Name, "ImportPending", null, null);
                    // Clearing sets the ref to null and marks it dirty, so the next serialize
                    // sends a null importPendingRef.
                    OnRefChanged("ImportPending", null, null, true, false, (refName, oldValue, newValue) => { _importPendingRef = null; MarkPropDirty("ImportPendingRef");});
                }
            }
        }

        /// <summary>
        /// Shared by ImportCompletedScript and ImportCompleted; the last assignment wins.
        /// </summary>
        private string _importCompletedRef = null;

        private string _importCompletedScript = null;

        /// <remarks>
        /// `ImportCompleted` event handlers will receive as arguments an object, which has the following properties: <br/>`sender` = the control's `RenderedName` as a string -> `ImportCompleted`<br/><br/>
        /// </remarks>
        [JSIncludeAttribute("ImportCompleted", EventArgsTypeName="EventData"), JSInclude]
        [Parameter]
        public string ImportCompletedScript {
            get { return _importCompletedScript; }
            set {
                OnRefChanged("ImportCompleted", null, value, true, false, (refName, oldValue, newValue) => { _importCompletedRef = refName; MarkPropDirty("ImportCompletedRef");});
            }
        }

        private EventCallback<IgbAsyncCompletedEventArgs>? _importCompleted = null;

        /// <remarks>
        /// `ImportCompleted` event handlers will receive as arguments an object, which has the following properties: <br/>`sender` = the control's `RenderedName` as a string -> `ImportCompleted`<br/><br/>
        /// </remarks>
        [JSIncludeAttribute("ImportCompleted", EventArgsTypeName="EventData")]
        [Parameter]
        public EventCallback<IgbAsyncCompletedEventArgs> ImportCompleted
        {
            get
            {
                if (_importCompleted.HasValue == false)
                {
                    return EventCallback<IgbAsyncCompletedEventArgs>.Empty;
                }
                else
                {
                    return _importCompleted.Value;
                }
            }
            set
            {
                // Same pattern as ImportPending: Empty removes the handler, and an unchanged
                // callback is not re-registered.
                if (value.Equals(EventCallback<IgbAsyncCompletedEventArgs>.Empty) == false)
                {
                    if (CompareEventCallbacks(value, _importCompleted, ref eventCallbacksCache) == false)
                    {
                        _importCompleted = value;
                        this.SetHandler<IgbAsyncCompletedEventArgs>(this.Name, "ImportCompleted", value, (args) =>
                        {
                        });
                        OnRefChanged("ImportCompleted", null, "event:::ImportCompleted", true, false, (refName, oldValue, newValue) => { _importCompletedRef = refName; MarkPropDirty("ImportCompletedRef");});
                    }
                }
                else
                {
                    _importCompleted = null;
                    this.SetHandler<IgbAsyncCompletedEventArgs>(this.Name, "ImportCompleted", null, null);
                    OnRefChanged("ImportCompleted", null, null, true, false, (refName, oldValue, newValue) => { _importCompletedRef = null; MarkPropDirty("ImportCompletedRef");});
                }
            }
        }

        /// <summary>
        /// Shared by FilterScript and Filter; the last assignment wins.
        /// </summary>
        private string _filterRef = null;

        private string _filterScript = null;

        /// <remarks>
        /// `Filter` event handlers will receive as arguments an object, which has the following properties: <br/>`sender` = the control's `RenderedName` as a string -> `Filter`<br/>`record`: IgbShapefileRecord -> `args: { record: IgbShapefileRecord}`<br/>`shouldInclude`: boolean -> `args: { shouldInclude: Boolean}`<br/><br/>
        /// </remarks>
        [JSIncludeAttribute("Filter", EventArgsTypeName="EventData"), JSInclude]
        [Parameter]
        public string FilterScript {
            get { return _filterScript; }
            set {
                OnRefChanged("Filter", null, value, true, false, (refName, oldValue, newValue) => { _filterRef = refName; MarkPropDirty("FilterRef");});
            }
        }

        /// <summary>
        /// Filter handlers receive a record and set ShouldInclude on the args to keep or drop it.
        /// </summary>
        private EventCallback<IgbShapeFilterRecordEventArgs>? _filter = null;

        /// <remarks>
        /// `Filter` event handlers will receive as arguments an object, which has the following properties: <br/>`sender` = the control's `RenderedName` as a string -> `Filter`<br/>`record`: IgbShapefileRecord -> `args: { record: IgbShapefileRecord}`<br/>`shouldInclude`: boolean -> `args: { shouldInclude: Boolean}`<br/><br/>
        /// </remarks>
        [JSIncludeAttribute("Filter", EventArgsTypeName="EventData")]
        [Parameter]
        public EventCallback<IgbShapeFilterRecordEventArgs> Filter
        {
            get
            {
                if (_filter.HasValue == false)
                {
                    return EventCallback<IgbShapeFilterRecordEventArgs>.Empty;
                }
                else
                {
                    return _filter.Value;
                }
            }
            set
            {
                // Same pattern as the import events: Empty unregisters the handler and nulls the
                // ref.
                if (value.Equals(EventCallback<IgbShapeFilterRecordEventArgs>.Empty) == false)
                {
                    if (CompareEventCallbacks(value, _filter, ref eventCallbacksCache) == false)
                    {
                        _filter = value;
                        this.SetHandler<IgbShapeFilterRecordEventArgs>(this.Name, "Filter", value, (args) =>
                        {
                        });
                        OnRefChanged("Filter", null, "event:::Filter", true, false, (refName, oldValue, newValue) => { _filterRef = refName; MarkPropDirty("FilterRef");});
                    }
                }
                else
                {
                    _filter = null;
                    this.SetHandler<IgbShapeFilterRecordEventArgs>(this.Name, "Filter", null, null);
                    OnRefChanged("Filter", null, null, true, false, (refName, oldValue, newValue) => { _filterRef = null; MarkPropDirty("FilterRef");});
                }
            }
        }

#endregion Events

        /// <summary>
        /// Only properties marked dirty are written, and unassigned ones are left out. The keys are
        /// the names the runtime reads, so renaming one breaks that property.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base properties are written before this element's own.
            base.SerializeCore(ser);
            if (IsPropDirty("WorldRect") == true )
            {
                ser.AddRectProp("worldRect", this._worldRect);
            }
            if (IsPropDirty("ComputedWorldRect") == true )
            {
                ser.AddRectProp("computedWorldRect", this._computedWorldRect);
            }
            if (IsPropDirty("DeferImportCompleted") == true )
            {
                ser.AddBooleanProp("deferImportCompleted", this._deferImportCompleted);
            }
            if (IsPropDirty("ShapefileSource") == true )
            {
                ser.AddStringProp("shapefileSource", this._shapefileSource);
            }
            if (IsPropDirty("DatabaseSource") == true )
            {
                ser.AddStringProp("databaseSource", this._databaseSource);
            }
            // Event refs go as plain strings, and a null is written after a handler is removed.
            if (IsPropDirty("ImportPendingRef") == true )
            {
                ser.AddStringProp("importPendingRef", this._importPendingRef);
            }
            if (IsPropDirty("ImportCompletedRef") == true )
            {
                ser.AddStringProp("importCompletedRef", this._importCompletedRef);
            }
            if (IsPropDirty("FilterRef") == true )
            {
                ser.AddStringProp("filterRef", this._filterRef);
            }
        }
    }
}
