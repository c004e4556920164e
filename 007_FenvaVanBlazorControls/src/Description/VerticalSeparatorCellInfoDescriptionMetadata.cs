using System.Collections.Generic;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers VerticalSeparatorCellInfo with the inherited cell-info metadata unchanged, since
    /// this type adds no keys.
    /// </summary>
    public class VerticalSeparatorCellInfoDescriptionMetadata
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
            CellInfoDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
        /// Unlike the abstract vertical series types, this type also registers a constructor. The
        /// constructor and the metadata share the key "VerticalSeparatorCellInfo".
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("VerticalSeparatorCellInfo", () => new VerticalSeparatorCellInfoDescription());
            context.Register("VerticalSeparatorCellInfo", _metadata!);
        }
    }
}
