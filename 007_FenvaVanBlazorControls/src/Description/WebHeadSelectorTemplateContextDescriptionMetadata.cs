using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;

#pragma warning disable 1591
public class WebHeadSelectorTemplateContextDescriptionMetadata
{
    static Dictionary<string, string> _metadata;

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

            // Implicit is typed as WebHeadSelectorTemplateDetails, so that type's constructor and
            // metadata must be registered in the same context.
            WebHeadSelectorTemplateDetailsDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:HeadSelectorTemplateContext";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        // Pairs with the static __marshalByValue field on the description; this table carries no
        // __isPlainObject key.
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Implicit"] = "ExportedType:WebHeadSelectorTemplateDetails";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        // The constructor name matches the Type property of the description.
        context.RegisterDescriptionConstructor("WebHeadSelectorTemplateContext", () => new WebHeadSelectorTemplateContextDescription());
        context.Register("WebHeadSelectorTemplateContext", _metadata);
    }
}
#pragma warning restore 1591
