using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Event args for a grid's rowEditStarted event.
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridRowEditStartedEventArgsDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        // Registration key; it must match GridRowEditStartedEventArgsDescriptionMetadata.
        return "GridRowEditStartedEventArgs";
      }
    }

    /// <summary>
    /// The index of the row in the grid (across all pages if paginating).
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("row", null)]
        public int Row
    {
      get
      {
            return _row;
        }

      set
      {
                // Reads as 0 until set, the same as the first row, since an int has no unset
                // state.
                _row = value;
        MarkDirty("Row");
      }
    }

    /// <summary>
    /// A Data Reference to the edited item. Can be read via igRef.getValue(context), where context is the object in the description which uses the Data Ref, e.g. cellContext, headerContext, etc.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("itemRef", null)]
        public string ItemRef
    {
      get
      {
            return _itemRef;
        }

      set
      {
                // Holds the reference string, not the item. ItemRef is marked dirty on every
                // assignment, whether the value is equal or not.
                _itemRef = value;
        MarkDirty("ItemRef");
      }
    }

        #region Private members

        private int _row;
        private string _itemRef;

        #endregion
    }
}
