namespace FenvaVan.Blazor.Controls.Description;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
/// <summary>
/// Flags for the row editing actions: adding a row, editing a row, deleting a row and adding a
/// child row.
/// </summary>
[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public  class WebGridEditingActionsDescription : WebGridActionsBaseDirectiveDescription
{
    /// <summary>
    /// All four flags default to false until set.
    /// </summary>
    private bool _addRow;
    private bool _editRow;
    private bool _deleteRow;
    private bool _addChild;


    public override string Type
    {
        get
        {
            return "WebGridEditingActions";
        }
    }

    public WebGridEditingActionsDescription() {}
    

    [ClientName("addRow")]
    public bool AddRow
    {
        get { return _addRow; }
        // Marks the property dirty on every set, including assigning the value it already has.
        set { _addRow = value; MarkDirty("AddRow"); }
    }

    [ClientName("editRow")]
    public bool EditRow
    {
        get { return _editRow; }
        set { _editRow = value; MarkDirty("EditRow"); }
    }

    [ClientName("deleteRow")]
    public bool DeleteRow
    {
        get { return _deleteRow; }
        set { _deleteRow = value; MarkDirty("DeleteRow"); }
    }

    [ClientName("addChild")]
    public bool AddChild
    {
        get { return _addChild; }
        set { _addChild = value; MarkDirty("AddChild"); }
    }

}
