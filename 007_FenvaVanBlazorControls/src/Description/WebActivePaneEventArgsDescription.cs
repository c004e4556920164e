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
public class WebActivePaneEventArgsDescription: Description {
    private WebActivePaneEventArgsDetailDescription _detail;

    [ClientName("detail")]
    public WebActivePaneEventArgsDetailDescription Detail {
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
    private static string __marshalByValueAlias = "ActivePaneEventArgs";
    public virtual string Type { get { return "WebActivePaneEventArgs"; }}
}}
