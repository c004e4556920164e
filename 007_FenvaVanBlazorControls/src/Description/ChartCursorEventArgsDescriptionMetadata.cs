using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ChartCursorEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // On a repeated Register for the same context, this return also skips the nested
            // Series and SeriesViewer registration below.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
			// Both types are registered because the Series and SeriesViewer entries name them as
			// ExportedType.
			SeriesDescriptionMetadata.Register(context);
            SeriesViewerDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Series"] = "ExportedType:Series";
            metadata["SeriesViewer"] = "ExportedType:SeriesViewer";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor($"ChartCursorEventArgs", () => { return new ChartCursorEventArgsDescription(); });            
            context.Register($"ChartCursorEventArgs", _metadata);
        }
    }
}
