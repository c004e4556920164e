using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Format options for a calendar. Weekday and month are plain strings, and its metadata lists
    /// no allowed values for them.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalendarFormatOptionsDescription : Description
    {
        private String _weekday;
        private String _month;
        
        public virtual String Type { get { return "CalendarFormatOptions"; } }
        
        public CalendarFormatOptionsDescription() : base()
        {
        }
        
        [ClientName("weekday")]
        public String Weekday
        {
            get
            {
                return this._weekday;
            }
            set
            {
                this._weekday = value;
                MarkDirty("Weekday");
            }
        }
        
        [ClientName("month")]
        public String Month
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
        
        /// <summary>
        /// Uses the same by-value marker as CalendarDate. The alias must equal Type and the
        /// registration key.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static String __marshalByValueAlias = "CalendarFormatOptions";
    }
}
