namespace FenvaVan.Blazor.Controls.Description;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Collections.Generic;
/// <summary>
/// Payload for child-grid creation: the row island that owns the child, the new hierarchical grid,
/// and the parent row's ID and data.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public  class WebGridCreatedEventArgsDetailDescription : WebBaseEventArgsDetailDescription
{
    private WebRowIslandDescription _owner;
    private object _parentID;
    private WebHierarchicalGridDescription _grid;
    private object _parentRowData;


    /// <summary>
    /// Overrides the base Type, so this subtype is identified by its own registration key rather
    /// than the base one.
    /// </summary>
    public override string Type
    {
        get
        {
            return "WebGridCreatedEventArgsDetail";
        }
    }

    public WebGridCreatedEventArgsDetailDescription() {}
    

    [ClientName("owner")]
    public WebRowIslandDescription Owner
    {
        get { return _owner; }
        set { _owner = value; MarkDirty("Owner"); }
    }

    /// <summary>
    /// Typed as object because the key's type follows the parent row's data. A null value is still
    /// stored and marked dirty.
    /// </summary>
    [ClientName("parentID")]
    public object ParentID
    {
        get { return _parentID; }
        set { _parentID = value; MarkDirty("ParentID"); }
    }

    [ClientName("grid")]
    public WebHierarchicalGridDescription Grid
    {
        get { return _grid; }
        set { _grid = value; MarkDirty("Grid"); }
    }

    [ClientName("parentRowData")]
    public object ParentRowData
    {
        get { return _parentRowData; }
        set { _parentRowData = value; MarkDirty("ParentRowData"); }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    static private bool __marshalByValue = true;

    [System.Runtime.CompilerServices.DontObfuscate]
    static private string __marshalByValueAlias = "GridCreatedEventArgsDetail";

    
}

public class WebGridCreatedEventArgsDetailDescriptionMetadata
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
        // Only Owner and Grid need nested registration. ParentID and ParentRowData are tagged
        // "Unknown".
        WebRowIslandDescriptionMetadata.Register(context);
        WebHierarchicalGridDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        // Base entries are written first, so any key the base also sets is overwritten by the
        // entries below it.
        WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
        metadata["__qualifiedNameTS"] = "String:GridCreatedEventArgsDetail";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean" ;
        metadata["__skipSuffix"] = "Boolean";
        metadata["Owner"] = "ExportedType:WebRowIsland";
        metadata["ParentID"] = "Unknown";
        metadata["Grid"] = "ExportedType:WebHierarchicalGrid";
        metadata["ParentRowData"] = "Unknown";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebGridCreatedEventArgsDetail", () => { return new WebGridCreatedEventArgsDetailDescription(); });
        context.Register("WebGridCreatedEventArgsDetail", _metadata);
    }
}
