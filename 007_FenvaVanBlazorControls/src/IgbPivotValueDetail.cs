using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text.Json;
using System.Dynamic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Browser-side value field of a pivot table. Properties are tracked as dirty, and only dirty
    /// ones are serialized or copied into event data.
    /// </summary>
    public  class IgbPivotValueDetail : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "WebPivotValueDetail";
            }
        }


        private string _member ;
        private string _displayName ;
        private IgbPivotAggregator _aggregate ;
        private IgbPivotAggregator[] _aggregateList ;
        private bool _enabled ;
        private object _styles ;
        private GridColumnDataType _dataType ;
        private string _formatterRef ;
        private string _formatterScript;


        public IgbPivotValueDetail() : base()
        {

        }


        
        /// <summary>
        /// Gets or sets the member.
        /// </summary>
        [Parameter]
        public string Member
        {
            get
            {
                return this._member;
            }
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // current value, so an explicitly set default still reaches the browser. Later
                // assignments mark it only when the value actually changes.
                if (this._member != value || !IsPropDirty("Member"))
                {
                    MarkPropDirty("Member");
                }
                this._member = value;
            }
        }

        /// <summary>
        /// Gets or sets the displayName.
        /// </summary>
        [Parameter]
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                if (this._displayName != value || !IsPropDirty("DisplayName"))
                {
                    MarkPropDirty("DisplayName");
                }
                this._displayName = value;
            }
        }

        /// <summary>
        /// Gets or sets the aggregate.
        /// </summary>
        [Parameter]
        public IgbPivotAggregator Aggregate
        {
            get
            {
                return this._aggregate;
            }
            set
            {
                // Always marked dirty, even for the same instance. The old child is detached
                // before the new one is attached, so assigning the same aggregator again detaches
                // and reattaches it. Null only detaches.
                MarkPropDirty("Aggregate");
                if (this._aggregate != null)
                {
                    this.DetachChild((BaseRendererElement)this._aggregate);
                }
                if (value != null)
                {
                    this.AttachChild((BaseRendererElement)value);
                }
                this._aggregate = value;
            }
        }

        /// <summary>
        /// Gets or sets the aggregateList.
        /// </summary>
        [Parameter]
        public IgbPivotAggregator[] AggregateList
        {
            get
            {
                return this._aggregateList;
            }
            set
            {
                // Arrays compare by reference. After the first assignment, editing the array in
                // place and assigning it again does not mark it dirty.
                if (this._aggregateList != value || !IsPropDirty("AggregateList"))
                {
                    MarkPropDirty("AggregateList");
                }
                this._aggregateList = value;
                // A null list attaches nothing, and null entries are skipped rather than attached.
                if (value != null)
                {
                    foreach (IgbPivotAggregator item in value)
                    {
                        if (item != null)
                        {
                            this.AttachChild((BaseRendererElement)item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the enabled.
        /// </summary>
        [Parameter]
        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                if (this._enabled != value || !IsPropDirty("Enabled"))
                {
                    MarkPropDirty("Enabled");
                }
                this._enabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the styles.
        /// </summary>
        [Parameter]
        public object Styles
        {
            get
            {
                return this._styles;
            }
            set
            {
                // Compared by reference, so a mutated styles object assigned again is not marked
                // dirty.
                if (this._styles != value || !IsPropDirty("Styles"))
                {
                    MarkPropDirty("Styles");
                }
                this._styles = value;
            }
        }

        /// <summary>
        /// Gets or sets the dataType.
        /// </summary>
        [Parameter]
        public GridColumnDataType DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                if (this._dataType != value || !IsPropDirty("DataType"))
                {
                    MarkPropDirty("DataType");
                }
                this._dataType = value;
            }
        }


        /// <summary>
        /// Only the base lookup runs. The aggregate children are not searched here, and null comes
        /// back when the base finds nothing.
        /// </summary>
        public override object FindByName(string name)
        {
            object o = base.FindByName(name);
            if (o != null)
                return o;

            return null;
            
        }

        public async Task SetNativeElementAsync( object element)
        {
          // The element is sent as a single Json-typed argument. The sync variant below sends the
          // same call.
          await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"}, null);
        }

        public void SetNativeElement( object element)
        {
          InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"}, null);
        }

        /// <summary>
        /// Gets or sets the formatter.
        /// </summary>
        [Parameter]
        public string FormatterScript
        {
            get
            {
                return this._formatterScript;
            }
            set
            {
                // The script goes to OnRefChanged. Its callback stores the resulting ref name and
                // marks FormatterRef dirty, so serialization sends "formatterRef" rather than the
                // script text.
                OnRefChanged("Formatter", this._formatterScript, value, true, false, 
                    ( refName,  oldValue,  newValue) =>
                    {
                        this._formatterRef = refName;
                        MarkPropDirty("FormatterRef");
                    });
                this._formatterScript = value;
            }
        }


        private static bool _marshalByValue = true;

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. After that only dirty properties are added, so
            // untouched ones are left out of the payload.
            base.SerializeCore(ser);
            
            if ( this.IsPropDirty("Member")) {
                ser.AddStringProp("member", _member);
            }
            if ( this.IsPropDirty("DisplayName")) {
                ser.AddStringProp("displayName", _displayName);
            }
            if ( this.IsPropDirty("Aggregate")) {
                ser.AddSerializableProp("aggregate", _aggregate);
            }
            if ( this.IsPropDirty("AggregateList")) {
                ser.AddSerializableArrayProp("aggregateList", _aggregateList);
            }
            if ( this.IsPropDirty("Enabled")) {
                ser.AddBooleanProp("enabled", _enabled);
            }
            if ( this.IsPropDirty("Styles")) {
                ser.AddPrimitiveProp("styles", _styles);
            }
            if ( this.IsPropDirty("DataType")) {
                ser.AddEnumProp("dataType", _dataType);
            }
            if ( this.IsPropDirty("FormatterRef")) {
                ser.AddStringProp("formatterRef", _formatterRef);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Member")) {
                args["member"] = _member;
            }
            if (IsPropDirty("DisplayName")) {
                args["displayName"] = _displayName;
            }
            if (IsPropDirty("Aggregate")) {
                args["aggregate"] = ObjectToParam(_aggregate);
            }
            if (IsPropDirty("AggregateList")) {
                args["aggregateList"] = ObjectArrayToParam(_aggregateList);
            }
            if (IsPropDirty("Enabled")) {
                // Sent as a lowercase "true"/"false" string, not a JSON boolean. Without ToLower
                // it would be "True"/"False".
                args["enabled"] = _enabled.ToString().ToLower();
            }
            if (IsPropDirty("Styles")) {
                args["styles"] = ObjectToParam(_styles);
            }
            if (IsPropDirty("DataType")) {
                args["dataType"] = EnumToString(_dataType);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Keeps the setters below from notifying the parent while event data is copied in, and
            // is reset at the end. The setters still mark each copied property dirty. Keys missing
            // from args leave the property unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("member")) {
                this.Member = ReturnToString(args["member"]);
            }
            if (args.ContainsKey("displayName")) {
                this.DisplayName = ReturnToString(args["displayName"]);
            }
            if (args.ContainsKey("aggregate")) {
                // Assigning the converted aggregator attaches it as a child and detaches the
                // previous one.
                this.Aggregate = (IgbPivotAggregator)ConvertReturnValue(args["aggregate"], "PivotAggregator", true);
            }
            if (args.ContainsKey("aggregateList")) {
                this.AggregateList = ReturnToObjectArray<IgbPivotAggregator>(args["aggregateList"]);
            }
            if (args.ContainsKey("enabled")) {
                this.Enabled = ReturnToBoolean(args["enabled"]);
            }
            if (args.ContainsKey("styles")) {
                this.Styles = ReturnToPrimitive(args["styles"]);
            }
            if (args.ContainsKey("dataType")) {
                this.DataType = StringToEnum<GridColumnDataType>(args["dataType"]);
            }
            if (args.ContainsKey("formatterScript")) {
                this.FormatterScript = ReturnToString(args["formatterScript"]);
            }
            SuppressParentNotify = false;
        }

    }
}
