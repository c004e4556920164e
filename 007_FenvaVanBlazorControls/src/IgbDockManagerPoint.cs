using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A pair of coordinates; it is the type of DockManager.DropPosition.
    /// </summary>
    public class IgbDockManagerPoint : BaseRendererElement
    {
        public override string Type { get => "WebDockManagerPoint"; }
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Ensures that the modules required by the component are loaded.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Registers its own client module once for each runtime, in the same way as the dock
            // manager.
            if (!IgbDockManagerPointModule.IsLoadRequested(this.IgBlazor))
                IgbDockManagerPointModule.Register(this.IgBlazor);
        }
        
        public IgbDockManagerPoint()
        {
        }
        private double _x;
        /// <summary>
        /// Gets the x coordinate.
        /// </summary>
        [Parameter]
        public double X
        {
            get { return this._x; }
            set
            {
                // Marks dirty on a change or on the first assignment, so a first 0 is still sent.
                // Because NaN != NaN is true, assigning NaN always marks dirty.
                if (this._x != value || !this.IsPropDirty("X"))
                    this.MarkPropDirty("X");
                this._x = value;
            }
        }
        private double _y;
        /// <summary>
        /// Gets the y coordinate.
        /// </summary>
        [Parameter]
        public double Y
        {
            get { return this._y; }
            set
            {
                if (this._y != value || !this.IsPropDirty("Y"))
                    this.MarkPropDirty("Y");
                this._y = value;
            }
        }
        /// <summary>
        /// Finds a child element by assigned name.
        /// </summary>
        public override object FindByName(string name)
        {
            var param_expr_p_Result_ = base.FindByName(name);
            if (param_expr_p_Result_ != null)
            {
                return param_expr_p_Result_;
            }
            object param_expr_p_Result_1 = null;
            if (param_expr_p_Result_1 != null)
            {
                return param_expr_p_Result_1;
            }
            return null;
        }
        /// <summary>
        /// Sets the passed element's HTMLElement.
        /// </summary>
        /// <param name="element">Determines the passed element</param>
        public async Task SetNativeElementAsync(object element)
        {
            await this.InvokeMethod("setNativeElement", new[] { this.ObjectToParam(element)}, new[] { "Json" }, null);
        }
        /// <summary>
        /// Sets the passed element's HTMLElement.
        /// </summary>
        /// <param name="element">Determines the passed element</param>
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new[] { this.ObjectToParam(element)}, new[] { "Json" }, null);
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Coordinates are written as numbers for serialization but as strings in event
            // arguments.
            if (this.IsPropDirty("X")) ser.AddNumberProp("x", this._x);
            if (this.IsPropDirty("Y")) ser.AddNumberProp("y", this._y);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);
            // The invariant culture is used so that, for example, 1.5 stays "1.5" even under a
            // culture that uses a comma as the decimal separator.
            if (this.IsPropDirty("X")) args["x"] = this._x.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (this.IsPropDirty("Y")) args["y"] = this._y.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;
            // Only the keys that are present are applied; a missing coordinate keeps its previous
            // value.
            if (args.ContainsKey("x")) this.X = this.ReturnToDouble(args["x"]);
            if (args.ContainsKey("y")) this.Y = this.ReturnToDouble(args["y"]);
            this.SuppressParentNotify = false;
        }
    }
}
