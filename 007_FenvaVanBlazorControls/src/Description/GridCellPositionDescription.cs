namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridCellPositionDescription : Description
    {
        int _rowIndex;
        String _columnUniqueKey;


        public virtual String Type
        {
            get
            {
                return "GridCellPosition";
            }
        }

        public GridCellPositionDescription()
        {

        }



        [ClientName("rowIndex")]
        public int RowIndex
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

        [ClientName("columnUniqueKey")]
        public String ColumnUniqueKey
        {
            get
            {
                return _columnUniqueKey;
            }

            set
            {
                _columnUniqueKey = value;
                MarkDirty("ColumnUniqueKey");
            }
        }

        /// <summary>
        /// This flag appears in the metadata as a Boolean under __marshalByValue. The alias below
        /// equals the registered type name, "GridCellPosition".
        /// </summary>
        [DontObfuscate]
        static Boolean __marshalByValue = true;

        [DontObfuscate]
        static String __marshalByValueAlias = "GridCellPosition";
    }
}
