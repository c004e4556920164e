using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;

#pragma warning disable 1591
public class WebHierarchicalGridDescriptionMetadata
{
    static Dictionary<string, string> _metadata;

    static void RegisterOtherMetadata(Dictionary<string, string> metadata)
    {
            metadata["__deferAttachWC"] = "Boolean";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
    }

    static void RegisterOtherTypes(TypeDescriptionContext context)
    {
            WebGridToolbarDescriptionMetadata.Register(context);
            WebGridToolbarActionsDescriptionMetadata.Register(context);
            WebGridToolbarTitleDescriptionMetadata.Register(context);
            WebGridToolbarExporterDescriptionMetadata.Register(context);
            WebGridToolbarHidingDescriptionMetadata.Register(context);
            WebGridToolbarPinningDescriptionMetadata.Register(context);
            WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
            WebGridToolbarBaseActionDescriptionMetadata.Register(context);
            WebGridToolbarContentDescriptionMetadata.Register(context);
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

            // Only the toolbar types are registered here; base directive keys arrive by copying in
            // FillMetadata, not by registration.
            RegisterOtherTypes(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
// Starts from the base directive table, which itself starts from the grid base directive table, so
// all inherited keys are present before the overrides below.
WebHierarchicalGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
        metadata["__qualifiedNameTS"] = "String:HierarchicalGrid";
        // Only the concrete grid names a custom element tag; the base table has none.
        metadata["__tagNameWC"] = "String:igc-hierarchical-grid";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        // The base table sets __skipSuffix; this type must not carry it, so it is removed after
        // the copy.
        if (metadata.ContainsKey("__skipSuffix")) {metadata.Remove("__skipSuffix");}
        metadata["ChildLayoutList"] = "Collection:WebRowIsland:RowIslandCollection:WebRowIsland";
        // This extra key for ChildLayoutList names the client query list "childLayoutList".
        metadata["ChildLayoutList@ngQueryList"] = "childLayoutList";
        metadata["Id"] = "String";
        metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
        metadata["TotalItemCount"] = "Number:double";
        metadata["ExpandChildren"] = "Boolean";

        // Re-applied last so these keys win over the base copy.
        RegisterOtherMetadata(metadata);
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebHierarchicalGrid", () => new WebHierarchicalGridDescription());
        context.Register("WebHierarchicalGrid", _metadata);
    }
}
#pragma warning restore 1591
