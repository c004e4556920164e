using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Dynamic;
using System.Text.Json;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Width and height value object that the renderer knows as "WebSize". Only dimensions marked
    /// dirty are sent.
    /// </summary>
    public class IgbSize : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "WebSize";
            }
        }
        private double _width;
        /// <summary>
        ///  Gets or sets the width of the object.
        /// </summary>
        [Parameter]
        public double Width
        {
            get
            {
                return this._width;
            }
            set
            {
                // The first assignment is always marked dirty, so even a width of 0 reaches the
                // renderer. The field is stored either way.
                if(this._width != value || !this.IsPropDirty("Width")) {
                    this.MarkPropDirty("Width");
                }
                this._width = value;
            }
        }
        private double _height;
        /// <summary>
        ///  Gets or sets the height of the object.
        /// </summary>
        [Parameter]
        public double Height
        {
            get
            {
                return this._height;
            }
            set
            {
                if(this._height != value || !this.IsPropDirty("Height")) {
                    this.MarkPropDirty("Height");
                }
                this._height = value;
            }
        }
        /// <summary>
        /// Finds an object in this chart (and sub-component objects) by the name.
        /// </summary>
        public override object FindByName(string name) {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            return null;
        }
        public async Task SetNativeElementAsync(object element) {
        // Passes the element as JSON to the renderer's setNativeElement. Nothing is returned.
        await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element)}, new string[] { "Json" }, null);
            }
        public void SetNativeElement(object element) {
        InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element)}, new string[] { "Json" }, null);
            }
        internal override void SerializeCore(RendererSerializer ser) {
            // Base settings come first, then only the dirty Width and Height.
            base.SerializeCore(ser);
            if(this.IsPropDirty("Width")) {
                ser.AddNumberProp("width", this._width);
            }
            if(this.IsPropDirty("Height")) {
                ser.AddNumberProp("height", this._height);
            }
        }
    }
} //namespace FenvaVan.Blazor.Controls
