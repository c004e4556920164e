using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable
public class WebActivePaneEventArgsDescriptionMetadata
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
        {
            return;
        }
        context.MarkSeen(_metadata);
        // Detail is named as an ExportedType, so its type is registered here, once per context,
        // after MarkSeen.
        WebActivePaneEventArgsDetailDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        // Unlike the grid event types, these entries set no package name or import override.
        metadata["__qualifiedNameTS"] = "String:ActivePaneEventArgs";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Detail"] = "ExportedType:WebActivePaneEventArgsDetail";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebActivePaneEventArgs", () => new WebActivePaneEventArgsDescription());
        context.Register("WebActivePaneEventArgs", _metadata);
    }
}
}
