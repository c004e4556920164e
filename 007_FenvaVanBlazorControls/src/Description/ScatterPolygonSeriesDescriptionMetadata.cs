using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ScatterPolygonSeriesDescriptionMetadata
    {
        
        private static Dictionary<string, string> _metadata;
        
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
            // ShapeStyle is typed ExportedType:Style, so the style description type is registered
            // with the context too.
            StyleDescriptionMetadata.Register(context);

        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Shape series base entries go first; the marker keys below replace any base keys of
            // the same name.
            ShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ShapeStyle"] = "ExportedType:Style";
            metadata["MarkerType"] = "ExportedType:string:MarkerType";
            // "@names" holds the accepted values in order, separated by semicolons: 14 here.
            metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
            metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["MarkerThickness"] = "Number:double";
            metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
            metadata["MarkerBrush"] = "Brush";
            metadata["ActualMarkerBrush"] = "Brush";
            metadata["MarkerOutline"] = "Brush";
            metadata["ActualMarkerOutline"] = "Brush";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
            metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
            metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
            // Both mode lists start with "Auto" and "Normal"; only the third name differs.
            metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
            metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
            metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // The factory lets a context create this description from the name
            // "ScatterPolygonSeries".
            context.RegisterDescriptionConstructor(
                "ScatterPolygonSeries", 
                () => 
                {
                    
                    return new ScatterPolygonSeriesDescription();
                }
            );
            
            context.Register("ScatterPolygonSeries", _metadata);
            
        }
    }
}
