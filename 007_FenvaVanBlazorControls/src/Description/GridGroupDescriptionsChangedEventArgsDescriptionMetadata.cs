using FenvaVan.Blazor.Controls.Description;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridGroupDescriptionsChangedEventArgs, filled on first use and reused by every
  /// context.
  /// </summary>
  public class GridGroupDescriptionsChangedEventArgsDescriptionMetadata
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
            // Described as a ColumnGroupDescriptionCollection, while the C# property is an array.
            metadata["GroupDescriptions"] = "Collection:ColumnGroupDescription:ColumnGroupDescriptionCollection:ColumnGroupDescription";
    }

    public static void Register(TypeDescriptionContext context)
    {
      // Runs first so the table is non-null when it is registered.
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridGroupDescriptionsChangedEventArgs", () => new GridGroupDescriptionsChangedEventArgsDescription());
        context.Register("GridGroupDescriptionsChangedEventArgs", _metadata);        
        }
    }
}
