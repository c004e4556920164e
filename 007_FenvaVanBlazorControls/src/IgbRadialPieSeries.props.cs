using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialPieSeries
    {
        private double _radiusX;
        private double _radiusY;
        private string _legendLabelMemberPath;
        private LegendEmptyValuesMode _legendEmptyValuesMode;
        private bool _useInsetOutlines;
        /// <summary>
        /// X Radius of the series
        /// </summary>
        [Parameter]
        public double RadiusX
        {
            get => _radiusX;
            set
            {
                // Marks dirty on a change or on the first assignment, so an explicitly set zero
                // radius is still sent.
                if (_radiusX != value || !IsPropDirty("RadiusX")) MarkPropDirty("RadiusX");
                _radiusX = value;
            }
        }
        /// <summary>
        /// Y Radius of the series
        /// </summary>
        [Parameter]
        public double RadiusY
        {
            get => _radiusY;
            set
            {
                if (_radiusY != value || !IsPropDirty("RadiusY")) MarkPropDirty("RadiusY");
                _radiusY = value;
            }
        }

        /// <summary>
        /// Specifies which property of the data model to use for the item label.
        /// </summary>
        [Parameter]
        public string LegendLabelMemberPath
        {
            get => _legendLabelMemberPath;
            set
            {
                // The first assignment marks the property dirty even when it is null, so a null
                // path set on purpose is still written.
                if (_legendLabelMemberPath != value || !IsPropDirty("LegendLabelMemberPath")) MarkPropDirty("LegendLabelMemberPath");
                _legendLabelMemberPath = value;
            }
        }

        [Parameter]
        public LegendEmptyValuesMode LegendEmptyValuesMode
        {
            get => _legendEmptyValuesMode;
            set
            {
                // The first assignment marks the property dirty even if it equals the current
                // mode.
                if (_legendEmptyValuesMode != value || !IsPropDirty("LegendEmptyValuesMode")) MarkPropDirty("LegendEmptyValuesMode");
                _legendEmptyValuesMode = value;
            }
        }
        [Parameter]
        public bool UseInsetOutlines
        {
            get => _useInsetOutlines;
            set
            {
                // Setting false the first time still marks the property dirty, so an explicit
                // false is sent.
                if (_useInsetOutlines != value || !IsPropDirty("UseInsetOutlines")) MarkPropDirty("UseInsetOutlines");
                _useInsetOutlines = value;
            }
        }


        /// <summary>
        /// Adds no named children of its own; any match comes from the base lookup.
        /// </summary>
        public override object FindByName(string name)
        {
            var fromSuper = base.FindByName(name);
            if (fromSuper != null) return fromSuper;

            object? result = null;

            if (result != null) return result;

            return null;
        }

        public override async Task<double> GetItemSpanAsync()
        {
            var __ret = await InvokeMethod("getItemSpan", new object[] { }, new string[] { });
            return ReturnToDouble(__ret);
        }
        public override double GetItemSpan()
        {
            // Same script method and conversion as GetItemSpanAsync, called without awaiting.
            var __ret = InvokeMethodSync("getItemSpan", new object[] { }, new string[] { });
            return ReturnToDouble(__ret);
        }

        public override async Task<Rect> GetSeriesValueBoundingBoxAsync(Point world)
        {
            // The world point is sent as JSON, and the second array tags that argument as a
            // string; the reply is parsed into a Rect.
            var __ret = await InvokeMethod("getSeriesValueBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" });
            return JsonToRect(__ret);
        }
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            var __ret = InvokeMethodSync("getSeriesValueBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" });
            return JsonToRect(__ret);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first, then only the properties of this series that are
            // dirty.
            base.SerializeCore(ser);

            if (IsPropDirty("RadiusX"))
            {
                ser.AddNumberProp("radiusX", _radiusX);
            }
            if (IsPropDirty("RadiusY"))
            {
                ser.AddNumberProp("radiusY", _radiusY);
            }
            if (IsPropDirty("LegendLabelMemberPath"))
            {
                ser.AddStringProp("legendLabelMemberPath", _legendLabelMemberPath);
            }
            if (IsPropDirty("LegendEmptyValuesMode"))
            {
                ser.AddEnumProp("legendEmptyValuesMode", _legendEmptyValuesMode);
            }
            if (IsPropDirty("UseInsetOutlines"))
            {
                ser.AddBooleanProp("useInsetOutlines", _useInsetOutlines);
            }


        }
    }
}
