using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;

#pragma warning disable 1591
public class WebIconButtonDescriptionMetadata
{
    static Dictionary<string, string> _metadata;

    /// <summary>
    /// Registers no nested types: base button keys arrive by copy in FillMetadata, and WebIconMeta
    /// is not registered here, unlike the icon.
    /// </summary>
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
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
// Base keys are copied first so the entries below overwrite shared keys.
WebButtonBaseDescriptionMetadata.FillMetadata(metadata);
        metadata["__qualifiedNameTS"] = "String:IconButton";
        metadata["__tagNameWC"] = "String:igc-icon-button";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        metadata["IconName"] = "(wc:Name)String";
        metadata["Collection"] = "String";
        metadata["Mirrored"] = "Boolean";
        metadata["Variant"] = "ExportedType:string:IconButtonVariant";
        // Variant has a @stringUnion entry besides its @names list; keep both in step with the
        // property.
        metadata["Variant@stringUnion"] = "WebComponents;React";
        metadata["Variant@names"] = "Contained;Flat;Outlined";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebIconButton", () => new WebIconButtonDescription());
        context.Register("WebIconButton", _metadata);
    }
}
#pragma warning restore 1591
