namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridCellEditStartedEventArgsDescription : Description
    {
        DataGridColumnDescription _column;
        int _row;
        String _itemRef;


        /// <summary>
        /// Must match "GridCellEditStartedEventArgs" in this type's metadata Register call.
        /// </summary>
        public virtual String Type
        {
            get
            {
                return "GridCellEditStartedEventArgs";
            }
        }

        public GridCellEditStartedEventArgsDescription()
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
