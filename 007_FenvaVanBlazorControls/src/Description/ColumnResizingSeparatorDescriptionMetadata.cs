using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ColumnResizingSeparatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returning here skips nothing else, as this type has no dependent descriptors;
            // Register still runs its own registrations.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries first; any key below with the same name overrides the inherited entry.
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ActualOpacity"] = @"Number:double";
            metadata["Opacity"] = @"Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnResizingSeparator", () => new ColumnResizingSeparatorDescription());
            context.Register("ColumnResizingSeparator", _metadata);
        }

    }
}
