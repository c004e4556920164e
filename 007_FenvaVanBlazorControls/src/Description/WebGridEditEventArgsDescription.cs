namespace FenvaVan.Blazor.Controls.Description;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Collections.Generic;
/// <summary>
/// Event args wrapper for an edit event. Detail carries the edit data, including Cancel.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public  class WebGridEditEventArgsDescription : Description
{
    private WebGridEditEventArgsDetailDescription _detail;


    /// <summary>
    /// Must match the key in Register and the "ExportedType:" tag used for this type elsewhere.
    /// </summary>
    public virtual string Type
    {
        get
        {
            return "WebGridEditEventArgs";
        }
    }

    public WebGridEditEventArgsDescription() {}
    

    [ClientName("detail")]
    public WebGridEditEventArgsDetailDescription Detail
    {
        get { return _detail; }
        set { _detail = value; MarkDirty("Detail"); }
    }

    /// <summary>
    /// Paired with the "__marshalByValue" metadata flag. The alias is the client-side name.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    static private bool __marshalByValue = true;

    [System.Runtime.CompilerServices.DontObfuscate]
    static private string __marshalByValueAlias = "GridEditEventArgs";

    
}

public class WebGridEditEventArgsDescriptionMetadata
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
        // Registers the detail type so that Detail is described whenever these args are
        // registered.
        WebGridEditEventArgsDetailDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:GridEditEventArgs";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean" ;
        metadata["__skipSuffix"] = "Boolean";
        metadata["Detail"] = "ExportedType:WebGridEditEventArgsDetail";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebGridEditEventArgs", () => { return new WebGridEditEventArgsDescription(); });
        context.Register("WebGridEditEventArgs", _metadata);
    }
}
