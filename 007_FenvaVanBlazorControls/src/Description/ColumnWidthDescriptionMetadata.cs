using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ColumnWidthDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Only MarkSeen is skipped here, as no dependent descriptors are registered below;
            // Register still registers the constructor and map.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Mirrors the static __marshalByValue field on ColumnWidthDescription rather than an
            // instance property.
            metadata["__marshalByValue"] = @"Boolean";
            metadata["IsStarSized"] = @"Boolean";
            metadata["Value"] = @"Number:double";
            metadata["MinimumWidth"] = @"Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnWidth", () => new ColumnWidthDescription());
            context.Register("ColumnWidth", _metadata);
        }

    }
}
