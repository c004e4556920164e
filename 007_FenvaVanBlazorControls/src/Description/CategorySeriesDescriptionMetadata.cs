using System.Collections.Generic;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Type table for CategorySeries, built once in a static dictionary and shared by every context.
/// </summary>
public class CategorySeriesDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            // Filled only on first use. Later calls reuse the same table instance.
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        // If the context already has this table, stop here. This keeps the event-args
        // registrations below from running again for the same context.
        if (context.HasMetadata(_metadata))
        {
            return;
        }

        // The table is marked as seen before the event-args tables are registered.
        context.MarkSeen(_metadata);
            AssigningCategoryStyleEventArgsDescriptionMetadata.Register(context);
            AssigningCategoryMarkerStyleEventArgsDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            // Base entries go in first, so any same-named key below overwrites them.
            MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
        metadata["IsCustomCategoryStyleAllowed"] = "Boolean";
        metadata["IsCustomCategoryMarkerStyleAllowed"] = "Boolean";
        metadata["CategoryCollisionMode"] = "ExportedType:string:CategoryCollisionMode";
        // The "@names" key lists the allowed values, separated by semicolons.
        metadata["CategoryCollisionMode@names"] = "WholeColumn;MatchHeight";
        metadata["UseHighMarkerFidelity"] = "Boolean";
        metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
        metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum;FromParent";
        metadata["IsTransitionInEnabled"] = "Boolean";
        // EventRef links the Ref property to its client event name.
        metadata["AssigningCategoryStyleRef"] = "EventRef::assigningCategoryStyle";
        metadata["AssigningCategoryMarkerStyleRef"] = "EventRef::assigningCategoryMarkerStyle";
    }

        public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
            // Only the table is registered, with no constructor, because the description type is
            // abstract.
            context.Register("CategorySeries", _metadata);
            }
}
