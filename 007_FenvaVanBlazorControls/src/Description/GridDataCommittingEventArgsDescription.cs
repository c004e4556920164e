using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Arguments provided to a data grid's GridDataCommitting event. 
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridDataCommittingEventArgsDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        // Keep equal to the name used by GridDataCommittingEventArgsDescriptionMetadata.
        return "GridDataCommittingEventArgs";
      }
    }

    /// <summary>
    /// The changes that are about to be applied.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("changes", null)]
        public DataSourceAggregatedResultDescription[] Changes
    {
      get
      {
            return _changes;
        }

      set
      {
                // Set by reference. Editing an element later leaves Changes unmarked, so reassign
                // the array after changing it.
                _changes = value;
        MarkDirty("Changes");
      }
    }

    /// <summary>
    /// The ID of the commit as returned by the DataSource.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("commitID", null)]
        public int CommitID
    {
      get
      {
            return _commitID;
        }

      set
      {
                // Unset, this reads as 0, the int default.
                _commitID = value;
        MarkDirty("CommitID");
      }
    }

        #region Private members

        private DataSourceAggregatedResultDescription[] _changes;
        private int _commitID;

        #endregion
    }
}
