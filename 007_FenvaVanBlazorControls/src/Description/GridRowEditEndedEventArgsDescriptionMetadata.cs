using FenvaVan.Blazor.Controls.Description;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridRowEditEndedEventArgs. Its entries are identical to those for the row edit
  /// started args.
  /// </summary>
  public class GridRowEditEndedEventArgsDescriptionMetadata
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
      metadata["Row"] = "Number:int";
      // ItemRef is a data reference tied to Item, not the item itself.
      metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("GridRowEditEndedEventArgs", () => new GridRowEditEndedEventArgsDescription());
      context.Register("GridRowEditEndedEventArgs", _metadata);
    }
  }
}
