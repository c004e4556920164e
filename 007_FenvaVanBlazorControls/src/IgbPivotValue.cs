using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A value field of the pivot grid: the member to aggregate, the aggregate or aggregate list,
    /// header text, enabled flag, styling, data type and an optional client-side formatter.
    /// </summary>
    public class IgbPivotValue : BaseRendererElement
    {
        
        private string _member;

        private string _displayName;

        private IgbPivotAggregator _aggregate;

        private IgbPivotAggregator[] _aggregateList;

        private bool _enabled;

        private object _styles;

        private global::FenvaVan.Blazor.Controls.GridColumnDataType _dataType;
        private string _formatterRef;

        private string _formatterScript;

        public override string Type { get; } = "WebPivotValue";

        public IgbPivotValue() : base() {}

        /// <summary>
        /// Gets/Sets column field to associate with the pivot value.
        /// </summary>
        [Parameter]
        public string Member
        {
            get { return this._member; }

            set {
                // The first assignment marks the property dirty even when the value is null or
                // equal to the current one.
                if (this._member != value || !IsPropDirty("Member")) { this.MarkPropDirty("Member"); }
                this._member = value;
            }
        }

        /// <summary>
        /// Gets/Sets the string that will be used in the Pivot value header.
        /// </summary>
        [Parameter]
        public string DisplayName
        {
            get { return this._displayName; }

            set
            {
                if (this._displayName != value || !IsPropDirty("DisplayName")) { this.MarkPropDirty("DisplayName"); }
                this._displayName = value;
            }
        }

        /// <summary>
        /// Sets/gets the aggregate to use when combining & calculating data for the associated pivot table value.
        /// </summary>
        [Parameter]
        public IgbPivotAggregator Aggregate
        {
            get { return this._aggregate; }

            set
            {
                // Always marked dirty, even for the same instance. The old aggregator is detached
                // before the new one is attached, so only one is parented here.
                MarkPropDirty("Aggregate");
                if (_aggregate != null) { this.DetachChild(_aggregate); }
                if (value != null) { this.AttachChild(value); }
                this._aggregate = value;
            }
        }

        /// <summary>
        /// Sets/gets the aggregates to use when combining & calculating data for the associated pivot tables value. Please note that only one can be applied at any given moment.
        /// </summary>
        [Parameter]
        public IgbPivotAggregator[] AggregateList
        {
            get { return this._aggregateList; }

            set
            {
                if (this._aggregateList != value || !IsPropDirty("AggregateList")) { this.MarkPropDirty("AggregateList"); }

                if (this._aggregateList != null) { foreach (var old in this._aggregateList) { if (old != null) { this.DetachChild(old); } } }
                this._aggregateList = value;
                // A null value attaches nothing. Null entries are skipped,
                // and each non-null aggregator is attached as a child.
                if (value != null) { foreach (var item in value) { if (item != null) { this.AttachChild(item); } } }
            }
        }

        [Parameter]
        public bool Enabled
        {
            get { return this._enabled; }

            set {
                // Enabled starts out false. Setting false on a new instance still marks it dirty,
                // so the false value is sent.
                if (this._enabled != value || !IsPropDirty("Enabled")) { this.MarkPropDirty("Enabled"); }
                this._enabled = value;
            }
        }
        
        /// <summary>
        /// An object holding CSS classes for conditional styling of a pivot value cell.
        /// </summary>
        [Parameter]
        public object Styles
        {
            get { return this._styles; }

            set {
                // The comparison is by reference. Assigning a new object with the same contents
                // marks the property dirty, while mutating the already assigned object does not.
                if (this._styles != value || !IsPropDirty("Styles")) { this.MarkPropDirty("Styles"); }
                this._styles = value;
            }
        }

        /// <summary>
        /// Sets/gets the data type used when filtering and sorting the pivot table's value.
        /// </summary>
        [Parameter]
        public GridColumnDataType DataType
        {
            get { return this._dataType; }

            set {
                // Setting DataType to the enum's default member on first assignment still sends
                // it.
                if (this._dataType != value || !IsPropDirty("DataType")) { this.MarkPropDirty("DataType"); }
                this._dataType = value;
            }
        }

        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null) { return item; }
            return null;
        }

        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Gets/Sets the formatter script that will be sent to the client side.
        /// </summary>
        [Parameter]
        public string FormatterScript
        {
            get
            {
                return this._formatterScript;
            }
            set {
                // Each assignment goes through OnRefChanged with a null old value. Only the
                // resulting reference name is stored, and it is marked dirty as FormatterRef.
                OnRefChanged("Formatter", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _formatterRef = refName;
                    MarkPropDirty("FormatterRef");
                });
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("Member")) { ser.AddStringProp("member", _member); }
            if (IsPropDirty("DisplayName")) { ser.AddStringProp("displayName", _displayName); }
            if (IsPropDirty("Aggregate")) { ser.AddSerializableProp("aggregate", _aggregate); }
            if (IsPropDirty("AggregateList")) { ser.AddSerializableArrayProp("aggregateList", _aggregateList); }
            if (IsPropDirty("Enabled")) { ser.AddBooleanProp("enabled", _enabled); }
            if (IsPropDirty("Styles")) { ser.AddPrimitiveProp("styles", _styles); }
            if (IsPropDirty("DataType")) { ser.AddEnumProp("dataType", _dataType); }
            // The formatter reaches the client as a reference name under "formatterRef", not as
            // script text.
            if (IsPropDirty("FormatterRef")) { ser.AddStringProp("formatterRef", _formatterRef); }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            
            if (IsPropDirty("Member")) { args["member"] = this._member; }
            if (IsPropDirty("DisplayName")) { args["displayName"] = this._displayName; }
            if (IsPropDirty("Aggregate")) { args["aggregate"] = ObjectToParam(this._aggregate); }
            // The list is converted through ObjectArrayToParam, while the single aggregate goes
            // through ObjectToParam.
            if (IsPropDirty("AggregateList")) { args["aggregateList"] = ObjectArrayToParam(_aggregateList); }
            // Booleans become lowercase strings in event arguments: true.ToString() gives "True",
            // and ToLower turns it into "true".
            if (IsPropDirty("Enabled")) { args["enabled"] = this._enabled.ToString().ToLower(); }
            if (IsPropDirty("Styles")) { args["styles"] = ObjectToParam(this._styles); }
            if (IsPropDirty("DataType")) { args["dataType"] = EnumToString(this._dataType); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is suppressed while client values are applied. Every setter
            // reached here marks its own property dirty.
            SuppressParentNotify = true;
            if (args.ContainsKey("member")) { 
                this.Member = (System.String)ReturnToString(args["member"]);
            }
            if (args.ContainsKey("displayName")) { 
                this.DisplayName = (System.String)ReturnToString(args["displayName"]);
            }
            if (args.ContainsKey("aggregate")) { 
                this.Aggregate = (global::FenvaVan.Blazor.Controls.IgbPivotAggregator)ConvertReturnValue(args["aggregate"], "PivotAggregator", true);
            }
            if (args.ContainsKey("aggregateList")) { 
                // The converted array goes through the AggregateList setter, which attaches each
                // non-null aggregator as a child.
                this.AggregateList = ReturnToObjectArray<IgbPivotAggregator>(args["aggregateList"]);
            }
            if (args.ContainsKey("enabled")) { 
                this.Enabled = (System.Boolean)ReturnToBoolean(args["enabled"]);
            }
            if (args.ContainsKey("styles")) { 
                this.Styles = ReturnToPrimitive(args["styles"]);
            }
            if (args.ContainsKey("dataType")) { 
                this.DataType = StringToEnum<GridColumnDataType>(args["dataType"]);
            }
            // A received formatterScript is applied through the setter, which registers a new
            // reference and marks FormatterRef dirty.
            if (args.ContainsKey("formatterScript")) { this.FormatterScript = (System.String)ReturnToString(args["formatterScript"]); }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
