using ComponentModel = System.ComponentModel;











namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;

    public class GridColumnOptionsSectionBaseDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Only marks the table as seen. Unlike the base metadata, it registers no dependent types.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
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
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Adds no keys of its own, so its table holds exactly the base entries.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            GridColumnOptionsBaseDescriptionMetadata.FillMetadata(metadata);
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registered under the name returned by GridColumnOptionsSectionBaseDescription.Type.
            context.Register("GridColumnOptionsSectionBase", _metadata);
        }
    }
}
