using System;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description class for the FinancialOverlay type.</summary>
[System.Runtime.CompilerServices.DontObfuscate]
[System.Runtime.CompilerServices.DontHide]
public abstract class FinancialOverlayDescription : FinancialSeriesDescription
{
    /// <summary>
    /// Starts at 0, so reading 0 back does not show whether it was set; only the dirty mark records
    /// that. Negative values are accepted.
    /// </summary>
    int _ignoreFirst;
    /// <summary>Gets the type.</summary>
    public override string Type => "FinancialOverlay";
    /// <summary>Creates an instance of the description class.</summary>
    public FinancialOverlayDescription() : base()
    {
    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialOverlay.IgnoreFirst" /> property of the target component when created.
    /// </summary>
    [ClientName("ignoreFirst")]
    public int IgnoreFirst
    {
        get
        {
           return this._ignoreFirst;
        }
        set
        {
            // Stored and marked dirty on every assignment, even if unchanged.
            this._ignoreFirst = value;
            this.MarkDirty("IgnoreFirst");
        }

    }
}
}
