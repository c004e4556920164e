using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;

#pragma warning disable 1591
public class WebHeaderTypeDescriptionMetadata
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

            // Column is typed as WebColumn, so its metadata must be present in the same context;
            // marking first stops a column that refers back from looping.
            WebColumnDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:HeaderType";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        // Header metadata is flagged as a plain object but not as marshalled by value.
        metadata["__isPlainObject"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Column"] = "ExportedType:WebColumn";
        metadata["Sorted"] = "Boolean";
        metadata["Selectable"] = "Boolean";
        metadata["Selected"] = "Boolean";
        metadata["Title"] = "Boolean";
        // The "@names" entry below lists the accepted SortDirection values; keep both keys in
        // step.
        metadata["SortDirection"] = "ExportedType:string:SortingDirection";
        metadata["SortDirection@names"] = "None;Asc;Desc";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebHeaderType", () => new WebHeaderTypeDescription());
        context.Register("WebHeaderType", _metadata);
    }
}
#pragma warning restore 1591
