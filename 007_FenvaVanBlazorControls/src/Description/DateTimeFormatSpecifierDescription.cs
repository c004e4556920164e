using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Serializable set of date and time format options. Each setter stores the value, then calls
    /// MarkDirty with the property's PascalCase C# name. That same name is the key in
    /// DateTimeFormatSpecifierDescriptionMetadata, so renaming a property means changing the
    /// property, the MarkDirty string and the metadata key together.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DateTimeFormatSpecifierDescription : global::FenvaVan.Blazor.Controls.Description.FormatSpecifierDescription
    {
        /// <summary>
        /// Must stay equal to the name used with RegisterDescriptionConstructor and Register in the
        /// metadata class, "DateTimeFormatSpecifier".
        /// </summary>
        public override string Type { get { return "DateTimeFormatSpecifier"; } }
        public DateTimeFormatSpecifierDescription(): base()
        {
        }

        /// <summary>
        /// ClientName gives the camelCase name sent to the browser, while MarkDirty and the
        /// metadata keep the C# name. Every string option starts as null until assigned.
        /// </summary>
        private string _locale;
        [ClientName("locale")]
        public string Locale 
        { 
            get
            {
                return this._locale;
            }
            set
            {
                this._locale = value;
                MarkDirty("Locale");
            }
        }
        private string _dateStyle;
        [ClientName("dateStyle")]
        public string DateStyle 
        { 
            get
            {
                return this._dateStyle;
            }
            set
            {
                this._dateStyle = value;
                MarkDirty("DateStyle");
            }
        }
        private string _timeStyle;
        [ClientName("timeStyle")]
        public string TimeStyle 
        { 
            get
            {
                return this._timeStyle;
            }
            set
            {
                this._timeStyle = value;
                MarkDirty("TimeStyle");
            }
        }
        /// <summary>
        /// The only non-string option. Being an int, an unset value reads as 0, so zero and "not
        /// set" look the same through this property. Its metadata entry is Number:int to match.
        /// </summary>
        private int _fractionalSecondDigits;
        [ClientName("fractionalSecondDigits")]
        public int FractionalSecondDigits 
        { 
            get
            {
                return this._fractionalSecondDigits;
            }
            set
            {
                this._fractionalSecondDigits = value;
                MarkDirty("FractionalSecondDigits");
            }
        }
        private string _calendar;
        [ClientName("calendar")]
        public string Calendar 
        { 
            get
            {
                return this._calendar;
            }
            set
            {
                this._calendar = value;
                MarkDirty("Calendar");
            }
        }
        private string _dayPeriod;
        [ClientName("dayPeriod")]
        public string DayPeriod 
        { 
            get
            {
                return this._dayPeriod;
            }
            set
            {
                this._dayPeriod = value;
                MarkDirty("DayPeriod");
            }
        }
        private string _numberingSystem;
        [ClientName("numberingSystem")]
        public string NumberingSystem 
        { 
            get
            {
                return this._numberingSystem;
            }
            set
            {
                this._numberingSystem = value;
                MarkDirty("NumberingSystem");
            }
        }
        private string _localeMatcher;
        [ClientName("localeMatcher")]
        public string LocaleMatcher 
        { 
            get
            {
                return this._localeMatcher;
            }
            set
            {
                this._localeMatcher = value;
                MarkDirty("LocaleMatcher");
            }
        }
        private string _timeZone;
        [ClientName("timeZone")]
        public string TimeZone 
        { 
            get
            {
                return this._timeZone;
            }
            set
            {
                this._timeZone = value;
                MarkDirty("TimeZone");
            }
        }
        /// <summary>
        /// Carried as a string rather than a bool and registered as String in the metadata, so
        /// whatever text is assigned is passed through unchanged.
        /// </summary>
        private string _hour12;
        [ClientName("hour12")]
        public string Hour12 
        { 
            get
            {
                return this._hour12;
            }
            set
            {
                this._hour12 = value;
                MarkDirty("Hour12");
            }
        }
        private string _hourCycle;
        [ClientName("hourCycle")]
        public string HourCycle 
        { 
            get
            {
                return this._hourCycle;
            }
            set
            {
                this._hourCycle = value;
                MarkDirty("HourCycle");
            }
        }
        private string _formatMatcher;
        [ClientName("formatMatcher")]
        public string FormatMatcher 
        { 
            get
            {
                return this._formatMatcher;
            }
            set
            {
                this._formatMatcher = value;
                MarkDirty("FormatMatcher");
            }
        }
        private string _weekDay;
        [ClientName("weekDay")]
        public string WeekDay 
        { 
            get
            {
                return this._weekDay;
            }
            set
            {
                this._weekDay = value;
                MarkDirty("WeekDay");
            }
        }
        private string _era;
        [ClientName("era")]
        public string Era 
        { 
            get
            {
                return this._era;
            }
            set
            {
                this._era = value;
                MarkDirty("Era");
            }
        }
        private string _year;
        [ClientName("year")]
        public string Year 
        { 
            get
            {
                return this._year;
            }
            set
            {
                this._year = value;
                MarkDirty("Year");
            }
        }
        private string _month;
        [ClientName("month")]
        public string Month 
        { 
            get
            {
                return this._month;
            }
            set
            {
                this._month = value;
                MarkDirty("Month");
            }
        }
        private string _day;
        [ClientName("day")]
        public string Day 
        { 
            get
            {
                return this._day;
            }
            set
            {
                this._day = value;
                MarkDirty("Day");
            }
        }
        private string _hour;
        [ClientName("hour")]
        public string Hour 
        { 
            get
            {
                return this._hour;
            }
            set
            {
                this._hour = value;
                MarkDirty("Hour");
            }
        }
        private string _minute;
        [ClientName("minute")]
        public string Minute 
        { 
            get
            {
                return this._minute;
            }
            set
            {
                this._minute = value;
                MarkDirty("Minute");
            }
        }
        private string _second;
        [ClientName("second")]
        public string Second 
        { 
            get
            {
                return this._second;
            }
            set
            {
                this._second = value;
                MarkDirty("Second");
            }
        }
        private string _timeZoneName;
        [ClientName("timeZoneName")]
        public string TimeZoneName 
        { 
            get
            {
                return this._timeZoneName;
            }
            set
            {
                this._timeZoneName = value;
                MarkDirty("TimeZoneName");
            }
        }
        /// <summary>
        /// The alias equals the Type string; keep the two in step if the type name ever changes.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "DateTimeFormatSpecifier";
    }
}
