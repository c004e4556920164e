using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Detail of a grouping-finished event: the expression list and the grouped and ungrouped
    /// column lists.
    /// </summary>
    public class IgbGroupingDoneEventArgsDetail : IgbBaseEventArgsDetail
    {
        private IgbSortingExpression[] _expressions;
        private IgbColumn[] _groupedColumns;
        private IgbColumn[] _ungroupedColumns;
        
        public override string Type {
            get { return "WebGroupingDoneEventArgsDetail"; }
        }

        public IgbGroupingDoneEventArgsDetail() {}

        [Parameter]
        public IgbSortingExpression[] Expressions {
            get
            {
                return this._expressions;
            }
            set
            {
                // After any assignment the property is dirty. The comparison is by array
                // reference, so changing the same array and assigning it again does nothing more
                // than keep it dirty.
                if (this._expressions != value || !this.IsPropDirty("Expressions"))
                {
                    this.MarkPropDirty("Expressions");
                }
                this._expressions = value;
                // Each non-null element becomes a child of this object; null entries are skipped
                // but stay in the array.
                foreach (var item in value ?? Array.Empty<IgbSortingExpression>()) {
                    if (item != null) {
                        AttachChild(item);
                    }
                }
            }
        }

        [Parameter]
        public IgbColumn[] GroupedColumns {
            get
            {
                return this._groupedColumns;
            }
            set
            {
                if (this._groupedColumns != value || !this.IsPropDirty("GroupedColumns"))
                {
                    this.MarkPropDirty("GroupedColumns");
                }
                this._groupedColumns = value;
                foreach (var item in value ?? Array.Empty<IgbColumn>()) {
                    if (item != null) {
                        AttachChild(item);
                    }
                }
            }
        }

        [Parameter]
        public IgbColumn[] UngroupedColumns {
            get
            {
                return this._ungroupedColumns;
            }
            set
            {
                if (this._ungroupedColumns != value || !this.IsPropDirty("UngroupedColumns"))
                {
                    this.MarkPropDirty("UngroupedColumns");
                }
                this._ungroupedColumns = value;
                foreach (var item in value ?? Array.Empty<IgbColumn>()) {
                    if (item != null) {
                        AttachChild(item);
                    }
                }
            }
        }

        public override object FindByName(string name) {
            var result = base.FindByName(name);
            if (result != null) {
                return result;
            }
            return null;
        }
        

        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Each dirty array is written whole under its lower-camel key. ToEventJson uses the
            // same keys, and FromEventJson reads them back.
            if (this.IsPropDirty("Expressions"))
            {
                ser.AddSerializableArrayProp<IgbSortingExpression>("expressions", this._expressions);
            }
            if (this.IsPropDirty("GroupedColumns"))
            {
                ser.AddSerializableArrayProp<IgbColumn>("groupedColumns", this._groupedColumns);
            }
            if (this.IsPropDirty("UngroupedColumns"))
            {
                ser.AddSerializableArrayProp<IgbColumn>("ungroupedColumns", this._ungroupedColumns);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            // Arrays go out through ObjectArrayToParam, one entry per key.
            if (this.IsPropDirty("Expressions"))
            {
                args["expressions"] = this.ObjectArrayToParam(this._expressions);
            }
            if (this.IsPropDirty("GroupedColumns"))
            {
                args["groupedColumns"] = this.ObjectArrayToParam(this._groupedColumns);
            }
            if (this.IsPropDirty("UngroupedColumns"))
            {
                args["ungroupedColumns"] = this.ObjectArrayToParam(this._ungroupedColumns);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // Each key present replaces the whole array through its setter, which attaches the new
            // elements. An absent key leaves the current array unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("expressions"))
            {
                this.Expressions = (IgbSortingExpression[])ReturnToObjectArray<IgbSortingExpression>(args["expressions"]);
            }
            if (args.ContainsKey("groupedColumns"))
            {
                this.GroupedColumns = (IgbColumn[])ReturnToObjectArray<IgbColumn>(args["groupedColumns"]);
            }
            if (args.ContainsKey("ungroupedColumns"))
            {
                this.UngroupedColumns = (IgbColumn[])ReturnToObjectArray<IgbColumn>(args["ungroupedColumns"]);
            }
            
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
