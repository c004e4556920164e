using FenvaVan.Blazor.Controls.Description;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridFilterDialogOpeningEventArgs, built on first use and reused by every
  /// context.
  /// </summary>
  public class GridFilterDialogOpeningEventArgsDescriptionMetadata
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

      // Column needs the DataGridColumn description registered. This happens after marking, so a
      // cycle back here ends early.
      context.MarkSeen(_metadata);

      // Register metadata for properties which are in other description classes
      //
            DataGridColumnDescriptionMetadata
                .Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            metadata["Column"] = "ExportedType:DataGridColumn";
    }

    public static void Register(TypeDescriptionContext context)
    {
      // Fills the table before it is handed to context.Register.
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridFilterDialogOpeningEventArgs", () => new GridFilterDialogOpeningEventArgsDescription());
        context.Register("GridFilterDialogOpeningEventArgs", _metadata);        
        }
    }
}
