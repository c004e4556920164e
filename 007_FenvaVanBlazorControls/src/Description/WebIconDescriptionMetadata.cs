using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;

#pragma warning disable 1591
public class WebIconDescriptionMetadata
{
    static Dictionary<string, string> _metadata;

    /// <summary>
    /// WebIcon has no IconMeta property, yet its metadata is registered with the icon so the
    /// context can construct IconMeta descriptions.
    /// </summary>
    static void RegisterOtherTypes(TypeDescriptionContext context)
    {
            WebIconMetaDescriptionMetadata.Register(context);
    }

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

        // Mark the metadata as seen to avoid infinite recursion with cyclic type references
        context.MarkSeen(_metadata);

            RegisterOtherTypes(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:Icon";
        metadata["__tagNameWC"] = "String:igc-icon";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        // Imported from the core package; there is no __packageNameWC or grid import override as
        // the grid types have.
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        metadata["IconName"] = "(wc:Name)String";
        metadata["Collection"] = "String";
        metadata["Mirrored"] = "Boolean";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        // The constructor name matches the Type of WebIconDescription.
        context.RegisterDescriptionConstructor("WebIcon", () => new WebIconDescription());
        context.Register("WebIcon", _metadata);
    }
}
#pragma warning restore 1591
