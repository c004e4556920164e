using System.Collections.Generic;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the abstract VerticalAnchoredCategorySeries type. It takes the anchored
    /// category series entries and adds the two axis keys.
    /// </summary>
    public class VerticalAnchoredCategorySeriesDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            AnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
            // Both axis refs are bound by name, as the @nameBinding entries show.
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["XAxisRef@nameBinding"] = "true";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["YAxisRef@nameBinding"] = "true";
        }

        /// <summary>
        /// Only metadata is registered, with no constructor, because the description type is
        /// abstract and cannot be instantiated.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("VerticalAnchoredCategorySeries", _metadata!);
        }
    }
}
