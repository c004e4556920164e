using System.Collections.Generic;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers VirtualDataSource with the base data source metadata plus its own keys. The three
    /// counts are typed Number:int and ConcurrencyTag is String.
    /// </summary>
    public class VirtualDataSourceDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            BaseDataSourceDescriptionMetadata.FillMetadata(metadata);
            metadata["IsSectionCollapsable"] = "Boolean";
            metadata["IsSectionExpandedDefault"] = "Boolean";
            metadata["PageSizeRequested"] = "Number:int";
            metadata["MaxCachedPages"] = "Number:int";
            metadata["ActualPageSize"] = "Number:int";
            metadata["ConcurrencyTag"] = "String";
            metadata["IsBatchingEnabled"] = "Boolean";
        }

        /// <summary>
        /// EnsureMetadata must run before Register because _metadata stays null until then. The
        /// constructor and the metadata share the key "VirtualDataSource", matching the description
        /// Type.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("VirtualDataSource", () => new VirtualDataSourceDescription());
            context.Register("VirtualDataSource", _metadata!);
        }
    }
}
