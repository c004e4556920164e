namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System.Threading.Tasks;
    /// <summary>
    /// Wrapper for the map's heat tile generator. Each setter marks its own name dirty, and
    /// SerializeCore writes only dirty names under camel-cased keys, so the setter and the
    /// serializer must use the same name.
    /// </summary>
    public class IgbHeatTileGenerator : BaseRendererElement, IgbTileGenerator
    {
        private double[] _yValues;
        private double[] _xValues;
        private double[] _values;
        private string _minimumColor;
        private string _maximumColor;
        private Color[] _scaleColors;
        private double[] _scaleColorOffsets;
        private double _blurRadius;
        private double _maxBlurRadius;
        private bool _useBlurRadiusAdjustedForZoom;
        private bool _useGlobalMinMax;
        private bool _useGlobalMinMaxAdjustedForZoom;
        private double _minimumValue;
        private double _maximumValue;
        private double _logarithmBase;
        private bool _useLogarithmicScale;
        private bool _useWebWorkers;
        private string _webWorkerScriptPath;
        private string _webWorkerInstanceRef;
        private object _webWorkerInstance;
        private string _webWorkerInstanceScript;

        public IgbHeatTileGenerator()
        {
        }

        public override string Type => @"HeatTileGenerator";



        [Parameter]
        public double[] YValues
        {
            get { return _yValues; }
            set
            {
                // Arrays are compared by reference. Changing elements in place marks nothing; the
                // change is picked up only when the array is assigned again, and any assignment
                // leaves the property dirty.
                if (_yValues != value || !IsPropDirty("YValues"))
                {
                    MarkPropDirty("YValues");
                }

                this._yValues = value;
            }
        }

        [Parameter]
        public double[] XValues
        {
            get { return _xValues; }
            set
            {
                if (_xValues != value || !IsPropDirty("XValues"))
                {
                    MarkPropDirty("XValues");
                }

                this._xValues = value;
            }
        }

        [Parameter]
        public double[] Values
        {
            get { return _values; }
            set
            {
                if (_values != value || !IsPropDirty("Values"))
                {
                    MarkPropDirty("Values");
                }

                this._values = value;
            }
        }

        [Parameter]
        public string MinimumColor
        {
            get { return _minimumColor; }
            set
            {
                // Strings are compared by value, so assigning an equal color string only keeps the
                // existing mark.
                if (_minimumColor != value || !IsPropDirty("MinimumColor"))
                {
                    MarkPropDirty("MinimumColor");
                }

                this._minimumColor = value;
            }
        }

        [Parameter]
        public string MaximumColor
        {
            get { return _maximumColor; }
            set
            {
                if (_maximumColor != value || !IsPropDirty("MaximumColor"))
                {
                    MarkPropDirty("MaximumColor");
                }

                this._maximumColor = value;
            }
        }

        [Parameter]
        public Color[] ScaleColors
        {
            get { return _scaleColors; }
            set
            {
                if (_scaleColors != value || !IsPropDirty("ScaleColors"))
                {
                    MarkPropDirty("ScaleColors");
                }

                this._scaleColors = value;
            }
        }

        [Parameter]
        public double[] ScaleColorOffsets
        {
            get { return _scaleColorOffsets; }
            set
            {
                if (_scaleColorOffsets != value || !IsPropDirty("ScaleColorOffsets"))
                {
                    MarkPropDirty("ScaleColorOffsets");
                }

                this._scaleColorOffsets = value;
            }
        }

        [Parameter]
        public double BlurRadius
        {
            get { return _blurRadius; }
            set
            {
                // A NaN never equals itself, so assigning NaN always counts as a change.
                if (_blurRadius != value || !IsPropDirty("BlurRadius"))
                {
                    MarkPropDirty("BlurRadius");
                }

                this._blurRadius = value;
            }
        }

        [Parameter]
        public double MaxBlurRadius
        {
            get { return _maxBlurRadius; }
            set
            {
                if (_maxBlurRadius != value || !IsPropDirty("MaxBlurRadius"))
                {
                    MarkPropDirty("MaxBlurRadius");
                }

                this._maxBlurRadius = value;
            }
        }

        [Parameter]
        public bool UseBlurRadiusAdjustedForZoom
        {
            get { return _useBlurRadiusAdjustedForZoom; }
            set
            {
                if (_useBlurRadiusAdjustedForZoom != value || !IsPropDirty("UseBlurRadiusAdjustedForZoom"))
                {
                    MarkPropDirty("UseBlurRadiusAdjustedForZoom");
                }

                this._useBlurRadiusAdjustedForZoom = value;
            }
        }

        [Parameter]
        public bool UseGlobalMinMax
        {
            get { return _useGlobalMinMax; }
            set
            {
                if (_useGlobalMinMax != value || !IsPropDirty("UseGlobalMinMax"))
                {
                    MarkPropDirty("UseGlobalMinMax");
                }

                this._useGlobalMinMax = value;
            }
        }

        [Parameter]
        public bool UseGlobalMinMaxAdjustedForZoom
        {
            get { return _useGlobalMinMaxAdjustedForZoom; }
            set
            {
                if (_useGlobalMinMaxAdjustedForZoom != value || !IsPropDirty("UseGlobalMinMaxAdjustedForZoom"))
                {
                    MarkPropDirty("UseGlobalMinMaxAdjustedForZoom");
                }

                this._useGlobalMinMaxAdjustedForZoom = value;
            }
        }

        [Parameter]
        public double MinimumValue
        {
            get { return _minimumValue; }
            set
            {
                if (_minimumValue != value || !IsPropDirty("MinimumValue"))
                {
                    MarkPropDirty("MinimumValue");
                }

                this._minimumValue = value;
            }
        }

        [Parameter]
        public double MaximumValue
        {
            get { return _maximumValue; }
            set
            {
                if (_maximumValue != value || !IsPropDirty("MaximumValue"))
                {
                    MarkPropDirty("MaximumValue");
                }

                this._maximumValue = value;
            }
        }

        [Parameter]
        public double LogarithmBase
        {
            get { return _logarithmBase; }
            set
            {
                if (_logarithmBase != value || !IsPropDirty("LogarithmBase"))
                {
                    MarkPropDirty("LogarithmBase");
                }

                this._logarithmBase = value;
            }
        }

        [Parameter]
        public bool UseLogarithmicScale
        {
            get { return _useLogarithmicScale; }
            set
            {
                if (_useLogarithmicScale != value || !IsPropDirty("UseLogarithmicScale"))
                {
                    MarkPropDirty("UseLogarithmicScale");
                }

                this._useLogarithmicScale = value;
            }
        }

        [Parameter]
        public bool UseWebWorkers
        {
            get { return _useWebWorkers; }
            set
            {
                if (_useWebWorkers != value || !IsPropDirty("UseWebWorkers"))
                {
                    MarkPropDirty("UseWebWorkers");
                }

                this._useWebWorkers = value;
            }
        }

        [Parameter]
        public string WebWorkerScriptPath
        {
            get { return _webWorkerScriptPath; }
            set
            {
                if (_webWorkerScriptPath != value || !IsPropDirty("WebWorkerScriptPath"))
                {
                    MarkPropDirty("WebWorkerScriptPath");
                }

                this._webWorkerScriptPath = value;
            }
        }

        [Parameter]
        public object WebWorkerInstance
        {
            get { return _webWorkerInstance; }
            set
            {
                // The previous object is kept so OnRefChanged receives both the old and the new
                // value.
                var oldValue = this._webWorkerInstance;

                // The field is written only inside this branch. The branch is skipped only when
                // the same object is assigned while already dirty, so the field still ends up
                // holding the value.
                if ((oldValue != value) || !IsPropDirty("WebWorkerInstance"))
                {

                    MarkPropDirty("WebWorkerInstance");

                    this._webWorkerInstance = value;

                    // The callback stores the reference name produced for the object and marks
                    // WebWorkerInstanceRef dirty, so the element keeps a name rather than the
                    // object.
                    OnRefChanged("WebWorkerInstance", oldValue, value, false, false, (refName, old, newValue) => {
                        this._webWorkerInstanceRef = refName;
                        this.MarkPropDirty("WebWorkerInstanceRef");
                    });
                }

            }
        }
        [Parameter]
        public string WebWorkerInstanceScript
        {
            get { return _webWorkerInstanceScript; }
            set
            {
                var oldValue = this._webWorkerInstanceScript;
                // This uses the WebWorkerInstance dirty key and reference name and writes the same
                // _webWorkerInstanceRef. Between this property and WebWorkerInstance, the later
                // assignment decides the reference name.
                if ((oldValue != value) || !IsPropDirty("WebWorkerInstance"))
                {

                    MarkPropDirty("WebWorkerInstance");


                    this._webWorkerInstanceScript = value;

                    OnRefChanged("WebWorkerInstance", oldValue, value, true, false, (refName, old, newValue) => {
                        this._webWorkerInstanceRef = refName;
                        this.MarkPropDirty("WebWorkerInstanceRef");
                    });
                }

            }
        }

        /// <summary>
        /// Nothing beyond the base lookup, because this element holds no named children.
        /// </summary>
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }


            return null;
        }



        /// <summary>
        /// Awaits the script-side destroy. Destroy below makes the same call through the
        /// synchronous invoke path.
        /// </summary>
        public async Task DestroyAsync()
        {
            await this.InvokeMethod("destroy", new object[] { });
        }

        public void Destroy()
        {
            this.InvokeMethodSync("destroy", new object[] { });
        }

        /// <summary>
        /// Base values are written first, then each dirty property in a fixed order. A property
        /// that was never assigned is not written at all.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // The three value arrays are written separately, each only when its own property is
            // dirty, so replacing one array does not resend the others.
            if (IsPropDirty("YValues")) { ser.AddDoubleArrayProp("yValues", this._yValues); }
            if (IsPropDirty("XValues")) { ser.AddDoubleArrayProp("xValues", this._xValues); }
            if (IsPropDirty("Values")) { ser.AddDoubleArrayProp("values", this._values); }
            if (IsPropDirty("MinimumColor")) { ser.AddStringProp("minimumColor", this._minimumColor); }
            if (IsPropDirty("MaximumColor")) { ser.AddStringProp("maximumColor", this._maximumColor); }
            // Colors go through the color-array writer and offsets through the plain double-array
            // writer. Each is sent only when its own property was assigned.
            if (IsPropDirty("ScaleColors")) { ser.AddColorArrayProp("scaleColors", this._scaleColors); }
            if (IsPropDirty("ScaleColorOffsets")) { ser.AddDoubleArrayProp("scaleColorOffsets", this._scaleColorOffsets); }
            if (IsPropDirty("BlurRadius")) { ser.AddNumberProp("blurRadius", this._blurRadius); }
            if (IsPropDirty("MaxBlurRadius")) { ser.AddNumberProp("maxBlurRadius", this._maxBlurRadius); }
            if (IsPropDirty("UseBlurRadiusAdjustedForZoom")) { ser.AddBooleanProp("useBlurRadiusAdjustedForZoom", this._useBlurRadiusAdjustedForZoom); }
            if (IsPropDirty("UseGlobalMinMax")) { ser.AddBooleanProp("useGlobalMinMax", this._useGlobalMinMax); }
            if (IsPropDirty("UseGlobalMinMaxAdjustedForZoom")) { ser.AddBooleanProp("useGlobalMinMaxAdjustedForZoom", this._useGlobalMinMaxAdjustedForZoom); }
            if (IsPropDirty("MinimumValue")) { ser.AddNumberProp("minimumValue", this._minimumValue); }
            if (IsPropDirty("MaximumValue")) { ser.AddNumberProp("maximumValue", this._maximumValue); }
            if (IsPropDirty("LogarithmBase")) { ser.AddNumberProp("logarithmBase", this._logarithmBase); }
            if (IsPropDirty("UseLogarithmicScale")) { ser.AddBooleanProp("useLogarithmicScale", this._useLogarithmicScale); }
            if (IsPropDirty("UseWebWorkers")) { ser.AddBooleanProp("useWebWorkers", this._useWebWorkers); }
            if (IsPropDirty("WebWorkerScriptPath")) { ser.AddStringProp("webWorkerScriptPath", this._webWorkerScriptPath); }
            if (IsPropDirty("WebWorkerInstanceRef")) { ser.AddStringProp("webWorkerInstanceRef", this._webWorkerInstanceRef); }
        }

    }

}
