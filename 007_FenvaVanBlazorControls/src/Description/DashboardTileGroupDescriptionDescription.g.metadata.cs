namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;

    public class DashboardTileGroupDescriptionDescriptionMetadata
    {        
        private static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries are copied first so that this type's keys can overwrite them.
            // "__marshalByValue" is already set by the base, and writing it again only replaces
            // the same value.
            DashboardTileSortDescriptionDescriptionMetadata.FillMetadata(metadata);
            metadata["__marshalByValue"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DashboardTileGroupDescription", () => new DashboardTileGroupDescriptionDescription());
            context.Register("DashboardTileGroupDescription", _metadata);
        }
    }
}
