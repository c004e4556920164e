namespace FenvaVan.Blazor.Controls.Description;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Collections.Generic;
/// <summary>
/// Event args wrapper for the grid context menu. Detail holds the cell, the row and the raw event.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public  class WebGridContextMenuEventArgsDescription : Description
{
    private WebGridContextMenuEventArgsDetailDescription _detail;


    /// <summary>
    /// Registration key. It is kept equal to the strings in Register and to the "ExportedType:" tag
    /// that other types use for this one.
    /// </summary>
    public virtual string Type
    {
        get
        {
            return "WebGridContextMenuEventArgs";
        }
    }

    public WebGridContextMenuEventArgsDescription() {}
    

    [ClientName("detail")]
    public WebGridContextMenuEventArgsDetailDescription Detail
    {
        get { return _detail; }
        set { _detail = value; MarkDirty("Detail"); }
    }

    /// <summary>
    /// Paired with the "__marshalByValue" flag in the metadata. The alias is the client-side name,
    /// which matches __qualifiedNameTS without the Web prefix.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    static private bool __marshalByValue = true;

    [System.Runtime.CompilerServices.DontObfuscate]
    static private string __marshalByValueAlias = "GridContextMenuEventArgs";

    
}

public class WebGridContextMenuEventArgsDescriptionMetadata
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
        // Registering the args type also pulls in the metadata of Detail's type, so callers
        // register only the outer type.
        WebGridContextMenuEventArgsDetailDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:GridContextMenuEventArgs";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean" ;
        // Keys starting with "__" describe the type itself. All other keys map a property name to
        // its type tag.
        metadata["__skipSuffix"] = "Boolean";
        metadata["Detail"] = "ExportedType:WebGridContextMenuEventArgsDetail";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebGridContextMenuEventArgs", () => { return new WebGridContextMenuEventArgsDescription(); });
        context.Register("WebGridContextMenuEventArgs", _metadata);
    }
}
