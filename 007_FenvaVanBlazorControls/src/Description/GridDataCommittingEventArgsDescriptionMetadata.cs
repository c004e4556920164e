using FenvaVan.Blazor.Controls.Description;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridDataCommittingEventArgs. Its entries match the committed args and are
  /// listed in property order.
  /// </summary>
  public class GridDataCommittingEventArgsDescriptionMetadata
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

      // The nested result type is registered after marking, so a route back here returns early.
      context.MarkSeen(_metadata);

      // Register metadata for properties which are in other description classes
      //
            DataSourceAggregatedResultDescriptionMetadata
                .Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            // The value names both the element's description type and its exported type.
            metadata["Changes"] = "Array:DataSourceAggregatedResultDescription:DataSourceAggregatedResult";
            metadata["CommitID"] = "Number:int";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridDataCommittingEventArgs", () => new GridDataCommittingEventArgsDescription());
        context.Register("GridDataCommittingEventArgs", _metadata);        
        }
    }
}
