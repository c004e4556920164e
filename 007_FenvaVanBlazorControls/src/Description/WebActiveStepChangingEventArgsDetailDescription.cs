using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// OldIndex and NewIndex are doubles, so steps 1 and 3 are held as 1.0 and 3.0. The setters accept
/// any value, negative included.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebActiveStepChangingEventArgsDetailDescription: Description {
    private double _oldIndex;
    private double _newIndex;

    [ClientName("oldIndex")]
    public double OldIndex {
        get { return this._oldIndex; }
        set
        {
            this._oldIndex = value;
            this.MarkDirty("OldIndex");
        }
    }

    [ClientName("newIndex")]
    public double NewIndex {
        get { return this._newIndex; }
        set
        {
            this._newIndex = value;
            this.MarkDirty("NewIndex");
        }
    }

    [DontObfuscate]
    private static bool __marshalByValue = true;

    [DontObfuscate]
    private static string __marshalByValueAlias = "ActiveStepChangingEventArgsDetail";
    public virtual string Type { get { return "WebActiveStepChangingEventArgsDetail"; }}
}}
