using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description metadata class for the FinancialSeries type.</summary>
public class FinancialSeriesDescriptionMetadata
{
    static Dictionary<string, string> _metadata = null;
    static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        if (context.HasMetadata(_metadata))
        {
           return;
        }
        context.MarkSeen(_metadata);
        FenvaVan.Blazor.Controls.Description.AssigningCategoryStyleEventArgsDescriptionMetadata.Register(context);
        FenvaVan.Blazor.Controls.Description.FinancialEventArgsDescriptionMetadata.Register(context);
    }
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        FenvaVan.Blazor.Controls.Description.SeriesDescriptionMetadata.FillMetadata(metadata);
        metadata["NegativeBrush"] = "Brush";
        metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
        metadata["XAxisRef@nameBinding"] = "true";
        metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
        metadata["YAxisRef@nameBinding"] = "true";
        metadata["OpenMemberPath"] = "String";
        metadata["HighMemberPath"] = "String";
        metadata["LowMemberPath"] = "String";
        metadata["CloseMemberPath"] = "String";
        metadata["VolumeMemberPath"] = "String";
        metadata["HighlightedOpenMemberPath"] = "String";
        metadata["HighlightedHighMemberPath"] = "String";
        metadata["HighlightedLowMemberPath"] = "String";
        metadata["HighlightedCloseMemberPath"] = "String";
        metadata["HighlightedVolumeMemberPath"] = "String";
        metadata["IsCustomCategoryStyleAllowed"] = "Boolean";
        metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
        metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum;FromParent";
        metadata["IsTransitionInEnabled"] = "Boolean";
        metadata["AssigningCategoryStyleRef"] = "EventRef::assigningCategoryStyle";
        metadata["TypicalRef"] = "EventRef::typical";
        metadata["TypicalBasedOnRef"] = "EventRef::typicalBasedOn";
    }
    /// <summary>Registers multple components</summary>
    public static void Register(TypeDescriptionContext context)
    {
       EnsureMetadata(context);
       context.Register("FinancialSeries", _metadata);
    }
}
}
