namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    public class GridColumnAnimationSettingsDescriptionMetadata
    {
        static Dictionary<String, String> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            // The shared static map is registered at most once per context.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }

        /// <summary>
        /// Adds no entries. The type can still be built by name, but with an empty property map.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridColumnAnimationSettingsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridColumnAnimationSettings", () => new GridColumnAnimationSettingsDescription());
            context.Register("GridColumnAnimationSettings", _metadata);
        }
    }
}
