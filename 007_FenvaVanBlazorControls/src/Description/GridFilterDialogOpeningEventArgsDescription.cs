using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Event args passed when a filter dialog is requested by the user.
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridFilterDialogOpeningEventArgsDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        // Registration key; it must match GridFilterDialogOpeningEventArgsDescriptionMetadata.
        return "GridFilterDialogOpeningEventArgs";
      }
    }

    /// <summary>
    /// The column for which a filter dialog is being opened.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("column", null)]
        public DataGridColumnDescription Column
    {
      get
      {
            return _column;
        }

      set
      {
                // Replacing the column marks it dirty. Changing fields of the same column object
                // does not go through here.
                _column = value;
        MarkDirty("Column");
      }
    }

        #region Private members

        private DataGridColumnDescription _column;

        #endregion
    }
}
