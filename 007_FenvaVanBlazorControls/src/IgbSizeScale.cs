using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Dynamic;
using System.Text.Json;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Size scale for data-driven sizing. Settings are sent once marked dirty, and the current
    /// global range can be read back from the renderer.
    /// </summary>
    public class IgbSizeScale : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "SizeScale";
            }
        }
        protected override void EnsureModulesLoaded() {
            // Skips Register when the runtime already reports the SizeScaleModule as requested.
            if(!IgbSizeScaleModule.IsLoadRequested(IgBlazor)) {
                IgbSizeScaleModule.Register(IgBlazor);
            }
        }
        private double _globalMinimum;
        [Parameter]
        public double GlobalMinimum
        {
            get
            {
                return this._globalMinimum;
            }
            set
            {
                // The first assignment is always marked dirty, even at 0. The field is stored
                // either way. The other settings here follow the same pattern.
                if(this._globalMinimum != value || !this.IsPropDirty("GlobalMinimum")) {
                    this.MarkPropDirty("GlobalMinimum");
                }
                this._globalMinimum = value;
            }
        }
        private double _globalMaximum;
        [Parameter]
        public double GlobalMaximum
        {
            get
            {
                return this._globalMaximum;
            }
            set
            {
                if(this._globalMaximum != value || !this.IsPropDirty("GlobalMaximum")) {
                    this.MarkPropDirty("GlobalMaximum");
                }
                this._globalMaximum = value;
            }
        }
        private double _minimumValue;
        [Parameter]
        public double MinimumValue
        {
            get
            {
                return this._minimumValue;
            }
            set
            {
                if(this._minimumValue != value || !this.IsPropDirty("MinimumValue")) {
                    this.MarkPropDirty("MinimumValue");
                }
                this._minimumValue = value;
            }
        }
        private double _maximumValue;
        [Parameter]
        public double MaximumValue
        {
            get
            {
                return this._maximumValue;
            }
            set
            {
                if(this._maximumValue != value || !this.IsPropDirty("MaximumValue")) {
                    this.MarkPropDirty("MaximumValue");
                }
                this._maximumValue = value;
            }
        }
        private bool _isLogarithmic;
        [Parameter]
        public bool IsLogarithmic
        {
            get
            {
                return this._isLogarithmic;
            }
            set
            {
                if(this._isLogarithmic != value || !this.IsPropDirty("IsLogarithmic")) {
                    this.MarkPropDirty("IsLogarithmic");
                }
                this._isLogarithmic = value;
            }
        }
        private int _logarithmBase;
        [Parameter]
        public int LogarithmBase
        {
            get
            {
                return this._logarithmBase;
            }
            set
            {
                // LogarithmBase is an int but is sent through AddNumberProp, like the double
                // settings.
                if(this._logarithmBase != value || !this.IsPropDirty("LogarithmBase")) {
                    this.MarkPropDirty("LogarithmBase");
                }
                this._logarithmBase = value;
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
        public async Task<double> GetCurrentGlobalMinimumAsync() {
        // Reads the value from the renderer, not from the GlobalMinimum field, so the two are
        // separate sources.
        var returnValue = await InvokeMethod("getCurrentGlobalMinimum", new object[] { }, new string[] {  }, null);
                 return ReturnToDouble(returnValue);
            }
        public double GetCurrentGlobalMinimum() {
        var returnValue = InvokeMethodSync("getCurrentGlobalMinimum", new object[] { }, new string[] {  }, null);
                 return ReturnToDouble(returnValue);
            }
        public async Task<double> GetCurrentGlobalMaximumAsync() {
        // Read from the renderer, separate from the GlobalMaximum field.
        var returnValue = await InvokeMethod("getCurrentGlobalMaximum", new object[] { }, new string[] {  }, null);
                 return ReturnToDouble(returnValue);
            }
        public double GetCurrentGlobalMaximum() {
        var returnValue = InvokeMethodSync("getCurrentGlobalMaximum", new object[] { }, new string[] {  }, null);
                 return ReturnToDouble(returnValue);
            }
        internal override void SerializeCore(RendererSerializer ser) {
            // Base settings come first, then only the dirty scale settings.
            base.SerializeCore(ser);
            if(this.IsPropDirty("GlobalMinimum")) {
                ser.AddNumberProp("globalMinimum", this._globalMinimum);
            }
            if(this.IsPropDirty("GlobalMaximum")) {
                ser.AddNumberProp("globalMaximum", this._globalMaximum);
            }
            if(this.IsPropDirty("MinimumValue")) {
                ser.AddNumberProp("minimumValue", this._minimumValue);
            }
            if(this.IsPropDirty("MaximumValue")) {
                ser.AddNumberProp("maximumValue", this._maximumValue);
            }
            if(this.IsPropDirty("IsLogarithmic")) {
                ser.AddBooleanProp("isLogarithmic", this._isLogarithmic);
            }
            if(this.IsPropDirty("LogarithmBase")) {
                ser.AddNumberProp("logarithmBase", this._logarithmBase);
            }
        }
    }
} //namespace FenvaVan.Blazor.Controls
