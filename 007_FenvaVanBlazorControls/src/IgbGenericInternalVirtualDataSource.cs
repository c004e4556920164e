using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Virtual data source that app code fills page by page. Each Fill or Add call forwards to the
    /// rendered component under a fixed method name.
    /// </summary>
    public class IgbGenericInternalVirtualDataSource : IgbVirtualDataSource
    {
        // Backing fields
        private bool _isAggregationSupported;
        private bool _isClone;
        private string _pageRequestedRef;
        private string _pageRequestedScript;
        private EventCallback<IgbPageRequestedEventArgs>? _pageRequested;

        public override string Type { get => "GenericInternalVirtualDataSource"; }

        public IgbGenericInternalVirtualDataSource()
        {

        }

        [Parameter]
        public bool IsAggregationSupported
        {
            get => _isAggregationSupported;
            set
            {
                // Marks the property dirty on a change, and also on the first assignment while it
                // is not dirty. So an explicit false, equal to the default, is still marked and
                // later serialized.
                if (_isAggregationSupported != value || !IsPropDirty(nameof(IsAggregationSupported)))
                {
                    MarkPropDirty(nameof(IsAggregationSupported));
                }
                // Stored on every set, dirty or not, so the getter always reflects the last
                // assignment.
                _isAggregationSupported = value;
            }
        }
        [Parameter]
        public bool IsClone
        {
            get => _isClone;
            set
            {
                if (_isClone != value || !IsPropDirty(nameof(IsClone)))
                {
                    MarkPropDirty(nameof(IsClone));
                }
                _isClone = value;
            }
        }

        /// <summary>
        /// Adds nothing beyond the base lookup: an item the base finds is returned, otherwise null.
        /// </summary>
        public override object? FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
                return item;

            return null;
        }


        /// <summary>
        /// Each Async and sync pair must send the same method name and type tags. The tag array
        /// lines up by position with the argument array: same length, same order.
        /// </summary>
        public async Task FillPageStartAsync(int requestId)
        {
            await this.InvokeMethod("fillPageStart", new object[] { requestId }, new string[] { "Number" }, null);
        }
        public void FillPageStart(int requestId)
        {
            this.InvokeMethodSync("fillPageStart", new object[] { requestId }, new string[] { "Number" }, null);
        }
        /// <summary>
        /// Takes no arguments, so both arrays are empty; they must stay the same length.
        /// </summary>
        public async Task FillPageEndAsync()
        {
            await this.InvokeMethod("fillPageEnd", new object[] { }, new string[] { }, null);
        }
        public void FillPageEnd()
        {
            this.InvokeMethodSync("fillPageEnd", new object[] { }, new string[] { }, null);
        }
        public async Task FillCountAsync(int count)
        {
            await this.InvokeMethod("fillCount", new object[] { count }, new string[] { "Number" }, null);
        }
        public void FillCount(int count)
        {
            this.InvokeMethodSync("fillCount", new object[] { count }, new string[] { "Number" }, null);
        }
        public async Task FillColumnBoolAsync(string column, bool[] values)
        {
            await this.InvokeMethod("fillColumnBool", new object[] { StringToString(column), values }, new string[] { "String", "BoolArray" }, null);
        }
        public void FillColumnBool(string column, bool[] values)
        {
            this.InvokeMethodSync("fillColumnBool", new object[] { StringToString(column), values }, new string[] { "String", "BoolArray" }, null);
        }
        /// <summary>
        /// Int and double columns are both tagged NumberArray, so the receiving side sees no
        /// difference between them.
        /// </summary>
        public async Task FillColumnIntAsync(string column, int[] values)
        {
            await this.InvokeMethod("fillColumnInt", new object[] { StringToString(column), values }, new string[] { "String", "NumberArray" }, null);
        }
        public void FillColumnInt(string column, int[] values)
        {
            this.InvokeMethodSync("fillColumnInt", new object[] { StringToString(column), values }, new string[] { "String", "NumberArray" }, null);
        }
        public async Task FillColumnDoubleAsync(string column, double[] values)
        {
            await this.InvokeMethod("fillColumnDouble", new object[] { StringToString(column), values }, new string[] { "String", "NumberArray" }, null);
        }
        public void FillColumnDouble(string column, double[] values)
        {
            this.InvokeMethodSync("fillColumnDouble", new object[] { StringToString(column), values }, new string[] { "String", "NumberArray" }, null);
        }
        public async Task FillColumnStringAsync(string column, string[] values)
        {
            await this.InvokeMethod("fillColumnString", new object[] { StringToString(column), values }, new string[] { "String", "StringArray" }, null);
        }
        public void FillColumnString(string column, string[] values)
        {
            this.InvokeMethodSync("fillColumnString", new object[] { StringToString(column), values }, new string[] { "String", "StringArray" }, null);
        }
        /// <summary>
        /// The DateTime array is passed as is with a DateArray tag, unlike single dates, which go
        /// through DateToString first.
        /// </summary>
        public async Task FillColumnDateAsync(string column, DateTime[] values)
        {
            await this.InvokeMethod("fillColumnDate", new object[] { StringToString(column), values }, new string[] { "String", "DateArray" }, null);
        }
        public void FillColumnDate(string column, DateTime[] values)
        {
            this.InvokeMethodSync("fillColumnDate", new object[] { StringToString(column), values }, new string[] { "String", "DateArray" }, null);
        }
        public async Task AddSchemaPropertyAsync(string propertyName, GenericDataSourceSchemaPropertyType propertyType)
        {
            // The enum is converted by ObjectToParam with its declared type and tagged Json rather
            // than Number.
            await this.InvokeMethod("addSchemaProperty", new object[] { StringToString(propertyName), ObjectToParam(propertyType, typeof(GenericDataSourceSchemaPropertyType)) }, new string[] { "String", "Json" }, null);
        }
        public void AddSchemaProperty(string propertyName, GenericDataSourceSchemaPropertyType propertyType)
        {
            this.InvokeMethodSync("addSchemaProperty", new object[] { StringToString(propertyName), ObjectToParam(propertyType, typeof(GenericDataSourceSchemaPropertyType)) }, new string[] { "String", "Json" }, null);
        }
        /// <summary>
        /// Sends startIndex and endIndex as two Number arguments in that order. Swapping them
        /// changes the group's range with no error on this side.
        /// </summary>
        public async Task FillGroupStartAsync(int startIndex, int endIndex)
        {
            await this.InvokeMethod("fillGroupStart", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" }, null);
        }
        public void FillGroupStart(int startIndex, int endIndex)
        {
            this.InvokeMethodSync("fillGroupStart", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" }, null);
        }
        public async Task FillGroupEndAsync()
        {
            await this.InvokeMethod("fillGroupEnd", new object[] { }, new string[] { }, null);
        }
        public void FillGroupEnd()
        {
            this.InvokeMethodSync("fillGroupEnd", new object[] { }, new string[] { }, null);
        }
        public async Task FillGroupValueIntAsync(string propertyName, int value)
        {
            await this.InvokeMethod("fillGroupValueInt", new object[] { StringToString(propertyName), value }, new string[] { "String", "Number" }, null);
        }
        public void FillGroupValueInt(string propertyName, int value)
        {
            this.InvokeMethodSync("fillGroupValueInt", new object[] { StringToString(propertyName), value }, new string[] { "String", "Number" }, null);
        }
        public async Task FillGroupValueDoubleAsync(string propertyName, double value)
        {
            await this.InvokeMethod("fillGroupValueDouble", new object[] { StringToString(propertyName), value }, new string[] { "String", "Number" }, null);
        }
        public void FillGroupValueDouble(string propertyName, double value)
        {
            this.InvokeMethodSync("fillGroupValueDouble", new object[] { StringToString(propertyName), value }, new string[] { "String", "Number" }, null);
        }
        public async Task FillGroupValueStringAsync(string propertyName, string value)
        {
            await this.InvokeMethod("fillGroupValueString", new object[] { StringToString(propertyName), StringToString(value) }, new string[] { "String", "String" }, null);
        }
        public void FillGroupValueString(string propertyName, string value)
        {
            this.InvokeMethodSync("fillGroupValueString", new object[] { StringToString(propertyName), StringToString(value) }, new string[] { "String", "String" }, null);
        }
        public async Task FillGroupValueDateAsync(string propertyName, DateTime value)
        {
            // A single date is converted to a string but tagged Date, so the tag names the
            // meaning, not the wire type.
            await this.InvokeMethod("fillGroupValueDate", new object[] { StringToString(propertyName), DateToString(value) }, new string[] { "String", "Date" }, null);
        }
        public void FillGroupValueDate(string propertyName, DateTime value)
        {
            this.InvokeMethodSync("fillGroupValueDate", new object[] { StringToString(propertyName), DateToString(value) }, new string[] { "String", "Date" }, null);
        }
        public async Task AddSummaryIntAsync(string propertyName, DataSourceSummaryOperand operand, int value)
        {
            // Operand goes as Json between the String name and the value. The three tags must keep
            // this order to match the arguments.
            await this.InvokeMethod("addSummaryInt", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), value }, new string[] { "String", "Json", "Number" }, null);
        }
        public void AddSummaryInt(string propertyName, DataSourceSummaryOperand operand, int value)
        {
            this.InvokeMethodSync("addSummaryInt", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), value }, new string[] { "String", "Json", "Number" }, null);
        }
        public async Task AddSummaryDoubleAsync(string propertyName, DataSourceSummaryOperand operand, double value)
        {
            await this.InvokeMethod("addSummaryDouble", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), value }, new string[] { "String", "Json", "Number" }, null);
        }
        public void AddSummaryDouble(string propertyName, DataSourceSummaryOperand operand, double value)
        {
            this.InvokeMethodSync("addSummaryDouble", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), value }, new string[] { "String", "Json", "Number" }, null);
        }
        public async Task AddSummaryStringAsync(string propertyName, DataSourceSummaryOperand operand, string value)
        {
            await this.InvokeMethod("addSummaryString", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), StringToString(value) }, new string[] { "String", "Json", "String" }, null);
        }
        public void AddSummaryString(string propertyName, DataSourceSummaryOperand operand, string value)
        {
            this.InvokeMethodSync("addSummaryString", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), StringToString(value) }, new string[] { "String", "Json", "String" }, null);
        }
        public async Task AddSummaryDateAsync(string propertyName, DataSourceSummaryOperand operand, DateTime value)
        {
            await this.InvokeMethod("addSummaryDate", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), DateToString(value) }, new string[] { "String", "Json", "Date" }, null);
        }
        public void AddSummaryDate(string propertyName, DataSourceSummaryOperand operand, DateTime value)
        {
            this.InvokeMethodSync("addSummaryDate", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), DateToString(value) }, new string[] { "String", "Json", "Date" }, null);
        }
        public override async Task<DataSource?> CloneAsync()
        {
            // A null result from the call returns null before any conversion is attempted.
            var __result = await this.InvokeMethod("clone", new object[] { }, new string[] { }, null);
            if (__result == null)
                return null;
            // Converted as "IDataSource". A conversion that yields null also ends in null.
            var result = (DataSource?)ConvertReturnValue(__result, "IDataSource", false);
            if (result == null)
                return null;
            return result;
        }
        public override DataSource? Clone()
        {
            var __result = this.InvokeMethodSync("clone", new object[] { }, new string[] { }, null);
            if (__result == null)
                return null;
            var result = (DataSource?)ConvertReturnValue(__result, "IDataSource", false);
            if (result == null)
                return null;
            return result;
        }
        /// <summary>
        /// Goes through OnRefChanged, whose callback records the ref name and marks
        /// "PageRequestedRef" dirty so SerializeCore sends it.
        /// </summary>
        [Parameter]
        public string PageRequestedScript { get => _pageRequestedScript; set { OnRefChanged("PageRequested", null, value, true, false, (refName, oldValue, newValue) => { this._pageRequestedRef = refName; MarkPropDirty("PageRequestedRef"); }); } }
        [Parameter]
        public EventCallback<IgbPageRequestedEventArgs> PageRequested
        {
            // An unset handler reads as EventCallback.Empty, never as null.
            get => _pageRequested.HasValue ? _pageRequested.Value : EventCallback<IgbPageRequestedEventArgs>.Empty;
            set
            {
                // Assigning Empty clears the stored handler, unregisters it and nulls the ref.
                // That ref change is still marked dirty, so serialization sends a null
                // pageRequestedRef.
                if (!value.Equals(EventCallback<IgbPageRequestedEventArgs>.Empty)) {
                // Re-registers only when the callback differs from the cached one. A repeated
                // parameter set with the same callback causes no new registration or dirty mark.
                if (!CompareEventCallbacks<EventCallback<IgbPageRequestedEventArgs>?>(value, _pageRequested, ref this.eventCallbacksCache)) {_pageRequested = value;
                    this.SetHandler<IgbPageRequestedEventArgs>(this.Name, "PageRequested", value, (args) => { });
                    // Uses the fixed ref "event:::PageRequested" in place of a script name. It
                    // shares the same dirty key as PageRequestedScript, so the last one set wins.
                    OnRefChanged("PageRequested", null, "event:::PageRequested", true, false, (refName, oldValue, newValue) => { this._pageRequestedRef = refName; MarkPropDirty("PageRequestedRef"); });
                }
                } else { _pageRequested = null; this.SetHandler<IgbPageRequestedEventArgs>(this.Name, "PageRequested", null, null); OnRefChanged("PageRequested", null, null, true, false, (refName, oldValue, newValue) => { this._pageRequestedRef = null; MarkPropDirty("PageRequestedRef"); }); }
            }
        }

        /// <summary>
        /// Base properties are written first, then only the dirty ones here. A property never set
        /// is left out of the output.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty(nameof(IsAggregationSupported)))
            {
                ser.AddBooleanProp("isAggregationSupported", _isAggregationSupported);
            }
            if (IsPropDirty(nameof(IsClone)))
            {
                ser.AddBooleanProp("isClone", _isClone);
            }
            // A string literal, since no member is named PageRequestedRef. It must match the key
            // passed to MarkPropDirty exactly, or the ref is never sent.
            if (IsPropDirty("PageRequestedRef"))
            {
                ser.AddStringProp("pageRequestedRef", _pageRequestedRef);
            }
        }



    }
}
