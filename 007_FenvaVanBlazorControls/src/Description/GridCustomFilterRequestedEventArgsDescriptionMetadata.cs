using FenvaVan.Blazor.Controls.Description;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridCustomFilterRequestedEventArgs. Column, Filter and Expression point to
  /// other description types, which are registered from EnsureMetadata.
  /// </summary>
  public class GridCustomFilterRequestedEventArgsDescriptionMetadata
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

      // Marked before the column, operand and expression types are registered, so a path back to
      // this type ends at the HasMetadata check.
      context.MarkSeen(_metadata);

      // Register metadata for properties which are in other description classes
      //
            DataGridColumnDescriptionMetadata
                .Register(context);

            FilterOperandDescriptionMetadata
                .Register(context);

            FilterExpressionDescriptionMetadata
                .Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["Filter"] = "ExportedType:FilterOperand";
            // ValueRef is a string property, so it needs no type registered.
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["Expression"] = "ExportedType:IFilterExpression";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridCustomFilterRequestedEventArgs", () => new GridCustomFilterRequestedEventArgsDescription());
        context.Register("GridCustomFilterRequestedEventArgs", _metadata);        
        }
    }
}
