using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Serializable settings for a calendar component. Each setter stores the value and calls
    /// MarkDirty with the C# property name, which must match the key used in
    /// CalendarDescriptionMetadata. ClientName gives the camelCase name used on the client side.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalendarDescription : Description
    {
        /// <summary>
        /// Until assigned, the DateTime fields hold default(DateTime), which is DateTime.MinValue.
        /// The doubles start at 0 and the bools at false.
        /// </summary>
        private DateTime _value;
        private DateTime _today;
        private DateTime _minDate;
        private DateTime _maxDate;
        private String _density;
        private String _baseTheme;
        private String _backgroundColor;
        private String _selectedDateBackgroundColor;
        private String _selectedFocusDateBackgroundColor;
        private String _focusDateBackgroundColor;
        private String _hoverBackgroundColor;
        private String _textColor;
        private String _selectedDateTextColor;
        private String _focusDateTextColor;
        private String _currentDateTextColor;
        private String _currentDateBorderColor;
        private bool _showTodayButton;
        private String _fontFamily;
        private double _fontSize;
        private String _fontStyle;
        private String _fontWeight;
        private String _firstDayOfWeek;
        private String _firstWeekOfYear;
        private bool _showWeekNumbers;
        /// <summary>
        /// These event-reference fields drop the "Ref" suffix that their properties carry. The
        /// dirty name passed by each setter is the property name, not the field name.
        /// </summary>
        private String _selectedValueChanged;
        private String _ValueChange;
        
        /// <summary>
        /// Returns the key under which CalendarDescriptionMetadata registers the constructor and
        /// the property map. Keep the two identical.
        /// </summary>
        public virtual String Type { get { return "Calendar"; } }
        
        public CalendarDescription() : base()
        {
        }
        
        [ClientName("value")]
        public DateTime Value
        {
            get
            {
                return this._value;
            }
            // Setters do not compare against the old value, so assigning the same date again still
            // marks Value dirty.
            set
            {
                this._value = value;
                MarkDirty("Value");
            }
        }
        
        [ClientName("today")]
        public DateTime Today
        {
            get
            {
                return this._today;
            }
            set
            {
                this._today = value;
                MarkDirty("Today");
            }
        }
        
        /// <summary>
        /// MinDate, MaxDate and Value are stored independently. Nothing here checks that MinDate
        /// precedes MaxDate or that Value lies between them.
        /// </summary>
        [ClientName("minDate")]
        public DateTime MinDate
        {
            get
            {
                return this._minDate;
            }
            set
            {
                this._minDate = value;
                MarkDirty("MinDate");
            }
        }
        
        [ClientName("maxDate")]
        public DateTime MaxDate
        {
            get
            {
                return this._maxDate;
            }
            set
            {
                this._maxDate = value;
                MarkDirty("MaxDate");
            }
        }
        
        /// <summary>
        /// Holds one of the names listed under Density@names in the metadata, as a plain string. It
        /// is not checked here.
        /// </summary>
        [ClientName("density")]
        public String Density
        {
            get
            {
                return this._density;
            }
            set
            {
                this._density = value;
                MarkDirty("Density");
            }
        }
        
        /// <summary>
        /// Takes a name from BaseTheme@names in the same way.
        /// </summary>
        [ClientName("baseTheme")]
        public String BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                this._baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }
        
        /// <summary>
        /// The colour properties are strings that the metadata registers as Brush.
        /// </summary>
        [ClientName("backgroundColor")]
        public String BackgroundColor
        {
            get
            {
                return this._backgroundColor;
            }
            set
            {
                this._backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
        }
        
        [ClientName("selectedDateBackgroundColor")]
        public String SelectedDateBackgroundColor
        {
            get
            {
                return this._selectedDateBackgroundColor;
            }
            set
            {
                this._selectedDateBackgroundColor = value;
                MarkDirty("SelectedDateBackgroundColor");
            }
        }
        
        [ClientName("selectedFocusDateBackgroundColor")]
        public String SelectedFocusDateBackgroundColor
        {
            get
            {
                return this._selectedFocusDateBackgroundColor;
            }
            set
            {
                this._selectedFocusDateBackgroundColor = value;
                MarkDirty("SelectedFocusDateBackgroundColor");
            }
        }
        
        [ClientName("focusDateBackgroundColor")]
        public String FocusDateBackgroundColor
        {
            get
            {
                return this._focusDateBackgroundColor;
            }
            set
            {
                this._focusDateBackgroundColor = value;
                MarkDirty("FocusDateBackgroundColor");
            }
        }
        
        [ClientName("hoverBackgroundColor")]
        public String HoverBackgroundColor
        {
            get
            {
                return this._hoverBackgroundColor;
            }
            set
            {
                this._hoverBackgroundColor = value;
                MarkDirty("HoverBackgroundColor");
            }
        }
        
        [ClientName("textColor")]
        public String TextColor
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
        
        [ClientName("selectedDateTextColor")]
        public String SelectedDateTextColor
        {
            get
            {
                return this._selectedDateTextColor;
            }
            set
            {
                this._selectedDateTextColor = value;
                MarkDirty("SelectedDateTextColor");
            }
        }
        
        [ClientName("focusDateTextColor")]
        public String FocusDateTextColor
        {
            get
            {
                return this._focusDateTextColor;
            }
            set
            {
                this._focusDateTextColor = value;
                MarkDirty("FocusDateTextColor");
            }
        }
        
        [ClientName("currentDateTextColor")]
        public String CurrentDateTextColor
        {
            get
            {
                return this._currentDateTextColor;
            }
            set
            {
                this._currentDateTextColor = value;
                MarkDirty("CurrentDateTextColor");
            }
        }
        
        [ClientName("currentDateBorderColor")]
        public String CurrentDateBorderColor
        {
            get
            {
                return this._currentDateBorderColor;
            }
            set
            {
                this._currentDateBorderColor = value;
                MarkDirty("CurrentDateBorderColor");
            }
        }
        
        /// <summary>
        /// ShowTodayButton and ShowWeekNumbers are false until set.
        /// </summary>
        [ClientName("showTodayButton")]
        public bool ShowTodayButton
        {
            get
            {
                return this._showTodayButton;
            }
            set
            {
                this._showTodayButton = value;
                MarkDirty("ShowTodayButton");
            }
        }
        
        /// <summary>
        /// The four font properties carry NativeProperty. The metadata maps each of them onto the
        /// web textStyle through a transform.
        /// </summary>
        [NativeProperty]
        [ClientName("fontFamily")]
        public String FontFamily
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
        
        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize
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
        
        [NativeProperty]
        [ClientName("fontStyle")]
        public String FontStyle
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
        
        [NativeProperty]
        [ClientName("fontWeight")]
        public String FontWeight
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
        
        [ClientName("firstDayOfWeek")]
        public String FirstDayOfWeek
        {
            get
            {
                return this._firstDayOfWeek;
            }
            set
            {
                this._firstDayOfWeek = value;
                MarkDirty("FirstDayOfWeek");
            }
        }
        
        [ClientName("firstWeekOfYear")]
        public String FirstWeekOfYear
        {
            get
            {
                return this._firstWeekOfYear;
            }
            set
            {
                this._firstWeekOfYear = value;
                MarkDirty("FirstWeekOfYear");
            }
        }
        
        [ClientName("showWeekNumbers")]
        public bool ShowWeekNumbers
        {
            get
            {
                return this._showWeekNumbers;
            }
            set
            {
                this._showWeekNumbers = value;
                MarkDirty("ShowWeekNumbers");
            }
        }
        
        /// <summary>
        /// Holds a reference string that the metadata binds to the client selectedValueChanged
        /// event.
        /// </summary>
        [NativeProperty]
        [ClientName("selectedValueChangedRef")]
        public String SelectedValueChangedRef
        {
            get
            {
                return this._selectedValueChanged;
            }
            set
            {
                this._selectedValueChanged = value;
                MarkDirty("SelectedValueChangedRef");
            }
        }
        
        /// <summary>
        /// Follows the same pattern for the client valueChange event.
        /// </summary>
        [NativeProperty]
        [ClientName("valueChangeRef")]
        public String ValueChangeRef
        {
            get
            {
                return this._ValueChange;
            }
            set
            {
                this._ValueChange = value;
                MarkDirty("ValueChangeRef");
            }
        }
    }
}
