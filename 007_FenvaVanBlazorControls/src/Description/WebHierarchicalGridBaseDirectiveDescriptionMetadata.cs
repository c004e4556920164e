using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;

#pragma warning disable 1591
/// <summary>
/// Builds the metadata shared by hierarchical grids on top of the grid base directive table.
/// </summary>
public class WebHierarchicalGridBaseDirectiveDescriptionMetadata
{
    static Dictionary<string, string> _metadata;

    /// <summary>
    /// Runs last in FillMetadata, so these four keys overwrite any value copied from the base
    /// table.
    /// </summary>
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

            // Toolbar types come first, then the base directive and WebForOfStateEventArgs
            // metadata.
            RegisterOtherTypes(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);
            WebForOfStateEventArgsDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
// Base keys are copied first so the entries below overwrite shared keys such as __qualifiedNameTS.
WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
        metadata["__qualifiedNameTS"] = "String:HierarchicalGridBaseDirective";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__skipSuffix"] = "Boolean";
        metadata["HasChildrenKey"] = "String";
        metadata["ShowExpandAll"] = "Boolean";
        metadata["RootGrid"] = "ExportedType:WebGridBaseDirective";
        // The EventRef entry ties DataPreLoadRef to the client event dataPreLoad rather than a
        // plain value.
        metadata["DataPreLoadRef"] = "EventRef::dataPreLoad:customEvent";

        RegisterOtherMetadata(metadata);
    }

    /// <summary>
    /// Abstract type: metadata is registered under its name, but no constructor is.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.Register("WebHierarchicalGridBaseDirective", _metadata);
    }
}
#pragma warning restore 1591
