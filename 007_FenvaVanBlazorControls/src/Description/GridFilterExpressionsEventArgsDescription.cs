using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// An argument passed to a grid's filterDialogFilterExpressionsRequested event.
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridFilterExpressionsEventArgsDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        // Registration key; it must match the metadata class for these args.
        return "GridFilterExpressionsEventArgs";
      }
    }

    /// <summary>
    /// The collection of filter expressions. Developers can set this in their event handler in order to provide custom filter dialog logic.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("filterExpressions", null)]
        public FilterExpressionDescription[] FilterExpressions
    {
      get
      {
            return _filterExpressions;
        }

      set
      {
                // Assigning marks FilterExpressions dirty; editing elements of the same array does
                // not. Null until assigned.
                _filterExpressions = value;
        MarkDirty("FilterExpressions");
      }
    }

        #region Private members

        private FilterExpressionDescription[] _filterExpressions;

        #endregion
    }
}
