#pragma warning disable 1591

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Settings for a date picker, held as named values. Every setter stores its value and then
    /// passes the property's name to MarkDirty, so the changed settings can be told apart from
    /// unset ones. Unset fields keep their C# defaults. Dates read as DateTime.MinValue, font sizes
    /// as 0, flags as false and strings as null.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DatePickerDescription : Description
    {
        /// <summary>
        /// Field names follow the property names. The event fields leave off the Ref suffix that
        /// their properties and MarkDirty names carry.
        /// </summary>
        private System.DateTime _value;
        private System.DateTime _today;
        private System.String _label;
        private System.String _labelTextColor;
        private System.String _labelFontFamily;
        private System.Double _labelFontSize;
        private System.String _labelFontStyle;
        private System.String _labelFontWeight;
        private System.String _placeholder;
        private System.DateTime _minDate;
        private System.DateTime _maxDate;
        private System.String _density;
        private System.String _baseTheme;
        private System.String _textFontFamily;
        private System.Double _textFontSize;
        private System.String _textFontStyle;
        private System.String _textFontWeight;
        private System.String _textColor;
        private System.String _iconColor;
        private System.Boolean _showClearButton;
        private System.Boolean _showTodayButton;
        private System.Boolean _allowTextInput;
        private System.Boolean _openOnFocus;
        private System.String _firstDayOfWeek;
        private System.String _firstWeekOfYear;
        private System.Boolean _showWeekNumbers;
        private System.String _dateFormat;
        private System.String _formatString;
        private System.Boolean _isDisabled;
        private System.Boolean _isFixed;
        private System.Boolean _openAsChild;
        private System.Boolean _useTopLayer;
        private System.String _selectedValueChanged;
        private System.String _gotFocus;
        private System.String _lostFocus;
        private System.String _keyDown;
        private System.String _changing;
        private System.String _ValueChange;

        /// <summary>
        /// This must equal "DatePicker", the name DatePickerDescriptionMetadata.Register uses for
        /// both the constructor and the metadata. Otherwise the description and its metadata are
        /// filed under different names.
        /// </summary>
        public virtual string Type
        {
            get { return "DatePicker"; }
        }

        public DatePickerDescription()
        {
        }

        /// <summary>
        /// Sets/Gets the selected date.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("value")]
        public System.DateTime Value
        {
            get
            {
                return _value;
            }

            // There is no equality check, so assigning the same date again still calls MarkDirty.
            // The name passed is the metadata key "Value", not the client name "value".
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// Sets/Gets today's date.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("today")]
        public System.DateTime Today
        {
            get
            {
                return _today;
            }

            // Until set, this holds DateTime.MinValue, not the current date.
            set
            {
                _today = value;
                MarkDirty("Today");
            }
        }

        /// <summary>
        /// Sets/Gets the label shown before the editor portion.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("label")]
        public System.String Label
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

        /// <summary>
        /// Sets/Gets a Brush which styles the labels text.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("labelTextColor")]
        public System.String LabelTextColor
        {
            get
            {
                return _labelTextColor;
            }

            set
            {
                _labelTextColor = value;
                MarkDirty("LabelTextColor");
            }
        }

        /// <summary>
        /// Sets/Gets the font-family which styles the labels text.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("labelFontFamily")]
        public System.String LabelFontFamily
        {
            get
            {
                return _labelFontFamily;
            }

            set
            {
                _labelFontFamily = value;
                MarkDirty("LabelFontFamily");
            }
        }

        /// <summary>
        /// Sets/Gets the font-size which styles the labels text.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("labelFontSize")]
        public System.Double LabelFontSize
        {
            get
            {
                return _labelFontSize;
            }

            // An unset size reads as 0, so a 0 that was set can be told apart only by the
            // MarkDirty record.
            set
            {
                _labelFontSize = value;
                MarkDirty("LabelFontSize");
            }
        }

        /// <summary>
        /// Sets/Gets the font-style which styles the labels text.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("labelFontStyle")]
        public System.String LabelFontStyle
        {
            get
            {
                return _labelFontStyle;
            }

            set
            {
                _labelFontStyle = value;
                MarkDirty("LabelFontStyle");
            }
        }

        /// <summary>
        /// Sets/Gets the font-weight which styles the labels text.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("labelFontWeight")]
        public System.String LabelFontWeight
        {
            get
            {
                return _labelFontWeight;
            }

            set
            {
                _labelFontWeight = value;
                MarkDirty("LabelFontWeight");
            }
        }

        /// <summary>
        /// Sets/Gets the placeholder text for the input.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("placeholder")]
        public System.String Placeholder
        {
            get
            {
                return _placeholder;
            }

            set
            {
                _placeholder = value;
                MarkDirty("Placeholder");
            }
        }

        /// <summary>
        /// Sets/Gets the minimum selectable date.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("minDate")]
        public System.DateTime MinDate
        {
            get
            {
                return _minDate;
            }

            // The date is stored as given. Nothing here compares it with MaxDate or Value, so
            // keeping MinDate no later than MaxDate is up to the caller.
            set
            {
                _minDate = value;
                MarkDirty("MinDate");
            }
        }

        /// <summary>
        /// Sets/Gets the maximum selectable date.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("maxDate")]
        public System.DateTime MaxDate
        {
            get
            {
                return _maxDate;
            }

            set
            {
                _maxDate = value;
                MarkDirty("MaxDate");
            }
        }

        /// <summary>
        /// Gets/sets the display density of the control.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("density")]
        public System.String Density
        {
            get
            {
                return _density;
            }

            // This is expected to be one of the "Density@names" entries in the metadata, such as
            // "Compact". The setter itself accepts any string, null included.
            set
            {
                _density = value;
                MarkDirty("Density");
            }
        }

        /// <summary>
        /// Sets/Gets the default base theme.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("baseTheme")]
        public System.String BaseTheme
        {
            get
            {
                return _baseTheme;
            }

            // This is expected to be one of the "BaseTheme@names" entries, for example
            // "MaterialLight".
            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }

        /// <summary>
        /// Sets/Gets the font-family used by the editor text input.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("textFontFamily")]
        public System.String TextFontFamily
        {
            get
            {
                return _textFontFamily;
            }

            set
            {
                _textFontFamily = value;
                MarkDirty("TextFontFamily");
            }
        }

        /// <summary>
        /// Sets/Gets the font-size used by the editor text input.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("textFontSize")]
        public System.Double TextFontSize
        {
            get
            {
                return _textFontSize;
            }

            set
            {
                _textFontSize = value;
                MarkDirty("TextFontSize");
            }
        }

        /// <summary>
        /// Sets/Gets the font-style used by the editor text input.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("textFontStyle")]
        public System.String TextFontStyle
        {
            get
            {
                return _textFontStyle;
            }

            set
            {
                _textFontStyle = value;
                MarkDirty("TextFontStyle");
            }
        }

        /// <summary>
        /// Font Weight of the text.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("textFontWeight")]
        public System.String TextFontWeight
        {
            get
            {
                return _textFontWeight;
            }

            set
            {
                _textFontWeight = value;
                MarkDirty("TextFontWeight");
            }
        }

        /// <summary>
        /// Sets/Gets the Brush used to render the editor text.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("textColor")]
        public System.String TextColor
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

        /// <summary>
        /// Sets/Gets the Brush used to render the editor dropdown icon color.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("iconColor")]
        public System.String IconColor
        {
            get
            {
                return _iconColor;
            }

            set
            {
                _iconColor = value;
                MarkDirty("IconColor");
            }
        }

        /// <summary>
        /// Sets/Gets if the drop-down has clear button.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("showClearButton")]
        public System.Boolean ShowClearButton
        {
            get
            {
                return _showClearButton;
            }
            set {
                _showClearButton = value;
                MarkDirty("ShowClearButton");
            }
        }

        /// <summary>
        /// Sets/Gets if the drop-down has today button.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("showTodayButton")]
        public System.Boolean ShowTodayButton
        {
            get
            {
                return _showTodayButton;
            }
            set {
                _showTodayButton = value;
                MarkDirty("ShowTodayButton");
            }
        }

        /// <summary>
        /// Sets/Gets if the drop-down has allows text input.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("allowTextInput")]
        public System.Boolean AllowTextInput
        {
            get
            {
                return _allowTextInput;
            }
            set {
                _allowTextInput = value;
                MarkDirty("AllowTextInput");
            }
        }

        /// <summary>
        /// Sets/Gets if the drop-down opens on focus.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("openOnFocus")]
        public System.Boolean OpenOnFocus
        {
            get
            {
                return _openOnFocus;
            }
            set {
                _openOnFocus = value;
                MarkDirty("OpenOnFocus");
            }
        }

        /// <summary>
        /// Gets or sets the first day of the week within the drop down.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("firstDayOfWeek")]
        public System.String FirstDayOfWeek
        {
            get
            {
                return _firstDayOfWeek;
            }
            // Takes a day name from "FirstDayOfWeek@names", such as "Monday". It is a string here,
            // not System.DayOfWeek.
            set {
                _firstDayOfWeek = value;
                MarkDirty("FirstDayOfWeek");
            }
        }

        /// <summary>
        /// Gets or sets the first week of the year within the drop down.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("firstWeekOfYear")]
        public System.String FirstWeekOfYear
        {
            get
            {
                return _firstWeekOfYear;
            }
            // Takes one of "FirstDay", "FirstFullWeek" or "FirstFourDayWeek".
            set {
                _firstWeekOfYear = value;
                MarkDirty("FirstWeekOfYear");
            }
        }

        /// <summary>
        /// Gets or sets if the week numbers within the drop down are exposed.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("showWeekNumbers")]
        public System.Boolean ShowWeekNumbers
        {
            get
            {
                return _showWeekNumbers;
            }
            set {
                _showWeekNumbers = value;
                MarkDirty("ShowWeekNumbers");
            }
        }

        /// <summary>
        /// Sets/Gets the date format.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dateFormat")]
        public System.String DateFormat
        {
            get
            {
                return _dateFormat;
            }

            // Takes "DateShort" or "DateLong". FormatString below holds a free-form custom format
            // instead.
            set
            {
                _dateFormat = value;
                MarkDirty("DateFormat");
            }
        }

        /// <summary>
        /// Sets/Gets the custom date format.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("formatString")]
        public System.String FormatString
        {
            get
            {
                return _formatString;
            }

            set
            {
                _formatString = value;
                MarkDirty("FormatString");
            }
        }

        /// <summary>
        /// Sets/Gets if the control is in disabled state.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isDisabled")]
        public System.Boolean IsDisabled
        {
            get
            {
                return _isDisabled;
            }

            set
            {
                _isDisabled = value;
                MarkDirty("IsDisabled");
            }
        }

        /// <summary>
        /// Gets or sets a boolean value indicating whether the drop down is fixed.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isFixed")]
        public System.Boolean IsFixed
        {
            get
            {
                return _isFixed;
            }

            set
            {
                _isFixed = value;
                MarkDirty("IsFixed");
            }
        }

        /// <summary>
        /// Gets or sets a boolean value indicating whether the drop down is attached to the container element.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("openAsChild")]
        public System.Boolean OpenAsChild
        {
            get
            {
                return _openAsChild;
            }

            set
            {
                _openAsChild = value;
                MarkDirty("OpenAsChild");
            }
        }

        /// <summary>
        /// Gets or sets if the drop-down will be rendered in an alternate top layer.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("useTopLayer")]
        public System.Boolean UseTopLayer
        {
            get
            {
                return _useTopLayer;
            }

            set
            {
                _useTopLayer = value;
                MarkDirty("UseTopLayer");
            }
        }

        /// <summary>
        /// Hooks up an event handler to listen to the selectedValueChanged event.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("selectedValueChangedRef")]
        public string SelectedValueChangedRef
        {
            get
            {
                return _selectedValueChanged;
            }
            // Holds a handler reference name, not a delegate. The metadata ties this property to
            // the client event selectedValueChanged.
            set
            {
                _selectedValueChanged = value;
                MarkDirty("SelectedValueChangedRef");
            }
        }

        /// <summary>
        /// Hooks up an event handler to listen to the gotFocus event.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("gotFocusRef")]
        public string GotFocusRef
        {
            get
            {
                return _gotFocus;
            }
            set
            {
                _gotFocus = value;
                MarkDirty("GotFocusRef");
            }
        }

        /// <summary>
        /// Hooks up an event handler to listen to the lostFocus event.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("lostFocusRef")]
        public string LostFocusRef
        {
            get
            {
                return _lostFocus;
            }
            set
            {
                _lostFocus = value;
                MarkDirty("LostFocusRef");
            }
        }

        /// <summary>
        /// Hooks up an event handler to listen to the keyDown event.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("keyDownRef")]
        public string KeyDownRef
        {
            get
            {
                return _keyDown;
            }
            set
            {
                _keyDown = value;
                MarkDirty("KeyDownRef");
            }
        }

        /// <summary>
        /// Hooks up an event handler to listen to the changing event.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("changingRef")]
        public string ChangingRef
        {
            get
            {
                return _changing;
            }
            set
            {
                _changing = value;
                MarkDirty("ChangingRef");
            }
        }

        /// <summary>
        /// Hooks up an event handler to listen to the valueChange event.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("valueChangeRef")]
        public string ValueChangeRef
        {
            get
            {
                return _ValueChange;
            }
            // The field is named _ValueChange, but only the MarkDirty string "ValueChangeRef" has
            // to match the metadata key.
            set
            {
                _ValueChange = value;
                MarkDirty("ValueChangeRef");
            }
        }
    }
}
