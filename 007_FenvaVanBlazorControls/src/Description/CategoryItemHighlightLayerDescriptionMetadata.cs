using System.Collections.Generic;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Type table for CategoryItemHighlightLayer, built once and shared by every context.
/// </summary>
public class CategoryItemHighlightLayerDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        // Returns early when the context already has this table.
        if (context.HasMetadata(_metadata))
        {
            return;
        }

        context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            // Annotation layer keys go in first. Same-named keys below overwrite them.
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
        // The prefix in parentheses is part of the type string and is kept exactly as is.
        metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
        metadata["TargetSeriesName"] = "String";
        metadata["UseInterpolation"] = "Boolean";
        metadata["HighlightType"] = "ExportedType:string:CategoryItemHighlightType";
        // The "@names" key lists the allowed values, separated by semicolons.
        metadata["HighlightType@names"] = "Auto;Marker;Shape";
        metadata["MarkerType"] = "ExportedType:string:MarkerType";
        // This MarkerType list includes Unset and Hidden alongside the shape names.
        metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
        metadata["MarkerBrush"] = "Brush";
        metadata["MarkerOutline"] = "Brush";
        metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
        metadata["BandHighlightWidth"] = "Number:double";
        metadata["SkipUnknownValues"] = "Boolean";
    }

        public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
                // The constructor lets the context create a description from the type name alone.
                context.RegisterDescriptionConstructor("CategoryItemHighlightLayer", () =>
                {
                    return new CategoryItemHighlightLayerDescription();
                });
            context.Register("CategoryItemHighlightLayer", _metadata);
            }
}
