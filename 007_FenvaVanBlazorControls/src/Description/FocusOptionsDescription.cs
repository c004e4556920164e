using System;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description class for the FocusOptions type.</summary>
[System.Runtime.CompilerServices.DontObfuscate]
[System.Runtime.CompilerServices.DontHide]
public class FocusOptionsDescription : Description
{
    bool _preventScroll;
    /// <summary>Gets the type.</summary>
    public virtual string Type => "FocusOptions";
    /// <summary>Creates an instance of the description class.</summary>
    public FocusOptionsDescription() : base()
    {
    }
    /// <summary>
    /// Gets/sets the <see cref="FocusOptions.PreventScroll" /> property of the target component when created.
    /// </summary>
    [ClientName("preventScroll")]
    public bool PreventScroll
    {
        get
        {
           return this._preventScroll;
        }
        set
        {
            this._preventScroll = value;
            this.MarkDirty("PreventScroll");
        }

    }

    /// <summary>
    /// This name must stay as written, because the metadata fills a "__marshalByValue" key with the
    /// same name.
    /// </summary>
    [DontObfuscate]
    private static bool __marshalByValue = true;

    /// <summary>
    /// The alias equals the Type value and the registered name "FocusOptions"; keep all three the
    /// same.
    /// </summary>
    [DontObfuscate]
    private static string __marshalByValueAlias = "FocusOptions";
}
}
