using System;

#pragma warning disable 1591

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes a grid cell holding a date/time value. It adds the value and its formatting
    /// choices to CellInfoDescription.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DateTimeCellInfoDescription : CellInfoDescription
    {
        private System.DateTime _dateTimeValue;
        private System.String _formatStringOverride;
        private FormatSpecifierDescription[] _formatSpecifiers;
        private System.String _formatOverrideRef;
        private System.String _dateTimeFormat;
        private System.Boolean _isOffsetValue;

        /// <summary>
        /// Must match "DateTimeCellInfo", the name used by
        /// DateTimeCellInfoDescriptionMetadata.Register.
        /// </summary>
        public override string Type
        {
            get { return "DateTimeCellInfo"; }
        }

        public DateTimeCellInfoDescription()
        {
        }

        /// <summary>
        /// Gets/Sets the value of the resolved column cell.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dateTimeValue")]
        public System.DateTime DateTimeValue
        {
            get
            {
                return _dateTimeValue;
            }

            // Until set, this holds DateTime.MinValue.
            set
            {
                _dateTimeValue = value;
                MarkDirty("DateTimeValue");
            }
        }

        /// <summary>
        /// Gets/sets the .NET format string to use for the contents of the cell.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("formatStringOverride")]
        public System.String FormatStringOverride
        {
            get
            {
                return _formatStringOverride;
            }

            set
            {
                _formatStringOverride = value;
                MarkDirty("FormatStringOverride");
            }
        }

        /// <summary>
        /// Gets the FormatSpecifier collection to use for the contents of the cell.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("formatSpecifiers")]
        public FormatSpecifierDescription[] FormatSpecifiers
        {
            get
            {
                return _formatSpecifiers;
            }

            // The array is stored by reference. Changing its elements after assignment does not
            // call MarkDirty; only assigning an array does.
            set
            {
                _formatSpecifiers = value;
                MarkDirty("FormatSpecifiers");
            }
        }

        /// <summary>
        /// Gets/sets a callback to use for formatting the contents of a cell.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("formatOverrideRef")]
        public System.String FormatOverrideRef
        {
            get
            {
                return _formatOverrideRef;
            }

            // Holds a reference name for the formatting callback, typed DataRef in the metadata,
            // not a delegate.
            set
            {
                _formatOverrideRef = value;
                MarkDirty("FormatOverrideRef");
            }
        }

        /// <summary>
        /// Gets/Sets the date/time format to use for the contents of the cell.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dateTimeFormat")]
        public System.String DateTimeFormat
        {
            get
            {
                return _dateTimeFormat;
            }

            // Takes one of "DateShort", "DateLong", "TimeShort", "TimeLong", "DateTimeShort" or
            // "DateTimeLong".
            set
            {
                _dateTimeFormat = value;
                MarkDirty("DateTimeFormat");
            }
        }

        /// <summary>
        /// Gets/Sets whether the value is offset.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isOffsetValue")]
        public System.Boolean IsOffsetValue
        {
            get
            {
                return _isOffsetValue;
            }

            set
            {
                _isOffsetValue = value;
                MarkDirty("IsOffsetValue");
            }
        }

        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "DateTimeCellModel";
    }
}
