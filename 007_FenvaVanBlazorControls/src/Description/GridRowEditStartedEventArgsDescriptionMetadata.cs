using FenvaVan.Blazor.Controls.Description;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridRowEditStartedEventArgs. Keep its entries in step with the row edit ended
  /// args, which use the same keys.
  /// </summary>
  public class GridRowEditStartedEventArgsDescriptionMetadata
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

      // Both properties are simple types, so no other description metadata is registered.
      context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            metadata["Row"] = "Number:int";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridRowEditStartedEventArgs", () => new GridRowEditStartedEventArgsDescription());
        context.Register("GridRowEditStartedEventArgs", _metadata);        
        }
    }
}
