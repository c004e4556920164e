namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Displays a waterfall series
    /// </summary>
    public class IgbWaterfallSeries : IgbHorizontalAnchoredCategorySeries
    {
        /// <summary>
        /// Backing fields. Each reaches the browser only once its setter has marked it dirty.
        /// </summary>
        private string _negativeBrush;
        private double _radiusX;
        private double _radiusY;
        private string _negativeOutline;

        /// <summary>
        /// Returns the name of the module for serialization purposes.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WaterfallSeries";
            }
        }

        protected override void EnsureModulesLoaded()
        {
            // Registers the script module only when no load has been requested yet for this
            // runtime. Many waterfall series therefore request it once.
            if (!IgbWaterfallSeriesModule.IsLoadRequested(this.IgBlazor))
            {
                IgbWaterfallSeriesModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="IgbWaterfallSeries" /> class.
        /// </summary>
        public IgbWaterfallSeries()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the brush to use to render negative columns in the waterfall chart.
        /// </summary>
        [Parameter]
        public string NegativeBrush
        {
            get { return _negativeBrush; }
            set
            {
                // The first assignment marks the property dirty even when it equals the current
                // value, for example null. An explicit brush is always serialized.
                if (_negativeBrush != value || !IsPropDirty("NegativeBrush"))
                {
                    MarkPropDirty("NegativeBrush");
                }
                _negativeBrush = value;
            }
        }

        /// <summary>
        /// Marked dirty on change or on first set. Because NaN never equals itself, assigning NaN
        /// marks this property dirty every time.
        /// </summary>
        [Parameter]
        public double RadiusX
        {
            get { return _radiusX; }
            set
            {
                if (_radiusX != value || !IsPropDirty("RadiusX"))
                {
                    MarkPropDirty("RadiusX");
                }
                _radiusX = value;
            }
        }

        /// <summary>
        /// Same dirty rule as RadiusX, including the NaN case.
        /// </summary>
        [Parameter]
        public double RadiusY
        {
            get { return _radiusY; }
            set
            {
                if (_radiusY != value || !IsPropDirty("RadiusY"))
                {
                    MarkPropDirty("RadiusY");
                }
                _radiusY = value;
            }
        }

        /// <summary>
        /// Gets or sets the outline to use for the waterfall display of values below zero.
        /// </summary>
        [Parameter]
        public string NegativeOutline
        {
            get { return _negativeOutline; }
            set
            {
                // Same dirty rule as NegativeBrush.
                if (_negativeOutline != value || !IsPropDirty("NegativeOutline"))
                {
                    MarkPropDirty("NegativeOutline");
                }
                _negativeOutline = value;
            }
        }

        /// <summary>
        /// Used internally by the framework.
        /// </summary>
        /// <param name="name">Name of a <see cref="BaseRendererElement" /> such as specified with the "Name" property of the object.</param>
        public override object FindByName(string name)
        {
            object root = base.FindByName(name);
            if (root != null)
            {
                return root;
            }

            object item = null;
            if (item != null)
            {
                return item;
            }

            return null;
        }

        /// <summary>
        /// Sets the brush and outline used for the negative columns of the series.
        /// </summary>
        /// <param name="negativeBrush">The fill pattern to use for the negative columns in the series.</param>
        /// <param name="negativeOutline">The color to use for the outline of negative columns in the series.</param>
        public override async Task SetNegativeColorsAsync(string negativeBrush, string negativeOutline)
        {
            // Sends both colors straight to the browser series. It does not update the
            // NegativeBrush or NegativeOutline fields here.
            await InvokeMethod("setNegativeColors", new object[] { StringToString(negativeBrush), StringToString(negativeOutline) }, new string[] { "string", "string" });
        }

        /// <summary>
        /// Sets the brush and outline used for the negative columns of the series.
        /// </summary>
        /// <param name="negativeBrush">The fill pattern to use for the negative columns in the series.</param>
        /// <param name="negativeOutline">The color to use for the outline of negative columns in the series.</param>
        public override void SetNegativeColors(string negativeBrush, string negativeOutline)
        {
            InvokeMethodSync("setNegativeColors", new object[] { StringToString(negativeBrush), StringToString(negativeOutline) }, new string[] { "string", "string" });
        }

        /// <summary>
        /// Gets the axis values ranges occupied by this series on x and y axes
        /// </summary>
        /// <param name="world">A point in non-normalized data coordinates used to get the axis values ranges occupied by this series on x and y axes.
        /// </param>
        public override async Task<Rect> GetSeriesValueBoundingBoxAsync(Point world)
        {
            // The point is sent as a JSON string, and the reply is parsed by JsonToRect.
            var result = await InvokeMethod("getSeriesValueBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" });
            return JsonToRect(result);
        }

        /// <summary>
        /// Gets the axis values ranges occupied by this series on x and y axes
        /// </summary>
        /// <param name="world">A point in non-normalized data coordinates used to get the axis values ranges occupied by this series on x and y axes.
        /// </param>
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            var result = InvokeMethodSync("getSeriesValueBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" });
            return JsonToRect(result);
        }

        /// <summary>
        /// Async twin of GetItemSpan.
        /// </summary>
        public override async Task<double> GetItemSpanAsync()
        {
            var result = await InvokeMethod("getItemSpan", new object[] { }, new string[] { });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Returns the spacing between items in the x-dimension.
        /// </summary>
        public override double GetItemSpan()
        {
            var result = InvokeMethodSync("getItemSpan", new object[] { }, new string[] { });
            return ReturnToDouble(result);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base series properties are written first, then only the dirty waterfall properties.
            base.SerializeCore(ser);

            if (IsPropDirty("NegativeBrush"))
            {
                ser.AddStringProp("negativeBrush", _negativeBrush);
            }
            if (IsPropDirty("RadiusX"))
            {
                ser.AddNumberProp("radiusX", _radiusX);
            }
            if (IsPropDirty("RadiusY"))
            {
                ser.AddNumberProp("radiusY", _radiusY);
            }
            if (IsPropDirty("NegativeOutline"))
            {
                ser.AddStringProp("negativeOutline", _negativeOutline);
            }
        }

    }
}
