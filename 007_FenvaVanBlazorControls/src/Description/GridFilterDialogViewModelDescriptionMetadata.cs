using FenvaVan.Blazor.Controls.Description;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridFilterDialogViewModel, filled once and shared by every context.
  /// </summary>
  public class GridFilterDialogViewModelDescriptionMetadata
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
      GridFilterDialogViewModelRowDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            metadata["PropertyType"] = "ExportedType:string:DataSourceSchemaPropertyType";
            // Semicolon-separated names that the string PropertyType may hold; there are twelve
            // entries.
            metadata["PropertyType@names"] = "StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
            metadata["IsTopLevelOr"] = "Boolean";
            metadata["MaxGroupingLevels"] = "Number:int";
            // Rows is described as a collection of GridFilterDialogViewModelRow, although the C#
            // property is an array.
            metadata["Rows"] = "Collection:GridFilterDialogViewModelRow:GridFilterDialogViewModelRowCollection:GridFilterDialogViewModelRow";
    }

    public static void Register(TypeDescriptionContext context)
    {
      // Runs first so the shared table exists before context.Register receives it.
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridFilterDialogViewModel", () => new GridFilterDialogViewModelDescription());
        context.Register("GridFilterDialogViewModel", _metadata);        
        }
    }
}
