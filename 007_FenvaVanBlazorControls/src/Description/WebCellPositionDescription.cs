namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCellPositionDescription : Description
    {
        /// <summary>
        /// Must equal the "WebCellPosition" name that the metadata class registers the factory
        /// under.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebCellPosition";
            }
        }

        /// <summary>
        /// Row index on the page of the WebCellPosition instance.
        /// </summary>
        private double _rowIndex;
        /// <summary>
        /// Stored as a double to match the "Number:double" metadata entry, so the two change
        /// together. An unset index stays 0 and is never marked dirty.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("rowIndex")]
        public double RowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                _rowIndex = value;
                MarkDirty("RowIndex");
            }
        }

        /// <summary>
        /// Column index on the page of the WebCellPosition instance.
        /// </summary>
        private double _visibleColumnIndex;
        [System.Runtime.CompilerServices.ClientName("visibleColumnIndex")]
        public double VisibleColumnIndex
        {
            get
            {
                return _visibleColumnIndex;
            }
            set
            {
                _visibleColumnIndex = value;
                MarkDirty("VisibleColumnIndex");
            }
        }
    }
}
