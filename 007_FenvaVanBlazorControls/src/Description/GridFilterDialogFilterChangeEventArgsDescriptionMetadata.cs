using FenvaVan.Blazor.Controls.Description;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridFilterDialogFilterChangeEventArgs, filled once and shared by all contexts.
  /// </summary>
  public class GridFilterDialogFilterChangeEventArgsDescriptionMetadata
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

      // Filter is a ColumnFilterCondition, so that description's metadata is registered after this
      // type is marked seen.
      context.MarkSeen(_metadata);

      // Register metadata for properties which are in other description classes
      //
            ColumnFilterConditionDescriptionMetadata
                .Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            // The exported name drops the Description suffix of the C# property type.
            metadata["Filter"] = "ExportedType:ColumnFilterCondition";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridFilterDialogFilterChangeEventArgs", () => new GridFilterDialogFilterChangeEventArgsDescription());
        context.Register("GridFilterDialogFilterChangeEventArgs", _metadata);        
        }
    }
}
