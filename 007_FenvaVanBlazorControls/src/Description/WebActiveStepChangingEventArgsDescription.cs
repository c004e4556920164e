using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// Event arguments whose only member is Detail.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebActiveStepChangingEventArgsDescription: Description {
    private WebActiveStepChangingEventArgsDetailDescription _detail;

    [ClientName("detail")]
    public WebActiveStepChangingEventArgsDetailDescription Detail {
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
    private static string __marshalByValueAlias = "ActiveStepChangingEventArgs";
    public virtual string Type { get { return "WebActiveStepChangingEventArgs"; }}
}}
