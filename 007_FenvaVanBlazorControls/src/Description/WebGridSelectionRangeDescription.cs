using FenvaVan.Blazor.Controls;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Defines the properties and events available for a TS type.
    /// </summary> 
    [DontObfuscate]
    [DontHide]
    public class WebGridSelectionRangeDescription : Description {
        /// <summary>
        /// Indices are held as doubles to match the Number:double metadata; whole numbers stay
        /// exact only up to 2^53, so index 9007199254740993 would be stored as 9007199254740992.
        /// </summary>
        double _rowStart;
        double _rowEnd;
        double _columnStart;
        double _columnEnd;

        [DontObfuscate]
        static bool __marshalByValue = true;
        /// <summary>
        /// The alias matches the __qualifiedNameTS "GridSelectionRange" in the metadata class and
        /// the element name that CellSelection uses.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "GridSelectionRange";

        /// <inheritdoc/>
        public virtual string Type => "WebGridSelectionRange";

        /// <summary>
        /// Initializes an instance of the <see cref="WebGridSelectionRangeDescription"/> class.
        /// </summary>
        public WebGridSelectionRangeDescription() { }
        /// <summary>
        /// Sets/gets the row start index of the selection range.
        /// </summary>
        [ClientName("rowStart")]
        public double RowStart {
            get {
                return _rowStart;
            }
            // Start and end are stored independently; nothing here keeps RowStart at or below
            // RowEnd.
            set {
                _rowStart = value;
                MarkDirty("RowStart");
            }
        }

        /// <summary>
        /// Sets/gets the row end index of the selection range.
        /// </summary>
        [ClientName("rowEnd")]
        public double RowEnd {
            get {
                return _rowEnd;
            }
            set {
                _rowEnd = value;
                MarkDirty("RowEnd");
            }
        }

        /// <summary>
        /// Sets/gets the column start index of the selection range.
        /// </summary>
        [ClientName("columnStart")]
        public double ColumnStart {
            get {
                return _columnStart;
            }
            set {
                _columnStart = value;
                MarkDirty("ColumnStart");
            }
        }

        /// <summary>
        /// Sets/gets the column end index of the selection range.
        /// </summary>
        [ClientName("columnEnd")]
        public double ColumnEnd {
            get {
                return _columnEnd;
            }
            set {
                _columnEnd = value;
                MarkDirty("ColumnEnd");
            }
        }
    }
}
