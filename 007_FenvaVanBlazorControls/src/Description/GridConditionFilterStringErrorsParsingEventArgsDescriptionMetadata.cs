using FenvaVan.Blazor.Controls.Description;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridConditionFilterStringErrorsParsingEventArgs. It is filled on first use and
  /// shared by every context.
  /// </summary>
  public class GridConditionFilterStringErrorsParsingEventArgsDescriptionMetadata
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

      // No dependencies follow, since both properties are plain strings.
      context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            metadata["PropertyName"] = "String";
            metadata["Errors"] = "String";
    }

    public static void Register(TypeDescriptionContext context)
    {
      // Must run first so that _metadata is filled before it is passed to Register.
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridConditionFilterStringErrorsParsingEventArgs", () => new GridConditionFilterStringErrorsParsingEventArgsDescription());
        context.Register("GridConditionFilterStringErrorsParsingEventArgs", _metadata);        
        }
    }
}
