using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the property-type map for ColumnMovingSeparator once and registers it with each
    /// context.
    /// </summary>
    public class ColumnMovingSeparatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that has already seen this map returns here, but Register still registers
            // the constructor and map afterwards.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so a key set below with the same name replaces the
            // inherited one.
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["SeparatorWidth"] = @"Number:int";
            metadata["ActualOpacity"] = @"Number:double";
            metadata["Opacity"] = @"Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnMovingSeparator", () => new ColumnMovingSeparatorDescription());
            context.Register("ColumnMovingSeparator", _metadata);
        }

    }
}
