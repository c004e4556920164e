using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// Action strip settings. ActionButtons is an array, so changing an element in place never reaches
/// MarkDirty; only assigning a new array does.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebActionStripDescription: Description {
    private WebGridActionsBaseDirectiveDescription[] _actionButtons;
    private bool _hidden;
    private WebActionStripResourceStringsDescription _resourceStrings;
    private string _name;

    [ClientName("actionButtons")]
    public WebGridActionsBaseDirectiveDescription[] ActionButtons {
        get { return this._actionButtons; }
        set
        {
            this._actionButtons = value;
            this.MarkDirty("ActionButtons");
        }
    }

    [ClientName("hidden")]
    public bool Hidden {
        get { return this._hidden; }
        set
        {
            this._hidden = value;
            this.MarkDirty("Hidden");
        }
    }

    /// <summary>
    /// Described by WebActionStripResourceStringsDescription, which the metadata registration
    /// brings in along with the strip.
    /// </summary>
    [ClientName("resourceStrings")]
    public WebActionStripResourceStringsDescription ResourceStrings {
        get { return this._resourceStrings; }
        set
        {
            this._resourceStrings = value;
            this.MarkDirty("ResourceStrings");
        }
    }

    [ClientName("name")]
    public string Name {
        get { return this._name; }
        set
        {
            this._name = value;
            this.MarkDirty("Name");
        }
    }

    public virtual string Type { get { return "WebActionStrip"; }}
}}
