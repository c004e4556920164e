using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description metadata class for the FocusOptions type.</summary>
public class FocusOptionsDescriptionMetadata
{
    static Dictionary<string, string> _metadata = null;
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
        context.MarkSeen(_metadata);
    }
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__skipModuleRegisterWebComponents"] =  "Boolean";
        metadata["__importTypesWebComponents"] =  "String:fenvavan-webcomponents";
        metadata["__marshalByValue"] = "Boolean";
        metadata["PreventScroll"] = "Boolean";
    }
    /// <summary>Registers multple components</summary>
    public static void Register(TypeDescriptionContext context)
    {
       EnsureMetadata(context);
       context.RegisterDescriptionConstructor("FocusOptions", () => new FocusOptionsDescription());
       context.Register("FocusOptions", _metadata);
    }
}
}
