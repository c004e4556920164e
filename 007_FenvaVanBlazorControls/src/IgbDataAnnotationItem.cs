using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One chart annotation: label texts, shape coordinates and colours. Only properties marked
    /// dirty are serialized, so a property never assigned sends nothing.
    /// </summary>
    public class IgbDataAnnotationItem : BaseRendererElement
    {
        /// <summary>
        /// This string is the type name the renderer receives for this element. Changing it changes
        /// which browser-side type is requested.
        /// </summary>
        public override string Type => "DataAnnotationItem";

        private int _dataIndex;
        private string _startLabelX;
        private string _startLabelY;
        private string _endLabelX;
        private string _endLabelY;
        private string _centerLabelY;
        private string _centerLabelX;
        private double _shapeStartX;
        private double _shapeStartY;
        private double _shapeEndX;
        private double _shapeEndY;
        private double _shapeCenterX;
        private double _shapeCenterY;
        private string _shapeBrush;
        private string _shapeOutline;
        private double _shapeThickness;

        [Parameter]
        public int DataIndex
        {
            get { return _dataIndex; }
            set
            {
                // The value is marked dirty when it changes or when it is not yet dirty. Any
                // assignment therefore leaves it dirty, even an equal value. Example: DataIndex =
                // 0 on a new item still sends dataIndex 0.
                if (_dataIndex != value || !IsPropDirty("DataIndex")) { MarkPropDirty("DataIndex"); }
                _dataIndex = value;
            }
        }

        [Parameter]
        public string StartLabelX
        {
            get { return _startLabelX; }
            set
            {
                // String != compares by value (ordinal), and null equals only null. Assigning null
                // or an unchanged text to a never-set property still marks it dirty.
                if (_startLabelX != value || !IsPropDirty("StartLabelX")) { MarkPropDirty("StartLabelX"); }
                _startLabelX = value;
            }
        }

        [Parameter]
        public string StartLabelY
        {
            get { return _startLabelY; }
            set
            {
                if (_startLabelY != value || !IsPropDirty("StartLabelY")) { MarkPropDirty("StartLabelY"); }
                _startLabelY = value;
            }
        }

        [Parameter]
        public string EndLabelX
        {
            get { return _endLabelX; }
            set
            {
                if (_endLabelX != value || !IsPropDirty("EndLabelX")) { MarkPropDirty("EndLabelX"); }
                _endLabelX = value;
            }
        }

        [Parameter]
        public string EndLabelY
        {
            get { return _endLabelY; }
            set
            {
                if (_endLabelY != value || !IsPropDirty("EndLabelY")) { MarkPropDirty("EndLabelY"); }
                _endLabelY = value;
            }
        }

        [Parameter]
        public string CenterLabelY
        {
            get { return _centerLabelY; }
            set
            {
                if (_centerLabelY != value || !IsPropDirty("CenterLabelY")) { MarkPropDirty("CenterLabelY"); }
                _centerLabelY = value;
            }
        }

        [Parameter]
        public string CenterLabelX
        {
            get { return _centerLabelX; }
            set
            {
                if (_centerLabelX != value || !IsPropDirty("CenterLabelX")) { MarkPropDirty("CenterLabelX"); }
                _centerLabelX = value;
            }
        }

        [Parameter]
        public double ShapeStartX
        {
            get { return _shapeStartX; }
            set
            {
                // Doubles compare with !=, so a NaN never equals itself and every NaN assignment
                // counts as a change. 0.0 and -0.0 compare equal.
                if (_shapeStartX != value || !IsPropDirty("ShapeStartX")) { MarkPropDirty("ShapeStartX"); }
                _shapeStartX = value;
            }
        }

        [Parameter]
        public double ShapeStartY
        {
            get { return _shapeStartY; }
            set
            {
                if (_shapeStartY != value || !IsPropDirty("ShapeStartY")) { MarkPropDirty("ShapeStartY"); }
                _shapeStartY = value;
            }
        }

        [Parameter]
        public double ShapeEndX
        {
            get { return _shapeEndX; }
            set
            {
                if (_shapeEndX != value || !IsPropDirty("ShapeEndX")) { MarkPropDirty("ShapeEndX"); }
                _shapeEndX = value;
            }
        }

        [Parameter]
        public double ShapeEndY
        {
            get { return _shapeEndY; }
            set
            {
                if (_shapeEndY != value || !IsPropDirty("ShapeEndY")) { MarkPropDirty("ShapeEndY"); }
                _shapeEndY = value;
            }
        }

        [Parameter]
        public double ShapeCenterX
        {
            get { return _shapeCenterX; }
            set
            {
                if (_shapeCenterX != value || !IsPropDirty("ShapeCenterX")) { MarkPropDirty("ShapeCenterX"); }
                _shapeCenterX = value;
            }
        }

        [Parameter]
        public double ShapeCenterY
        {
            get { return _shapeCenterY; }
            set
            {
                if (_shapeCenterY != value || !IsPropDirty("ShapeCenterY")) { MarkPropDirty("ShapeCenterY"); }
                _shapeCenterY = value;
            }
        }

        [Parameter]
        public string ShapeBrush
        {
            get { return _shapeBrush; }
            set
            {
                if (_shapeBrush != value || !IsPropDirty("ShapeBrush")) { MarkPropDirty("ShapeBrush"); }
                _shapeBrush = value;
            }
        }

        [Parameter]
        public string ShapeOutline
        {
            get { return _shapeOutline; }
            set
            {
                if (_shapeOutline != value || !IsPropDirty("ShapeOutline")) { MarkPropDirty("ShapeOutline"); }
                _shapeOutline = value;
            }
        }

        [Parameter]
        public double ShapeThickness
        {
            get { return _shapeThickness; }
            set
            {
                if (_shapeThickness != value || !IsPropDirty("ShapeThickness")) { MarkPropDirty("ShapeThickness"); }
                _shapeThickness = value;
            }
        }

        /// <summary>
        /// This class adds no names of its own, so lookup goes only through the base. Null means
        /// the base found nothing.
        /// </summary>
        public override object FindByName(string name)
        {
            var member1 = base.FindByName(name);
            if (member1 != null)
            {
                return member1;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written before this class's. Keys are the camelCase forms of the
            // property names.
            base.SerializeCore(ser);
            // A property never assigned is left out entirely, not sent as the C# default of 0,
            // null or 0.0.
            if (IsPropDirty("DataIndex"))
            {
                // DataIndex is an int but goes through the same number writer as the doubles.
                ser.AddNumberProp("dataIndex", _dataIndex);
            }
            if (IsPropDirty("StartLabelX"))
            {
                ser.AddStringProp("startLabelX", _startLabelX);
            }
            if (IsPropDirty("StartLabelY"))
            {
                ser.AddStringProp("startLabelY", _startLabelY);
            }
            if (IsPropDirty("EndLabelX"))
            {
                ser.AddStringProp("endLabelX", _endLabelX);
            }
            if (IsPropDirty("EndLabelY"))
            {
                ser.AddStringProp("endLabelY", _endLabelY);
            }
            if (IsPropDirty("CenterLabelY"))
            {
                // Keys follow the field order, which writes the centre label's Y before its X.
                ser.AddStringProp("centerLabelY", _centerLabelY);
            }
            if (IsPropDirty("CenterLabelX"))
            {
                ser.AddStringProp("centerLabelX", _centerLabelX);
            }
            if (IsPropDirty("ShapeStartX"))
            {
                ser.AddNumberProp("shapeStartX", _shapeStartX);
            }
            if (IsPropDirty("ShapeStartY"))
            {
                ser.AddNumberProp("shapeStartY", _shapeStartY);
            }
            if (IsPropDirty("ShapeEndX"))
            {
                ser.AddNumberProp("shapeEndX", _shapeEndX);
            }
            if (IsPropDirty("ShapeEndY"))
            {
                ser.AddNumberProp("shapeEndY", _shapeEndY);
            }
            if (IsPropDirty("ShapeCenterX"))
            {
                ser.AddNumberProp("shapeCenterX", _shapeCenterX);
            }
            if (IsPropDirty("ShapeCenterY"))
            {
                ser.AddNumberProp("shapeCenterY", _shapeCenterY);
            }
            if (IsPropDirty("ShapeBrush"))
            {
                ser.AddStringProp("shapeBrush", _shapeBrush);
            }
            if (IsPropDirty("ShapeOutline"))
            {
                ser.AddStringProp("shapeOutline", _shapeOutline);
            }
            if (IsPropDirty("ShapeThickness"))
            {
                ser.AddNumberProp("shapeThickness", _shapeThickness);
            }
        }
    }
}
