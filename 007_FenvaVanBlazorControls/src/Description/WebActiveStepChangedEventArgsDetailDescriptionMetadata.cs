using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable
public class WebActiveStepChangedEventArgsDetailDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        // No dependents follow, so an early return here only skips MarkSeen.
        if (context.HasMetadata(_metadata))
        {
            return;
        }
        context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:ActiveStepChangedEventArgsDetail";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        metadata["__marshalByValue"] = "Boolean";
        // Present here but not in the outer ActiveStepChangedEventArgs entries.
        metadata["__skipSuffix"] = "Boolean";
        metadata["Index"] = "Number:double";
    }

    /// <summary>
    /// Both registrations below run on every call, even when the context has already seen the type.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebActiveStepChangedEventArgsDetail", () => new WebActiveStepChangedEventArgsDetailDescription());
        context.Register("WebActiveStepChangedEventArgsDetail", _metadata);
    }
}
}
