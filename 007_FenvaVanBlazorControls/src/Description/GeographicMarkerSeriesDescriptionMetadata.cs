using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the property registry for GeographicMarkerSeries. The dictionary is filled on first
    /// use and kept in a static field, so every context gets the same instance.
    /// </summary>
    public class GeographicMarkerSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) { return; }
                // The braces above end the if, so this runs whenever the check did not return.
                context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Inherited entries go in first, so a key written below replaces an inherited one with
            // the same name.
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
            metadata["MarkerType"] = @"ExportedType:string:MarkerType";
            // The allowed MarkerType values, separated by semicolons: 14 names, from Unset to
            // Hidden.
            metadata["MarkerType@names"] = @"Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
            metadata["MarkerThickness"] = @"Number:double";
            metadata["MarkerOutlineMode"] = @"ExportedType:string:MarkerOutlineMode";
            metadata["MarkerOutlineMode@names"] = @"Auto;Normal;MatchMarkerBrush";
            metadata["MarkerFillMode"] = @"ExportedType:string:MarkerFillMode";
            metadata["MarkerFillMode@names"] = @"Auto;Normal;MatchMarkerOutline";
            metadata["MarkerTemplateRef"] = @"(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["MarkerBrush"] = @"Brush";
            metadata["MarkerOutline"] = @"Brush";
            metadata["MaximumMarkers"] = @"Number:int";
            metadata["ActualMarkerTemplateRef"] = @"(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
            metadata["ActualMarkerBrush"] = @"Brush";
            metadata["ActualMarkerOutline"] = @"Brush";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("GeographicMarkerSeries", _metadata);
        }
    }
}
