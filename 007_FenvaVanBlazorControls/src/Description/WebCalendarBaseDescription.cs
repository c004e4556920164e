using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    #region WebCalendarBaseDescription
    [DontHide]
    [DontObfuscate]
    public partial class WebCalendarBaseDescription : Description
    {
        public WebCalendarBaseDescription() : base()
        {
        }
        /// <summary>
        /// Virtual so derived calendar types can report their own name.
        /// </summary>
        public virtual string Type {
            get {
                return "WebCalendarBase";
            }
        }

        string _selection = null;
        [ClientName("selection")]
        public string Selection {
            get {
                return _selection;
            }

            set {
                _selection = value;
                MarkDirty("Selection");
            }
        }

        bool _showWeekNumbers = false;
        [ClientName("showWeekNumbers")]
        public bool ShowWeekNumbers {
            get {
                return _showWeekNumbers;
            }

            set {
                _showWeekNumbers = value;
                MarkDirty("ShowWeekNumbers");
            }
        }

        /// <summary>
        /// Holds a day name from WeekStart@names, a list of seven entries running Sunday through
        /// Saturday.
        /// </summary>
        string _weekStart = null;
        [ClientName("weekStart")]
        public string WeekStart {
            get {
                return _weekStart;
            }

            set {
                _weekStart = value;
                MarkDirty("WeekStart");
            }
        }

        string _locale = null;
        [ClientName("locale")]
        public string Locale {
            get {
                return _locale;
            }

            set {
                _locale = value;
                MarkDirty("Locale");
            }
        }

        /// <summary>
        /// Arrays are stored by reference, so editing an element of SpecialDates or DisabledDates
        /// in place does not mark the property dirty.
        /// </summary>
        DateRangeDescriptorDescription[] _specialDates = null;
        [ClientName("specialDates")]
        public DateRangeDescriptorDescription[] SpecialDates {
            get {
                return _specialDates;
            }

            set {
                _specialDates = value;
                MarkDirty("SpecialDates");
            }
        }

        DateRangeDescriptorDescription[] _disabledDates = null;
        [ClientName("disabledDates")]
        public DateRangeDescriptorDescription[] DisabledDates {
            get {
                return _disabledDates;
            }

            set {
                _disabledDates = value;
                MarkDirty("DisabledDates");
            }
        }
    }

    public partial class WebCalendarBaseDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        static private void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            // The date-range descriptor metadata used by SpecialDates and DisabledDates is
            // registered after the context is marked, so it is registered only once per context.
            context.MarkSeen(_metadata);
            DateRangeDescriptorDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:CalendarBase";
            // The base type has its own tag name, which derived calendars overwrite when they copy
            // these entries.
            metadata["__tagNameWC"] = "String:igc-calendar-base";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Selection"] = "ExportedType:string:CalendarSelection";
            metadata["Selection@stringUnion"] = "WebComponents;React";
            metadata["Selection@names"] = "Single;Multiple;Range";
            metadata["ShowWeekNumbers"] = "Boolean";
            metadata["WeekStart"] = "ExportedType:string:WeekDays";
            metadata["WeekStart@stringUnion"] = "WebComponents;React";
            metadata["WeekStart@names"] = "Sunday;Monday;Tuesday;Wednesday;Thursday;Friday;Saturday";
            metadata["Locale"] = "String";
            metadata["SpecialDates"] = "Array:DateRangeDescriptorDescription:IDateRangeDescriptor";
            metadata["DisabledDates"] = "Array:DateRangeDescriptorDescription:IDateRangeDescriptor";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Unlike the abstract base types, this base class is concrete, so a constructor is
            // registered for it as well.
            context.RegisterDescriptionConstructor("WebCalendarBase", () => new WebCalendarBaseDescription());
            context.Register("WebCalendarBase", _metadata);
        }
    }

    [DontObfuscate]
    public partial class WebCalendarBaseDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebCalendarBaseDescriptionMetadata.Register(context);
        }
    }

    #endregion
}
