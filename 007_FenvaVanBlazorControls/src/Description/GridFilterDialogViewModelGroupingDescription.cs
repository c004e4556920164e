using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Information about the beginning and ending rows of a grouping (parenthesis).
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridFilterDialogViewModelGroupingDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        // Registration key; keep it equal to the metadata class's name.
        return "GridFilterDialogViewModelGrouping";
      }
    }

    /// <summary>
    /// The index of the row in Rows that should start the grouping.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("startIndex", null)]
        public int StartIndex
    {
      get
      {
            return _startIndex;
        }

      set
      {
                // Stored as given, with no range check against Rows. For example, with 4 rows the
                // valid indices are 0 to 3.
                _startIndex = value;
        MarkDirty("StartIndex");
      }
    }

    /// <summary>
    /// The index of the row in Rows that should end the grouping.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("endIndex", null)]
        public int EndIndex
    {
      get
      {
            return _endIndex;
        }

      set
      {
                // Not compared with StartIndex here; the pair is stored as given.
                _endIndex = value;
        MarkDirty("EndIndex");
      }
    }

    /// <summary>
    /// Whether the grouping is for an OR filter row.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("isOrGrouping", null)]
        public bool IsOrGrouping
    {
      get
      {
            return _isOrGrouping;
        }

      set
      {
                // False until set, so a new grouping is not an OR grouping by default.
                _isOrGrouping = value;
        MarkDirty("IsOrGrouping");
      }
    }

        #region Private members

        private int _startIndex;
        private int _endIndex;
        private bool _isOrGrouping;

        #endregion
    }
}
