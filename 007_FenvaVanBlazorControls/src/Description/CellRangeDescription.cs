using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes a cell range by four int bounds. Values are stored exactly as given, with no
    /// ordering or range checks, and an unset bound reads 0.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CellRangeDescription : Description
    {
        public virtual string Type
        {
            get { return "CellRange"; }

        }


        private int _startColumn;

        private int _endColumn;

        private int _startRow;

        private int _endRow;

        public CellRangeDescription()
        {
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{CellRange}} descrption.
        /// </para>
        /// </summary>
        [ClientName("startColumn")]
        public int StartColumn
        {
            get { return _startColumn; }
            set
            {
                // Every setter calls MarkDirty with the C# property name, which equals the
                // metadata key.
                _startColumn = value; MarkDirty("StartColumn");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{CellRange}} descrption.
        /// </para>
        /// </summary>
        [ClientName("endColumn")]
        public int EndColumn
        {
            get { return _endColumn; }
            set
            {
                _endColumn = value; MarkDirty("EndColumn");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{CellRange}} descrption.
        /// </para>
        /// </summary>
        [ClientName("startRow")]
        public int StartRow
        {
            get { return _startRow; }
            set
            {
                _startRow = value; MarkDirty("StartRow");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{CellRange}} descrption.
        /// </para>
        /// </summary>
        [ClientName("endRow")]
        public int EndRow
        {
            get { return _endRow; }
            set
            {
                _endRow = value; MarkDirty("EndRow");
            }
        }

        /// <summary>
        /// Paired with the "__marshalByValue" Boolean entry in the metadata. The alias repeats
        /// "CellRange".
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "CellRange";

    }
}
