using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// Both panes are WebContentPaneDescription references and stay null until assigned.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebActivePaneEventArgsDetailDescription: Description {
    private WebContentPaneDescription _newPane;
    private WebContentPaneDescription _oldPane;

    [ClientName("newPane")]
    public WebContentPaneDescription NewPane {
        get { return this._newPane; }
        set
        {
            this._newPane = value;
            this.MarkDirty("NewPane");
        }
    }

    /// <summary>
    /// Independent of NewPane; setting one never updates the other.
    /// </summary>
    [ClientName("oldPane")]
    public WebContentPaneDescription OldPane {
        get { return this._oldPane; }
        set
        {
            this._oldPane = value;
            this.MarkDirty("OldPane");
        }
    }

    [DontObfuscate]
    private static bool __marshalByValue = true;

    [DontObfuscate]
    private static string __marshalByValueAlias = "ActivePaneEventArgsDetail";
    public virtual string Type { get { return "WebActivePaneEventArgsDetail"; }}
}}
