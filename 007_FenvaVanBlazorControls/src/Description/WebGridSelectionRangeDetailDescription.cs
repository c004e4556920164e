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
    public class WebGridSelectionRangeDetailDescription : Description {
        /// <summary>
        /// Same four double fields as WebGridSelectionRangeDescription, but a separate type with
        /// its own registration name and alias; a value of one is not assignable to the other.
        /// </summary>
        double _rowStart;
        double _rowEnd;
        double _columnStart;
        double _columnEnd;

        [DontObfuscate]
        static bool __marshalByValue = true;
        /// <summary>
        /// The alias matches the __qualifiedNameTS "GridSelectionRangeDetail" in the metadata
        /// class.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "GridSelectionRangeDetail";

        /// <inheritdoc/>
        public virtual string Type => "WebGridSelectionRangeDetail";

        /// <summary>
        /// Initializes an instance of the <see cref="WebGridSelectionRangeDetailDescription"/> class.
        /// </summary>
        public WebGridSelectionRangeDetailDescription() { }
        /// <summary>
        /// Start index of the row selection range.
        /// </summary>
        [ClientName("rowStart")]
        public double RowStart {
            get {
                return _rowStart;
            }
            set {
                // The value is stored as given; nothing here checks it against RowEnd or a row
                // count.
                _rowStart = value;
                MarkDirty("RowStart");
            }
        }

        /// <summary>
        /// End index of the row selection range.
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
        /// Start index of the column selection range.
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
        /// End index of the column selection range.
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
