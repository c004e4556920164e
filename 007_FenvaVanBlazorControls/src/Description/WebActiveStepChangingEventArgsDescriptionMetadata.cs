using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable
public class WebActiveStepChangingEventArgsDescriptionMetadata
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
        // Detail is named as an ExportedType, so its type is registered here, after MarkSeen, once
        // per context.
        WebActiveStepChangingEventArgsDetailDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:ActiveStepChangingEventArgs";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        metadata["__marshalByValue"] = "Boolean";
        metadata["Detail"] = "ExportedType:WebActiveStepChangingEventArgsDetail";
    }

    /// <summary>
    /// Both registrations below run on every call, even when the context has already seen the type.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebActiveStepChangingEventArgs", () => new WebActiveStepChangingEventArgsDescription());
        context.Register("WebActiveStepChangingEventArgs", _metadata);
    }
}
}
