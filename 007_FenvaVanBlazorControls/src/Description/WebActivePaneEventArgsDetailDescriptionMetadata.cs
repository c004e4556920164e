using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable
public class WebActivePaneEventArgsDetailDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        // On a repeat visit in the same context, this returns before the pane type is registered
        // again.
        if (context.HasMetadata(_metadata))
        {
            return;
        }
        context.MarkSeen(_metadata);
        // Both panes are typed as ExportedType:WebContentPane, so the pane type is registered
        // here; the single call covers NewPane and OldPane.
        WebContentPaneDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:ActivePaneEventArgsDetail";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["NewPane"] = "ExportedType:WebContentPane";
        metadata["OldPane"] = "ExportedType:WebContentPane";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebActivePaneEventArgsDetail", () => new WebActivePaneEventArgsDetailDescription());
        context.Register("WebActivePaneEventArgsDetail", _metadata);
    }
}
}
