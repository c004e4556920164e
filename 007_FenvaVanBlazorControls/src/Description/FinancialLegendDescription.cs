using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.ComponentModel.Exceptions;
using FenvaVan.Blazor.Utils;using FenvaVan.Blazor.ComponentModel.Core;
using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using FenvaVan.Blazor.ComponentModel.Interfaces;
using FenvaVan.Blazor.ComponentModel.JSON;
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
