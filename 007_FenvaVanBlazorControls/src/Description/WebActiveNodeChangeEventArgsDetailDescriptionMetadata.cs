using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable
public class WebActiveNodeChangeEventArgsDetailDescriptionMetadata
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
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        // Base entries go in first, so the __ keys written below replace any that the base detail
        // type sets.
        WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
        metadata["__qualifiedNameTS"] = "String:ActiveNodeChangeEventArgsDetail";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Row"] = "Number:double";
        metadata["Column"] = "Number:double";
        metadata["Level"] = "Number:double";
        // Tag is a string in C#, and these three entries describe it as GridKeydownTargetType.
        // Both @ lists are separated by semicolons: two entries and six names.
        metadata["Tag"] = "ExportedType:string:GridKeydownTargetType";
        metadata["Tag@stringUnion"] = "WebComponents;React";
        metadata["Tag@names"] = "DataCell;SummaryCell;GroupRow;HierarchicalRow;HeaderCell;MasterDetailRow";
    }

    /// <summary>
    /// Both registrations below run on every call, including when this context has already seen the
    /// type.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebActiveNodeChangeEventArgsDetail", () => new WebActiveNodeChangeEventArgsDetailDescription());
        context.Register("WebActiveNodeChangeEventArgsDetail", _metadata);
    }
}
}
