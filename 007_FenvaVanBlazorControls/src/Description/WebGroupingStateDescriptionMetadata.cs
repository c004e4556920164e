using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;

#pragma warning disable 1591
public class WebGroupingStateDescriptionMetadata
{
    static Dictionary<string, string> _metadata;

    /// <summary>
    /// Builds the shared table once per process, then registers nested types once per context.
    /// </summary>
    static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        // A context that already holds this table has registered, or is registering, the nested
        // types.
        if (context.HasMetadata(_metadata))
        {
            return;
        }

        // Mark the metadata as seen to avoid infinite recursion with cyclic type references
        context.MarkSeen(_metadata);

            // These are the element types of the Expressions and Expansion arrays, registered so
            // the context can construct them.
            WebGroupingExpressionDescriptionMetadata.Register(context);
            WebGroupByExpandStateDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:GroupingState";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__isPlainObject"] = "Boolean";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["__isTSPlainInterface"] = "Boolean";
        // The format is Array, then the element description type, then the client type name.
        metadata["Expressions"] = "Array:WebGroupingExpressionDescription:GroupingExpression";
        metadata["Expansion"] = "Array:WebGroupByExpandStateDescription:GroupByExpandState";
        metadata["DefaultExpanded"] = "Boolean";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebGroupingState", () => new WebGroupingStateDescription());
        context.Register("WebGroupingState", _metadata);
    }
}
#pragma warning restore 1591
