using System;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description class for the FinancialIndicator type.</summary>
[System.Runtime.CompilerServices.DontObfuscate]
[System.Runtime.CompilerServices.DontHide]
public abstract class FinancialIndicatorDescription : FinancialSeriesDescription
{
    /// <summary>
    /// Holds one of the names Line, Area or Column, as listed for this key in the metadata. The
    /// setter does not check the string.
    /// </summary>
    string _displayType;
    /// <summary>
    /// No range check: a negative count is stored and marked as given.
    /// </summary>
    int _ignoreFirst;
    /// <summary>
    /// Expected to be one of the TrendLineType names in the metadata, such as LinearFit or
    /// SimpleAverage, but any string is accepted here.
    /// </summary>
    string _trendLineType;
    string _trendLineBrush;
    /// <summary>
    /// ActualTrendLineBrush has its own key and dirty mark, separate from TrendLineBrush. Setting
    /// one does not mark the other.
    /// </summary>
    string _actualTrendLineBrush;
    double _trendLineThickness;
    /// <summary>
    /// The array reference is kept as given, not copied. Changing its elements afterwards calls no
    /// setter, so nothing new is marked dirty.
    /// </summary>
    double[] _trendLineDashArray;
    int _trendLinePeriod;
    /// <summary>Gets the type.</summary>
    public override string Type => "FinancialIndicator";
    /// <summary>Creates an instance of the description class.</summary>
    public FinancialIndicatorDescription() : base()
    {
    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialIndicator.DisplayType" /> property of the target component when created.
    /// </summary>
    [ClientName("displayType")]
    public string DisplayType
    {
        get
        {
           return this._displayType;
        }
        set
        {
            this._displayType = value;
            // The keys passed to MarkDirty match the metadata keys exactly, here "DisplayType".
            // Renaming one without the other breaks that pairing.
            this.MarkDirty("DisplayType");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialIndicator.IgnoreFirst" /> property of the target component when created.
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
            this._ignoreFirst = value;
            this.MarkDirty("IgnoreFirst");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialIndicator.TrendLineType" /> property of the target component when created.
    /// </summary>
    [ClientName("trendLineType")]
    public string TrendLineType
    {
        get
        {
           return this._trendLineType;
        }
        set
        {
            this._trendLineType = value;
            this.MarkDirty("TrendLineType");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialIndicator.TrendLineBrush" /> property of the target component when created.
    /// </summary>
    [ClientName("trendLineBrush")]
    public string TrendLineBrush
    {
        get
        {
           return this._trendLineBrush;
        }
        set
        {
            this._trendLineBrush = value;
            this.MarkDirty("TrendLineBrush");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialIndicator.ActualTrendLineBrush" /> property of the target component when created.
    /// </summary>
    [ClientName("actualTrendLineBrush")]
    public string ActualTrendLineBrush
    {
        get
        {
           return this._actualTrendLineBrush;
        }
        set
        {
            this._actualTrendLineBrush = value;
            this.MarkDirty("ActualTrendLineBrush");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialIndicator.TrendLineThickness" /> property of the target component when created.
    /// </summary>
    [ClientName("trendLineThickness")]
    public double TrendLineThickness
    {
        get
        {
           return this._trendLineThickness;
        }
        set
        {
            this._trendLineThickness = value;
            this.MarkDirty("TrendLineThickness");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialIndicator.TrendLineDashArray" /> property of the target component when created.
    /// </summary>
    [ClientName("trendLineDashArray")]
    public double[] TrendLineDashArray
    {
        get
        {
           return this._trendLineDashArray;
        }
        set
        {
            this._trendLineDashArray = value;
            this.MarkDirty("TrendLineDashArray");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialIndicator.TrendLinePeriod" /> property of the target component when created.
    /// </summary>
    [ClientName("trendLinePeriod")]
    public int TrendLinePeriod
    {
        get
        {
           return this._trendLinePeriod;
        }
        set
        {
            this._trendLinePeriod = value;
            this.MarkDirty("TrendLinePeriod");
        }

    }
}
}
