using System.Collections.Generic;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Type table for CategoryToolTipLayer, built once and shared by every context.
/// </summary>
public class CategoryToolTipLayerDescriptionMetadata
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
        metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
        // Tells the context that TargetAxisRef is resolved by name.
        metadata["TargetAxisRef@nameBinding"] = "true";
        metadata["UseInterpolation"] = "Boolean";
        metadata["ToolTipBackground"] = "Brush";
        metadata["ToolTipBorderBrush"] = "Brush";
        metadata["ToolTipBorderThickness"] = "Number:double";
    }

        public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
                // The constructor lets the context create a description from the type name alone.
                context.RegisterDescriptionConstructor("CategoryToolTipLayer", () =>
                {
                    return new CategoryToolTipLayerDescription();
                });
            context.Register("CategoryToolTipLayer", _metadata);
            }
}
