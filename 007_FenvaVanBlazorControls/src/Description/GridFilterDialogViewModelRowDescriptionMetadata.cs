using FenvaVan.Blazor.Controls.Description;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridFilterDialogViewModelRow. All properties are strings, ints or arrays of
  /// them, so no other description types are registered.
  /// </summary>
  public class GridFilterDialogViewModelRowDescriptionMetadata
  {
    // NOTES:
    // Any enums should be exported as `"ExportedType:<enumerationName>"` e.g. "ExportedType:PageSizeChangeTrigger"
    //
    private static Dictionary<string, string> _metadata = null;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
            if (_metadata == null)
            {
        _metadata = new Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      if (context.HasMetadata(_metadata))
            {
        return;
            }

      context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            // Operators is a plain string array, unlike Rows on the view model, which is described
            // as a collection.
            metadata["Operators"] = "Array:string";
            metadata["CurrentOperator"] = "String";
            metadata["OperandNumber"] = "Array:int";
            metadata["Operand1Ref"] = "(w:Operand1,wf:Operand1)DataRef";
            metadata["Operand2Ref"] = "(w:Operand2,wf:Operand2)DataRef";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridFilterDialogViewModelRow", () => new GridFilterDialogViewModelRowDescription());
        context.Register("GridFilterDialogViewModelRow", _metadata);        
        }
    }
}
