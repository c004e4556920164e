namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes a date range rule, made up of which kind of range applies and its dates. DateRange
    /// is an untyped object, recorded in the metadata as "Unknown".
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DateRangeDescriptorDescription : Description
    {
        private System.String _rangeType;
        private System.Object _dateRange;

        public virtual string Type
        {
            get { return "DateRangeDescriptor"; }
        }

        public DateRangeDescriptorDescription()
        {
        }

        /// <summary>
        /// Sets/Gets the type of the date range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("rangeType")]
        public System.String RangeType
        {
            get
            {
                return _rangeType;
            }

            // This is expected to be one of the "RangeType@names" entries. The setter accepts any
            // string.
            set
            {
                _rangeType = value;
                MarkDirty("RangeType");
            }
        }

        [System.Runtime.CompilerServices.ClientName("dateRange")]
        public System.Object DateRange
        {
            get
            {
                return _dateRange;
            }

            set
            {
                _dateRange = value;
                MarkDirty("DateRange");
            }
        }
    }
}
