using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable
public class WebActionStripResourceStringsDescriptionMetadata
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
        metadata["__qualifiedNameTS"] = "String:ActionStripResourceStrings";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        // Only this entry set carries __isPlainObject; the strip's metadata does not.
        metadata["__isPlainObject"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Igx_action_strip_button_more_title"] = "String";
    }

    /// <summary>
    /// Both registrations below run on every call, including when the context has already seen this
    /// type.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebActionStripResourceStrings", () => new WebActionStripResourceStringsDescription());
        context.Register("WebActionStripResourceStrings", _metadata);
    }
}
}
