using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable
public class WebActionStripDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        // Already seen in this context. The resource-strings type was registered then and is not
        // registered again.
        if (context.HasMetadata(_metadata))
        {
            return;
        }
        context.MarkSeen(_metadata);
        // ResourceStrings refers to this type by name as an ExportedType, so it is registered with
        // the strip. This runs after MarkSeen, so any path back here stops early.
        WebActionStripResourceStringsDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:ActionStrip";
        metadata["__tagNameWC"] = "String:igc-action-strip";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        // The override path is the types path plus "/combined".
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__portalChildrenWC"] = "Boolean";
        metadata["__manageCollectionInMarkup"] = "Boolean";
        metadata["__manageItemInMarkup"] = "Boolean";
        metadata["ActionButtons"] = "Collection:WebGridActionsBaseDirective:GridActionsBaseDirectiveCollection:WebGridActionsBaseDirective";
        metadata["Hidden"] = "Boolean";
        metadata["ResourceStrings"] = "ExportedType:WebActionStripResourceStrings";
        metadata["Name"] = "String";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebActionStrip", () => new WebActionStripDescription());
        context.Register("WebActionStrip", _metadata);
    }
}
}
