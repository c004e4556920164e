using System;
using System.Collections.Generic;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    public class LinearGradientBrush : Brush
    {
        public LinearGradientBrush()
        {
            // Default initialization
            UseCustomDirection = false;
            _startX = 0;
            _startY = 0;
            _endX = 0;
            _endY = 1;
            _isAbsolute = false;
        }

        private bool _useCustomDirection;
        public bool UseCustomDirection
        {
            get => _useCustomDirection;
            set => _useCustomDirection = value;
        }

        private double _startX;
        public double StartX
        {
            get => _startX;
            set => _startX = value;
        }

        private double _startY;
        public double StartY
        {
            get => _startY;
            set => _startY = value;
        }

        private double _endX;
        public double EndX
        {
            get => _endX;
            set => _endX = value;
        }

        private double _endY;
        public double EndY
        {
            get => _endY;
            set => _endY = value;
        }

        private bool _isAbsolute;
        public bool IsAbsolute
        {
            get => _isAbsolute;
            set => _isAbsolute = value;
        }

        private List<GradientStop> _gradientStops = new List<GradientStop>();
        public List<GradientStop> GradientStops => _gradientStops;

        public override BrushType BrushType => BrushType.LinearGradient;

        public override void Serialize(SerializationContext ct, string propertyName = null)
        {
            // Start and end points are only read when UseCustomDirection is set.
            double direction =135;
            if (_useCustomDirection)
            {
                double centerX = (_startX + _endX) / 2;
                double centerY = (_startY + _endY) / 2;
                double dx = _endX - centerX;
                double dy = _endY - centerY;
                // Midpoint-to-end has the same direction as start-to-end. Adding 90 turns the
                // atan2 angle (0 along +x, with y growing downward) into CSS degrees (0 pointing
                // up). The default 0,0 to 0,1 gives atan2 = 90, so 180deg, top to bottom. Equal
                // points give 90deg.
                direction = Math.Atan2(dy, dx) * 180.0 / Math.PI + 90;
            }

            // Invariant culture keeps a '.' decimal point in the CSS text whatever the locale.
            string s = $"linear-gradient({direction.ToString(System.Globalization.CultureInfo.InvariantCulture)}deg";

            // With no stops the text is just "linear-gradient(135deg)".
            if (_gradientStops != null && _gradientStops.Count > 0)
            {
                for (int i = 0; i < _gradientStops.Count; i++)
                {
                   string gradientStop = _gradientStops[i].Serialize();
                    s += ", " + gradientStop;
                }
            }

            s += ")";
            // A name writes a JSON property; without one a bare value is written, as for an array
            // element.
            if (propertyName != null)
            {
                ct.Writer.WriteString(propertyName,s);
                return;
            }
            ct.Writer.WriteStringValue(s);
        }
    }
}
