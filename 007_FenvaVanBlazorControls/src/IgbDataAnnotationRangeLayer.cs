using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Adds text, background and border colours for the start, end and centre labels. The point,
    /// line and rect layers inherit them.
    /// </summary>
    public class IgbDataAnnotationRangeLayer : IgbDataAnnotationShapeLayer
    {
        public override string Type => "DataAnnotationRangeLayer";

        /// <summary>
        /// Colours are raw strings. No format is checked here, so any text is forwarded as given,
        /// including null.
        /// </summary>
        private string _startLabelTextColor;
        private string _startLabelBackground;
        private string _startLabelBorderColor;
        private string _endLabelTextColor;
        private string _endLabelBackground;
        private string _endLabelBorderColor;
        private string _centerLabelTextColor;
        private string _centerLabelBackground;
        private string _centerLabelBorderColor;

        [Parameter]
        public string StartLabelTextColor
        {
            get { return _startLabelTextColor; }
            set
            {
                // Any assignment leaves the colour dirty, even re-setting the same string. The
                // first set marks it whether or not it changed.
                if (_startLabelTextColor != value || !IsPropDirty("StartLabelTextColor")) { MarkPropDirty("StartLabelTextColor"); }
                _startLabelTextColor = value;
            }
        }

        [Parameter]
        public string StartLabelBackground
        {
            get { return _startLabelBackground; }
            set
            {
                if (_startLabelBackground != value || !IsPropDirty("StartLabelBackground")) { MarkPropDirty("StartLabelBackground"); }
                _startLabelBackground = value;
            }
        }

        [Parameter]
        public string StartLabelBorderColor
        {
            get { return _startLabelBorderColor; }
            set
            {
                if (_startLabelBorderColor != value || !IsPropDirty("StartLabelBorderColor")) { MarkPropDirty("StartLabelBorderColor"); }
                _startLabelBorderColor = value;
            }
        }

        [Parameter]
        public string EndLabelTextColor
        {
            get { return _endLabelTextColor; }
            set
            {
                if (_endLabelTextColor != value || !IsPropDirty("EndLabelTextColor")) { MarkPropDirty("EndLabelTextColor"); }
                _endLabelTextColor = value;
            }
        }

        [Parameter]
        public string EndLabelBackground
        {
            get { return _endLabelBackground; }
            set
            {
                if (_endLabelBackground != value || !IsPropDirty("EndLabelBackground")) { MarkPropDirty("EndLabelBackground"); }
                _endLabelBackground = value;
            }
        }

        [Parameter]
        public string EndLabelBorderColor
        {
            get { return _endLabelBorderColor; }
            set
            {
                if (_endLabelBorderColor != value || !IsPropDirty("EndLabelBorderColor")) { MarkPropDirty("EndLabelBorderColor"); }
                _endLabelBorderColor = value;
            }
        }

        [Parameter]
        public string CenterLabelTextColor
        {
            get { return _centerLabelTextColor; }
            set
            {
                if (_centerLabelTextColor != value || !IsPropDirty("CenterLabelTextColor")) { MarkPropDirty("CenterLabelTextColor"); }
                _centerLabelTextColor = value;
            }
        }

        [Parameter]
        public string CenterLabelBackground
        {
            get { return _centerLabelBackground; }
            set
            {
                if (_centerLabelBackground != value || !IsPropDirty("CenterLabelBackground")) { MarkPropDirty("CenterLabelBackground"); }
                _centerLabelBackground = value;
            }
        }

        [Parameter]
        public string CenterLabelBorderColor
        {
            get { return _centerLabelBorderColor; }
            set
            {
                if (_centerLabelBorderColor != value || !IsPropDirty("CenterLabelBorderColor")) { MarkPropDirty("CenterLabelBorderColor"); }
                _centerLabelBorderColor = value;
            }
        }

        /// <summary>
        /// Adds no names of its own. Returns what the base finds, or null.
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
            // Base properties are written first. Each colour key follows only once its property
            // has been assigned.
            base.SerializeCore(ser);
            if (IsPropDirty("StartLabelTextColor"))
            {
                // Keys are the camelCase forms of the property names.
                ser.AddStringProp("startLabelTextColor", _startLabelTextColor);
            }
            if (IsPropDirty("StartLabelBackground"))
            {
                ser.AddStringProp("startLabelBackground", _startLabelBackground);
            }
            if (IsPropDirty("StartLabelBorderColor"))
            {
                ser.AddStringProp("startLabelBorderColor", _startLabelBorderColor);
            }
            if (IsPropDirty("EndLabelTextColor"))
            {
                ser.AddStringProp("endLabelTextColor", _endLabelTextColor);
            }
            if (IsPropDirty("EndLabelBackground"))
            {
                ser.AddStringProp("endLabelBackground", _endLabelBackground);
            }
            if (IsPropDirty("EndLabelBorderColor"))
            {
                ser.AddStringProp("endLabelBorderColor", _endLabelBorderColor);
            }
            if (IsPropDirty("CenterLabelTextColor"))
            {
                ser.AddStringProp("centerLabelTextColor", _centerLabelTextColor);
            }
            if (IsPropDirty("CenterLabelBackground"))
            {
                ser.AddStringProp("centerLabelBackground", _centerLabelBackground);
            }
            if (IsPropDirty("CenterLabelBorderColor"))
            {
                ser.AddStringProp("centerLabelBorderColor", _centerLabelBorderColor);
            }
        }
    }
}
