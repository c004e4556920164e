namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    public class GridAnimationSettingsDescriptionMetadata
    {
        static Dictionary<String, String> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            // The static map is shared by every context. This check keeps a single context from
            // registering the map twice.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }

        /// <summary>
        /// Adds no entries. The type is still registered and can be built by name, but its map
        /// lists no properties.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridAnimationSettingsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridAnimationSettings", () => new GridAnimationSettingsDescription());
            context.Register("GridAnimationSettings", _metadata);
        }
    }
}
