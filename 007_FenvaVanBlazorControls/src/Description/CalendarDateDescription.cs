using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// A single date cell, with flags for whether it falls in the current, previous or next month.
    /// The three flags are stored independently of one another.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalendarDateDescription : Description
    {
        private DateTime _date;
        private bool _isCurrentMonth;
        private bool _isPrevMonth;
        private bool _isNextMonth;
        
        public virtual String Type { get { return "CalendarDate"; } }
        
        public CalendarDateDescription() : base()
        {
        }
        
        [ClientName("date")]
        public DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                this._date = value;
                MarkDirty("Date");
            }
        }
        
        [ClientName("isCurrentMonth")]
        public bool IsCurrentMonth
        {
            get
            {
                return this._isCurrentMonth;
            }
            set
            {
                this._isCurrentMonth = value;
                MarkDirty("IsCurrentMonth");
            }
        }
        
        [ClientName("isPrevMonth")]
        public bool IsPrevMonth
        {
            get
            {
                return this._isPrevMonth;
            }
            set
            {
                this._isPrevMonth = value;
                MarkDirty("IsPrevMonth");
            }
        }
        
        [ClientName("isNextMonth")]
        public bool IsNextMonth
        {
            get
            {
                return this._isNextMonth;
            }
            set
            {
                this._isNextMonth = value;
                MarkDirty("IsNextMonth");
            }
        }
        
        /// <summary>
        /// Marks the type for passing by value. The alias must stay equal to Type and to the
        /// "CalendarDate" registration key.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static String __marshalByValueAlias = "CalendarDate";
    }
}
