namespace FenvaVan.Blazor.Controls.Description;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Collections.Generic;
/// <summary>
/// Event args wrapper for a grid clipboard event. The payload is in Detail.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public  class WebGridClipboardEventEventArgsDescription : Description
{
    private WebGridClipboardEventDetailDescription _detail;


    /// <summary>
    /// Must equal the name used in Register below, because the description is registered and
    /// constructed under this key.
    /// </summary>
    public virtual string Type
    {
        get
        {
            return "WebGridClipboardEventEventArgs";
        }
    }

    public WebGridClipboardEventEventArgsDescription() {}
    

    [ClientName("detail")]
    public WebGridClipboardEventDetailDescription Detail
    {
        get { return _detail; }
        // The string given to MarkDirty is the C# property name, which is also the metadata key in
        // FillMetadata. Renaming the property means changing both.
        set { _detail = value; MarkDirty("Detail"); }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    static private bool __marshalByValue = true;

    [System.Runtime.CompilerServices.DontObfuscate]
    static private string __marshalByValueAlias = "GridClipboardEventEventArgs";

    
}

public class WebGridClipboardEventEventArgsDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;

    /// <summary>
    /// The dictionary is filled once and shared by every context. Only the nested registrations
    /// below depend on the context.
    /// </summary>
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
        // Marked before the nested type is registered, so a registration path that comes back to
        // this type can stop at the check above.
        context.MarkSeen(_metadata);
        WebGridClipboardEventDetailDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:GridClipboardEventEventArgs";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean" ;
        metadata["Detail"] = "ExportedType:WebGridClipboardEventDetail";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        // This runs on every call, even when EnsureMetadata returned early for a context that had
        // already seen this type.
        context.RegisterDescriptionConstructor("WebGridClipboardEventEventArgs", () => { return new WebGridClipboardEventEventArgsDescription(); });
        context.Register("WebGridClipboardEventEventArgs", _metadata);
    }
}
