using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents dependency information for WebCarouselSlide
    /// </summary>
    public class WebCarouselSlideDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// The static dictionary is filled once per process and shared by every context. Only the
        /// seen mark is kept per context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if(context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CarouselSlide";
            metadata["__tagNameWC"] = "String:igc-carousel-slide";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // The key must match the property name and the string passed to MarkDirty. A rename
            // has to change all three.
            metadata["Active"] = "Boolean";
        }

        /// <summary>
        /// EnsureMetadata must run first. Until it runs, _metadata is null, and that null would be
        /// passed to context.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebCarouselSlideDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCarouselSlide", () => new WebCarouselSlideDescription());
            context.Register("WebCarouselSlide", _metadata);
        }
    }
}
