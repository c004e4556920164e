using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;

#pragma warning disable 1591
public class WebIconMetaDescriptionMetadata
{
    static Dictionary<string, string> _metadata;

    static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        // Leaf type: after the mark, nothing else is registered.
        if (context.HasMetadata(_metadata))
        {
            return;
        }

        // Mark the metadata as seen to avoid infinite recursion with cyclic type references
        context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:IconMeta";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        // Same plain-object and by-value flags as the grouping state, without the grid package
        // keys.
        metadata["__isPlainObject"] = "Boolean";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["__isTSPlainInterface"] = "Boolean";
        metadata["Name"] = "String";
        metadata["Collection"] = "String";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        // Also reached through WebIconDescriptionMetadata, which registers this type with the
        // icon.
        context.RegisterDescriptionConstructor("WebIconMeta", () => new WebIconMetaDescription());
        context.Register("WebIconMeta", _metadata);
    }
}
#pragma warning restore 1591
