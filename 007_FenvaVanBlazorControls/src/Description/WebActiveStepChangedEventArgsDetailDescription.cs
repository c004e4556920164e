using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
[DontHide]
[DontObfuscate]
public class WebActiveStepChangedEventArgsDetailDescription: Description {
    /// <summary>
    /// A double to match the Number:double metadata, so step 2 is held as 2.0. Fractional values
    /// are not rejected.
    /// </summary>
    private double _index;

    [ClientName("index")]
    public double Index {
        get { return this._index; }
        set
        {
            this._index = value;
            this.MarkDirty("Index");
        }
    }

    [DontObfuscate]
    private static bool __marshalByValue = true;

    [DontObfuscate]
    private static string __marshalByValueAlias = "ActiveStepChangedEventArgsDetail";
    public virtual string Type { get { return "WebActiveStepChangedEventArgsDetail"; }}
}}
