using FenvaVan.Blazor.Controls.Description;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridFilterDialogViewModelGrouping. Its properties are two ints and a bool, so
  /// nothing else is registered.
  /// </summary>
  public class GridFilterDialogViewModelGroupingDescriptionMetadata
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
            // Keys must match the property names used in MarkDirty.
            metadata["StartIndex"] = "Number:int";
            metadata["EndIndex"] = "Number:int";
            metadata["IsOrGrouping"] = "Boolean";
    }

    public static void Register(TypeDescriptionContext context)
    {
      // Fills the shared table before registering it.
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridFilterDialogViewModelGrouping", () => new GridFilterDialogViewModelGroupingDescription());
        context.Register("GridFilterDialogViewModelGrouping", _metadata);        
        }
    }
}
