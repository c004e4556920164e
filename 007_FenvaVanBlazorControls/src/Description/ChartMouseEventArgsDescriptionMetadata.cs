using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ChartMouseEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returns early once the context has seen this dictionary. That also skips the nested
            // registrations below.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
			// Registered for the two ExportedType entries, Series and Chart. The "Point" entry
			// triggers no registration here.
			SeriesDescriptionMetadata.Register(context);
            SeriesViewerDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Series"] = "ExportedType:Series";
            metadata["PlotAreaPosition"] = "Point";
            metadata["Chart"] = "ExportedType:SeriesViewer";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor($"ChartMouseEventArgs", () => { return new ChartMouseEventArgsDescription(); });            
            context.Register($"ChartMouseEventArgs", _metadata);
        }
    }
}
