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
    /// Key names and separators for the client grid. Every setting is a string, passed as-is and
    /// sent only after it has been assigned.
    /// </summary>
    public class IgbPivotKeys : BaseRendererElement
    {
        
        private string _children;

        private string _records;

        private string _aggregations;

        private string _level;

        private string _columnDimensionSeparator;

        private string _rowDimensionSeparator;

        public override string Type { get; } = "WebPivotKeys";

        public IgbPivotKeys() : base() {}

        [Parameter]
        public string Children
        {
            get { return this._children; }

            set {
                // The first assignment marks the property dirty even when the value is null. For
                // example, setting Children to null on a new instance still sends "children" with
                // a null value.
                if (this._children != value || !IsPropDirty("Children")) { this.MarkPropDirty("Children"); }
                this._children = value;
            }
        }

        [Parameter]
        public string Records
        {
            get { return this._records; }

            set {
                if (this._records != value || !IsPropDirty("Records")) { this.MarkPropDirty("Records"); }
                this._records = value;
            }
        }

        [Parameter]
        public string Aggregations
        {
            get { return this._aggregations; }

            set {
                if (this._aggregations != value || !IsPropDirty("Aggregations")) { this.MarkPropDirty("Aggregations"); }
                this._aggregations = value;
            }
        }

        [Parameter]
        public string Level
        {
            get { return this._level; }

            set {
                if (this._level != value || !IsPropDirty("Level")) { this.MarkPropDirty("Level"); }
                this._level = value;
            }
        }

        [Parameter]
        public string ColumnDimensionSeparator
        {
            get { return this._columnDimensionSeparator; }

            set
            {
                // The same first-assignment rule applies to both separators. A separator that is
                // never set is not sent at all.
                if (this._columnDimensionSeparator != value || !IsPropDirty("ColumnDimensionSeparator")) { this.MarkPropDirty("ColumnDimensionSeparator"); }
                this._columnDimensionSeparator = value;
            }
        }

        [Parameter]
        public string RowDimensionSeparator
        {
            get { return this._rowDimensionSeparator; }

            set {
                if (this._rowDimensionSeparator != value || !IsPropDirty("RowDimensionSeparator")) { this.MarkPropDirty("RowDimensionSeparator"); }
                this._rowDimensionSeparator = value;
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

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            // SerializeCore, ToEventJson and FromEventJson all use the same camelCase keys.
            // Renaming a key means changing all three methods together.
            if (IsPropDirty("Children")) { ser.AddStringProp("children", _children); }
            if (IsPropDirty("Records")) { ser.AddStringProp("records", _records); }
            if (IsPropDirty("Aggregations")) { ser.AddStringProp("aggregations", _aggregations); }
            if (IsPropDirty("Level")) { ser.AddStringProp("level", _level); }
            if (IsPropDirty("ColumnDimensionSeparator")) { ser.AddStringProp("columnDimensionSeparator", _columnDimensionSeparator); }
            if (IsPropDirty("RowDimensionSeparator")) { ser.AddStringProp("rowDimensionSeparator", _rowDimensionSeparator); }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            
            // Values are stored raw, without ObjectToParam, because every setting here is a plain
            // string.
            if (IsPropDirty("Children")) { args["children"] = this._children; }
            if (IsPropDirty("Records")) { args["records"] = this._records; }
            if (IsPropDirty("Aggregations")) { args["aggregations"] = this._aggregations; }
            if (IsPropDirty("Level")) { args["level"] = this._level; }
            if (IsPropDirty("ColumnDimensionSeparator")) { args["columnDimensionSeparator"] = this._columnDimensionSeparator; }
            if (IsPropDirty("RowDimensionSeparator")) { args["rowDimensionSeparator"] = this._rowDimensionSeparator; }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification stays suppressed while incoming keys are applied. Each setter
            // still marks its own property dirty.
            SuppressParentNotify = true;
            // An absent key leaves the current value untouched. A present key is always assigned,
            // whatever ReturnToString returns for it.
            if (args.ContainsKey("children")) { 
                this.Children = (System.String)ReturnToString(args["children"]);
            }
            if (args.ContainsKey("records")) { 
                this.Records = (System.String)ReturnToString(args["records"]);
            }
            if (args.ContainsKey("aggregations")) { 
                this.Aggregations = (System.String)ReturnToString(args["aggregations"]);
            }
            if (args.ContainsKey("level")) { 
                this.Level = (System.String)ReturnToString(args["level"]);
            }
            if (args.ContainsKey("columnDimensionSeparator")) { 
                this.ColumnDimensionSeparator = (System.String)ReturnToString(args["columnDimensionSeparator"]);
            }
            if (args.ContainsKey("rowDimensionSeparator")) { 
                this.RowDimensionSeparator = (System.String)ReturnToString(args["rowDimensionSeparator"]);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
