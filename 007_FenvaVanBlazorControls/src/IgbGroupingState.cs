using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Grouping state for the grid: the expression list, the expansion entries and the
    /// DefaultExpanded flag.
    /// </summary>
    public class IgbGroupingState : BaseRendererElement
    {
        private IgbGroupingExpression[] _expressions;
        private IgbGroupByExpandState[] _expansion;
        /// <summary>
        /// Starts false. The first assignment always marks the property dirty, so explicitly
        /// setting false still sends "defaultExpanded".
        /// </summary>
        private bool _defaultExpanded = false;
        
        public override string Type {
            get { return "WebGroupingState"; }
        }

        public IgbGroupingState() {}

        [Parameter]
        public IgbGroupingExpression[] Expressions {
            get
            {
                return this._expressions;
            }
            set
            {
                // Any assignment leaves Expressions dirty; the reference check only avoids marking
                // it twice.
                if (this._expressions != value || !this.IsPropDirty("Expressions"))
                {
                    this.MarkPropDirty("Expressions");
                }
                this._expressions = value;
                // Non-null elements are attached as children; null entries are skipped.
                foreach (var item in value ?? Array.Empty<IgbGroupingExpression>()) {
                    if (item != null) {
                        AttachChild(item);
                    }
                }
            }
        }

        [Parameter]
        public IgbGroupByExpandState[] Expansion {
            get
            {
                return this._expansion;
            }
            set
            {
                if (this._expansion != value || !this.IsPropDirty("Expansion"))
                {
                    this.MarkPropDirty("Expansion");
                }
                this._expansion = value;
                foreach (var item in value ?? Array.Empty<IgbGroupByExpandState>()) {
                    if (item != null) {
                        AttachChild(item);
                    }
                }
            }
        }

        [Parameter]
        public bool DefaultExpanded {
            get
            {
                return this._defaultExpanded;
            }
            set
            {
                if (this._defaultExpanded != value || !this.IsPropDirty("DefaultExpanded"))
                {
                    this.MarkPropDirty("DefaultExpanded");
                }
                this._defaultExpanded = value;
            }
        }

        public override object FindByName(string name) {
            var result = base.FindByName(name);
            if (result != null) {
                return result;
            }
            return null;
        }
        
        /// <summary>
        /// Calls the browser-side "setNativeElement" with the element converted by ObjectToParam.
        /// The "Json" entry pairs with that single argument.
        /// </summary>
        public async Task SetNativeElementAsync(object element) {
            await InvokeMethod("setNativeElement", new object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }
        /// <summary>
        /// Same call as SetNativeElementAsync, made through InvokeMethodSync.
        /// </summary>
        public void SetNativeElement(object element) {
            InvokeMethodSync("setNativeElement", new object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }
        

        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Expressions"))
            {
                ser.AddSerializableArrayProp<IgbGroupingExpression>("expressions", this._expressions);
            }
            if (this.IsPropDirty("Expansion"))
            {
                ser.AddSerializableArrayProp<IgbGroupByExpandState>("expansion", this._expansion);
            }
            if (this.IsPropDirty("DefaultExpanded"))
            {
                ser.AddBooleanProp("defaultExpanded", this._defaultExpanded);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Expressions"))
            {
                args["expressions"] = this.ObjectArrayToParam(this._expressions);
            }
            if (this.IsPropDirty("Expansion"))
            {
                args["expansion"] = this.ObjectArrayToParam(this._expansion);
            }
            if (this.IsPropDirty("DefaultExpanded"))
            {
                // bool.ToString gives "True" or "False"; lowering yields "true" or "false".
                args["defaultExpanded"] = this._defaultExpanded.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // Each present key goes through its setter, so arrays are reattached and every
            // assigned property ends dirty. Missing keys leave values as they are.
            SuppressParentNotify = true;
            if (args.ContainsKey("expressions"))
            {
                this.Expressions = (IgbGroupingExpression[])ReturnToObjectArray<IgbGroupingExpression>(args["expressions"]);
            }
            if (args.ContainsKey("expansion"))
            {
                this.Expansion = (IgbGroupByExpandState[])ReturnToObjectArray<IgbGroupByExpandState>(args["expansion"]);
            }
            if (args.ContainsKey("defaultExpanded"))
            {
                // Read back through ReturnToBoolean.
                this.DefaultExpanded = (bool)ReturnToBoolean(args["defaultExpanded"]);
            }
            
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
