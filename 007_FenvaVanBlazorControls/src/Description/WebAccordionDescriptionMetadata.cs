using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable
public class WebAccordionDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        // Returns before the registration below, so the event-args type is registered only the
        // first time a context sees the accordion.
        if (context.HasMetadata(_metadata))
        {
            return;
        }
        // Marked before dependents are registered, so a chain of registrations that leads back
        // here stops at the check above.
        context.MarkSeen(_metadata);
        WebExpansionPanelComponentEventArgsDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:Accordion";
        metadata["__tagNameWC"] = "String:igc-accordion";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        metadata["SingleExpand"] = "Boolean";
        metadata["OpeningRef"] = "EventRef::opening";
        metadata["OpenedRef"] = "EventRef::opened";
        metadata["ClosingRef"] = "EventRef::closing";
        metadata["ClosedRef"] = "EventRef::closed";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebAccordion", () => new WebAccordionDescription());
        context.Register("WebAccordion", _metadata);
    }
}
}
