using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The registered type name is ColumnSortDescription; the class name carries an extra
    /// Description suffix.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColumnSortDescriptionDescription : Description
    {
        private string _field;
        private string _sortDirection;

        #region Type
        public virtual string Type
        {
            get { return "ColumnSortDescription"; }
        }
        #endregion

        [ClientName("field")]
        public string Field
        {
            get { return _field; }
            set
            {
                _field = value;
                MarkDirty("Field");
            }
        }

        /// <summary>
        /// Expected to be Ascending or Descending, as listed under SortDirection@names.
        /// </summary>
        [ClientName("sortDirection")]
        public string SortDirection
        {
            get { return _sortDirection; }
            set
            {
                _sortDirection = value;
                MarkDirty("SortDirection");
            }
        }

        /// <summary>
        /// Matched by the "__marshalByValue" metadata key; the alias below repeats the registered
        /// name and must stay in step with Type.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnSortDescription";
    }
}
