using System.Collections.Generic;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Uses the same axis keys as VerticalAnchoredCategorySeriesDescriptionMetadata, but builds on
    /// the stacked series base metadata instead.
    /// </summary>
    public class VerticalStackedSeriesBaseDescriptionMetadata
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
            StackedSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["XAxisRef@nameBinding"] = "true";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["YAxisRef@nameBinding"] = "true";
        }

        /// <summary>
        /// Only metadata is registered; there is no constructor because the description type is
        /// abstract.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("VerticalStackedSeriesBase", _metadata!);
        }
    }
}
