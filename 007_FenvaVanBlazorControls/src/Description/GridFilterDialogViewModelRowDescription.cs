using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Describes the view model for a single filter row in the new filter dialog UI.
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridFilterDialogViewModelRowDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        // Registration key; it must match GridFilterDialogViewModelRowDescriptionMetadata.
        return "GridFilterDialogViewModelRow";
      }
    }

    /// <summary>
    /// The list of available filter operators for the row's column.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("operators", null)]
        public string[] Operators
    {
      get
      {
            return _operators;
        }

      set
      {
                // The array is stored by reference, so editing an entry in place does not mark
                // Operators dirty.
                _operators = value;
        MarkDirty("Operators");
      }
    }

    /// <summary>
    /// The currently set filter operator.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("currentOperator", null)]
        public string CurrentOperator
    {
      get
      {
            return _currentOperator;
        }

      set
      {
                // A plain string; nothing here ties it to the Operators list.
                _currentOperator = value;
        MarkDirty("CurrentOperator");
      }
    }

    /// <summary>
    /// Indices referring to the Operators array used to define how many operand fields the filter row has. 1-3 operands allowed with length [0, 3].
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("operandNumber", null)]
        public int[] OperandNumber
    {
      get
      {
            return _operandNumber;
        }

      set
      {
                // Stored as given; this setter checks neither the length nor the index ranges
                // stated in the summary.
                _operandNumber = value;
        MarkDirty("OperandNumber");
      }
    }

    /// <summary>
    /// DataReference to the value of the first operand.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("operand1Ref", null)]
        public string Operand1Ref
    {
      get
      {
            return _operand1Ref;
        }

      set
      {
                // Holds a data reference string, not the operand value; the metadata ties it to
                // Operand1.
                _operand1Ref = value;
        MarkDirty("Operand1Ref");
      }
    }

    /// <summary>
    /// DataReference to the value of the second operand.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("operand2Ref", null)]
        public string Operand2Ref
    {
      get
      {
            return _operand2Ref;
        }

      set
      {
                // Same form as Operand1Ref, tied to Operand2 in the metadata.
                _operand2Ref = value;
        MarkDirty("Operand2Ref");
      }
    }

        #region Private members

        private string[] _operators;
        private string _currentOperator;
        private int[] _operandNumber;
        private string _operand1Ref;
        private string _operand2Ref;

        #endregion
    }
}
