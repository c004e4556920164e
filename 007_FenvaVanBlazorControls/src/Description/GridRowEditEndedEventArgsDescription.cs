using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Args for the grid's row edit ended event. It has the same properties and metadata entries as
  /// GridRowEditStartedEventArgsDescription.
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridRowEditEndedEventArgsDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        return "GridRowEditEndedEventArgs";
      }
    }

    /// <summary>
    /// The index of the row being edited.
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
        // Reads as 0 until set, which cannot be told apart from the first row.
        _row = value;
        MarkDirty("Row");
      }
    }

    /// <summary>
    /// A data reference to the edited item.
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
