using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes a grid cell key. Type returns "CellKey", the name CellKeyDescriptionMetadata uses
    /// for both the constructor and the metadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CellKeyDescription : Description
    {
        public virtual string Type
        {
            get { return "CellKey"; }

        }


        private PrimaryKeyValueDescription _primaryKey;

        private object _rowItem;

        private string _columnUniqueKey;

        public CellKeyDescription()
        {
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{CellKey}} descrption.
        /// </para>
        /// </summary>
        [ClientName("primaryKey")]
        public PrimaryKeyValueDescription PrimaryKey
        {
            get { return _primaryKey; }
            set
            {
                // Each setter stores the value and then calls MarkDirty with the C# property name.
                // That name equals the key used in the metadata dictionary.
                _primaryKey = value; MarkDirty("PrimaryKey");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{CellKey}} descrption.
        /// </para>
        /// </summary>
        [ClientName("rowItem")]
        public object RowItem
        {
            get { return _rowItem; }
            set
            {
                _rowItem = value; MarkDirty("RowItem");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{CellKey}} descrption.
        /// </para>
        /// </summary>
        [ClientName("columnUniqueKey")]
        public string ColumnUniqueKey
        {
            get { return _columnUniqueKey; }
            set
            {
                _columnUniqueKey = value; MarkDirty("ColumnUniqueKey");
            }
        }

        /// <summary>
        /// Paired with the "__marshalByValue" Boolean entry in the metadata. The alias repeats the
        /// registered name "CellKey".
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "CellKey";

    }
}
