namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// Settings object for one treemap chart. Every setter stores the value and then calls MarkDirty
/// with the property's C# name, so only properties assigned since the last flush are reported as
/// changed. Fields start at their type defaults: null strings and arrays, 0 for numbers, false for
/// the flag. This class's constructor assigns nothing, so nothing here is marked dirty until a
/// setter runs.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public class TreemapDescription: Description
    {
        /// <summary>
        /// Backing fields are read and written only by the property of the same meaning. Writing a
        /// field directly skips MarkDirty, so that change would never be reported.
        /// </summary>
        private global::System.String _valueMemberPath;

        private global::System.String _rootTitle;

        private global::System.String _breadcrumbSequence;

        private global::System.String _parentIdMemberPath;

        private global::System.String _labelMemberPath;

        private global::System.String _customValueMemberPath;

        private global::System.String _idMemberPath;

        private global::System.String _dataSourceRef;

        private global::System.String _highlightedDataSourceRef;

        private global::System.String _highlightedValueMemberPath;

        private global::System.Double _highlightedValueOpacity;

        private global::System.String _highlightedValuesDisplayMode;

        private string[] _fillBrushes;

        private TreemapNodeStyleMappingDescription[] _styleMappings;

        private global::System.String _fillScaleMode;

        private global::System.Boolean _isFillScaleLogarithmic;

        private global::System.Int32 _fillScaleLogarithmBase;

        private global::System.Double _fillScaleMinimumValue;

        private global::System.Double _fillScaleMaximumValue;

        private global::System.String _labelVerticalFitMode;

        private global::System.String _labelHorizontalFitMode;

        private global::System.String _overlayHeaderHoverBackground;

        private global::System.String _headerHoverBackground;

        private global::System.String _headerBackground;

        private global::System.String _overlayHeaderBackground;

        private global::System.String _headerTextColor;

        private global::System.String _headerDarkTextColor;

        private global::System.String _textColor;

        private global::System.String _darkTextColor;

        private global::System.String _headerHoverTextColor;

        private global::System.String _headerHoverDarkTextColor;

        private global::System.String _fontFamily;

        private global::System.Double _fontSize;

        private global::System.String _fontStyle;

        private global::System.String _fontWeight;

        private global::System.String _headerFontFamily;

        private global::System.Double _headerFontSize;

        private global::System.String _headerFontStyle;

        private global::System.String _headerFontWeight;

        private global::System.String _headerDisplayMode;

        private global::System.Double _headerLabelLeftMargin;

        private global::System.Double _headerLabelTopMargin;

        private global::System.Double _headerLabelRightMargin;

        private global::System.Double _headerLabelBottomMargin;

        private global::System.Double _overlayHeaderLabelLeftMargin;

        private global::System.Double _overlayHeaderLabelTopMargin;

        private global::System.Double _overlayHeaderLabelRightMargin;

        private global::System.Double _overlayHeaderLabelBottomMargin;

        private global::System.Double _labelLeftMargin;

        private global::System.Double _labelTopMargin;

        private global::System.Double _labelRightMargin;

        private global::System.Double _labelBottomMargin;

        private global::System.Double _parentNodeLeftMargin;

        private global::System.Double _parentNodeTopMargin;

        private global::System.Double _parentNodeRightMargin;

        private global::System.Double _parentNodeBottomMargin;

        private global::System.Double _parentNodeLeftPadding;

        private global::System.Double _parentNodeTopPadding;

        private global::System.Double _parentNodeRightPadding;

        private global::System.Double _parentNodeBottomPadding;

        private global::System.String _labelHorizontalAlignment;

        private global::System.String _labelVerticalAlignment;

        private global::System.Double _headerHeight;

        private global::System.String _outline;

        private global::System.Double _strokeThickness;

        private global::System.Double _nodeOpacity;

        private global::System.String _layoutOrientation;

        private global::System.String _layoutType;

        private global::System.Double _minimumDisplaySize;

        private global::System.Int32 _transitionDuration;

        private global::System.Double _pixelScalingRatio;

        private global::System.Double _actualPixelScalingRatio;

        private global::System.Double _interactionPixelScalingRatio;

        private global::System.Double _actualInteractionPixelScalingRatio;

        private global::System.Int32 _highlightingTransitionDuration;

        private global::System.String _highlightingMode;

        private global::System.String _actualHighlightingMode;

        private global::System.Double _highlightingFadeOpacity;

        private global::System.String _focusItemRef;

        private global::System.String _nodeStyling;

        private global::System.String _nodeRenderStyling;

        private global::System.String _nodePointerOver;

        private global::System.String _nodePointerEnter;

        private global::System.String _nodePointerLeave;

        private global::System.String _nodePointerPressed;

        private global::System.String _nodePointerReleased;

        private global::System.String _width;

        private global::System.String _height;

        private global::System.String _background;

        /// <summary>
        /// Virtual, so a subclass can report a different chart type. This class always returns
        /// "Treemap".
        /// </summary>
        public virtual global::System.String Type => "Treemap";

        /// <summary>
        /// Sets no defaults. Any value the chart needs must come from an explicit setter call,
        /// which is also what marks it dirty.
        /// </summary>
        public TreemapDescription() : base() {}

        /// <summary>
        /// Every property carries two names. ClientName gives the camelCase name used on the chart
        /// side, while MarkDirty gets the PascalCase C# name as a literal string. Renaming a
        /// property means updating both strings by hand.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("valueMemberPath")]
        public global::System.String ValueMemberPath
        {
            get
            {
                return this._valueMemberPath;
            }
            set
            {
                // The field is assigned before MarkDirty runs. If MarkDirty or anything it
                // triggers reads the property back, it sees the new value.
                this._valueMemberPath = value;
                // No comparison with the previous value is made. Assigning the same path twice
                // calls MarkDirty twice, and assigning null marks the property dirty like any
                // other value.
                MarkDirty("ValueMemberPath");
            }
        }

        [System.Runtime.CompilerServices.ClientName("rootTitle")]
        public global::System.String RootTitle
        {
            get
            {
                return this._rootTitle;
            }
            set
            {
                this._rootTitle = value;
                MarkDirty("RootTitle");
            }
        }

        [System.Runtime.CompilerServices.ClientName("breadcrumbSequence")]
        public global::System.String BreadcrumbSequence
        {
            get
            {
                return this._breadcrumbSequence;
            }
            set
            {
                this._breadcrumbSequence = value;
                MarkDirty("BreadcrumbSequence");
            }
        }

        [System.Runtime.CompilerServices.ClientName("parentIdMemberPath")]
        public global::System.String ParentIdMemberPath
        {
            get
            {
                return this._parentIdMemberPath;
            }
            set
            {
                this._parentIdMemberPath = value;
                MarkDirty("ParentIdMemberPath");
            }
        }

        [System.Runtime.CompilerServices.ClientName("labelMemberPath")]
        public global::System.String LabelMemberPath
        {
            get
            {
                return this._labelMemberPath;
            }
            set
            {
                this._labelMemberPath = value;
                MarkDirty("LabelMemberPath");
            }
        }

        [System.Runtime.CompilerServices.ClientName("customValueMemberPath")]
        public global::System.String CustomValueMemberPath
        {
            get
            {
                return this._customValueMemberPath;
            }
            set
            {
                this._customValueMemberPath = value;
                MarkDirty("CustomValueMemberPath");
            }
        }

        [System.Runtime.CompilerServices.ClientName("idMemberPath")]
        public global::System.String IdMemberPath
        {
            get
            {
                return this._idMemberPath;
            }
            set
            {
                this._idMemberPath = value;
                MarkDirty("IdMemberPath");
            }
        }

        /// <summary>
        /// References to data are held as strings, not as the data itself. This class does not
        /// check that the string resolves to anything.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dataSourceRef")]
        public global::System.String DataSourceRef
        {
            get
            {
                return this._dataSourceRef;
            }
            set
            {
                this._dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("highlightedDataSourceRef")]
        public global::System.String HighlightedDataSourceRef
        {
            get
            {
                return this._highlightedDataSourceRef;
            }
            set
            {
                this._highlightedDataSourceRef = value;
                MarkDirty("HighlightedDataSourceRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("highlightedValueMemberPath")]
        public global::System.String HighlightedValueMemberPath
        {
            get
            {
                return this._highlightedValueMemberPath;
            }
            set
            {
                this._highlightedValueMemberPath = value;
                MarkDirty("HighlightedValueMemberPath");
            }
        }

        /// <summary>
        /// Stored as given with no clamping. A value outside 0 to 1, NaN or a negative number is
        /// passed on unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("highlightedValueOpacity")]
        public global::System.Double HighlightedValueOpacity
        {
            get
            {
                return this._highlightedValueOpacity;
            }
            set
            {
                this._highlightedValueOpacity = value;
                MarkDirty("HighlightedValueOpacity");
            }
        }

        [System.Runtime.CompilerServices.ClientName("highlightedValuesDisplayMode")]
        public global::System.String HighlightedValuesDisplayMode
        {
            get
            {
                return this._highlightedValuesDisplayMode;
            }
            set
            {
                this._highlightedValuesDisplayMode = value;
                MarkDirty("HighlightedValuesDisplayMode");
            }
        }

        /// <summary>
        /// The array is stored by reference, not copied. Replacing an element later, as in
        /// FillBrushes[0] = ..., changes what the getter returns but never calls MarkDirty. Only
        /// assigning a new array marks "FillBrushes" dirty.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("fillBrushes")]
        public string[] FillBrushes
        {
            get
            {
                return this._fillBrushes;
            }
            set
            {
                // A null or empty array is accepted and marked dirty like any other value.
                this._fillBrushes = value;
                MarkDirty("FillBrushes");
            }
        }

        /// <summary>
        /// Same reference rule as FillBrushes. Editing a mapping inside the array, or swapping an
        /// element, does not mark "StyleMappings" dirty. Only assigning the whole array does.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("styleMappings")]
        public TreemapNodeStyleMappingDescription[] StyleMappings
        {
            get
            {
                return this._styleMappings;
            }
            set
            {
                this._styleMappings = value;
                MarkDirty("StyleMappings");
            }
        }

        [System.Runtime.CompilerServices.ClientName("fillScaleMode")]
        public global::System.String FillScaleMode
        {
            get
            {
                return this._fillScaleMode;
            }
            set
            {
                this._fillScaleMode = value;
                MarkDirty("FillScaleMode");
            }
        }

        /// <summary>
        /// Independent of FillScaleLogarithmBase. Each has its own dirty key, so setting the flag
        /// does not mark the base, and the base keeps its default of 0 unless assigned.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isFillScaleLogarithmic")]
        public global::System.Boolean IsFillScaleLogarithmic
        {
            get
            {
                return this._isFillScaleLogarithmic;
            }
            set
            {
                this._isFillScaleLogarithmic = value;
                MarkDirty("IsFillScaleLogarithmic");
            }
        }

        /// <summary>
        /// Int32 stored without range checks. Zero, one and negative values are accepted as is.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("fillScaleLogarithmBase")]
        public global::System.Int32 FillScaleLogarithmBase
        {
            get
            {
                return this._fillScaleLogarithmBase;
            }
            set
            {
                this._fillScaleLogarithmBase = value;
                MarkDirty("FillScaleLogarithmBase");
            }
        }

        /// <summary>
        /// Minimum and maximum are not checked against each other, so they can be set in either
        /// order. For example, a minimum of 100 with a maximum of 10 is stored unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("fillScaleMinimumValue")]
        public global::System.Double FillScaleMinimumValue
        {
            get
            {
                return this._fillScaleMinimumValue;
            }
            set
            {
                this._fillScaleMinimumValue = value;
                MarkDirty("FillScaleMinimumValue");
            }
        }

        [System.Runtime.CompilerServices.ClientName("fillScaleMaximumValue")]
        public global::System.Double FillScaleMaximumValue
        {
            get
            {
                return this._fillScaleMaximumValue;
            }
            set
            {
                this._fillScaleMaximumValue = value;
                MarkDirty("FillScaleMaximumValue");
            }
        }

        [System.Runtime.CompilerServices.ClientName("labelVerticalFitMode")]
        public global::System.String LabelVerticalFitMode
        {
            get
            {
                return this._labelVerticalFitMode;
            }
            set
            {
                this._labelVerticalFitMode = value;
                MarkDirty("LabelVerticalFitMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("labelHorizontalFitMode")]
        public global::System.String LabelHorizontalFitMode
        {
            get
            {
                return this._labelHorizontalFitMode;
            }
            set
            {
                this._labelHorizontalFitMode = value;
                MarkDirty("LabelHorizontalFitMode");
            }
        }

        /// <summary>
        /// The colour and background properties are plain strings with no format check. Any text,
        /// including null or an empty string, is stored and marked dirty.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("overlayHeaderHoverBackground")]
        public global::System.String OverlayHeaderHoverBackground
        {
            get
            {
                return this._overlayHeaderHoverBackground;
            }
            set
            {
                this._overlayHeaderHoverBackground = value;
                MarkDirty("OverlayHeaderHoverBackground");
            }
        }

        [System.Runtime.CompilerServices.ClientName("headerHoverBackground")]
        public global::System.String HeaderHoverBackground
        {
            get
            {
                return this._headerHoverBackground;
            }
            set
            {
                this._headerHoverBackground = value;
                MarkDirty("HeaderHoverBackground");
            }
        }

        [System.Runtime.CompilerServices.ClientName("headerBackground")]
        public global::System.String HeaderBackground
        {
            get
            {
                return this._headerBackground;
            }
            set
            {
                this._headerBackground = value;
                MarkDirty("HeaderBackground");
            }
        }

        [System.Runtime.CompilerServices.ClientName("overlayHeaderBackground")]
        public global::System.String OverlayHeaderBackground
        {
            get
            {
                return this._overlayHeaderBackground;
            }
            set
            {
                this._overlayHeaderBackground = value;
                MarkDirty("OverlayHeaderBackground");
            }
        }

        [System.Runtime.CompilerServices.ClientName("headerTextColor")]
        public global::System.String HeaderTextColor
        {
            get
            {
                return this._headerTextColor;
            }
            set
            {
                this._headerTextColor = value;
                MarkDirty("HeaderTextColor");
            }
        }

        /// <summary>
        /// The Dark variants have their own backing fields and dirty keys. Setting TextColor does
        /// not change or mark DarkTextColor, and the same holds for the header variants.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("headerDarkTextColor")]
        public global::System.String HeaderDarkTextColor
        {
            get
            {
                return this._headerDarkTextColor;
            }
            set
            {
                this._headerDarkTextColor = value;
                MarkDirty("HeaderDarkTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("textColor")]
        public global::System.String TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                this._textColor = value;
                MarkDirty("TextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("darkTextColor")]
        public global::System.String DarkTextColor
        {
            get
            {
                return this._darkTextColor;
            }
            set
            {
                this._darkTextColor = value;
                MarkDirty("DarkTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("headerHoverTextColor")]
        public global::System.String HeaderHoverTextColor
        {
            get
            {
                return this._headerHoverTextColor;
            }
            set
            {
                this._headerHoverTextColor = value;
                MarkDirty("HeaderHoverTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("headerHoverDarkTextColor")]
        public global::System.String HeaderHoverDarkTextColor
        {
            get
            {
                return this._headerHoverDarkTextColor;
            }
            set
            {
                this._headerHoverDarkTextColor = value;
                MarkDirty("HeaderHoverDarkTextColor");
            }
        }

        /// <summary>
        /// The font family, size, style and weight are four separate properties. Changing a whole
        /// font means four assignments and four dirty keys: FontFamily, FontSize, FontStyle and
        /// FontWeight.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("fontFamily")]
        public global::System.String FontFamily
        {
            get
            {
                return this._fontFamily;
            }
            set
            {
                this._fontFamily = value;
                MarkDirty("FontFamily");
            }
        }

        /// <summary>
        /// Double with no range check. Zero, a negative value or NaN is stored as given.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("fontSize")]
        public global::System.Double FontSize
        {
            get
            {
                return this._fontSize;
            }
            set
            {
                this._fontSize = value;
                MarkDirty("FontSize");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("fontStyle")]
        public global::System.String FontStyle
        {
            get
            {
                return this._fontStyle;
            }
            set
            {
                this._fontStyle = value;
                MarkDirty("FontStyle");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("fontWeight")]
        public global::System.String FontWeight
        {
            get
            {
                return this._fontWeight;
            }
            set
            {
                this._fontWeight = value;
                MarkDirty("FontWeight");
            }
        }

        /// <summary>
        /// The header font settings are separate from the node font settings above. Setting
        /// FontSize leaves HeaderFontSize at its own value, which is 0 until assigned.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("headerFontFamily")]
        public global::System.String HeaderFontFamily
        {
            get
            {
                return this._headerFontFamily;
            }
            set
            {
                this._headerFontFamily = value;
                MarkDirty("HeaderFontFamily");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("headerFontSize")]
        public global::System.Double HeaderFontSize
        {
            get
            {
                return this._headerFontSize;
            }
            set
            {
                this._headerFontSize = value;
                MarkDirty("HeaderFontSize");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("headerFontStyle")]
        public global::System.String HeaderFontStyle
        {
            get
            {
                return this._headerFontStyle;
            }
            set
            {
                this._headerFontStyle = value;
                MarkDirty("HeaderFontStyle");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("headerFontWeight")]
        public global::System.String HeaderFontWeight
        {
            get
            {
                return this._headerFontWeight;
            }
            set
            {
                this._headerFontWeight = value;
                MarkDirty("HeaderFontWeight");
            }
        }

        [System.Runtime.CompilerServices.ClientName("headerDisplayMode")]
        public global::System.String HeaderDisplayMode
        {
            get
            {
                return this._headerDisplayMode;
            }
            set
            {
                this._headerDisplayMode = value;
                MarkDirty("HeaderDisplayMode");
            }
        }

        /// <summary>
        /// Each side of each margin or padding group is its own property. Setting all four sides of
        /// HeaderLabel margins calls MarkDirty four times, with HeaderLabelLeftMargin,
        /// HeaderLabelTopMargin, HeaderLabelRightMargin and HeaderLabelBottomMargin.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("headerLabelLeftMargin")]
        public global::System.Double HeaderLabelLeftMargin
        {
            get
            {
                return this._headerLabelLeftMargin;
            }
            set
            {
                this._headerLabelLeftMargin = value;
                MarkDirty("HeaderLabelLeftMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("headerLabelTopMargin")]
        public global::System.Double HeaderLabelTopMargin
        {
            get
            {
                return this._headerLabelTopMargin;
            }
            set
            {
                this._headerLabelTopMargin = value;
                MarkDirty("HeaderLabelTopMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("headerLabelRightMargin")]
        public global::System.Double HeaderLabelRightMargin
        {
            get
            {
                return this._headerLabelRightMargin;
            }
            set
            {
                this._headerLabelRightMargin = value;
                MarkDirty("HeaderLabelRightMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("headerLabelBottomMargin")]
        public global::System.Double HeaderLabelBottomMargin
        {
            get
            {
                return this._headerLabelBottomMargin;
            }
            set
            {
                this._headerLabelBottomMargin = value;
                MarkDirty("HeaderLabelBottomMargin");
            }
        }

        /// <summary>
        /// Overlay header margins are kept apart from the plain header margins. Changing one group
        /// does not touch the other.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("overlayHeaderLabelLeftMargin")]
        public global::System.Double OverlayHeaderLabelLeftMargin
        {
            get
            {
                return this._overlayHeaderLabelLeftMargin;
            }
            set
            {
                this._overlayHeaderLabelLeftMargin = value;
                MarkDirty("OverlayHeaderLabelLeftMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("overlayHeaderLabelTopMargin")]
        public global::System.Double OverlayHeaderLabelTopMargin
        {
            get
            {
                return this._overlayHeaderLabelTopMargin;
            }
            set
            {
                this._overlayHeaderLabelTopMargin = value;
                MarkDirty("OverlayHeaderLabelTopMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("overlayHeaderLabelRightMargin")]
        public global::System.Double OverlayHeaderLabelRightMargin
        {
            get
            {
                return this._overlayHeaderLabelRightMargin;
            }
            set
            {
                this._overlayHeaderLabelRightMargin = value;
                MarkDirty("OverlayHeaderLabelRightMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("overlayHeaderLabelBottomMargin")]
        public global::System.Double OverlayHeaderLabelBottomMargin
        {
            get
            {
                return this._overlayHeaderLabelBottomMargin;
            }
            set
            {
                this._overlayHeaderLabelBottomMargin = value;
                MarkDirty("OverlayHeaderLabelBottomMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("labelLeftMargin")]
        public global::System.Double LabelLeftMargin
        {
            get
            {
                return this._labelLeftMargin;
            }
            set
            {
                this._labelLeftMargin = value;
                MarkDirty("LabelLeftMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("labelTopMargin")]
        public global::System.Double LabelTopMargin
        {
            get
            {
                return this._labelTopMargin;
            }
            set
            {
                this._labelTopMargin = value;
                MarkDirty("LabelTopMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("labelRightMargin")]
        public global::System.Double LabelRightMargin
        {
            get
            {
                return this._labelRightMargin;
            }
            set
            {
                this._labelRightMargin = value;
                MarkDirty("LabelRightMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("labelBottomMargin")]
        public global::System.Double LabelBottomMargin
        {
            get
            {
                return this._labelBottomMargin;
            }
            set
            {
                this._labelBottomMargin = value;
                MarkDirty("LabelBottomMargin");
            }
        }

        /// <summary>
        /// Parent node margins and paddings form two groups of four sides each. None is derived
        /// from another, so all eight default to 0 until set.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("parentNodeLeftMargin")]
        public global::System.Double ParentNodeLeftMargin
        {
            get
            {
                return this._parentNodeLeftMargin;
            }
            set
            {
                this._parentNodeLeftMargin = value;
                MarkDirty("ParentNodeLeftMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("parentNodeTopMargin")]
        public global::System.Double ParentNodeTopMargin
        {
            get
            {
                return this._parentNodeTopMargin;
            }
            set
            {
                this._parentNodeTopMargin = value;
                MarkDirty("ParentNodeTopMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("parentNodeRightMargin")]
        public global::System.Double ParentNodeRightMargin
        {
            get
            {
                return this._parentNodeRightMargin;
            }
            set
            {
                this._parentNodeRightMargin = value;
                MarkDirty("ParentNodeRightMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("parentNodeBottomMargin")]
        public global::System.Double ParentNodeBottomMargin
        {
            get
            {
                return this._parentNodeBottomMargin;
            }
            set
            {
                this._parentNodeBottomMargin = value;
                MarkDirty("ParentNodeBottomMargin");
            }
        }

        [System.Runtime.CompilerServices.ClientName("parentNodeLeftPadding")]
        public global::System.Double ParentNodeLeftPadding
        {
            get
            {
                return this._parentNodeLeftPadding;
            }
            set
            {
                this._parentNodeLeftPadding = value;
                MarkDirty("ParentNodeLeftPadding");
            }
        }

        [System.Runtime.CompilerServices.ClientName("parentNodeTopPadding")]
        public global::System.Double ParentNodeTopPadding
        {
            get
            {
                return this._parentNodeTopPadding;
            }
            set
            {
                this._parentNodeTopPadding = value;
                MarkDirty("ParentNodeTopPadding");
            }
        }

        [System.Runtime.CompilerServices.ClientName("parentNodeRightPadding")]
        public global::System.Double ParentNodeRightPadding
        {
            get
            {
                return this._parentNodeRightPadding;
            }
            set
            {
                this._parentNodeRightPadding = value;
                MarkDirty("ParentNodeRightPadding");
            }
        }

        [System.Runtime.CompilerServices.ClientName("parentNodeBottomPadding")]
        public global::System.Double ParentNodeBottomPadding
        {
            get
            {
                return this._parentNodeBottomPadding;
            }
            set
            {
                this._parentNodeBottomPadding = value;
                MarkDirty("ParentNodeBottomPadding");
            }
        }

        [System.Runtime.CompilerServices.ClientName("labelHorizontalAlignment")]
        public global::System.String LabelHorizontalAlignment
        {
            get
            {
                return this._labelHorizontalAlignment;
            }
            set
            {
                this._labelHorizontalAlignment = value;
                MarkDirty("LabelHorizontalAlignment");
            }
        }

        [System.Runtime.CompilerServices.ClientName("labelVerticalAlignment")]
        public global::System.String LabelVerticalAlignment
        {
            get
            {
                return this._labelVerticalAlignment;
            }
            set
            {
                this._labelVerticalAlignment = value;
                MarkDirty("LabelVerticalAlignment");
            }
        }

        /// <summary>
        /// Double with no range check, stored as given.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("headerHeight")]
        public global::System.Double HeaderHeight
        {
            get
            {
                return this._headerHeight;
            }
            set
            {
                this._headerHeight = value;
                MarkDirty("HeaderHeight");
            }
        }

        [System.Runtime.CompilerServices.ClientName("outline")]
        public global::System.String Outline
        {
            get
            {
                return this._outline;
            }
            set
            {
                this._outline = value;
                MarkDirty("Outline");
            }
        }

        [System.Runtime.CompilerServices.ClientName("strokeThickness")]
        public global::System.Double StrokeThickness
        {
            get
            {
                return this._strokeThickness;
            }
            set
            {
                this._strokeThickness = value;
                MarkDirty("StrokeThickness");
            }
        }

        /// <summary>
        /// Stored without clamping. A value above 1 or below 0 reaches the chart unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("nodeOpacity")]
        public global::System.Double NodeOpacity
        {
            get
            {
                return this._nodeOpacity;
            }
            set
            {
                this._nodeOpacity = value;
                MarkDirty("NodeOpacity");
            }
        }

        [System.Runtime.CompilerServices.ClientName("layoutOrientation")]
        public global::System.String LayoutOrientation
        {
            get
            {
                return this._layoutOrientation;
            }
            set
            {
                this._layoutOrientation = value;
                MarkDirty("LayoutOrientation");
            }
        }

        [System.Runtime.CompilerServices.ClientName("layoutType")]
        public global::System.String LayoutType
        {
            get
            {
                return this._layoutType;
            }
            set
            {
                this._layoutType = value;
                MarkDirty("LayoutType");
            }
        }

        [System.Runtime.CompilerServices.ClientName("minimumDisplaySize")]
        public global::System.Double MinimumDisplaySize
        {
            get
            {
                return this._minimumDisplaySize;
            }
            set
            {
                this._minimumDisplaySize = value;
                MarkDirty("MinimumDisplaySize");
            }
        }

        /// <summary>
        /// Int32 with no range check. A negative value is accepted and marked dirty.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("transitionDuration")]
        public global::System.Int32 TransitionDuration
        {
            get
            {
                return this._transitionDuration;
            }
            set
            {
                this._transitionDuration = value;
                MarkDirty("TransitionDuration");
            }
        }

        /// <summary>
        /// Both the requested ratio and the Actual ratio have public setters with their own dirty
        /// keys. Assigning PixelScalingRatio does not update ActualPixelScalingRatio here.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("pixelScalingRatio")]
        public global::System.Double PixelScalingRatio
        {
            get
            {
                return this._pixelScalingRatio;
            }
            set
            {
                this._pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualPixelScalingRatio")]
        public global::System.Double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }
            set
            {
                this._actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }

        /// <summary>
        /// Follows the same pattern as the pixel scaling pair. InteractionPixelScalingRatio and
        /// ActualInteractionPixelScalingRatio are stored and marked independently.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("interactionPixelScalingRatio")]
        public global::System.Double InteractionPixelScalingRatio
        {
            get
            {
                return this._interactionPixelScalingRatio;
            }
            set
            {
                this._interactionPixelScalingRatio = value;
                MarkDirty("InteractionPixelScalingRatio");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualInteractionPixelScalingRatio")]
        public global::System.Double ActualInteractionPixelScalingRatio
        {
            get
            {
                return this._actualInteractionPixelScalingRatio;
            }
            set
            {
                this._actualInteractionPixelScalingRatio = value;
                MarkDirty("ActualInteractionPixelScalingRatio");
            }
        }

        [System.Runtime.CompilerServices.ClientName("highlightingTransitionDuration")]
        public global::System.Int32 HighlightingTransitionDuration
        {
            get
            {
                return this._highlightingTransitionDuration;
            }
            set
            {
                this._highlightingTransitionDuration = value;
                MarkDirty("HighlightingTransitionDuration");
            }
        }

        /// <summary>
        /// HighlightingMode and ActualHighlightingMode are separate fields. Setting one leaves the
        /// other unchanged, and each reports only its own dirty key.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("highlightingMode")]
        public global::System.String HighlightingMode
        {
            get
            {
                return this._highlightingMode;
            }
            set
            {
                this._highlightingMode = value;
                MarkDirty("HighlightingMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualHighlightingMode")]
        public global::System.String ActualHighlightingMode
        {
            get
            {
                return this._actualHighlightingMode;
            }
            set
            {
                this._actualHighlightingMode = value;
                MarkDirty("ActualHighlightingMode");
            }
        }

        /// <summary>
        /// Stored without clamping, like the other opacity values.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("highlightingFadeOpacity")]
        public global::System.Double HighlightingFadeOpacity
        {
            get
            {
                return this._highlightingFadeOpacity;
            }
            set
            {
                this._highlightingFadeOpacity = value;
                MarkDirty("HighlightingFadeOpacity");
            }
        }

        [System.Runtime.CompilerServices.ClientName("focusItemRef")]
        public global::System.String FocusItemRef
        {
            get
            {
                return this._focusItemRef;
            }
            set
            {
                this._focusItemRef = value;
                MarkDirty("FocusItemRef");
            }
        }

        /// <summary>
        /// The backing field is _nodeStyling, but the dirty key and the ClientName both use the Ref
        /// form. The key must stay "NodeStylingRef" to match the property name.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("nodeStylingRef")]
        public global::System.String NodeStylingRef
        {
            get
            {
                return this._nodeStyling;
            }
            set
            {
                this._nodeStyling = value;
                MarkDirty("NodeStylingRef");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("nodeRenderStylingRef")]
        public global::System.String NodeRenderStylingRef
        {
            get
            {
                return this._nodeRenderStyling;
            }
            set
            {
                this._nodeRenderStyling = value;
                MarkDirty("NodeRenderStylingRef");
            }
        }

        /// <summary>
        /// The pointer handler properties hold string references, not delegates. Each of Over,
        /// Enter, Leave, Pressed and Released has its own field and dirty key, so wiring all five
        /// takes five assignments.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("nodePointerOverRef")]
        public global::System.String NodePointerOverRef
        {
            get
            {
                return this._nodePointerOver;
            }
            set
            {
                this._nodePointerOver = value;
                MarkDirty("NodePointerOverRef");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("nodePointerEnterRef")]
        public global::System.String NodePointerEnterRef
        {
            get
            {
                return this._nodePointerEnter;
            }
            set
            {
                this._nodePointerEnter = value;
                MarkDirty("NodePointerEnterRef");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("nodePointerLeaveRef")]
        public global::System.String NodePointerLeaveRef
        {
            get
            {
                return this._nodePointerLeave;
            }
            set
            {
                this._nodePointerLeave = value;
                MarkDirty("NodePointerLeaveRef");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("nodePointerPressedRef")]
        public global::System.String NodePointerPressedRef
        {
            get
            {
                return this._nodePointerPressed;
            }
            set
            {
                this._nodePointerPressed = value;
                MarkDirty("NodePointerPressedRef");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("nodePointerReleasedRef")]
        public global::System.String NodePointerReleasedRef
        {
            get
            {
                return this._nodePointerReleased;
            }
            set
            {
                this._nodePointerReleased = value;
                MarkDirty("NodePointerReleasedRef");
            }
        }

        /// <summary>
        /// Unlike the properties above, Width, Height and Background carry no ClientName attribute.
        /// They still mark themselves dirty under their C# names.
        /// </summary>
        public global::System.String Width
        {
            get
            {
                return this._width;
            }
            set
            {
                // Width is a string, not a number, so any text is accepted. No unit or format is
                // checked here.
                this._width = value;
                MarkDirty("Width");
            }
        }

        public global::System.String Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
                MarkDirty("Height");
            }
        }

        /// <summary>
        /// Background is a string like the other colour properties and has no format check.
        /// </summary>
        public global::System.String Background
        {
            get
            {
                return this._background;
            }
            set
            {
                this._background = value;
                MarkDirty("Background");
            }
        }
    }
}
