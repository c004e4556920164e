namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;

    public class DataAnnotationBandLayerDescriptionMetadata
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
            // The point-layer entries are copied first because this class derives from the
            // point-layer description. Its own key is added afterward.
            DataAnnotationPointLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["AnnotationBreadthMemberPath"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Unlike the abstract axis layer, this class is concrete, so a constructor is
            // registered.
            context.RegisterDescriptionConstructor("DataAnnotationBandLayer", () => new DataAnnotationBandLayerDescription());
            context.Register("DataAnnotationBandLayer", _metadata);
        }
    }
}
