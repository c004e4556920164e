using System;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Client counterpart of a pivot grid column, named by Type. A property reaches the client only
    /// once it has been marked dirty, so untouched ones are left out of serialization.
    /// </summary>
    public class IgbPivotGridColumn : BaseRendererElement
    {
        
        private string _field;

        private IgbPivotDimension[] _dimensions;

        private IgbPivotValue _value;

        public override string Type { get; } = "WebPivotGridColumn";

        public IgbPivotGridColumn() : base() {}

        /// <summary>
        /// Indicate the name of the Pivot Grid field this column will be affected with. It also determines the header text, unless `header` is set/customized with a column header template.
        /// </summary>
        [Parameter]
        public string Field
        {
            get { return this._field; }

            set {
                // The first assignment always marks the property dirty, even when the value equals
                // the current one, so an explicitly set null is still sent. Later equal
                // assignments change nothing, since the flag is already set.
                if (this._field != value || !IsPropDirty("Field")) { this.MarkPropDirty("Field"); }
                this._field = value;
            }
        }

        /// <summary>
        /// Sets the dimensions specific to the row or the column part of the resultant grid for this Pivot column.
        /// </summary>
        [Parameter]
        public IgbPivotDimension[] Dimensions
        {
            get { return this._dimensions; }

            set
            {
                if(this._dimensions != value || !IsPropDirty("Dimensions")) { this.MarkPropDirty("Dimensions"); }

                this._dimensions = value;
                // A null value attaches nothing. Null entries are skipped,
                // and each non-null dimension is attached as a child of this column.
                if (value != null) { foreach (var item in value) { if (item != null) { this.AttachChild(item); } } }
            }
        }
        
        /// <summary>
        /// Sets the value(s) defining appropriately the aggregate functions to be applied for this PivotGridColumn.
        /// </summary>
        [Parameter]
        public IgbPivotValue Value
        {
            get { return this._value; }

            set
            {
                // Always marked dirty, even when the same instance is assigned again. The old
                // value is detached before the new one is attached, so at most one pivot value is
                // parented here.
                MarkPropDirty("Value");
                if (this._value != null) { this.DetachChild(this._value); }
                if (value != null) { this.AttachChild(value); }
                this._value = value;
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
            // The element is passed as a single parameter typed "Json". The sync overload below
            // sends the same call.
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // The keys written here are the client's camelCase names.
            if (IsPropDirty("Field")) { ser.AddStringProp("field", _field); }
            if (IsPropDirty("Dimensions")) { ser.AddSerializableArrayProp("dimensions", _dimensions); }
            if (IsPropDirty("Value")) { ser.AddSerializableProp("value", _value); }
        }
    }
}
