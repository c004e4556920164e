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
    /// Event arguments whose Detail is the grouping expression list itself rather than a detail
    /// object.
    /// </summary>
    public class IgbGroupingExpressionEventArgs : BaseRendererElement
    {
        private IgbGroupingExpression[] _detail;
        
        public override string Type {
            get { return "WebGroupingExpressionEventArgs"; }
        }

        public IgbGroupingExpressionEventArgs() {}

        [Parameter]
        public IgbGroupingExpression[] Detail {
            get
            {
                return this._detail;
            }
            set
            {
                // Any assignment leaves Detail dirty; the reference check only avoids marking it
                // twice.
                if (this._detail != value || !this.IsPropDirty("Detail"))
                {
                    this.MarkPropDirty("Detail");
                }
                this._detail = value;
                // Non-null elements are attached as children; null entries are skipped.
                foreach (var item in value ?? Array.Empty<IgbGroupingExpression>()) {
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
            if (this.IsPropDirty("Detail"))
            {
                ser.AddSerializableArrayProp<IgbGroupingExpression>("detail", this._detail);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Detail"))
            {
                args["detail"] = this.ObjectArrayToParam(this._detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // A "detail" key replaces the whole array through the setter. Without the key the
            // current array stays.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                this.Detail = (IgbGroupingExpression[])ReturnToObjectArray<IgbGroupingExpression>(args["detail"]);
            }
            
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
