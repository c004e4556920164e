using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable
public class WebActiveNodeChangeEventArgsDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        // On a repeat visit in the same context, this returns before the detail type is registered
        // again.
        if (context.HasMetadata(_metadata))
        {
            return;
        }
        context.MarkSeen(_metadata);
        // Detail is typed by name as an ExportedType, so its type is registered here. This runs
        // after MarkSeen, so a chain leading back stops at the check above.
        WebActiveNodeChangeEventArgsDetailDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:ActiveNodeChangeEventArgs";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Detail"] = "ExportedType:WebActiveNodeChangeEventArgsDetail";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebActiveNodeChangeEventArgs", () => new WebActiveNodeChangeEventArgsDescription());
        context.Register("WebActiveNodeChangeEventArgs", _metadata);
    }
}
}
