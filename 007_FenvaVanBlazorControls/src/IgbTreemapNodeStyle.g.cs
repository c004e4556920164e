namespace FenvaVan.Blazor.Controls
{
using System;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
    public class IgbTreemapNodeStyle : BaseRendererElement
    {
        #region Members

        private string _headerHoverBackground;
        private string _headerBackground;
        private string _headerTextColor;
        private string _label;
        private string _textColor;
        private string _headerHoverTextColor;
        private double _headerLabelLeftMargin;
        private double _headerLabelTopMargin;
        private double _headerLabelRightMargin;
        private double _headerLabelBottomMargin;
        private double _labelLeftMargin;
        private double _labelTopMargin;
        private double _labelRightMargin;
        private double _labelBottomMargin;
        private double _headerHeight;
        private HorizontalAlignment _labelHorizontalAlignment;
        private VerticalAlignment _labelVerticalAlignment;
        private string _fill;
        private string _outline;
        private double _strokeThickness;
        private double _opacity;
        private double _fadeOpacity;
        private bool _highlightingHandled;

        #endregion

        protected override void EnsureModulesLoaded()
        {
            if (!IgbTreemapNodeStyleModule.IsLoadRequested(IgBlazor))
            {
                IgbTreemapNodeStyleModule.Register(IgBlazor);
            }
        }

        public override string Type => "TreemapNodeStyle";

        #region Props

        [Parameter]
        public string HeaderHoverBackground
        {
            get => _headerHoverBackground;
            set
            {
                if (_headerHoverBackground != value || !IsPropDirty("HeaderHoverBackground"))
                {
                    MarkPropDirty("HeaderHoverBackground");
                }
                _headerHoverBackground = value;
            }
        }

        [Parameter]
        public string HeaderBackground
        {
            get => _headerBackground;
            set
            {
                if (_headerBackground != value || !IsPropDirty("HeaderBackground"))
                {
                    MarkPropDirty("HeaderBackground");
                }
                _headerBackground = value;
            }
        }

        [Parameter]
        public string HeaderTextColor
        {
            get => _headerTextColor;
            set
            {
                if (_headerTextColor != value || !IsPropDirty("HeaderTextColor"))
                {
                    MarkPropDirty("HeaderTextColor");
                }
                _headerTextColor = value;
            }
        }

        [Parameter]
        public string Label
        {
            get => _label;
            set
            {
                if (_label != value || !IsPropDirty("Label"))
                {
                    MarkPropDirty("Label");
                }
                _label = value;
            }
        }

        [Parameter]
        public string TextColor
        {
            get => _textColor;
            set
            {
                if (_textColor != value || !IsPropDirty("TextColor"))
                {
                    MarkPropDirty("TextColor");
                }
                _textColor = value;
            }
        }

        [Parameter]
        public string HeaderHoverTextColor
        {
            get => _headerHoverTextColor;
            set
            {
                if (_headerHoverTextColor != value || !IsPropDirty("HeaderHoverTextColor"))
                {
                    MarkPropDirty("HeaderHoverTextColor");
                }
                _headerHoverTextColor = value;
            }
        }

        [Parameter]
        public double HeaderLabelLeftMargin
        {
            get => _headerLabelLeftMargin;
            set
            {
                if (_headerLabelLeftMargin != value || !IsPropDirty("HeaderLabelLeftMargin"))
                {
                    MarkPropDirty("HeaderLabelLeftMargin");
                }
                _headerLabelLeftMargin = value;
            }
        }

        [Parameter]
        public double HeaderLabelTopMargin
        {
            get => _headerLabelTopMargin;
            set
            {
                if (_headerLabelTopMargin != value || !IsPropDirty("HeaderLabelTopMargin"))
                {
                    MarkPropDirty("HeaderLabelTopMargin");
                }
                _headerLabelTopMargin = value;
            }
        }

        [Parameter]
        public double HeaderLabelRightMargin
        {
            get => _headerLabelRightMargin;
            set
            {
                if (_headerLabelRightMargin != value || !IsPropDirty("HeaderLabelRightMargin"))
                {
                    MarkPropDirty("HeaderLabelRightMargin");
                }
                _headerLabelRightMargin = value;
            }
        }

        [Parameter]
        public double HeaderLabelBottomMargin
        {
            get => _headerLabelBottomMargin;
            set
            {
                if (_headerLabelBottomMargin != value || !IsPropDirty("HeaderLabelBottomMargin"))
                {
                    MarkPropDirty("HeaderLabelBottomMargin");
                }
                _headerLabelBottomMargin = value;
            }
        }

        [Parameter]
        public double LabelLeftMargin
        {
            get => _labelLeftMargin;
            set
            {
                if (_labelLeftMargin != value || !IsPropDirty("LabelLeftMargin"))
                {
                    MarkPropDirty("LabelLeftMargin");
                }
                _labelLeftMargin = value;
            }
        }

        [Parameter]
        public double LabelTopMargin
        {
            get => _labelTopMargin;
            set
            {
                if (_labelTopMargin != value || !IsPropDirty("LabelTopMargin"))
                {
                    MarkPropDirty("LabelTopMargin");
                }
                _labelTopMargin = value;
            }
        }

        [Parameter]
        public double LabelRightMargin
        {
            get => _labelRightMargin;
            set
            {
                if (_labelRightMargin != value || !IsPropDirty("LabelRightMargin"))
                {
                    MarkPropDirty("LabelRightMargin");
                }
                _labelRightMargin = value;
            }
        }

        [Parameter]
        public double LabelBottomMargin
        {
            get => _labelBottomMargin;
            set
            {
                if (_labelBottomMargin != value || !IsPropDirty("LabelBottomMargin"))
                {
                    MarkPropDirty("LabelBottomMargin");
                }
                _labelBottomMargin = value;
            }
        }

        [Parameter]
        public double HeaderHeight
        {
            get => _headerHeight;
            set
            {
                if (_headerHeight != value || !IsPropDirty("HeaderHeight"))
                {
                    MarkPropDirty("HeaderHeight");
                }
                _headerHeight = value;
            }
        }

        [Parameter]
        public HorizontalAlignment LabelHorizontalAlignment
        {
            get => _labelHorizontalAlignment;
            set
            {
                if (_labelHorizontalAlignment != value || !IsPropDirty("LabelHorizontalAlignment"))
                {
                    MarkPropDirty("LabelHorizontalAlignment");
                }
                _labelHorizontalAlignment = value;
            }
        }

        [Parameter]
        public VerticalAlignment LabelVerticalAlignment
        {
            get => _labelVerticalAlignment;
            set
            {
                if (_labelVerticalAlignment != value || !IsPropDirty("LabelVerticalAlignment"))
                {
                    MarkPropDirty("LabelVerticalAlignment");
                }
                _labelVerticalAlignment = value;
            }
        }

        [Parameter]
        public string Fill
        {
            get => _fill;
            set
            {
                if (_fill != value || !IsPropDirty("Fill"))
                {
                    MarkPropDirty("Fill");
                }
                _fill = value;
            }
        }

        [Parameter]
        public string Outline
        {
            get => _outline;
            set
            {
                if (_outline != value || !IsPropDirty("Outline"))
                {
                    MarkPropDirty("Outline");
                }
                _outline = value;
            }
        }

        [Parameter]
        public double StrokeThickness
        {
            get => _strokeThickness;
            set
            {
                if (_strokeThickness != value || !IsPropDirty("StrokeThickness"))
                {
                    MarkPropDirty("StrokeThickness");
                }
                _strokeThickness = value;
            }
        }

        [Parameter]
        public double Opacity
        {
            get => _opacity;
            set
            {
                if (_opacity != value || !IsPropDirty("Opacity"))
                {
                    MarkPropDirty("Opacity");
                }
                _opacity = value;
            }
        }

        [Parameter]
        public double FadeOpacity
        {
            get => _fadeOpacity;
            set
            {
                if (_fadeOpacity != value || !IsPropDirty("FadeOpacity"))
                {
                    MarkPropDirty("FadeOpacity");
                }
                _fadeOpacity = value;
            }
        }

        [Parameter]
        public bool HighlightingHandled
        {
            get => _highlightingHandled;
            set
            {
                if (_highlightingHandled != value || !IsPropDirty("HighlightingHandled"))
                {
                    MarkPropDirty("HighlightingHandled");
                }
                _highlightingHandled = value;
            }
        }

        #endregion

        public override object FindByName(string name)
        {
            object baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }
            return null!;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // component-specific code
            
            if (IsPropDirty("HeaderHoverBackground"))
            {
                ser.AddStringProp("headerHoverBackground", _headerHoverBackground);
            }
            if (IsPropDirty("HeaderBackground"))
            {
                ser.AddStringProp("headerBackground", _headerBackground);
            }
            if (IsPropDirty("HeaderTextColor"))
            {
                ser.AddStringProp("headerTextColor", _headerTextColor);
            }
            if (IsPropDirty("Label"))
            {
                ser.AddStringProp("label", _label);
            }
            if (IsPropDirty("TextColor"))
            {
                ser.AddStringProp("textColor", _textColor);
            }
            if (IsPropDirty("HeaderHoverTextColor"))
            {
                ser.AddStringProp("headerHoverTextColor", _headerHoverTextColor);
            }
            if (IsPropDirty("HeaderLabelLeftMargin"))
            {
                ser.AddNumberProp("headerLabelLeftMargin", _headerLabelLeftMargin);
            }
            if (IsPropDirty("HeaderLabelTopMargin"))
            {
                ser.AddNumberProp("headerLabelTopMargin", _headerLabelTopMargin);
            }
            if (IsPropDirty("HeaderLabelRightMargin"))
            {
                ser.AddNumberProp("headerLabelRightMargin", _headerLabelRightMargin);
            }
            if (IsPropDirty("HeaderLabelBottomMargin"))
            {
                ser.AddNumberProp("headerLabelBottomMargin", _headerLabelBottomMargin);
            }
            if (IsPropDirty("LabelLeftMargin"))
            {
                ser.AddNumberProp("labelLeftMargin", _labelLeftMargin);
            }
            if (IsPropDirty("LabelTopMargin"))
            {
                ser.AddNumberProp("labelTopMargin", _labelTopMargin);
            }
            if (IsPropDirty("LabelRightMargin"))
            {
                ser.AddNumberProp("labelRightMargin", _labelRightMargin);
            }
            if (IsPropDirty("LabelBottomMargin"))
            {
                ser.AddNumberProp("labelBottomMargin", _labelBottomMargin);
            }
            if (IsPropDirty("HeaderHeight"))
            {
                ser.AddNumberProp("headerHeight", _headerHeight);
            }
            if (IsPropDirty("LabelHorizontalAlignment"))
            {
                ser.AddEnumProp("labelHorizontalAlignment", _labelHorizontalAlignment);
            }
            if (IsPropDirty("LabelVerticalAlignment"))
            {
                ser.AddEnumProp("labelVerticalAlignment", _labelVerticalAlignment);
            }
            if (IsPropDirty("Fill"))
            {
                ser.AddStringProp("fill", _fill);
            }
            if (IsPropDirty("Outline"))
            {
                ser.AddStringProp("outline", _outline);
            }
            if (IsPropDirty("StrokeThickness"))
            {
                ser.AddNumberProp("strokeThickness", _strokeThickness);
            }
            if (IsPropDirty("Opacity"))
            {
                ser.AddNumberProp("opacity", _opacity);
            }
            if (IsPropDirty("FadeOpacity"))
            {
                ser.AddNumberProp("fadeOpacity", _fadeOpacity);
            }
            if (IsPropDirty("HighlightingHandled"))
            {
                ser.AddBooleanProp("highlightingHandled", _highlightingHandled);
            }
        }
    }
}
