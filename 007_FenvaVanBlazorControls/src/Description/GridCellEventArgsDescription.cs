namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridCellEventArgsDescription : Description
    {
        CellInfoDescription _cellInfo;
        DataGridDescription _grid;
        String _button;
        bool _isDoubleClick;


        public virtual String Type
        {
            get
            {
                return "GridCellEventArgs";
            }
        }

        public GridCellEventArgsDescription()
        {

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

        [ClientName("grid")]
        public DataGridDescription Grid
        {
            get
            {
                return _grid;
            }

            set
            {
                _grid = value;
                MarkDirty("Grid");
            }
        }

        /// <summary>
        /// A MouseButton name carried as a string, taken from Button@names in the metadata. Nothing
        /// here validates it.
        /// </summary>
        [ClientName("button")]
        public String Button
        {
            get
            {
                return _button;
            }

            set
            {
                _button = value;
                MarkDirty("Button");
            }
        }

        /// <summary>
        /// Defaults to false, and an unset value is not marked dirty.
        /// </summary>
        [ClientName("isDoubleClick")]
        public bool IsDoubleClick
        {
            get
            {
                return _isDoubleClick;
            }

            set
            {
                _isDoubleClick = value;
                MarkDirty("IsDoubleClick");
            }
        }
    }
}
