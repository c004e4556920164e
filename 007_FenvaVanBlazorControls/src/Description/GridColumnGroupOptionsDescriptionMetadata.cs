namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    public class GridColumnGroupOptionsDescriptionMetadata
    {
        static Dictionary<String, String> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // The check prevents a second registration in one context. No referenced types follow
            // it.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Copies only the simple section base entries, so this map matches the base map
            // exactly.
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridColumnGroupOptionsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridColumnGroupOptions", () => new GridColumnGroupOptionsDescription());
            context.Register("GridColumnGroupOptions", _metadata);
        }
    }
}
