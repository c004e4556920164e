namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridCellValueChangingEventArgsDescription : Description
    {
        /// <summary>
        /// Defaults to 0 until it is set.
        /// </summary>
        int _editID;
        CellInfoDescription _cellInfo;
        DataGridColumnDescription _column;
        String _itemRef;
        /// <summary>
        /// OldValue and NewValue are typed as object and listed as Unknown in the metadata. Any
        /// value passes and nothing here converts it.
        /// </summary>
        object _oldValue;
        object _newValue;


        public virtual String Type
        {
            get
            {
                return "GridCellValueChangingEventArgs";
            }
        }

        public GridCellValueChangingEventArgsDescription()
        {

        }



        [ClientName("editID")]
        public int EditID
        {
            get
            {
                return _editID;
            }

            set
            {
                _editID = value;
                MarkDirty("EditID");
            }
        }

        [ClientName("cellInfo")]
        public CellInfoDescription CellInfo
        {
            get
            {
                return _cellInfo;
            }

            set
            {
                _cellInfo = value;
                MarkDirty("CellInfo");
            }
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

        [ClientName("oldValue")]
        public object OldValue
        {
            get
            {
                return _oldValue;
            }

            set
            {
                _oldValue = value;
                MarkDirty("OldValue");
            }
        }

        [ClientName("newValue")]
        public object NewValue
        {
            get
            {
                return _newValue;
            }

            set
            {
                _newValue = value;
                MarkDirty("NewValue");
            }
        }
    }
}
