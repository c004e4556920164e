using System;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description class for the FinancialLegend type.</summary>
[System.Runtime.CompilerServices.DontObfuscate]
[System.Runtime.CompilerServices.DontHide]
public class FinancialLegendDescription : LegendBaseDescription
{
    /// <summary>Gets the type.</summary>
    public override string Type => "FinancialLegend";
    /// <summary>Creates an instance of the description class.</summary>
    public FinancialLegendDescription() : base()
    {
    }
}
}
