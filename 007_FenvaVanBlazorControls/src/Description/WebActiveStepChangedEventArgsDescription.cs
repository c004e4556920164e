using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// Event arguments for a step change; everything is in Detail.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebActiveStepChangedEventArgsDescription: Description {
    private WebActiveStepChangedEventArgsDetailDescription _detail;

    [ClientName("detail")]
    public WebActiveStepChangedEventArgsDetailDescription Detail {
        get { return this._detail; }
        set
        {
            this._detail = value;
            this.MarkDirty("Detail");
        }
    }

    [DontObfuscate]
    private static bool __marshalByValue = true;

    /// <summary>
    /// The alias equals Type without the Web prefix; change both together.
    /// </summary>
    [DontObfuscate]
    private static string __marshalByValueAlias = "ActiveStepChangedEventArgs";
    public virtual string Type { get { return "WebActiveStepChangedEventArgs"; }}
}}
