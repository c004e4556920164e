namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Settable icon properties. Each setter stores the value and then calls MarkDirty with the C#
    /// property name, which must match a key in IconDescriptionMetadata.FillMetadata.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class IconDescription : Description {

        /// <summary>
        /// Must equal the name passed to RegisterDescriptionConstructor and Register in
        /// IconDescriptionMetadata.
        /// </summary>
        public override string Type => "Icon";
        public IconDescription(){ }
        private string _baseTheme;
        [System.Runtime.CompilerServices.ClientName("baseTheme")]
        public string BaseTheme { get { return _baseTheme; } set { _baseTheme = value; MarkDirty("BaseTheme"); } }
        /// <summary>
        /// The Actual* properties and the plain colour properties are separate fields with separate
        /// dirty keys. Setting Fill here does not change ActualFill.
        /// </summary>
        private string _actualFill;
        [System.Runtime.CompilerServices.ClientName("actualFill")]
        public string ActualFill { get { return _actualFill; } set { _actualFill = value; MarkDirty("ActualFill"); } }
        private string _actualStroke;
        [System.Runtime.CompilerServices.ClientName("actualStroke")]
        public string ActualStroke { get { return _actualStroke; } set { _actualStroke = value; MarkDirty("ActualStroke"); } }
        private string _actualTextColor;
        [System.Runtime.CompilerServices.ClientName("actualTextColor")]
        public string ActualTextColor { get { return _actualTextColor; } set { _actualTextColor = value; MarkDirty("ActualTextColor"); } }
        private double _actualStrokeWidth;
        [System.Runtime.CompilerServices.ClientName("actualStrokeWidth")]
        public double ActualStrokeWidth { get { return _actualStrokeWidth; } set { _actualStrokeWidth = value; MarkDirty("ActualStrokeWidth"); } }
        private string _fill;
        [System.Runtime.CompilerServices.ClientName("fill")]
        public string Fill { get { return _fill; } set { _fill = value; MarkDirty("Fill"); } }
        private string _stroke;
        [System.Runtime.CompilerServices.ClientName("stroke")]
        public string Stroke { get { return _stroke; } set { _stroke = value; MarkDirty("Stroke"); } }
        private double _strokeWidth;
        [System.Runtime.CompilerServices.ClientName("strokeWidth")]
        public double StrokeWidth { get { return _strokeWidth; } set { _strokeWidth = value; MarkDirty("StrokeWidth"); } }
        private string _textColor;
        [System.Runtime.CompilerServices.ClientName("textColor")]
        public string TextColor { get { return _textColor; } set { _textColor = value; MarkDirty("TextColor"); } }
        private string _hoverFill;
        [System.Runtime.CompilerServices.ClientName("hoverFill")]
        public string HoverFill { get { return _hoverFill; } set { _hoverFill = value; MarkDirty("HoverFill"); } }
        private string _hoverStroke;
        [System.Runtime.CompilerServices.ClientName("hoverStroke")]
        public string HoverStroke { get { return _hoverStroke; } set { _hoverStroke = value; MarkDirty("HoverStroke"); } }
        /// <summary>
        /// This one is named Thickness, unlike StrokeWidth. Its dirty key and its metadata key are
        /// both HoverStrokeThickness.
        /// </summary>
        private double _hoverStrokeThickness;
        [System.Runtime.CompilerServices.ClientName("hoverStrokeThickness")]
        public double HoverStrokeThickness { get { return _hoverStrokeThickness; } set { _hoverStrokeThickness = value; MarkDirty("HoverStrokeThickness"); } }
        private string _hoverTextColor;
        [System.Runtime.CompilerServices.ClientName("hoverTextColor")]
        public string HoverTextColor { get { return _hoverTextColor; } set { _hoverTextColor = value; MarkDirty("HoverTextColor"); } }
        /// <summary>
        /// The setter keeps the array reference. Changing elements in place calls no setter, so
        /// MarkDirty is not called; assign a new array to flag the change. The same holds for
        /// StrokeColors and SVGPaths.
        /// </summary>
        private string[] _fillColors;
        [System.Runtime.CompilerServices.ClientName("fillColors")]
        public string[] FillColors { get { return _fillColors; } set { _fillColors = value; MarkDirty("FillColors"); } }
        private string[] _strokeColors;
        [System.Runtime.CompilerServices.ClientName("strokeColors")]
        public string[] StrokeColors { get { return _strokeColors; } set { _strokeColors = value; MarkDirty("StrokeColors"); } }
        private string _primaryFillColor;
        [System.Runtime.CompilerServices.ClientName("primaryFillColor")]
        public string PrimaryFillColor { get { return _primaryFillColor; } set { _primaryFillColor = value; MarkDirty("PrimaryFillColor"); } }
        private string _primaryStrokeColor;
        [System.Runtime.CompilerServices.ClientName("primaryStrokeColor")]
        public string PrimaryStrokeColor { get { return _primaryStrokeColor; } set { _primaryStrokeColor = value; MarkDirty("PrimaryStrokeColor"); } }
        private string _secondaryFillColor;
        [System.Runtime.CompilerServices.ClientName("secondaryFillColor")]
        public string SecondaryFillColor { get { return _secondaryFillColor; } set { _secondaryFillColor = value; MarkDirty("SecondaryFillColor"); } }
        private string _secondaryStrokeColor;
        [System.Runtime.CompilerServices.ClientName("secondaryStrokeColor")]
        public string SecondaryStrokeColor { get { return _secondaryStrokeColor; } set { _secondaryStrokeColor = value; MarkDirty("SecondaryStrokeColor"); } }
        /// <summary>
        /// Registered with type DataRef, while DataURL below is a plain String.
        /// </summary>
        private string _sourceRef;
        [System.Runtime.CompilerServices.ClientName("sourceRef")]
        public string SourceRef { get { return _sourceRef; } set { _sourceRef = value; MarkDirty("SourceRef"); } }
        private string _dataURL;
        [System.Runtime.CompilerServices.ClientName("dataURL")]
        public string DataURL { get { return _dataURL; } set { _dataURL = value; MarkDirty("DataURL"); } }
        private string _svgPath;
        [System.Runtime.CompilerServices.ClientName("svgPath")]
        public string SvgPath { get { return _svgPath; } set { _svgPath = value; MarkDirty("SvgPath"); } }
        private string _svg;
        [System.Runtime.CompilerServices.ClientName("svg")]
        public string Svg { get { return _svg; } set { _svg = value; MarkDirty("Svg"); } }
        /// <summary>
        /// The client name is sVGPaths, exactly as written. The dirty and metadata key is SVGPaths.
        /// </summary>
        private string[] _sVGPaths;
        [System.Runtime.CompilerServices.ClientName("sVGPaths")]
        public string[] SVGPaths { get { return _sVGPaths; } set { _sVGPaths = value; MarkDirty("SVGPaths"); } }
        /// <summary>
        /// The four font properties carry NativeProperty as well as ClientName. In the metadata,
        /// FontStyle and FontWeight map onto FontFamily for the xam and wf entries.
        /// </summary>
        private string _fontFamily;
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("fontFamily")]
        public string FontFamily { get { return _fontFamily; } set { _fontFamily = value; MarkDirty("FontFamily"); } }
        private double _fontSize;
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("fontSize")]
        public double FontSize { get { return _fontSize; } set { _fontSize = value; MarkDirty("FontSize"); } }
        private string _fontStyle;
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("fontStyle")]
        public string FontStyle { get { return _fontStyle; } set { _fontStyle = value; MarkDirty("FontStyle"); } }
        private string _fontWeight;
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("fontWeight")]
        public string FontWeight { get { return _fontWeight; } set { _fontWeight = value; MarkDirty("FontWeight"); } }
        private string _id;
        [System.Runtime.CompilerServices.ClientName("id")]
        public string Id { get { return _id; } set { _id = value; MarkDirty("Id"); } }
        /// <summary>
        /// This is the only int here; its metadata type is Number:int, while the numeric rest are
        /// Number:double.
        /// </summary>
        private int _tabIndex;
        [System.Runtime.CompilerServices.ClientName("tabIndex")]
        public int TabIndex { get { return _tabIndex; } set { _tabIndex = value; MarkDirty("TabIndex"); } }
        private string _ariaLabel;
        [System.Runtime.CompilerServices.ClientName("ariaLabel")]
        public string AriaLabel { get { return _ariaLabel; } set { _ariaLabel = value; MarkDirty("AriaLabel"); } }
        private bool _isHover;
        [System.Runtime.CompilerServices.ClientName("isHover")]
        public bool IsHover { get { return _isHover; } set { _isHover = value; MarkDirty("IsHover"); } }
        /// <summary>
        /// The metadata maps Disabled to IsDisabled for the w, xam and wf entries.
        /// </summary>
        private bool _disabled;
        [System.Runtime.CompilerServices.ClientName("disabled")]
        public bool Disabled { get { return _disabled; } set { _disabled = value; MarkDirty("Disabled"); } }
        /// <summary>
        /// An Opacity that was never assigned reads 0, as do all the double and int properties
        /// here. Through the getter, zero cannot be told apart from unset.
        /// </summary>
        private double _opacity;
        [System.Runtime.CompilerServices.ClientName("opacity")]
        public double Opacity { get { return _opacity; } set { _opacity = value; MarkDirty("Opacity"); } }
        /// <summary>
        /// Each of the four ViewBox values is set separately and marks its own dirty key.
        /// </summary>
        private double _viewBoxLeft;
        [System.Runtime.CompilerServices.ClientName("viewBoxLeft")]
        public double ViewBoxLeft { get { return _viewBoxLeft; } set { _viewBoxLeft = value; MarkDirty("ViewBoxLeft"); } }
        private double _viewBoxTop;
        [System.Runtime.CompilerServices.ClientName("viewBoxTop")]
        public double ViewBoxTop { get { return _viewBoxTop; } set { _viewBoxTop = value; MarkDirty("ViewBoxTop"); } }
        private double _viewBoxWidth;
        [System.Runtime.CompilerServices.ClientName("viewBoxWidth")]
        public double ViewBoxWidth { get { return _viewBoxWidth; } set { _viewBoxWidth = value; MarkDirty("ViewBoxWidth"); } }
        private double _viewBoxHeight;
        [System.Runtime.CompilerServices.ClientName("viewBoxHeight")]
        public double ViewBoxHeight { get { return _viewBoxHeight; } set { _viewBoxHeight = value; MarkDirty("ViewBoxHeight"); } }
        /// <summary>
        /// Width and Height are separate from the ViewBox size; setting one does not change the
        /// other in this class.
        /// </summary>
        private double _width;
        [System.Runtime.CompilerServices.ClientName("width")]
        public double Width { get { return _width; } set { _width = value; MarkDirty("Width"); } }
        private double _height;
        [System.Runtime.CompilerServices.ClientName("height")]
        public double Height { get { return _height; } set { _height = value; MarkDirty("Height"); } }
    }
}
