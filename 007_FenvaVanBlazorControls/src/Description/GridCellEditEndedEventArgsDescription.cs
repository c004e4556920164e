namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridCellEditEndedEventArgsDescription : Description
    {
        DataGridColumnDescription _column;
        /// <summary>
        /// Defaults to 0. Because an unset Row is not marked dirty, 0 here does not show whether
        /// Row was ever assigned.
        /// </summary>
        int _row;
        String _itemRef;


        public virtual String Type
        {
            get
            {
                return "GridCellEditEndedEventArgs";
            }
        }

        public GridCellEditEndedEventArgsDescription()
        {

        }



        [ClientName("column")]
        public DataGridColumnDescription Column
        {
            get
            {
                return _column;
            }

            set
            {
                _column = value;
                MarkDirty("Column");
            }
        }

        [ClientName("row")]
        public int Row
        {
            get
            {
                return _row;
            }

            set
            {
                _row = value;
                MarkDirty("Row");
            }
        }

        [ClientName("itemRef")]
        public String ItemRef
        {
            get
            {
                return _itemRef;
            }

            set
            {
                _itemRef = value;
                MarkDirty("ItemRef");
            }
        }
    }
}
