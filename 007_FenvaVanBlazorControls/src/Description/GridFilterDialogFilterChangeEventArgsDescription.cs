using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Event args for a grid's filter criteria change event.
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridFilterDialogFilterChangeEventArgsDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        // Registration key for this description; it must match the metadata class.
        return "GridFilterDialogFilterChangeEventArgs";
      }
    }

    /// <summary>
    /// The new filter object.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("filter", null)]
        public ColumnFilterConditionDescription Filter
    {
      get
      {
            return _filter;
        }

      set
      {
                // Only assigning a new condition marks Filter dirty. Edits inside the existing
                // condition do not pass through this setter.
                _filter = value;
        MarkDirty("Filter");
      }
    }

        #region Private members

        private ColumnFilterConditionDescription _filter;

        #endregion
    }
}
