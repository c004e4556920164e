namespace FenvaVan.Blazor.Controls.Description;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Collections.Generic;
/// <summary>
/// Event args wrapper raised when a child grid is created. Detail carries the new grid and the data
/// of its parent row.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public  class WebGridCreatedEventArgsDescription : Description
{
    private WebGridCreatedEventArgsDetailDescription _detail;


    /// <summary>
    /// Must match the key in Register and the "ExportedType:WebGridCreatedEventArgs" tag used by
    /// any referencing type.
    /// </summary>
    public virtual string Type
    {
        get
        {
            return "WebGridCreatedEventArgs";
        }
    }

    public WebGridCreatedEventArgsDescription() {}
    

    [ClientName("detail")]
    public WebGridCreatedEventArgsDetailDescription Detail
    {
        get { return _detail; }
        set { _detail = value; MarkDirty("Detail"); }
    }

    /// <summary>
    /// Matches the "__marshalByValue" entry added in FillMetadata. The two must be changed
    /// together.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    static private bool __marshalByValue = true;

    [System.Runtime.CompilerServices.DontObfuscate]
    static private string __marshalByValueAlias = "GridCreatedEventArgs";

    
}

public class WebGridCreatedEventArgsDescriptionMetadata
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
        // Only the detail type is registered, since Detail is the sole described property.
        WebGridCreatedEventArgsDetailDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:GridCreatedEventArgs";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean" ;
        metadata["__skipSuffix"] = "Boolean";
        metadata["Detail"] = "ExportedType:WebGridCreatedEventArgsDetail";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebGridCreatedEventArgs", () => { return new WebGridCreatedEventArgsDescription(); });
        context.Register("WebGridCreatedEventArgs", _metadata);
    }
}
