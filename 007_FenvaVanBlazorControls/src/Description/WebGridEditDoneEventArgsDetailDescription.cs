namespace FenvaVan.Blazor.Controls.Description;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Collections.Generic;
/// <summary>
/// Payload after an edit completes: row and cell identifiers, old and new values, the column, the
/// owning grid, and two flags. This type has no Cancel property, unlike the edit-event detail.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public  class WebGridEditDoneEventArgsDetailDescription : WebBaseEventArgsDetailDescription
{
    /// <summary>
    /// RowID, PrimaryKey and RowKey are separate properties with separate dirty flags. Setting one
    /// leaves the others unchanged.
    /// </summary>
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
    /// Overrides the base Type, so this subtype registers under its own key.
    /// </summary>
    public override string Type
    {
        get
        {
            return "WebGridEditDoneEventArgsDetail";
        }
    }

    public WebGridEditDoneEventArgsDetailDescription() {}
    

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
    /// OldValue and NewValue hold any cell value. Null is stored and marked dirty like any other
    /// value.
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
    /// Both bools default to false. Assigning false still calls MarkDirty, so it is recorded like
    /// any other set.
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
    static private string __marshalByValueAlias = "GridEditDoneEventArgsDetail";

    
}

public class WebGridEditDoneEventArgsDetailDescriptionMetadata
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
        // Only the three typed properties are registered here. The object-typed ones are tagged
        // "Unknown".
        WebGridCellIdentifierDescriptionMetadata.Register(context);
        WebColumnDescriptionMetadata.Register(context);
        WebGridBaseDirectiveDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        // Base entries are written first, so the keys below overwrite any key the base also sets.
        WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
        metadata["__qualifiedNameTS"] = "String:GridEditDoneEventArgsDetail";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean" ;
        metadata["__skipSuffix"] = "Boolean";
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
        context.RegisterDescriptionConstructor("WebGridEditDoneEventArgsDetail", () => { return new WebGridEditDoneEventArgsDetailDescription(); });
        context.Register("WebGridEditDoneEventArgsDetail", _metadata);
    }
}
