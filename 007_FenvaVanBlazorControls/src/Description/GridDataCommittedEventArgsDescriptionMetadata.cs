using FenvaVan.Blazor.Controls.Description;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Type table for GridDataCommittedEventArgs. It has the same two entries as the committing args,
  /// in the other order.
  /// </summary>
  public class GridDataCommittedEventArgsDescriptionMetadata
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

      // Changes holds DataSourceAggregatedResult descriptions, so that type is registered once
      // this one is marked.
      context.MarkSeen(_metadata);

      // Register metadata for properties which are in other description classes
      //
            DataSourceAggregatedResultDescriptionMetadata
                .Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            // Number:int matches the int CommitID property.
            metadata["CommitID"] = "Number:int";
            metadata["Changes"] = "Array:DataSourceAggregatedResultDescription:DataSourceAggregatedResult";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

        context.RegisterDescriptionConstructor("GridDataCommittedEventArgs", () => new GridDataCommittedEventArgsDescription());
        context.Register("GridDataCommittedEventArgs", _metadata);        
        }
    }
}
