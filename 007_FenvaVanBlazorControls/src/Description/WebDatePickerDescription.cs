using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// The default description for WebDatePicker.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDatePickerDescription : WebBaseComboBoxLikeDescription
    {
        /// <summary>
        /// Each field backs one property below, and every setter stores the value and then calls
        /// MarkDirty with the property name. The event fields (_opening and the rest) are the
        /// exception to matching names: they back the ...Ref properties, and MarkDirty records
        /// OpeningRef and so on, not the field name.
        /// </summary>
        private string? _label;
        private string? _mode;
        private bool _nonEditable;
        private bool _readOnly;
        /// <summary>
        /// The DateTime fields cannot be null, so a date that was never set holds
        /// default(DateTime), which is 0001-01-01 00:00:00.
        /// </summary>
        private System.DateTime _value;
        private System.DateTime _activeDate;
        private System.DateTime _min;
        private System.DateTime _max;
        private string? _headerOrientation;
        private string? _orientation;
        private bool _hideHeader;
        private bool _hideOutsideDays;
        private DateRangeDescriptorDescription[]? _disabledDates;
        private DateRangeDescriptorDescription[]? _specialDates;
        private bool _outlined;
        private string? _placeholder;
        private double _visibleMonths;
        private bool _showWeekNumbers;
        private string? _displayFormat;
        private string? _inputFormat;
        private string? _locale;
        private string? _prompt;
        private WebCalendarResourceStringsDescription? _resourceStrings;
        private string? _weekStart;
        private bool _disabled;
        private bool _required;
        /// <summary>
        /// Typed as object and listed as "Unknown" in the metadata, so any value is stored without
        /// conversion.
        /// </summary>
        private object? _defaultValue;
        private string? _name;
        private bool _invalid;
        private string? _opening;
        private string? _opened;
        private string? _closing;
        private string? _closed;
        private string? _change;
        private string? _input;

        /// <summary>
        /// Must equal the name used with RegisterDescriptionConstructor and context.Register in
        /// WebDatePickerDescriptionMetadata ("WebDatePicker"). Otherwise the factory and this type
        /// no longer map onto each other.
        /// </summary>
        public override string Type => "WebDatePicker";

        /// <summary>
        /// Gets or sets the label of the component.
        /// </summary>
        /// <category>common</category>
        [ClientName("label")]
        public string? Label
        {
            get => _label;
            // The setter marks the property dirty on every assignment, even when the new value
            // equals the old one or is null.
            set { _label = value; MarkDirty(nameof(Label)); }
        }

        /// <summary>
        /// Gets or sets whether to display the content in a dropdown or in a modal dialog.
        /// </summary>
        /// <category>Interaction</category>
        [ClientName("mode")]
        public string? Mode
        {
            get => _mode;
            // Any string is stored. The names Dropdown and Dialog appear only in the metadata, and
            // nothing here checks the value against them.
            set { _mode = value; MarkDirty(nameof(Mode)); }
        }

        /// <summary>
        /// Gets or sets whether the input is non-editable.
        /// </summary>
        /// <category>common</category>
        [ClientName("nonEditable")]
        public bool NonEditable
        {
            get => _nonEditable;
            set { _nonEditable = value; MarkDirty(nameof(NonEditable)); }
        }

        /// <summary>
        /// Gets or sets whether the component is read-only.
        /// </summary>
        /// <category>common</category>
        [ClientName("readOnly")]
        public bool ReadOnly
        {
            get => _readOnly;
            set { _readOnly = value; MarkDirty(nameof(ReadOnly)); }
        }

        /// <summary>
        /// Gets or sets the value of the component.
        /// </summary>
        /// <category>common</category>
        [ClientName("value")]
        public System.DateTime Value
        {
            get => _value;
            // Unset reads as DateTime.MinValue, because the field is a non-nullable DateTime.
            set { _value = value; MarkDirty(nameof(Value)); }
        }

        /// <summary>
        /// Gets or sets the currently active (focused) date.
        /// </summary>
        /// <category>common</category>
        [ClientName("activeDate")]
        public System.DateTime ActiveDate
        {
            get => _activeDate;
            set { _activeDate = value; MarkDirty(nameof(ActiveDate)); }
        }

        /// <summary>
        /// Gets or sets the minimum displayed date.
        /// </summary>
        /// <category>common</category>
        [ClientName("min")]
        public System.DateTime Min
        {
            get => _min;
            // Min and Max are stored exactly as given. No ordering between them is applied here.
            set { _min = value; MarkDirty(nameof(Min)); }
        }

        /// <summary>
        /// Gets or sets the maximum displayed date.
        /// </summary>
        /// <category>common</category>
        [ClientName("max")]
        public System.DateTime Max
        {
            get => _max;
            set { _max = value; MarkDirty(nameof(Max)); }
        }

        /// <summary>
        /// Gets or sets the orientation of the calendar header.
        /// </summary>
        /// <category>common</category>
        [ClientName("headerOrientation")]
        public string? HeaderOrientation
        {
            get => _headerOrientation;
            set { _headerOrientation = value; MarkDirty(nameof(HeaderOrientation)); }
        }

        /// <summary>
        /// Gets or sets the selection orientation for the table cells.
        /// </summary>
        /// <category>common</category>
        [ClientName("orientation")]
        public string? Orientation
        {
            get => _orientation;
            set { _orientation = value; MarkDirty(nameof(Orientation)); }
        }

        /// <summary>
        /// Gets or sets whether to hide the calendar header.
        /// </summary>
        /// <category>common</category>
        [ClientName("hideHeader")]
        public bool HideHeader
        {
            get => _hideHeader;
            set { _hideHeader = value; MarkDirty(nameof(HideHeader)); }
        }

        /// <summary>
        /// Gets or sets whether to hide dates outside of the current month.
        /// </summary>
        /// <category>Behavior</category>
        [ClientName("hideOutsideDays")]
        public bool HideOutsideDays
        {
            get => _hideOutsideDays;
            set { _hideOutsideDays = value; MarkDirty(nameof(HideOutsideDays)); }
        }

        /// <summary>
        /// Gets or sets the collection of disabled date ranges.
        /// </summary>
        /// <category>common</category>
        [ClientName("disabledDates")]
        public DateRangeDescriptorDescription[] DisabledDates
        {
            // Only the array reference is stored. Changing elements of the same array later calls
            // no setter, so those changes are never marked dirty; assign a new array to record
            // them. Reads as null until assigned.
            get => _disabledDates;
            set { _disabledDates = value; MarkDirty(nameof(DisabledDates)); }
        }

        /// <summary>
        /// Gets or sets the collection of special date ranges.
        /// </summary>
        /// <category>Behavior</category>
        [ClientName("specialDates")]
        public DateRangeDescriptorDescription[] SpecialDates
        {
            // Same reference rule as DisabledDates: only reassigning the property is tracked.
            get => _specialDates;
            set { _specialDates = value; MarkDirty(nameof(SpecialDates)); }
        }

        /// <summary>
        /// Sets whether the component will be outlined.
        /// </summary>
        /// <category>Appearance</category>
        [ClientName("outlined")]
        public bool Outlined
        {
            get => _outlined;
            set { _outlined = value; MarkDirty(nameof(Outlined)); }
        }

        /// <summary>
        /// Gets or sets the placeholder text of the input.
        /// </summary>
        /// <category>Input</category>
        [ClientName("placeholder")]
        public string? Placeholder
        {
            get => _placeholder;
            set { _placeholder = value; MarkDirty(nameof(Placeholder)); }
        }

        /// <summary>
        /// Gets or sets the number of months displayed by the calendar.
        /// </summary>
        /// <category>Behavior</category>
        [ClientName("visibleMonths")]
        public double VisibleMonths
        {
            // Declared as double to match the "Number:double" metadata entry. Reads as 0 until
            // assigned.
            get => _visibleMonths;
            set { _visibleMonths = value; MarkDirty(nameof(VisibleMonths)); }
        }

        /// <summary>
        /// Specifies whether to display week numbers in the calendar.
        /// </summary>
        /// <category>Behavior</category>
        [ClientName("showWeekNumbers")]
        public bool ShowWeekNumbers
        {
            get => _showWeekNumbers;
            set { _showWeekNumbers = value; MarkDirty(nameof(ShowWeekNumbers)); }
        }

        /// <summary>
        /// Gets or sets the format used to display the value of the input.
        /// </summary>
        /// <category>Input</category>
        [ClientName("displayFormat")]
        public string? DisplayFormat
        {
            get => _displayFormat;
            set { _displayFormat = value; MarkDirty(nameof(DisplayFormat)); }
        }

        /// <summary>
        /// Gets or sets the format expected for user input.
        /// </summary>
        /// <category>Input</category>
        [ClientName("inputFormat")]
        public string? InputFormat
        {
            get => _inputFormat;
            set { _inputFormat = value; MarkDirty(nameof(InputFormat)); }
        }

        /// <summary>
        /// Locale used for formatting and displaying the value in the input.
        /// </summary>
        /// <category>common</category>
        [ClientName("locale")]
        public string? Locale
        {
            get => _locale;
            set { _locale = value; MarkDirty(nameof(Locale)); }
        }

        /// <summary>
        /// Gets or sets the prompt character of the input mask.
        /// </summary>
        /// <category>Input</category>
        [ClientName("prompt")]
        public string? Prompt
        {
            get => _prompt;
            set { _prompt = value; MarkDirty(nameof(Prompt)); }
        }

        /// <summary>
        /// Gets or sets the default string resources definitions object.
        /// Used for localization purposes.
        /// </summary>
        /// <category>common</category>
        [ClientName("resourceStrings")]
        public WebCalendarResourceStringsDescription? ResourceStrings
        {
            get => _resourceStrings;
            set { _resourceStrings = value; MarkDirty(nameof(ResourceStrings)); }
        }

        /// <summary>
        /// Gets or sets the week start day.
        /// </summary>
        /// <category>common</category>
        [ClientName("weekStart")]
        public string? WeekStart
        {
            get => _weekStart;
            // Any string is stored. The metadata lists Sunday to Saturday as the names for this
            // value.
            set { _weekStart = value; MarkDirty(nameof(WeekStart)); }
        }

        /// <summary>
        /// Gets or sets whether the component should be disabled.
        /// </summary>
        /// <category>common</category>
        [ClientName("disabled")]
        public bool Disabled
        {
            get => _disabled;
            set { _disabled = value; MarkDirty(nameof(Disabled)); }
        }

        /// <summary>
        /// Gets or sets whether the component is required.
        /// </summary>
        /// <category>common</category>
        [ClientName("required")]
        public bool Required
        {
            get => _required;
            set { _required = value; MarkDirty(nameof(Required)); }
        }

        /// <summary>
        /// Gets or sets the default value (used in form reset).
        /// </summary>
        /// <category>common</category>
        [ClientName("defaultValue")]
        public object? DefaultValue
        {
            // Unlike Value, this holds any object, and null is a valid assigned value that is
            // still marked dirty.
            get => _defaultValue;
            set { _defaultValue = value; MarkDirty(nameof(DefaultValue)); }
        }

        /// <summary>
        /// Gets or sets the component name. Used when rendering a form.
        /// </summary>
        /// <category>common</category>
        [ClientName("name")]
        public string? Name
        {
            get => _name;
            set { _name = value; MarkDirty(nameof(Name)); }
        }

        /// <summary>
        /// Sets whether the component is invalid
        /// </summary>
        /// <category>common</category>
        [ClientName("invalid")]
        public bool Invalid
        {
            get => _invalid;
            set { _invalid = value; MarkDirty(nameof(Invalid)); }
        }

        /// <summary>
        /// Gets or sets a callback that is executed when the Opening event occurs under the Web framework
        /// </summary>
        [NativeProperty]
        [ClientName("openingRef")]
        public string? OpeningRef
        {
            // Holds a callback reference as a string, not a delegate. The metadata maps it to the
            // component's "opening" event.
            get => _opening;
            set { _opening = value; MarkDirty(nameof(OpeningRef)); }
        }

        /// <summary>
        /// Gets or sets a callback that is executed when the Opened event occurs under the Web framework
        /// </summary>
        [NativeProperty]
        [ClientName("openedRef")]
        public string? OpenedRef
        {
            get => _opened;
            set { _opened = value; MarkDirty(nameof(OpenedRef)); }
        }

        /// <summary>
        /// Gets or sets a callback that is executed when the Closing event occurs under the Web framework
        /// </summary>
        [NativeProperty]
        [ClientName("closingRef")]
        public string? ClosingRef
        {
            get => _closing;
            set { _closing = value; MarkDirty(nameof(ClosingRef)); }
        }

        /// <summary>
        /// Gets or sets a callback that is executed when the Closed event occurs under the Web framework
        /// </summary>
        [NativeProperty]
        [ClientName("closedRef")]
        public string? ClosedRef
        {
            get => _closed;
            set { _closed = value; MarkDirty(nameof(ClosedRef)); }
        }

        /// <summary>
        /// Gets or sets a callback that is executed when the Change event occurs under the Web framework
        /// </summary>
        [NativeProperty]
        [ClientName("changeRef")]
        public string? ChangeRef
        {
            get => _change;
            set { _change = value; MarkDirty(nameof(ChangeRef)); }
        }

        /// <summary>
        /// Gets or sets a callback that is executed when the Input event occurs under the Web framework
        /// </summary>
        [NativeProperty]
        [ClientName("inputRef")]
        public string? InputRef
        {
            get => _input;
            set { _input = value; MarkDirty(nameof(InputRef)); }
        }

    }
}
