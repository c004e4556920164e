using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using System.Runtime.CompilerServices;
using System;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbGenericVirtualDataSource: IgbBaseGenericDataSource
    {
        /// <summary>
        /// Last ref name reported back by OnRefChanged. SerializeCore sends it only while
        /// "PageRequestedRef" is dirty.
        /// </summary>
        string _pageRequestedRef;

        string _pageRequestedScript;
        [Parameter]
        public string PageRequestedScript
        {
            get
            { 
                return _pageRequestedScript; 
            }
            set
            {
                // OnRefChanged hands back the resolved ref name through this callback. Storing it
                // and marking it dirty makes the next SerializeCore send it.
                var callback = new Action<string, object, object>((refName, oldValue, newValue) => {
                    this._pageRequestedRef = refName;
                    MarkPropDirty("PageRequestedRef");
                });

                // This uses the same "PageRequested" ref slot and the same _pageRequestedRef field
                // as the PageRequested action below. Whichever assignment reports last decides
                // which ref gets serialized.
                this.OnRefChanged("PageRequested", null, value, true, false, callback);
            }
        }
        
        Action<IgbPageRequestedEventArgs> _pageRequested;
        [Parameter]
        public Action<IgbPageRequestedEventArgs> PageRequested
        {
            get
            { 
                return _pageRequested; 
            }
            set
            {
                // A null handler unregisters the action and nulls the ref. The serialized
                // pageRequestedRef is then cleared instead of pointing at a handler that no longer
                // exists.
                if(value == null)
                {
                    _pageRequested = null;
                    this.SetActionHandler<IgbPageRequestedEventArgs>(Name, "PageRequested", null, null);

                    var callback = new Action<string, object, object>((refName, oldValue, newValue) => {
                        this._pageRequestedRef = null;
                        MarkPropDirty("PageRequestedRef");
                    });

                    this.OnRefChanged("PageRequested", null, null, true, false, callback);
                    return;
                } 
                else if (value != _pageRequested)
                {
                    // This branch runs only for a different delegate. Reassigning the same
                    // delegate, as happens when Blazor reapplies parameters, skips
                    // re-registration.
                    _pageRequested = value;
                    this.SetActionHandler<IgbPageRequestedEventArgs>(Name, "PageRequested", value, inputEvent => {
                        var evt = inputEvent;
                    });

                    var callback = new Action<string, object, object>((refName, oldValue, newValue) => {
                        this._pageRequestedRef = refName;
                        MarkPropDirty("PageRequestedRef");
                    });

                    // The "event:::" prefix marks the ref as coming from a .NET handler, which
                    // keeps it apart from a plain script name passed by PageRequestedScript.
                    this.OnRefChanged("PageRequested", null, "event:::PageRequested", true, false, callback);
                } 
            }
        }
    
       public override string Type { get { return "GenericVirtualDataSource"; } }

        /// <summary>
        /// The IsLoadRequested check keeps the browser module from being requested more than once
        /// for the same IgBlazor runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbGenericVirtualDataSourceModule.IsLoadRequested(this.IgBlazor))
                IgbGenericVirtualDataSourceModule.Register(this.IgBlazor);
        }

        public IgbGenericVirtualDataSource() : base()
        {
        }

        /// <summary>
        /// Base properties go first. Only dirty refs are written, so an unchanged ref is not sent
        /// again.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if (IsPropDirty("PageRequestedRef")) ser.AddStringProp("pageRequestedRef", _pageRequestedRef);
        }


        /// <summary>
        /// This type adds no named children of its own. Any name the base does not resolve yields
        /// null.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseItem = base.FindByName(name);
            if (baseItem != null)
                return baseItem;
            object item = null;
            if (item != null)
                return item;
            return null;
        }

        /// <summary>
        /// The fill methods come in pairs. The async form awaits InvokeMethod, and the sync form
        /// calls InvokeMethodSync with the same arguments. The type-name array needs exactly one
        /// entry per argument, in the same order as the argument array.
        /// </summary>
        public async System.Threading.Tasks.Task FillPageStartAsync(int requestId)
        { 
           await InvokeMethod("fillPageStart", new object[] { requestId }, new string[] { "Number" });
        }

        public void FillPageStart(int requestId)
        { 
           InvokeMethodSync("fillPageStart", new object[] { requestId }, new string[] { "Number" });
        }

        public async System.Threading.Tasks.Task FillPageEndAsync()
        { 
           await InvokeMethod("fillPageEnd", new object[] { }, new string[] { });
        }

        public void FillPageEnd()
        { 
           InvokeMethodSync("fillPageEnd", new object[] { }, new string[] { });
        }

        /// <summary>
        /// The count is sent as a plain Number with no range check on this side. Zero and negative
        /// values pass through unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task FillCountAsync(int count)
        { 
           await InvokeMethod("fillCount", new object[] { count }, new string[] { "Number" });
        }

        public void FillCount(int count)
        { 
           InvokeMethodSync("fillCount", new object[] { count }, new string[] { "Number" });
        }

        public async System.Threading.Tasks.Task FillColumnBoolAsync(string column, bool[] values)
        { 
           await InvokeMethod("fillColumnBool", new object[] { StringToString(column), values }, new string[] { "String", "BoolArray" });
        }

        public void FillColumnBool(string column, bool[] values)
        { 
           InvokeMethodSync("fillColumnBool", new object[] { StringToString(column), values }, new string[] { "String", "BoolArray" });
        }

        /// <summary>
        /// Int and double columns share the "NumberArray" wire type. Only the method name tells the
        /// browser side which column kind is being filled.
        /// </summary>
        public async System.Threading.Tasks.Task FillColumnIntAsync(string column, int[] values)
        { 
           await InvokeMethod("fillColumnInt", new object[] { StringToString(column), values }, new string[] { "String", "NumberArray" });
        }

        public void FillColumnInt(string column, int[] values)
        { 
           InvokeMethodSync("fillColumnInt", new object[] { StringToString(column), values }, new string[] { "String", "NumberArray" });
        }

        public async System.Threading.Tasks.Task FillColumnDoubleAsync(string column, double[] values)
        { 
           await InvokeMethod("fillColumnDouble", new object[] { StringToString(column), values }, new string[] { "String", "NumberArray" });
        }

        public void FillColumnDouble(string column, double[] values)
        { 
           InvokeMethodSync("fillColumnDouble", new object[] { StringToString(column), values }, new string[] { "String", "NumberArray" });
        }

        /// <summary>
        /// The column name goes through StringToString, but the string array itself is passed as
        /// is.
        /// </summary>
        public async System.Threading.Tasks.Task FillColumnStringAsync(string column, string[] values)
        { 
           await InvokeMethod("fillColumnString", new object[] { StringToString(column), values }, new string[] { "String", "StringArray" });
        }

        public void FillColumnString(string column, string[] values)
        { 
           InvokeMethodSync("fillColumnString", new object[] { StringToString(column), values }, new string[] { "String", "StringArray" });
        }

        /// <summary>
        /// Date arrays are passed as raw DateTime values under "DateArray". Single dates in the
        /// group and summary methods go through DateToString under "Date" instead.
        /// </summary>
        public async System.Threading.Tasks.Task FillColumnDateAsync(string column, DateTime[] values)
        { 
           await InvokeMethod("fillColumnDate", new object[] { StringToString(column), values }, new string[] { "String", "DateArray" });
        }

        public void FillColumnDate(string column, DateTime[] values)
        { 
           InvokeMethodSync("fillColumnDate", new object[] { StringToString(column), values }, new string[] { "String", "DateArray" });
        }

        /// <summary>
        /// The enum is wrapped by ObjectToParam and sent as "Json", not as a number.
        /// </summary>
        public async System.Threading.Tasks.Task AddSchemaPropertyAsync(string propertyName, GenericDataSourceSchemaPropertyType propertyType)
        { 
           await InvokeMethod("addSchemaProperty", new object[] { StringToString(propertyName), ObjectToParam(propertyType, typeof(GenericDataSourceSchemaPropertyType)) }, new string[] { "String", "Json" });
        }

        public void AddSchemaProperty(string propertyName, GenericDataSourceSchemaPropertyType propertyType)
        { 
           InvokeMethodSync("addSchemaProperty", new object[] { StringToString(propertyName), ObjectToParam(propertyType, typeof(GenericDataSourceSchemaPropertyType)) }, new string[] { "String", "Json" });
        }

        /// <summary>
        /// Both indices are sent as given. Nothing here checks that startIndex is at most endIndex.
        /// </summary>
        public async System.Threading.Tasks.Task FillGroupStartAsync(int startIndex, int endIndex)
        { 
           await InvokeMethod("fillGroupStart", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" });
        }

        public void FillGroupStart(int startIndex, int endIndex)
        { 
           InvokeMethodSync("fillGroupStart", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" });
        }

        public async System.Threading.Tasks.Task FillGroupEndAsync()
        { 
           await InvokeMethod("fillGroupEnd", new object[] { }, new string[] { });
        }

        public void FillGroupEnd()
        { 
           InvokeMethodSync("fillGroupEnd", new object[] { }, new string[] { });
        }

        public async System.Threading.Tasks.Task FillGroupValueIntAsync(string propertyName, int value)
        { 
           await InvokeMethod("fillGroupValueInt", new object[] { StringToString(propertyName), value }, new string[] { "String", "Number" });
        }

        public void FillGroupValueInt(string propertyName, int value)
        { 
           InvokeMethodSync("fillGroupValueInt", new object[] { StringToString(propertyName), value }, new string[] { "String", "Number" });
        }

        public async System.Threading.Tasks.Task FillGroupValueDoubleAsync(string propertyName, double value)
        { 
           await InvokeMethod("fillGroupValueDouble", new object[] { StringToString(propertyName), value }, new string[] { "String", "Number" });
        }

        public void FillGroupValueDouble(string propertyName, double value)
        { 
           InvokeMethodSync("fillGroupValueDouble", new object[] { StringToString(propertyName), value }, new string[] { "String", "Number" });
        }

        public async System.Threading.Tasks.Task FillGroupValueStringAsync(string propertyName, string value)
        { 
           await InvokeMethod("fillGroupValueString", new object[] { StringToString(propertyName), StringToString(value) }, new string[] { "String", "String" });
        }

        public void FillGroupValueString(string propertyName, string value)
        { 
           InvokeMethodSync("fillGroupValueString", new object[] { StringToString(propertyName), StringToString(value) }, new string[] { "String", "String" });
        }

        /// <summary>
        /// DateToString converts the value before the call, so the wire type is "Date" rather than
        /// "DateArray".
        /// </summary>
        public async System.Threading.Tasks.Task FillGroupValueDateAsync(string propertyName, DateTime value)
        { 
           await InvokeMethod("fillGroupValueDate", new object[] { StringToString(propertyName), DateToString(value) }, new string[] { "String", "Date" });
        }

        public void FillGroupValueDate(string propertyName, DateTime value)
        { 
           InvokeMethodSync("fillGroupValueDate", new object[] { StringToString(propertyName), DateToString(value) }, new string[] { "String", "Date" });
        }

        /// <summary>
        /// Every summary overload sends the operand as Json between the property name and the
        /// value. The order of the three type names must match that order.
        /// </summary>
        public async System.Threading.Tasks.Task AddSummaryIntAsync(string propertyName, DataSourceSummaryOperand operand, int value)
        { 
           await InvokeMethod("addSummaryInt", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), value }, new string[] { "String", "Json", "Number" });
        }

        public void AddSummaryInt(string propertyName, DataSourceSummaryOperand operand, int value)
        { 
           InvokeMethodSync("addSummaryInt", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), value }, new string[] { "String", "Json", "Number" });
        }

        public async System.Threading.Tasks.Task AddSummaryDoubleAsync(string propertyName, DataSourceSummaryOperand operand, double value)
        { 
           await InvokeMethod("addSummaryDouble", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), value }, new string[] { "String", "Json", "Number" });
        }

        public void AddSummaryDouble(string propertyName, DataSourceSummaryOperand operand, double value)
        { 
           InvokeMethodSync("addSummaryDouble", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), value }, new string[] { "String", "Json", "Number" });
        }

        public async System.Threading.Tasks.Task AddSummaryStringAsync(string propertyName, DataSourceSummaryOperand operand, string value)
        { 
           await InvokeMethod("addSummaryString", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), StringToString(value) }, new string[] { "String", "Json", "String" });
        }

        public void AddSummaryString(string propertyName, DataSourceSummaryOperand operand, string value)
        { 
           InvokeMethodSync("addSummaryString", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), StringToString(value) }, new string[] { "String", "Json", "String" });
        }

        public async System.Threading.Tasks.Task AddSummaryDateAsync(string propertyName, DataSourceSummaryOperand operand, DateTime value)
        { 
           await InvokeMethod("addSummaryDate", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), DateToString(value) }, new string[] { "String", "Json", "Date" });
        }

        public void AddSummaryDate(string propertyName, DataSourceSummaryOperand operand, DateTime value)
        { 
           InvokeMethodSync("addSummaryDate", new object[] { StringToString(propertyName), ObjectToParam(operand, typeof(DataSourceSummaryOperand)), DateToString(value) }, new string[] { "String", "Json", "Date" });
        }
    }  
}
