namespace FenvaVan.Blazor.Controls.Description;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Collections.Generic;
/// <summary>
/// Edit-event payload. It has the same fields as the done-event detail plus Cancel, but derives
/// from Description rather than the base detail type.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public  class WebGridEditEventArgsDetailDescription : Description
{
    private bool _cancel;
    private object _rowID;
    private object _primaryKey;
    private object _rowKey;
    private WebGridCellIdentifierDescription _cellID;
    private object _rowData;
    private object _oldValue;
    private object _newValue;
    private WebColumnDescription _column;
    private WebGridBaseDirectiveDescription _owner;
    private bool _isAddRow;
    private bool _valid;


    /// <summary>
    /// Declared virtual, not override, because the base class here is Description.
    /// </summary>
    public virtual string Type
    {
        get
        {
            return "WebGridEditEventArgsDetail";
        }
    }

    public WebGridEditEventArgsDetailDescription() {}
    

    /// <summary>
    /// The only property absent from the done-event detail. It defaults to false.
    /// </summary>
    [ClientName("cancel")]
    public bool Cancel
    {
        get { return _cancel; }
        set { _cancel = value; MarkDirty("Cancel"); }
    }

    /// <summary>
    /// RowID, PrimaryKey and RowKey each keep their own dirty flag. Setting one does not set the
    /// others.
    /// </summary>
    [ClientName("rowID")]
    public object RowID
    {
        get { return _rowID; }
        set { _rowID = value; MarkDirty("RowID"); }
    }

    [ClientName("primaryKey")]
    public object PrimaryKey
    {
        get { return _primaryKey; }
        set { _primaryKey = value; MarkDirty("PrimaryKey"); }
    }

    [ClientName("rowKey")]
    public object RowKey
    {
        get { return _rowKey; }
        set { _rowKey = value; MarkDirty("RowKey"); }
    }

    [ClientName("cellID")]
    public WebGridCellIdentifierDescription CellID
    {
        get { return _cellID; }
        set { _cellID = value; MarkDirty("CellID"); }
    }

    [ClientName("rowData")]
    public object RowData
    {
        get { return _rowData; }
        set { _rowData = value; MarkDirty("RowData"); }
    }

    /// <summary>
    /// OldValue and NewValue may hold any value, including null. Either way the property is marked
    /// dirty.
    /// </summary>
    [ClientName("oldValue")]
    public object OldValue
    {
        get { return _oldValue; }
        set { _oldValue = value; MarkDirty("OldValue"); }
    }

    [ClientName("newValue")]
    public object NewValue
    {
        get { return _newValue; }
        set { _newValue = value; MarkDirty("NewValue"); }
    }

    [ClientName("column")]
    public WebColumnDescription Column
    {
        get { return _column; }
        set { _column = value; MarkDirty("Column"); }
    }

    [ClientName("owner")]
    public WebGridBaseDirectiveDescription Owner
    {
        get { return _owner; }
        set { _owner = value; MarkDirty("Owner"); }
    }

    /// <summary>
    /// Both flags default to false. Assigning false still marks the property dirty.
    /// </summary>
    [ClientName("isAddRow")]
    public bool IsAddRow
    {
        get { return _isAddRow; }
        set { _isAddRow = value; MarkDirty("IsAddRow"); }
    }

    [ClientName("valid")]
    public bool Valid
    {
        get { return _valid; }
        set { _valid = value; MarkDirty("Valid"); }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    static private bool __marshalByValue = true;

    [System.Runtime.CompilerServices.DontObfuscate]
    static private string __marshalByValueAlias = "GridEditEventArgsDetail";

    
}

public class WebGridEditEventArgsDetailDescriptionMetadata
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
        // The three typed properties are registered here. The object-typed ones are tagged
        // "Unknown" and need no registration.
        WebGridCellIdentifierDescriptionMetadata.Register(context);
        WebColumnDescriptionMetadata.Register(context);
        WebGridBaseDirectiveDescriptionMetadata.Register(context);
    }

    /// <summary>
    /// Starts from this type's own entries only and does not call
    /// WebBaseEventArgsDetailDescriptionMetadata.FillMetadata, matching its Description base class.
    /// </summary>
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:GridEditEventArgsDetail";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean" ;
        metadata["__skipSuffix"] = "Boolean";
        // Cancel's key is the C# property name, as with every entry here, which is also the string
        // given to MarkDirty.
        metadata["Cancel"] = "Boolean";
        metadata["RowID"] = "Unknown";
        metadata["PrimaryKey"] = "Unknown";
        metadata["RowKey"] = "Unknown";
        metadata["CellID"] = "ExportedType:WebGridCellIdentifier";
        metadata["RowData"] = "Unknown";
        metadata["OldValue"] = "Unknown";
        metadata["NewValue"] = "Unknown";
        metadata["Column"] = "ExportedType:WebColumn";
        metadata["Owner"] = "ExportedType:WebGridBaseDirective";
        metadata["IsAddRow"] = "Boolean";
        metadata["Valid"] = "Boolean";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebGridEditEventArgsDetail", () => { return new WebGridEditEventArgsDetailDescription(); });
        context.Register("WebGridEditEventArgsDetail", _metadata);
    }
}
