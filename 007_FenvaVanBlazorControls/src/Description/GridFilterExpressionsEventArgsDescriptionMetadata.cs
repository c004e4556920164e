using FenvaVan.Blazor.Controls.Description;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridFilterExpressionsEventArgs, built once and shared.
  /// </summary>
  public class GridFilterExpressionsEventArgsDescriptionMetadata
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

      // Only the type itself is marked; no nested description metadata is registered from here.
      context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            // The array property is described as a FilterExpressionCollection of FilterExpression.
            metadata["FilterExpressions"] = "Collection:FilterExpression:FilterExpressionCollection:FilterExpression";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridFilterExpressionsEventArgs", () => new GridFilterExpressionsEventArgsDescription());
        context.Register("GridFilterExpressionsEventArgs", _metadata);        
        }
    }
}
