// ----------- Generated code. Any changes done on this file will be overwritten. -----------
#pragma warning disable 649

namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.ComponentModel;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System.Runtime.CompilerServices;
    using System.Linq;

    /// <summary>
    /// Represents the description object for the Blazor MultiColumnComboBox component.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class MultiColumnComboBoxDescription : Description
    {
        /// <summary>
        /// The unique component name
        /// </summary>
        public virtual string Type { get { return "MultiColumnComboBox"; } }

        /// <inheritdoc />
        public MultiColumnComboBoxDescription()
            : base()
        {
        }
        
        #region Fields

        /// <summary>
        /// Bool and double fields start at false and 0; string, array and object fields start at
        /// null. Each getter returns that default until its setter runs, so an explicit 0 or false
        /// looks the same as never set.
        /// </summary>
        private bool _showClearButton;
        private string[] _fields;
        private string _backgroundColor;
        private string _actualBackgroundColor;
        private string _baseTheme;
        private string _actualBaseTheme;
        private string _borderColor;
        private string _actualBorderColor;
        private double _borderWidth;
        private double _actualBorderWidth;
        private bool _columnHeadersVisible;
        private double _contentPaddingBottom;
        private double _contentPaddingLeft;
        private double _contentPaddingRight;
        private double _contentPaddingTop;
        private double _actualContentPaddingBottom;
        private double _actualContentPaddingLeft;
        private double _actualContentPaddingRight;
        private double _actualContentPaddingTop;
        private double _cornerRadiusBottomRight;
        private double _cornerRadiusBottomLeft;
        private double _cornerRadiusTopLeft;
        private double _cornerRadiusTopRight;
        private double _actualCornerRadiusBottomRight;
        private double _actualCornerRadiusBottomLeft;
        private double _actualCornerRadiusTopLeft;
        private double _actualCornerRadiusTopRight;
        private string[] _dataSourceDesiredProperties;
        private string _density;
        private string _actualDensity;
        private bool _dropDownButtonVisible;
        private string _focusBorderColor;
        private string _actualFocusBorderColor;
        private double _focusBorderWidth;
        private double _actualFocusBorderWidth;
        private string _focusUnderlineColor;
        private string _actualFocusUnderlineColor;
        private double _focusUnderlineOpacity;
        private double _actualFocusUnderlineOpacity;
        private double _focusUnderlineRippleOpacity;
        private double _actualFocusUnderlineRippleOpacity;
        private string _hoverUnderlineColor;
        private string _actualHoverUnderlineColor;
        private double _hoverUnderlineOpacity;
        private double _actualHoverUnderlineOpacity;
        private double _hoverUnderlineWidth;
        private double _actualHoverUnderlineWidth;
        private string _dataSourceRef;
        private string _label;
        private string _labelTextColor;
        private string _actualLabelTextColor;
        private string _labelFontFamily;
        private double _labelFontSize;
        private string _labelFontStyle;
        private string _labelFontWeight;
        private bool _actualLabelVisible;
        private string _noMatchesFoundLabel;
        private string _actualNoMatchesFoundLabel;
        private string _noMatchesFoundLabelBackgroundColor;
        private string _actualNoMatchesFoundLabelBackgroundColor;
        private string _noMatchesFoundLabelTextColor;
        private string _actualNoMatchesFoundLabelTextColor;
        private string _noMatchesFoundLabelFontFamily;
        private double _noMatchesFoundLabelFontSize;
        private string _noMatchesFoundLabelFontStyle;
        private string _noMatchesFoundLabelFontWeight;
        private string _placeholder;
        private bool _rowSeparatorsVisible;
        private string _textColor;
        private string _actualTextColor;
        private string _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        private string _underlineColor;
        private string _actualUnderlineColor;
        private double _underlineOpacity;
        private double _actualUnderlineOpacity;
        private string _underlineRippleColor;
        private string _actualUnderlineRippleColor;
        private double _underlineRippleOpacity;
        private double _actualUnderlineRippleOpacity;
        private double _underlineRippleWidth;
        private double _actualUnderlineRippleWidth;
        private double _underlineWidth;
        private double _actualUnderlineWidth;
        private bool _allowFilter;
        private string _sortMode;
        private string _textField;
        private string _text;
        private string[] _valueField;
        private string[] _actualValueField;
        private object _value;
        private bool _isFixed;
        private bool _openAsChild;
        private bool _useTopLayer;
        private string _gotFocus;
        private string _lostFocus;
        private string _textValueChanged;
        private string _selectedValueChanged;
        private string _keyDown;
        private string _change;
        private string _changing;
        private string _TextChange;
        private string _ValueChange;
        private double _defaultColumnWidth;
        #endregion
        
        #region Public Properties
        /// <summary>
        /// Gets or sets whether to show the clear value button.
        /// </summary>
        [ClientName("showClearButton")]
        public bool ShowClearButton
        {
            get {
                return _showClearButton;
            }

            set
            {
                // The field is written before MarkDirty is called, so anything MarkDirty reads
                // through the getter already sees the new value.
                _showClearButton = value;
                // There is no equality check, so assigning false twice calls
                // MarkDirty("ShowClearButton") twice. The key is the C# property name, not the
                // client name "showClearButton".
                MarkDirty("ShowClearButton");
            }
        }

        /// <summary>
        /// Gets or sets the fields that should be displayed if the data source contains objects.
        /// </summary>
        [ClientName("fields")]
        public string[] Fields
        {
            get {
                return _fields;
            }

            set
            {
                // Only the array reference is stored, not a copy. Changing an element later, such
                // as Fields[0] = "City", goes through no setter, so MarkDirty("Fields") is not
                // called. Assigning a new array is what marks the change.
                _fields = value;
                MarkDirty("Fields");
            }
        }

        /// <summary>
        /// Gets or sets the background color for the overall component.
        /// </summary>
        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get {
                return _backgroundColor;
            }

            set
            {
                _backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
        }

        /// <summary>
        /// Gets the actual background color of the overall component.
        /// </summary>
        [ClientName("actualBackgroundColor")]
        public string ActualBackgroundColor
        {
            get {
                return _actualBackgroundColor;
            }

            set
            {
                // The Actual setters are public and mark themselves dirty just as the
                // requested-value setters do. Setting BackgroundColor never updates
                // _actualBackgroundColor; each field changes only through its own setter.
                _actualBackgroundColor = value;
                MarkDirty("ActualBackgroundColor");
            }
        }

        /// <summary>
        /// Gets or sets the base theme for the overall component.
        /// </summary>
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get {
                return _baseTheme;
            }

            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }

        /// <summary>
        /// Gets the actual base theme for the overall component.
        /// </summary>
        [ClientName("actualBaseTheme")]
        public string ActualBaseTheme
        {
            get {
                return _actualBaseTheme;
            }

            set
            {
                // Independent of BaseTheme. Assigning "dark" to BaseTheme leaves ActualBaseTheme
                // null unless it is assigned as well.
                _actualBaseTheme = value;
                MarkDirty("ActualBaseTheme");
            }
        }

        /// <summary>
        /// Gets or sets the border color for the overall component.
        /// </summary>
        [ClientName("borderColor")]
        public string BorderColor
        {
            get {
                return _borderColor;
            }

            set
            {
                _borderColor = value;
                MarkDirty("BorderColor");
            }
        }

        /// <summary>
        /// Gets the actual color of the border for the overall component.
        /// </summary>
        [ClientName("actualBorderColor")]
        public string ActualBorderColor
        {
            get {
                return _actualBorderColor;
            }

            set
            {
                _actualBorderColor = value;
                MarkDirty("ActualBorderColor");
            }
        }

        /// <summary>
        /// Gets or sets the border width for the overall component.
        /// </summary>
        [ClientName("borderWidth")]
        public double BorderWidth
        {
            get {
                return _borderWidth;
            }

            set
            {
                // There is no range check, so a negative width or NaN is stored and marked
                // unchanged. Until assigned, BorderWidth reads 0.0.
                _borderWidth = value;
                MarkDirty("BorderWidth");
            }
        }

        /// <summary>
        /// Gets the actual width of the border for the overall component.
        /// </summary>
        [ClientName("actualBorderWidth")]
        public double ActualBorderWidth
        {
            get {
                return _actualBorderWidth;
            }

            set
            {
                // Setting BorderWidth = 2 does not touch this field, so ActualBorderWidth still
                // reads 0 here until it is assigned itself.
                _actualBorderWidth = value;
                MarkDirty("ActualBorderWidth");
            }
        }

        /// <summary>
        /// Gets or sets whether the column headers should be visible.
        /// </summary>
        [ClientName("columnHeadersVisible")]
        public bool ColumnHeadersVisible
        {
            get {
                return _columnHeadersVisible;
            }

            set
            {
                // Defaults to false, so the getter reports the headers as not visible until this
                // setter runs.
                _columnHeadersVisible = value;
                MarkDirty("ColumnHeadersVisible");
            }
        }

        /// <summary>
        /// Gets or sets the bottom padding for the overall component.
        /// </summary>
        [ClientName("contentPaddingBottom")]
        public double ContentPaddingBottom
        {
            get {
                return _contentPaddingBottom;
            }

            set
            {
                // The four padding sides are independent. Setting ContentPaddingBottom = 8 marks
                // only "ContentPaddingBottom" and leaves Left, Right and Top at 0 in this object.
                _contentPaddingBottom = value;
                MarkDirty("ContentPaddingBottom");
            }
        }

        /// <summary>
        /// Gets or sets the left padding for the overall component.
        /// </summary>
        [ClientName("contentPaddingLeft")]
        public double ContentPaddingLeft
        {
            get {
                return _contentPaddingLeft;
            }

            set
            {
                _contentPaddingLeft = value;
                MarkDirty("ContentPaddingLeft");
            }
        }

        /// <summary>
        /// Gets or sets the right padding for the overall component.
        /// </summary>
        [ClientName("contentPaddingRight")]
        public double ContentPaddingRight
        {
            get {
                return _contentPaddingRight;
            }

            set
            {
                _contentPaddingRight = value;
                MarkDirty("ContentPaddingRight");
            }
        }

        /// <summary>
        /// Gets or sets the top padding for the overall component.
        /// </summary>
        [ClientName("contentPaddingTop")]
        public double ContentPaddingTop
        {
            get {
                return _contentPaddingTop;
            }

            set
            {
                _contentPaddingTop = value;
                MarkDirty("ContentPaddingTop");
            }
        }

        /// <summary>
        /// Gets the actual bottom padding for the overall component.
        /// </summary>
        [ClientName("actualContentPaddingBottom")]
        public double ActualContentPaddingBottom
        {
            get {
                return _actualContentPaddingBottom;
            }

            set
            {
                // Each actual padding side is its own field. Assigning ContentPaddingBottom never
                // copies into _actualContentPaddingBottom.
                _actualContentPaddingBottom = value;
                MarkDirty("ActualContentPaddingBottom");
            }
        }

        /// <summary>
        /// Gets the actual left padding for the overall component.
        /// </summary>
        [ClientName("actualContentPaddingLeft")]
        public double ActualContentPaddingLeft
        {
            get {
                return _actualContentPaddingLeft;
            }

            set
            {
                _actualContentPaddingLeft = value;
                MarkDirty("ActualContentPaddingLeft");
            }
        }

        /// <summary>
        /// Gets the actual right padding for the overall component.
        /// </summary>
        [ClientName("actualContentPaddingRight")]
        public double ActualContentPaddingRight
        {
            get {
                return _actualContentPaddingRight;
            }

            set
            {
                _actualContentPaddingRight = value;
                MarkDirty("ActualContentPaddingRight");
            }
        }

        /// <summary>
        /// Gets the actual top padding for the overall component.
        /// </summary>
        [ClientName("actualContentPaddingTop")]
        public double ActualContentPaddingTop
        {
            get {
                return _actualContentPaddingTop;
            }

            set
            {
                _actualContentPaddingTop = value;
                MarkDirty("ActualContentPaddingTop");
            }
        }

        /// <summary>
        /// Gets or sets the radius of the border corner on the bottom right.
        /// </summary>
        [ClientName("cornerRadiusBottomRight")]
        public double CornerRadiusBottomRight
        {
            get {
                return _cornerRadiusBottomRight;
            }

            set
            {
                // The four corner radii are stored separately. CornerRadiusBottomRight = 4 marks
                // only "CornerRadiusBottomRight", and the other three read 0 until assigned.
                _cornerRadiusBottomRight = value;
                MarkDirty("CornerRadiusBottomRight");
            }
        }

        /// <summary>
        /// Gets or sets the radius of the border corner on the bottom left.
        /// </summary>
        [ClientName("cornerRadiusBottomLeft")]
        public double CornerRadiusBottomLeft
        {
            get {
                return _cornerRadiusBottomLeft;
            }

            set
            {
                _cornerRadiusBottomLeft = value;
                MarkDirty("CornerRadiusBottomLeft");
            }
        }

        /// <summary>
        /// Gets or sets the radius of the border corner on the top left.
        /// </summary>
        [ClientName("cornerRadiusTopLeft")]
        public double CornerRadiusTopLeft
        {
            get {
                return _cornerRadiusTopLeft;
            }

            set
            {
                _cornerRadiusTopLeft = value;
                MarkDirty("CornerRadiusTopLeft");
            }
        }

        /// <summary>
        /// Gets or sets the radius of the border corner on the top right.
        /// </summary>
        [ClientName("cornerRadiusTopRight")]
        public double CornerRadiusTopRight
        {
            get {
                return _cornerRadiusTopRight;
            }

            set
            {
                _cornerRadiusTopRight = value;
                MarkDirty("CornerRadiusTopRight");
            }
        }

        /// <summary>
        /// Gets the actual radius of the border corner on the bottom right.
        /// </summary>
        [ClientName("actualCornerRadiusBottomRight")]
        public double ActualCornerRadiusBottomRight
        {
            get {
                return _actualCornerRadiusBottomRight;
            }

            set
            {
                // Not derived from CornerRadiusBottomRight. Both values can be marked dirty at
                // once, holding different numbers.
                _actualCornerRadiusBottomRight = value;
                MarkDirty("ActualCornerRadiusBottomRight");
            }
        }

        /// <summary>
        /// Gets the actual radius of the border corner on the bottom left.
        /// </summary>
        [ClientName("actualCornerRadiusBottomLeft")]
        public double ActualCornerRadiusBottomLeft
        {
            get {
                return _actualCornerRadiusBottomLeft;
            }

            set
            {
                _actualCornerRadiusBottomLeft = value;
                MarkDirty("ActualCornerRadiusBottomLeft");
            }
        }

        /// <summary>
        /// Gets the actual radius of the border corner on the top left.
        /// </summary>
        [ClientName("actualCornerRadiusTopLeft")]
        public double ActualCornerRadiusTopLeft
        {
            get {
                return _actualCornerRadiusTopLeft;
            }

            set
            {
                _actualCornerRadiusTopLeft = value;
                MarkDirty("ActualCornerRadiusTopLeft");
            }
        }

        /// <summary>
        /// Gets the actual radius of the border corner on the top right.
        /// </summary>
        [ClientName("actualCornerRadiusTopRight")]
        public double ActualCornerRadiusTopRight
        {
            get {
                return _actualCornerRadiusTopRight;
            }

            set
            {
                _actualCornerRadiusTopRight = value;
                MarkDirty("ActualCornerRadiusTopRight");
            }
        }

        /// <summary>
        /// A filter to indicate what properties will be requested from the data source when a query is built. The filter should be an array of property names, but could also contain relations, such as ["Categories", "City", "HeadquartersLocation.Region", "HeadquartersLocation.Region.Country.Name"].
        /// </summary>
        [ClientName("dataSourceDesiredProperties")]
        public string[] DataSourceDesiredProperties
        {
            get {
                return _dataSourceDesiredProperties;
            }

            set
            {
                // The array reference is kept as passed. Changing its elements afterwards does not
                // call MarkDirty("DataSourceDesiredProperties"). Null and empty arrays are stored
                // without complaint.
                _dataSourceDesiredProperties = value;
                MarkDirty("DataSourceDesiredProperties");
            }
        }

        /// <summary>
        /// Gets or sets the spacing between all elements inside the overall component.
        /// </summary>
        [ClientName("density")]
        public string Density
        {
            get {
                return _density;
            }

            set
            {
                _density = value;
                // Density is a free string, not checked against any set of values. Null, empty or
                // unknown text is stored and marked as given.
                MarkDirty("Density");
            }
        }

        /// <summary>
        /// Gets the actual spacing between all elements inside the overall component.
        /// </summary>
        [ClientName("actualDensity")]
        public string ActualDensity
        {
            get {
                return _actualDensity;
            }

            set
            {
                // ActualDensity is not computed from Density here; it keeps whatever was last
                // assigned, null by default.
                _actualDensity = value;
                MarkDirty("ActualDensity");
            }
        }

        /// <summary>
        /// Gets or sets the visibility for the drop down button of the ComboBox.
        /// </summary>
        [ClientName("dropDownButtonVisible")]
        public bool DropDownButtonVisible
        {
            get {
                return _dropDownButtonVisible;
            }

            set
            {
                // Defaults to false as read from this object; only an explicit assignment marks
                // "DropDownButtonVisible".
                _dropDownButtonVisible = value;
                MarkDirty("DropDownButtonVisible");
            }
        }

        /// <summary>
        /// Gets or sets the border color of the overall component when it is focused.
        /// </summary>
        [ClientName("focusBorderColor")]
        public string FocusBorderColor
        {
            get {
                return _focusBorderColor;
            }

            set
            {
                _focusBorderColor = value;
                MarkDirty("FocusBorderColor");
            }
        }

        /// <summary>
        /// Gets the actual border color of the overall component when it is focused.
        /// </summary>
        [ClientName("actualFocusBorderColor")]
        public string ActualFocusBorderColor
        {
            get {
                return _actualFocusBorderColor;
            }

            set
            {
                _actualFocusBorderColor = value;
                MarkDirty("ActualFocusBorderColor");
            }
        }

        /// <summary>
        /// Gets or sets the border width of the overall component when it is focused.
        /// </summary>
        [ClientName("focusBorderWidth")]
        public double FocusBorderWidth
        {
            get {
                return _focusBorderWidth;
            }

            set
            {
                // The focus width and BorderWidth are separate fields. Setting one never changes
                // the other, and neither is range-checked.
                _focusBorderWidth = value;
                MarkDirty("FocusBorderWidth");
            }
        }

        /// <summary>
        /// Gets the actual border width of the overall component when it is focused.
        /// </summary>
        [ClientName("actualFocusBorderWidth")]
        public double ActualFocusBorderWidth
        {
            get {
                return _actualFocusBorderWidth;
            }

            set
            {
                _actualFocusBorderWidth = value;
                MarkDirty("ActualFocusBorderWidth");
            }
        }

        /// <summary>
        /// Gets or sets the underline color of the overall component when it is focused.
        /// </summary>
        [ClientName("focusUnderlineColor")]
        public string FocusUnderlineColor
        {
            get {
                return _focusUnderlineColor;
            }

            set
            {
                _focusUnderlineColor = value;
                MarkDirty("FocusUnderlineColor");
            }
        }

        /// <summary>
        /// Gets the actual underline color of the overall component when it is focused.
        /// </summary>
        [ClientName("actualFocusUnderlineColor")]
        public string ActualFocusUnderlineColor
        {
            get {
                return _actualFocusUnderlineColor;
            }

            set
            {
                _actualFocusUnderlineColor = value;
                MarkDirty("ActualFocusUnderlineColor");
            }
        }

        /// <summary>
        /// Gets or sets the opacity for the focused underline.
        /// </summary>
        [ClientName("focusUnderlineOpacity")]
        public double FocusUnderlineOpacity
        {
            get {
                return _focusUnderlineOpacity;
            }

            set
            {
                // There is no clamping, so 1.5 or -0.2 is stored and marked as given. Unset, the
                // opacity reads 0 here.
                _focusUnderlineOpacity = value;
                MarkDirty("FocusUnderlineOpacity");
            }
        }

        /// <summary>
        /// Gets the actual opacity for the focused underline.
        /// </summary>
        [ClientName("actualFocusUnderlineOpacity")]
        public double ActualFocusUnderlineOpacity
        {
            get {
                return _actualFocusUnderlineOpacity;
            }

            set
            {
                _actualFocusUnderlineOpacity = value;
                MarkDirty("ActualFocusUnderlineOpacity");
            }
        }

        /// <summary>
        /// Gets or sets the opacity of the ripple effect for this component when active.
        /// </summary>
        [ClientName("focusUnderlineRippleOpacity")]
        public double FocusUnderlineRippleOpacity
        {
            get {
                return _focusUnderlineRippleOpacity;
            }

            set
            {
                // The ripple opacity for focus is a separate field from UnderlineRippleOpacity.
                // Assigning one marks only its own key.
                _focusUnderlineRippleOpacity = value;
                MarkDirty("FocusUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Returns the opacity of the ripple effect for this component when active.
        /// </summary>
        [ClientName("actualFocusUnderlineRippleOpacity")]
        public double ActualFocusUnderlineRippleOpacity
        {
            get {
                return _actualFocusUnderlineRippleOpacity;
            }

            set
            {
                _actualFocusUnderlineRippleOpacity = value;
                MarkDirty("ActualFocusUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Gets or sets the underline color of the overall component when it is hovered.
        /// </summary>
        [ClientName("hoverUnderlineColor")]
        public string HoverUnderlineColor
        {
            get {
                return _hoverUnderlineColor;
            }

            set
            {
                // The hover, focus and resting underline colors are three independent strings;
                // none falls back to another inside this class.
                _hoverUnderlineColor = value;
                MarkDirty("HoverUnderlineColor");
            }
        }

        /// <summary>
        /// Returns the actual underline color of the overall component when it is hovered.
        /// </summary>
        [ClientName("actualHoverUnderlineColor")]
        public string ActualHoverUnderlineColor
        {
            get {
                return _actualHoverUnderlineColor;
            }

            set
            {
                _actualHoverUnderlineColor = value;
                MarkDirty("ActualHoverUnderlineColor");
            }
        }

        /// <summary>
        /// Gets or sets the underline opacity of the overall component when it is hovered.
        /// </summary>
        [ClientName("hoverUnderlineOpacity")]
        public double HoverUnderlineOpacity
        {
            get {
                return _hoverUnderlineOpacity;
            }

            set
            {
                // Not clamped; any double, including NaN, is stored as passed. Unset, it reads 0.
                _hoverUnderlineOpacity = value;
                MarkDirty("HoverUnderlineOpacity");
            }
        }

        /// <summary>
        /// Returns the actual underline opacity of the overall component when it is hovered.
        /// </summary>
        [ClientName("actualHoverUnderlineOpacity")]
        public double ActualHoverUnderlineOpacity
        {
            get {
                return _actualHoverUnderlineOpacity;
            }

            set
            {
                _actualHoverUnderlineOpacity = value;
                MarkDirty("ActualHoverUnderlineOpacity");
            }
        }

        /// <summary>
        /// Gets or sets the underline width of the overall component when it is hovered.
        /// </summary>
        [ClientName("hoverUnderlineWidth")]
        public double HoverUnderlineWidth
        {
            get {
                return _hoverUnderlineWidth;
            }

            set
            {
                // The hover width is separate from UnderlineWidth and FocusBorderWidth. A value of
                // 0 here is also the unset default.
                _hoverUnderlineWidth = value;
                MarkDirty("HoverUnderlineWidth");
            }
        }

        /// <summary>
        /// Returns the actual underline width of the overall component when it is hovered.
        /// </summary>
        [ClientName("actualHoverUnderlineWidth")]
        public double ActualHoverUnderlineWidth
        {
            get {
                return _actualHoverUnderlineWidth;
            }

            set
            {
                _actualHoverUnderlineWidth = value;
                MarkDirty("ActualHoverUnderlineWidth");
            }
        }

        /// <summary>
        /// Gets or sets the reference to the data source for this component.
        /// </summary>
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get {
                return _dataSourceRef;
            }

            set
            {
                // DataSourceRef holds a string reference, not the data itself. Null and empty are
                // stored as given and still marked.
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }

        /// <summary>
        /// Gets or sets the component label. Sets visibility for floating or fixed label.
        /// </summary>
        [ClientName("label")]
        public string Label
        {
            get {
                return _label;
            }

            set
            {
                // Label is stored as is. Setting it does not change ActualLabelVisible, which has
                // its own field and setter.
                _label = value;
                MarkDirty("Label");
            }
        }

        /// <summary>
        /// Gets or sets the color of the label.
        /// </summary>
        [ClientName("labelTextColor")]
        public string LabelTextColor
        {
            get {
                return _labelTextColor;
            }

            set
            {
                _labelTextColor = value;
                MarkDirty("LabelTextColor");
            }
        }

        /// <summary>
        /// Gets the actual color of the label.
        /// </summary>
        [ClientName("actualLabelTextColor")]
        public string ActualLabelTextColor
        {
            get {
                return _actualLabelTextColor;
            }

            set
            {
                _actualLabelTextColor = value;
                MarkDirty("ActualLabelTextColor");
            }
        }

        /// <summary>
        /// Gets or sets the font family of the label.
        /// </summary>
        [NativeProperty()]
        [ClientName("labelFontFamily")]
        public string LabelFontFamily
        {
            get {
                return _labelFontFamily;
            }

            set
            {
                // This is the label's own font setting, independent of FontFamily. Leaving it null
                // does not copy FontFamily into it here.
                _labelFontFamily = value;
                MarkDirty("LabelFontFamily");
            }
        }

        /// <summary>
        /// Gets or sets the size of the font for the label.
        /// </summary>
        [NativeProperty()]
        [ClientName("labelFontSize")]
        public double LabelFontSize
        {
            get {
                return _labelFontSize;
            }

            set
            {
                // A double with no range check. Unset it reads 0, and assigning 0 explicitly
                // cannot be told apart from unset through the getter.
                _labelFontSize = value;
                MarkDirty("LabelFontSize");
            }
        }

        /// <summary>
        /// Gets or sets the font style of the label.
        /// </summary>
        [NativeProperty()]
        [ClientName("labelFontStyle")]
        public string LabelFontStyle
        {
            get {
                return _labelFontStyle;
            }

            set
            {
                _labelFontStyle = value;
                MarkDirty("LabelFontStyle");
            }
        }

        /// <summary>
        /// Gets or sets the weight of the font for the label.
        /// </summary>
        [NativeProperty()]
        [ClientName("labelFontWeight")]
        public string LabelFontWeight
        {
            get {
                return _labelFontWeight;
            }

            set
            {
                _labelFontWeight = value;
                MarkDirty("LabelFontWeight");
            }
        }

        /// <summary>
        /// Determines if the label is visible.
        /// </summary>
        [ClientName("actualLabelVisible")]
        public bool ActualLabelVisible
        {
            get {
                return _actualLabelVisible;
            }

            set
            {
                // There is no LabelVisible counterpart in this class. This value defaults to false
                // and changes only when assigned directly.
                _actualLabelVisible = value;
                MarkDirty("ActualLabelVisible");
            }
        }

        /// <summary>
        /// Gets or sets the content displayed when no results are found.
        /// </summary>
        [ClientName("noMatchesFoundLabel")]
        public string NoMatchesFoundLabel
        {
            get {
                return _noMatchesFoundLabel;
            }

            set
            {
                // Null and empty string are distinct values here; either one is stored and marks
                // "NoMatchesFoundLabel".
                _noMatchesFoundLabel = value;
                MarkDirty("NoMatchesFoundLabel");
            }
        }

        /// <summary>
        /// Gets the actual content displayed when no results are found.
        /// </summary>
        [ClientName("actualNoMatchesFoundLabel")]
        public string ActualNoMatchesFoundLabel
        {
            get {
                return _actualNoMatchesFoundLabel;
            }

            set
            {
                // Assigning NoMatchesFoundLabel does not fill this field; it remains null until
                // set itself.
                _actualNoMatchesFoundLabel = value;
                MarkDirty("ActualNoMatchesFoundLabel");
            }
        }

        /// <summary>
        /// Gets or sets the background color of the label shown when no results are found.
        /// </summary>
        [ClientName("noMatchesFoundLabelBackgroundColor")]
        public string NoMatchesFoundLabelBackgroundColor
        {
            get {
                return _noMatchesFoundLabelBackgroundColor;
            }

            set
            {
                // This background color is separate from BackgroundColor. Setting the overall
                // background leaves this one null.
                _noMatchesFoundLabelBackgroundColor = value;
                MarkDirty("NoMatchesFoundLabelBackgroundColor");
            }
        }

        /// <summary>
        /// Gets the actual background color of the label shown when no results are found.
        /// </summary>
        [ClientName("actualNoMatchesFoundLabelBackgroundColor")]
        public string ActualNoMatchesFoundLabelBackgroundColor
        {
            get {
                return _actualNoMatchesFoundLabelBackgroundColor;
            }

            set
            {
                _actualNoMatchesFoundLabelBackgroundColor = value;
                MarkDirty("ActualNoMatchesFoundLabelBackgroundColor");
            }
        }

        /// <summary>
        /// Gets or sets the color of the label.
        /// </summary>
        [ClientName("noMatchesFoundLabelTextColor")]
        public string NoMatchesFoundLabelTextColor
        {
            get {
                return _noMatchesFoundLabelTextColor;
            }

            set
            {
                // Although the summary matches LabelTextColor, this is a separate field under the
                // key "NoMatchesFoundLabelTextColor". Changing one does not affect the other.
                _noMatchesFoundLabelTextColor = value;
                MarkDirty("NoMatchesFoundLabelTextColor");
            }
        }

        /// <summary>
        /// Gets the actual color of the label.
        /// </summary>
        [ClientName("actualNoMatchesFoundLabelTextColor")]
        public string ActualNoMatchesFoundLabelTextColor
        {
            get {
                return _actualNoMatchesFoundLabelTextColor;
            }

            set
            {
                _actualNoMatchesFoundLabelTextColor = value;
                MarkDirty("ActualNoMatchesFoundLabelTextColor");
            }
        }

        /// <summary>
        /// Gets or sets the font family of the label.
        /// </summary>
        [NativeProperty()]
        [ClientName("noMatchesFoundLabelFontFamily")]
        public string NoMatchesFoundLabelFontFamily
        {
            get {
                return _noMatchesFoundLabelFontFamily;
            }

            set
            {
                // The four NoMatchesFoundLabel font settings are separate from the Label and text
                // font settings; none inherits from another inside this class.
                _noMatchesFoundLabelFontFamily = value;
                MarkDirty("NoMatchesFoundLabelFontFamily");
            }
        }

        /// <summary>
        /// Gets or sets the size of the font for the label.
        /// </summary>
        [NativeProperty()]
        [ClientName("noMatchesFoundLabelFontSize")]
        public double NoMatchesFoundLabelFontSize
        {
            get {
                return _noMatchesFoundLabelFontSize;
            }

            set
            {
                // Unset it reads 0, which the getter cannot tell apart from an explicit 0.
                _noMatchesFoundLabelFontSize = value;
                MarkDirty("NoMatchesFoundLabelFontSize");
            }
        }

        /// <summary>
        /// Gets or sets the font style of the label.
        /// </summary>
        [NativeProperty()]
        [ClientName("noMatchesFoundLabelFontStyle")]
        public string NoMatchesFoundLabelFontStyle
        {
            get {
                return _noMatchesFoundLabelFontStyle;
            }

            set
            {
                _noMatchesFoundLabelFontStyle = value;
                MarkDirty("NoMatchesFoundLabelFontStyle");
            }
        }

        /// <summary>
        /// Gets or sets the font weight of the label.
        /// </summary>
        [NativeProperty()]
        [ClientName("noMatchesFoundLabelFontWeight")]
        public string NoMatchesFoundLabelFontWeight
        {
            get {
                return _noMatchesFoundLabelFontWeight;
            }

            set
            {
                _noMatchesFoundLabelFontWeight = value;
                MarkDirty("NoMatchesFoundLabelFontWeight");
            }
        }

        /// <summary>
        /// Gets or sets the placeholder. Visible when the label is floating.
        /// </summary>
        [ClientName("placeholder")]
        public string Placeholder
        {
            get {
                return _placeholder;
            }

            set
            {
                // The placeholder is stored independently of Label and Text. Setting it changes
                // neither.
                _placeholder = value;
                MarkDirty("Placeholder");
            }
        }

        /// <summary>
        /// Gets or sets whether the row separators should be visible.
        /// </summary>
        [ClientName("rowSeparatorsVisible")]
        public bool RowSeparatorsVisible
        {
            get {
                return _rowSeparatorsVisible;
            }

            set
            {
                // Defaults to false; the getter returns false until the setter runs.
                _rowSeparatorsVisible = value;
                MarkDirty("RowSeparatorsVisible");
            }
        }

        /// <summary>
        /// Gets or sets the color of the text.
        /// </summary>
        [ClientName("textColor")]
        public string TextColor
        {
            get {
                return _textColor;
            }

            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
        }

        /// <summary>
        /// Gets the actual color of the text.
        /// </summary>
        [ClientName("actualTextColor")]
        public string ActualTextColor
        {
            get {
                return _actualTextColor;
            }

            set
            {
                _actualTextColor = value;
                MarkDirty("ActualTextColor");
            }
        }

        /// <summary>
        /// Gets or sets the font family of the text.
        /// </summary>
        [NativeProperty()]
        [ClientName("fontFamily")]
        public string FontFamily
        {
            get {
                return _fontFamily;
            }

            set
            {
                // This applies to the text font only. LabelFontFamily and
                // NoMatchesFoundLabelFontFamily keep their own values.
                _fontFamily = value;
                MarkDirty("FontFamily");
            }
        }

        /// <summary>
        /// Gets or sets the size of the font for the text.
        /// </summary>
        [NativeProperty()]
        [ClientName("fontSize")]
        public double FontSize
        {
            get {
                return _fontSize;
            }

            set
            {
                // A double with no bounds check. A negative or zero size is stored and marked like
                // any other.
                _fontSize = value;
                MarkDirty("FontSize");
            }
        }

        /// <summary>
        /// Gets or sets the font style of the text.
        /// </summary>
        [NativeProperty()]
        [ClientName("fontStyle")]
        public string FontStyle
        {
            get {
                return _fontStyle;
            }

            set
            {
                // FontStyle and FontWeight are free strings; no set of allowed values is enforced
                // here.
                _fontStyle = value;
                MarkDirty("FontStyle");
            }
        }

        /// <summary>
        /// Gets or sets the weight of the font for the text.
        /// </summary>
        [NativeProperty()]
        [ClientName("fontWeight")]
        public string FontWeight
        {
            get {
                return _fontWeight;
            }

            set
            {
                _fontWeight = value;
                MarkDirty("FontWeight");
            }
        }

        /// <summary>
        /// Gets or sets the underline color of the overall component when it is not focused.
        /// </summary>
        [ClientName("underlineColor")]
        public string UnderlineColor
        {
            get {
                return _underlineColor;
            }

            set
            {
                _underlineColor = value;
                MarkDirty("UnderlineColor");
            }
        }

        /// <summary>
        /// Gets the actual underline color of the overall component when it is not focused.
        /// </summary>
        [ClientName("actualUnderlineColor")]
        public string ActualUnderlineColor
        {
            get {
                return _actualUnderlineColor;
            }

            set
            {
                _actualUnderlineColor = value;
                MarkDirty("ActualUnderlineColor");
            }
        }

        /// <summary>
        /// Gets or sets the underline opacity of the overall component when it is not focused.
        /// </summary>
        [ClientName("underlineOpacity")]
        public double UnderlineOpacity
        {
            get {
                return _underlineOpacity;
            }

            set
            {
                // The resting underline opacity is separate from the hover and focus opacities.
                // Each reads 0 until assigned.
                _underlineOpacity = value;
                MarkDirty("UnderlineOpacity");
            }
        }

        /// <summary>
        /// Gets the actual underline opacity of the overall component when it is not focused.
        /// </summary>
        [ClientName("actualUnderlineOpacity")]
        public double ActualUnderlineOpacity
        {
            get {
                return _actualUnderlineOpacity;
            }

            set
            {
                _actualUnderlineOpacity = value;
                MarkDirty("ActualUnderlineOpacity");
            }
        }

        /// <summary>
        /// Gets or sets the color of the ripple effect for this component when active.
        /// </summary>
        [ClientName("underlineRippleColor")]
        public string UnderlineRippleColor
        {
            get {
                return _underlineRippleColor;
            }

            set
            {
                _underlineRippleColor = value;
                MarkDirty("UnderlineRippleColor");
            }
        }

        /// <summary>
        /// Returns the color of the ripple effect for this component when active.
        /// </summary>
        [ClientName("actualUnderlineRippleColor")]
        public string ActualUnderlineRippleColor
        {
            get {
                return _actualUnderlineRippleColor;
            }

            set
            {
                _actualUnderlineRippleColor = value;
                MarkDirty("ActualUnderlineRippleColor");
            }
        }

        /// <summary>
        /// Gets or sets the opacity of the ripple effect for this component when active.
        /// </summary>
        [ClientName("underlineRippleOpacity")]
        public double UnderlineRippleOpacity
        {
            get {
                return _underlineRippleOpacity;
            }

            set
            {
                // Not clamped. The value is stored and marked even if it is outside the usual
                // opacity range.
                _underlineRippleOpacity = value;
                MarkDirty("UnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Returns the opacity of the ripple effect for this component when active.
        /// </summary>
        [ClientName("actualUnderlineRippleOpacity")]
        public double ActualUnderlineRippleOpacity
        {
            get {
                return _actualUnderlineRippleOpacity;
            }

            set
            {
                _actualUnderlineRippleOpacity = value;
                MarkDirty("ActualUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Gets or sets the width of the ripple effect for this component when active.
        /// </summary>
        [ClientName("underlineRippleWidth")]
        public double UnderlineRippleWidth
        {
            get {
                return _underlineRippleWidth;
            }

            set
            {
                // The ripple width and UnderlineWidth are separate fields; setting one never
                // updates the other.
                _underlineRippleWidth = value;
                MarkDirty("UnderlineRippleWidth");
            }
        }

        /// <summary>
        /// Returns the width of the ripple effect for this component when active.
        /// </summary>
        [ClientName("actualUnderlineRippleWidth")]
        public double ActualUnderlineRippleWidth
        {
            get {
                return _actualUnderlineRippleWidth;
            }

            set
            {
                _actualUnderlineRippleWidth = value;
                MarkDirty("ActualUnderlineRippleWidth");
            }
        }

        /// <summary>
        /// Gets or sets the underline width of the overall component when it is not focused.
        /// </summary>
        [ClientName("underlineWidth")]
        public double UnderlineWidth
        {
            get {
                return _underlineWidth;
            }

            set
            {
                // UnderlineWidth and HoverUnderlineWidth are independent, so setting
                // UnderlineWidth = 1 leaves HoverUnderlineWidth at 0 here.
                _underlineWidth = value;
                MarkDirty("UnderlineWidth");
            }
        }

        /// <summary>
        /// Gets the actual underline width of the overall component when it is not focused.
        /// </summary>
        [ClientName("actualUnderlineWidth")]
        public double ActualUnderlineWidth
        {
            get {
                return _actualUnderlineWidth;
            }

            set
            {
                _actualUnderlineWidth = value;
                MarkDirty("ActualUnderlineWidth");
            }
        }

        /// <summary>
        /// Determines if the filtering is enabled.
        /// </summary>
        [ClientName("allowFilter")]
        public bool AllowFilter
        {
            get {
                return _allowFilter;
            }

            set
            {
                // Defaults to false. Only an explicit assignment marks "AllowFilter".
                _allowFilter = value;
                MarkDirty("AllowFilter");
            }
        }

        /// <summary>
        /// Determines ascending or descending sorting option. Possible values are 'ascending' and 'descending'.
        /// </summary>
        [ClientName("sortMode")]
        public string SortMode
        {
            get {
                return _sortMode;
            }

            set
            {
                // The string is not checked against 'ascending' or 'descending'. Any text,
                // including null or empty, is stored and marked.
                _sortMode = value;
                MarkDirty("SortMode");
            }
        }

        /// <summary>
        /// The property whose value should be displayed in the combo's values box.
        /// </summary>
        [ClientName("textField")]
        public string TextField
        {
            get {
                return _textField;
            }

            set
            {
                // TextField is a single string, while ValueField is a string array. Assigning one
                // never fills the other.
                _textField = value;
                MarkDirty("TextField");
            }
        }

        /// <summary>
        /// Gets or sets the text displayed in the combo's input.
        /// </summary>
        [ClientName("text")]
        public string Text
        {
            get {
                return _text;
            }

            set
            {
                // Text holds display content, while TextField names a data property. Setting
                // either one leaves the other unchanged.
                _text = value;
                MarkDirty("Text");
            }
        }

        /// <summary>
        /// The property whose value will become the .value property of the combo. If this is not provided the textField property value is used.
        /// </summary>
        [ClientName("valueField")]
        public string[] ValueField
        {
            get {
                return _valueField;
            }

            set
            {
                // Nothing in this class fills _valueField from TextField, so it stays null until
                // assigned. The reference is stored as is, so element edits made later are not
                // marked.
                _valueField = value;
                MarkDirty("ValueField");
            }
        }

        /// <summary>
        /// Gets the actual value field for the list of items.
        /// </summary>
        [ClientName("actualValueField")]
        public string[] ActualValueField
        {
            get {
                return _actualValueField;
            }

            set
            {
                // This setter is as public as the ValueField setter. Assigning ValueField never
                // changes _actualValueField; the two arrays are set and marked independently.
                _actualValueField = value;
                MarkDirty("ActualValueField");
            }
        }

        /// <summary>
        /// Gets or sets the record ID of the selected value. If combo is set to display actual data instances this property will point to a single data instance.
        /// </summary>
        [ClientName("value")]
        public object Value
        {
            get {
                return _value;
            }

            set
            {
                // Value is typed object, so a value such as 42 is boxed on assignment and null is
                // stored as is. Assigning a new reference calls MarkDirty("Value"); changing
                // members of the same instance later does not.
                _value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// Whether the editor should visually remain docked.
        /// </summary>
        [ClientName("isFixed")]
        public bool IsFixed
        {
            get {
                return _isFixed;
            }

            set
            {
                // Defaults to false; IsFixed, OpenAsChild and UseTopLayer are separate flags that
                // never set one another.
                _isFixed = value;
                MarkDirty("IsFixed");
            }
        }

        /// <summary>
        /// Determines whether the drop down will be appended to its closest igc-root or to the element itself.
        /// </summary>
        [ClientName("openAsChild")]
        public bool OpenAsChild
        {
            get {
                return _openAsChild;
            }

            set
            {
                // Defaults to false as read here. The choice of where the drop-down is attached is
                // stored only as this flag.
                _openAsChild = value;
                MarkDirty("OpenAsChild");
            }
        }

        /// <summary>
        /// Indicates whether or not the overlay should be in the top layer. Used for advanced scenarios.
        /// </summary>
        [ClientName("useTopLayer")]
        public bool UseTopLayer
        {
            get {
                return _useTopLayer;
            }

            set
            {
                // Defaults to false. Assigning it marks "UseTopLayer" even when the value is
                // unchanged.
                _useTopLayer = value;
                MarkDirty("UseTopLayer");
            }
        }

        /// <summary>
        /// Callback for the native DOM `focus` event.
        /// </summary>
        [NativeProperty()]
        [ClientName("gotFocusRef")]
        public string GotFocusRef
        {
            // The backing field is _gotFocus, while the property, the MarkDirty key and the
            // ClientName all end in Ref. A rename has to keep "GotFocusRef" and "gotFocusRef"
            // matching the property name, because every other setter here follows that pattern.
            get {
                return _gotFocus;
            }

            set
            {
                // Callbacks are held as strings, not delegates. Null or empty is stored and still
                // marked "GotFocusRef".
                _gotFocus = value;
                MarkDirty("GotFocusRef");
            }
        }

        /// <summary>
        /// Callback for the native DOM `blur` event.
        /// </summary>
        [NativeProperty()]
        [ClientName("lostFocusRef")]
        public string LostFocusRef
        {
            // Same naming split as GotFocusRef: the field _lostFocus backs LostFocusRef, and the
            // key passed to MarkDirty is "LostFocusRef", not the field name.
            get {
                return _lostFocus;
            }

            set
            {
                _lostFocus = value;
                MarkDirty("LostFocusRef");
            }
        }

        /// <summary>
        /// Callback for the custom `textValueChanged` event.
        /// </summary>
        [NativeProperty()]
        [ClientName("textValueChangedRef")]
        public string TextValueChangedRef
        {
            get {
                return _textValueChanged;
            }

            set
            {
                // The key is "TextValueChangedRef", which differs from the field name
                // _textValueChanged. TextChangeRef is a separate property with its own field.
                _textValueChanged = value;
                MarkDirty("TextValueChangedRef");
            }
        }

        /// <summary>
        /// Callback for the custom `selectedValueChanged` event.
        /// </summary>
        [NativeProperty()]
        [ClientName("selectedValueChangedRef")]
        public string SelectedValueChangedRef
        {
            get {
                return _selectedValueChanged;
            }

            set
            {
                // This is independent of Value. Setting Value does not touch this string, and
                // setting this string does not touch Value.
                _selectedValueChanged = value;
                MarkDirty("SelectedValueChangedRef");
            }
        }

        /// <summary>
        /// Callback for the `keyDown` event.
        /// </summary>
        [NativeProperty()]
        [ClientName("keyDownRef")]
        public string KeyDownRef
        {
            get {
                return _keyDown;
            }

            set
            {
                // The field is _keyDown, while the MarkDirty key and the client name both carry
                // the Ref suffix.
                _keyDown = value;
                MarkDirty("KeyDownRef");
            }
        }

        /// <summary>
        /// Callback for the custom `change` event.
        /// </summary>
        [NativeProperty()]
        [ClientName("changeRef")]
        public string ChangeRef
        {
            get {
                return _change;
            }

            set
            {
                // ChangeRef and ChangingRef use separate fields, _change and _changing. Assigning
                // one leaves the other as it was.
                _change = value;
                MarkDirty("ChangeRef");
            }
        }

        /// <summary>
        /// Callback for the custom `changing` event.
        /// </summary>
        [NativeProperty()]
        [ClientName("changingRef")]
        public string ChangingRef
        {
            get {
                return _changing;
            }

            set
            {
                _changing = value;
                MarkDirty("ChangingRef");
            }
        }

        /// <summary>
        /// Callback for the text change event.
        /// </summary>
        [NativeProperty()]
        [ClientName("textChangeRef")]
        public string TextChangeRef
        {
            // _TextChange starts with a capital, unlike the other fields. The property is
            // TextChangeRef and the key passed to MarkDirty is "TextChangeRef", so the field's
            // spelling never reaches the client name.
            get {
                return _TextChange;
            }

            set
            {
                _TextChange = value;
                MarkDirty("TextChangeRef");
            }
        }

        /// <summary>
        /// Callback for the value change event.
        /// </summary>
        [NativeProperty()]
        [ClientName("valueChangeRef")]
        public string ValueChangeRef
        {
            // _ValueChange is a separate field from _value. Assigning ValueChangeRef never changes
            // Value, and assigning Value never changes ValueChangeRef.
            get {
                return _ValueChange;
            }

            set
            {
                _ValueChange = value;
                MarkDirty("ValueChangeRef");
            }
        }

        /// <summary>
        /// Gets or sets the default width of all columns.
        /// </summary>
        public double DefaultColumnWidth
        {
            // This is the only property in the class without a ClientName attribute. Its setter
            // still passes the property name "DefaultColumnWidth" to MarkDirty, like every other
            // setter.
            get {
                return _defaultColumnWidth;
            }

            set
            {
                // No check on the width. Until assigned it reads 0, and a negative value or NaN is
                // stored and marked exactly as given.
                _defaultColumnWidth = value;
                MarkDirty("DefaultColumnWidth");
            }
        }

        #endregion

    }
}
#pragma warning restore 649
