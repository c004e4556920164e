using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// A view model used by the new filter dialog UI.
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridFilterDialogViewModelDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        return "GridFilterDialogViewModel";
      }
    }

    /// <summary>
    /// The type of the column for which data filters are shown.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("propertyType", null)]
        public string PropertyType
    {
      get
      {
            return _propertyType;
        }

      set
      {
                // Expected to be one of the names listed under PropertyType@names in the metadata,
                // e.g. "DoubleValue".
                _propertyType = value;
        MarkDirty("PropertyType");
      }
    }

    /// <summary>
    /// Whether the top level filter operator is Or or And.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("isTopLevelOr", null)]
        public bool IsTopLevelOr
    {
      get
      {
            return _isTopLevelOr;
        }

      set
      {
                // Defaults to false, meaning And, until set.
                _isTopLevelOr = value;
        MarkDirty("IsTopLevelOr");
      }
    }

    /// <summary>
    /// The maximum number of grouping rows which can be added. Suppose the value is N. Then this means that Or/And rows appear at depths [0, N-1] and filter rows at [1, N] instead of [0, N-1].
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("maxGroupingLevels", null)]
        public int MaxGroupingLevels
    {
      get
      {
            return _maxGroupingLevels;
        }

      set
      {
                // Example: with N = 2, Or/And rows sit at depths 0 and 1 and filter rows at depths
                // 1 and 2. Defaults to 0 until set.
                _maxGroupingLevels = value;
        MarkDirty("MaxGroupingLevels");
      }
    }

    /// <summary>
    /// Gets or sets the filter rows/grouping to display.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("rows", null)]
        public GridFilterDialogViewModelRowDescription[] Rows
    {
      get
      {
            return _rows;
        }

      set
      {
                // Typed as an array here but described as a collection in the metadata. Assign a
                // new array to mark Rows dirty.
                _rows = value;
        MarkDirty("Rows");
      }
    }

        #region Private members

        private string _propertyType;
        private bool _isTopLevelOr;
        private int _maxGroupingLevels;
        private GridFilterDialogViewModelRowDescription[] _rows;

        #endregion
    }
}
