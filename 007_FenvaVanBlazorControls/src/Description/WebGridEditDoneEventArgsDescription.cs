namespace FenvaVan.Blazor.Controls.Description;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Collections.Generic;
/// <summary>
/// Event args wrapper sent after a cell or row edit completes. The details are in Detail.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public  class WebGridEditDoneEventArgsDescription : Description
{
    private WebGridEditDoneEventArgsDetailDescription _detail;


    /// <summary>
    /// Must match the key in Register and the "ExportedType:" tag used for this type elsewhere.
    /// </summary>
    public virtual string Type
    {
        get
        {
            return "WebGridEditDoneEventArgs";
        }
    }

    public WebGridEditDoneEventArgsDescription() {}
    

    [ClientName("detail")]
    public WebGridEditDoneEventArgsDetailDescription Detail
    {
        get { return _detail; }
        set { _detail = value; MarkDirty("Detail"); }
    }

    /// <summary>
    /// Paired with the "__marshalByValue" metadata flag. The alias drops the Web prefix, as
    /// __qualifiedNameTS does.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    static private bool __marshalByValue = true;

    [System.Runtime.CompilerServices.DontObfuscate]
    static private string __marshalByValueAlias = "GridEditDoneEventArgs";

    
}

public class WebGridEditDoneEventArgsDescriptionMetadata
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
        // Registers the detail type, so registering these args is enough for Detail to be
        // described.
        WebGridEditDoneEventArgsDetailDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:GridEditDoneEventArgs";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean" ;
        metadata["__skipSuffix"] = "Boolean";
        metadata["Detail"] = "ExportedType:WebGridEditDoneEventArgsDetail";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebGridEditDoneEventArgs", () => { return new WebGridEditDoneEventArgsDescription(); });
        context.Register("WebGridEditDoneEventArgs", _metadata);
    }
}
