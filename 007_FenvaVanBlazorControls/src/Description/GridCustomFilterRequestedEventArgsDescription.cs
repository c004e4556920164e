using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Contains event args passed to the event which lets users provide their own filtering or instead allow the grid to do it.
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridCustomFilterRequestedEventArgsDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        // Key under which GridCustomFilterRequestedEventArgsDescriptionMetadata registers this
        // type; keep both strings equal.
        return "GridCustomFilterRequestedEventArgs";
      }
    }

    /// <summary>
    /// The column for which filtering was applied.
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
                _column = value;
        // Only reassigning Column marks it dirty here. Changes made inside the column description
        // are not marked on this object by this setter.
        MarkDirty("Column");
      }
    }

    /// <summary>
    /// The applied filter operand.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("filter", null)]
        public FilterOperandDescription Filter
    {
      get
      {
            return _filter;
        }

      set
      {
                _filter = value;
        MarkDirty("Filter");
      }
    }

    /// <summary>
    /// A DataReference to the filter operand value when applying a filter dialog with cell filtering via code.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("valueRef", null)]
        public string ValueRef
    {
      get
      {
            return _valueRef;
        }

      set
      {
                // Holds a data reference string, not the operand value itself; the metadata ties
                // it to Value.
                _valueRef = value;
        MarkDirty("ValueRef");
      }
    }

    /// <summary>
    /// When provided by developer can be used in custom filtering case.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("expression", null)]
        public FilterExpressionDescription Expression
    {
      get
      {
            return _expression;
        }

      set
      {
                // Null until assigned, like every reference-typed property in these descriptions.
                _expression = value;
        MarkDirty("Expression");
      }
    }

        #region Private members

        private DataGridColumnDescription _column;
        private FilterOperandDescription _filter;
        private string _valueRef;
        private FilterExpressionDescription _expression;

        #endregion
    }
}
