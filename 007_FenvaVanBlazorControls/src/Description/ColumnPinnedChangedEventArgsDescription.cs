using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class ColumnPinnedChangedEventArgsDescription : Description
    {
        private DataGridColumnDescription _column;
        private string _pinned;

        #region Type
        /// <summary>
        /// Must match the name passed to RegisterDescriptionConstructor and Register in
        /// ColumnPinnedChangedEventArgsDescriptionMetadata.
        /// </summary>
        public virtual string Type
        {
            get { return "ColumnPinnedChangedEventArgs"; }
        }
        #endregion

        [ClientName("column")]
        public DataGridColumnDescription Column
        {
            get { return _column; }
            set
            {
                _column = value;
                MarkDirty("Column");
            }
        }

        /// <summary>
        /// Holds one of the names listed under Pinned@names in the metadata: None, Left or Right.
        /// </summary>
        [ClientName("pinned")]
        public string Pinned
        {
            get { return _pinned; }
            set
            {
                _pinned = value;
                MarkDirty("Pinned");
            }
        }

    }
}
