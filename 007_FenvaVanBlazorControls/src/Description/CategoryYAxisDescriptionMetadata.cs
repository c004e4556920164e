using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Type table for CategoryYAxis, built once and shared by every context.
/// </summary>
public class CategoryYAxisDescriptionMetadata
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
            // Category axis base keys go in first. Same-named keys below overwrite them.
            CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);
        metadata["Interval"] = "Number:double";
        metadata["ActualInterval"] = "Number:double";
        metadata["MinorInterval"] = "Number:double";
        metadata["ActualMinorInterval"] = "Number:double";
        metadata["CompanionAxisInterval"] = "Number:double";
        metadata["CompanionAxisMinorInterval"] = "Number:double";
        metadata["ZoomMaximumCategoryRange"] = "Number:double";
        metadata["ZoomMaximumItemSpan"] = "Number:double";
        metadata["ZoomToCategoryRange"] = "Number:double";
        metadata["ZoomToCategoryStart"] = "Number:double";
        metadata["ZoomToItemSpan"] = "Number:double";
        // EventRef links the Ref property to its client event name.
        metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
        metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
    }

        public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
                // The constructor lets the context create a description from the type name alone.
                context.RegisterDescriptionConstructor("CategoryYAxis", () =>
                {
                    return new CategoryYAxisDescription();
                });
            context.Register("CategoryYAxis", _metadata);
            }
}
