using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;

#pragma warning disable 1591
public class WebHeadSelectorTemplateDetailsDescriptionMetadata
{
    static Dictionary<string, string> _metadata;

    static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        // No nested types follow the mark, so for this leaf type the check only stops repeated
        // marking.
        if (context.HasMetadata(_metadata))
        {
            return;
        }

        // Mark the metadata as seen to avoid infinite recursion with cyclic type references
        context.MarkSeen(_metadata);
    }

    /// <summary>
    /// There is no __marshalByValue key here, though the context type that holds this one has it.
    /// </summary>
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:HeadSelectorTemplateDetails";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__skipSuffix"] = "Boolean";
        // Both counts use the Number:double form because the description stores them as double.
        metadata["SelectedCount"] = "Number:double";
        metadata["TotalCount"] = "Number:double";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebHeadSelectorTemplateDetails", () => new WebHeadSelectorTemplateDetailsDescription());
        context.Register("WebHeadSelectorTemplateDetails", _metadata);
    }
}
#pragma warning restore 1591
