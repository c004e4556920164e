using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Style values for one treemap node. Colours are held as strings and tagged "Brush" in the
    /// metadata. Margins, header height, thickness and opacities are doubles. Every setter stores
    /// the value, then calls MarkDirty with the property name, which must match the key in
    /// TreemapNodeStyleDescriptionMetadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]

    public  class TreemapNodeStyleDescription : Description
    {
        /// <summary>
        /// String fields stay null until set.
        /// </summary>
        private string _headerHoverBackground;
        private string _headerBackground;
        private string _headerTextColor;
        private string _label;
        private string _textColor;
        private string _headerHoverTextColor;
        /// <summary>
        /// Each area has four separate margins, and each starts at 0 when not assigned.
        /// </summary>
        private double _headerLabelLeftMargin;
        private double _headerLabelTopMargin;
        private double _headerLabelRightMargin;
        private double _headerLabelBottomMargin;
        private double _labelLeftMargin;
        private double _labelTopMargin;
        private double _labelRightMargin;
        private double _labelBottomMargin;
        private double _headerHeight;
        /// <summary>
        /// Holds a member name of HorizontalAlignment as listed in the metadata: Left, Center,
        /// Right or Stretch. Nothing here checks the string.
        /// </summary>
        private string _labelHorizontalAlignment;
        private string _labelVerticalAlignment;
        private string _fill;
        private string _outline;
        private double _strokeThickness;
        /// <summary>
        /// Opacity and FadeOpacity start at 0, so a new instance that is never assigned holds 0 for
        /// both, not 1.
        /// </summary>
        private double _opacity;
        private double _fadeOpacity;
        /// <summary>
        /// False until set.
        /// </summary>
        private bool _highlightingHandled;
        /// <summary>
        /// Virtual so that TreemapNodeStyleMappingDescription can report its own registered name.
        /// The value must equal the name this type is registered under.
        /// </summary>
        public virtual string Type { get { return "TreemapNodeStyle"; } }
        
        public TreemapNodeStyleDescription()
        {
        }
        
        [ClientName("headerHoverBackground")]
        public string HeaderHoverBackground
        {
            get
            {
                return _headerHoverBackground;
            }
            // No comparison with the old value: any assignment, including null or the current
            // value, marks the property dirty.
            set
            {
                _headerHoverBackground = value;
                MarkDirty("HeaderHoverBackground");
            }
        }
        
        [ClientName("headerBackground")]
        public string HeaderBackground
        {
            get
            {
                return _headerBackground;
            }
            set
            {
                _headerBackground = value;
                MarkDirty("HeaderBackground");
            }
        }
        
        [ClientName("headerTextColor")]
        public string HeaderTextColor
        {
            get
            {
                return _headerTextColor;
            }
            set
            {
                _headerTextColor = value;
                MarkDirty("HeaderTextColor");
            }
        }
        
        /// <summary>
        /// Label is tagged "String" in the metadata, while the colour properties around it are
        /// tagged "Brush".
        /// </summary>
        [ClientName("label")]
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
                MarkDirty("Label");
            }
        }
        
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
        }
        
        [ClientName("headerHoverTextColor")]
        public string HeaderHoverTextColor
        {
            get
            {
                return _headerHoverTextColor;
            }
            set
            {
                _headerHoverTextColor = value;
                MarkDirty("HeaderHoverTextColor");
            }
        }
        
        [ClientName("headerLabelLeftMargin")]
        public double HeaderLabelLeftMargin
        {
            get
            {
                return _headerLabelLeftMargin;
            }
            set
            {
                _headerLabelLeftMargin = value;
                MarkDirty("HeaderLabelLeftMargin");
            }
        }
        
        [ClientName("headerLabelTopMargin")]
        public double HeaderLabelTopMargin
        {
            get
            {
                return _headerLabelTopMargin;
            }
            set
            {
                _headerLabelTopMargin = value;
                MarkDirty("HeaderLabelTopMargin");
            }
        }
        
        [ClientName("headerLabelRightMargin")]
        public double HeaderLabelRightMargin
        {
            get
            {
                return _headerLabelRightMargin;
            }
            set
            {
                _headerLabelRightMargin = value;
                MarkDirty("HeaderLabelRightMargin");
            }
        }
        
        [ClientName("headerLabelBottomMargin")]
        public double HeaderLabelBottomMargin
        {
            get
            {
                return _headerLabelBottomMargin;
            }
            set
            {
                _headerLabelBottomMargin = value;
                MarkDirty("HeaderLabelBottomMargin");
            }
        }
        
        [ClientName("labelLeftMargin")]
        public double LabelLeftMargin
        {
            get
            {
                return _labelLeftMargin;
            }
            set
            {
                _labelLeftMargin = value;
                MarkDirty("LabelLeftMargin");
            }
        }
        
        [ClientName("labelTopMargin")]
        public double LabelTopMargin
        {
            get
            {
                return _labelTopMargin;
            }
            set
            {
                _labelTopMargin = value;
                MarkDirty("LabelTopMargin");
            }
        }
        
        [ClientName("labelRightMargin")]
        public double LabelRightMargin
        {
            get
            {
                return _labelRightMargin;
            }
            set
            {
                _labelRightMargin = value;
                MarkDirty("LabelRightMargin");
            }
        }
        
        [ClientName("labelBottomMargin")]
        public double LabelBottomMargin
        {
            get
            {
                return _labelBottomMargin;
            }
            set
            {
                _labelBottomMargin = value;
                MarkDirty("LabelBottomMargin");
            }
        }
        
        [ClientName("headerHeight")]
        public double HeaderHeight
        {
            get
            {
                return _headerHeight;
            }
            set
            {
                _headerHeight = value;
                MarkDirty("HeaderHeight");
            }
        }
        
        [ClientName("labelHorizontalAlignment")]
        public string LabelHorizontalAlignment
        {
            get
            {
                return _labelHorizontalAlignment;
            }
            set
            {
                _labelHorizontalAlignment = value;
                MarkDirty("LabelHorizontalAlignment");
            }
        }
        
        /// <summary>
        /// Holds a member name of VerticalAlignment: Top, Center, Bottom or Stretch. Nothing here
        /// checks the string.
        /// </summary>
        [ClientName("labelVerticalAlignment")]
        public string LabelVerticalAlignment
        {
            get
            {
                return _labelVerticalAlignment;
            }
            set
            {
                _labelVerticalAlignment = value;
                MarkDirty("LabelVerticalAlignment");
            }
        }
        
        /// <summary>
        /// Fill is tagged "Brush". It is a node-style key only; the Treemap table has FillBrushes
        /// instead.
        /// </summary>
        [ClientName("fill")]
        public string Fill
        {
            get
            {
                return _fill;
            }
            set
            {
                _fill = value;
                MarkDirty("Fill");
            }
        }
        
        [ClientName("outline")]
        public string Outline
        {
            get
            {
                return _outline;
            }
            set
            {
                _outline = value;
                MarkDirty("Outline");
            }
        }
        
        [ClientName("strokeThickness")]
        public double StrokeThickness
        {
            get
            {
                return _strokeThickness;
            }
            set
            {
                _strokeThickness = value;
                MarkDirty("StrokeThickness");
            }
        }
        
        [ClientName("opacity")]
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                _opacity = value;
                MarkDirty("Opacity");
            }
        }
        
        [ClientName("fadeOpacity")]
        public double FadeOpacity
        {
            get
            {
                return _fadeOpacity;
            }
            set
            {
                _fadeOpacity = value;
                MarkDirty("FadeOpacity");
            }
        }
        
        /// <summary>
        /// Tagged "Boolean" in the metadata and false until assigned.
        /// </summary>
        [ClientName("highlightingHandled")]
        public bool HighlightingHandled
        {
            get
            {
                return _highlightingHandled;
            }
            set
            {
                _highlightingHandled = value;
                MarkDirty("HighlightingHandled");
            }
        }
    } // end of class TreemapNodeStyleDescription
} // end of namespace
