using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Arguments provided to a data grid's GridDataCommitted event. 
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridDataCommittedEventArgsDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        return "GridDataCommittedEventArgs";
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
                // An int defaults to 0, so an unset CommitID reads as 0.
                _commitID = value;
        MarkDirty("CommitID");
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
                // The array is stored by reference. Replacing an element in place does not call
                // MarkDirty, so assign a new array to mark Changes dirty.
                _changes = value;
        MarkDirty("Changes");
      }
    }

        #region Private members

        private int _commitID;
        private DataSourceAggregatedResultDescription[] _changes;

        #endregion
    }
}
