using System;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description class for the FinancialEventArgs type.</summary>
[System.Runtime.CompilerServices.DontObfuscate]
[System.Runtime.CompilerServices.DontHide]
public class FinancialEventArgsDescription : Description
{
    /// <summary>
    /// Position and Count are plain ints with no range check. Negative values are stored and marked
    /// exactly as given.
    /// </summary>
    int _position;
    int _count;
    /// <summary>
    /// The metadata class registers both nested description types before registering
    /// FinancialEventArgs itself. These properties can therefore hold descriptions of those types.
    /// </summary>
    FinancialCalculationDataSourceDescription _dataSource;
    FinancialCalculationSupportingCalculationsDescription _supportingCalculations;
    /// <summary>Gets the type.</summary>
    public virtual string Type => "FinancialEventArgs";
    /// <summary>Creates an instance of the description class.</summary>
    public FinancialEventArgsDescription() : base()
    {
    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialEventArgs.Position" /> property of the target component when created.
    /// </summary>
    [ClientName("position")]
    public int Position
    {
        get
        {
           return this._position;
        }
        set
        {
            // This marks the key even when the new value equals the old one, so any assignment,
            // including 0, is recorded as set.
            this._position = value;
            this.MarkDirty("Position");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialEventArgs.Count" /> property of the target component when created.
    /// </summary>
    [ClientName("count")]
    public int Count
    {
        get
        {
           return this._count;
        }
        set
        {
            this._count = value;
            this.MarkDirty("Count");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialEventArgs.DataSource" /> property of the target component when created.
    /// </summary>
    [ClientName("dataSource")]
    public FinancialCalculationDataSourceDescription DataSource
    {
        get
        {
           return this._dataSource;
        }
        set
        {
            // A null assignment is stored and still marked dirty, so null is recorded as an
            // explicit value rather than left unset.
            this._dataSource = value;
            this.MarkDirty("DataSource");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialEventArgs.SupportingCalculations" /> property of the target component when created.
    /// </summary>
    [ClientName("supportingCalculations")]
    public FinancialCalculationSupportingCalculationsDescription SupportingCalculations
    {
        get
        {
           return this._supportingCalculations;
        }
        set
        {
            this._supportingCalculations = value;
            this.MarkDirty("SupportingCalculations");
        }

    }
}
}
