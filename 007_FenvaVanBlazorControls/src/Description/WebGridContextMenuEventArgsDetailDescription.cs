namespace FenvaVan.Blazor.Controls.Description;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Collections.Generic;
/// <summary>
/// Payload of a context menu event: a cell, a row and the raw event object.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public  class WebGridContextMenuEventArgsDetailDescription : Description
{
    private WebCellTypeDescription _cell;
    private object _event;
    private WebRowTypeDescription _row;


    public virtual string Type
    {
        get
        {
            return "WebGridContextMenuEventArgsDetail";
        }
    }

    public WebGridContextMenuEventArgsDetailDescription() {}
    

    /// <summary>
    /// ClientName is the camelCase name used on the browser side. MarkDirty and the metadata keys
    /// use the C# name instead.
    /// </summary>
    [ClientName("cell")]
    public WebCellTypeDescription Cell
    {
        get { return _cell; }
        set { _cell = value; MarkDirty("Cell"); }
    }

    /// <summary>
    /// Typed as object and tagged "Unknown" in the metadata, so no nested description is registered
    /// for it.
    /// </summary>
    [ClientName("event")]
    public object Event
    {
        get { return _event; }
        set { _event = value; MarkDirty("Event"); }
    }

    [ClientName("row")]
    public WebRowTypeDescription Row
    {
        get { return _row; }
        set { _row = value; MarkDirty("Row"); }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    static private bool __marshalByValue = true;

    [System.Runtime.CompilerServices.DontObfuscate]
    static private string __marshalByValueAlias = "GridContextMenuEventArgsDetail";

    
}

public class WebGridContextMenuEventArgsDetailDescriptionMetadata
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
        // Cell and Row have described types, so both are registered here. Event has no described
        // type and is skipped.
        WebCellTypeDescriptionMetadata.Register(context);
        WebRowTypeDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:GridContextMenuEventArgsDetail";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean" ;
        metadata["__skipSuffix"] = "Boolean";
        metadata["Cell"] = "ExportedType:WebCellType";
        // Every object-typed property gets "Unknown". Typed properties get "ExportedType:"
        // followed by the registration name of their type.
        metadata["Event"] = "Unknown";
        metadata["Row"] = "ExportedType:WebRowType";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebGridContextMenuEventArgsDetail", () => { return new WebGridContextMenuEventArgsDetailDescription(); });
        context.Register("WebGridContextMenuEventArgsDetail", _metadata);
    }
}
