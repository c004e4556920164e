using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
[DontHide]
[DontObfuscate]
public class WebActionStripResourceStringsDescription: Description {
    private string _igx_action_strip_button_more_title;

    /// <summary>
    /// The name keeps its underscores and differs from the client name only by the leading capital.
    /// MarkDirty and the metadata key use this same capitalised form.
    /// </summary>
    [ClientName("igx_action_strip_button_more_title")]
    public string Igx_action_strip_button_more_title {
        get { return this._igx_action_strip_button_more_title; }
        set
        {
            this._igx_action_strip_button_more_title = value;
            this.MarkDirty("Igx_action_strip_button_more_title");
        }
    }

    public virtual string Type { get { return "WebActionStripResourceStrings"; }}
}}
