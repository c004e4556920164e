using System;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description class for the FinancialPriceSeries type.</summary>
[System.Runtime.CompilerServices.DontObfuscate]
[System.Runtime.CompilerServices.DontHide]
public class FinancialPriceSeriesDescription : FinancialSeriesDescription
{
    /// <summary>
    /// These trend line settings repeat those of the indicator description rather than coming from
    /// FinancialSeriesDescription. The metadata repeats them as well, so a change to one set is not
    /// shared with the other.
    /// </summary>
    string _trendLineType;
    string _trendLineBrush;
    string _actualTrendLineBrush;
    double _trendLineThickness;
    /// <summary>
    /// The dash array is held by reference. Editing its elements after assignment marks nothing
    /// dirty, so a change is recorded only by assigning a new array.
    /// </summary>
    double[] _trendLineDashArray;
    /// <summary>
    /// No check on the period: 0 or a negative number is stored and marked as given.
    /// </summary>
    int _trendLinePeriod;
    /// <summary>
    /// DisplayType here takes Candlestick or OHLC, a different name set from the indicator's
    /// DisplayType, though both use the key "DisplayType".
    /// </summary>
    string _displayType;
    /// <summary>
    /// One of WholeColumn or MatchHeight according to the metadata; the setter takes any string.
    /// </summary>
    string _categoryCollisionMode;
    /// <summary>
    /// A brush held as a string and registered as "Brush" in the metadata, like NegativeBrush on
    /// the base description.
    /// </summary>
    string _negativeOutline;
    /// <summary>
    /// The eight legend label and unit strings are registered as plain "String" entries. Null is
    /// stored and marked like any other value.
    /// </summary>
    string _lowMemberAsLegendLabel;
    string _highMemberAsLegendLabel;
    string _closeMemberAsLegendLabel;
    string _openMemberAsLegendLabel;
    string _lowMemberAsLegendUnit;
    string _highMemberAsLegendUnit;
    string _closeMemberAsLegendUnit;
    string _openMemberAsLegendUnit;
    /// <summary>Gets the type.</summary>
    public override string Type => "FinancialPriceSeries";
    /// <summary>Creates an instance of the description class.</summary>
    public FinancialPriceSeriesDescription() : base()
    {
    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.TrendLineType" /> property of the target component when created.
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
            // Every setter marks its own key even when the value is unchanged, so assigning a
            // default value still counts as set.
            this.MarkDirty("TrendLineType");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.TrendLineBrush" /> property of the target component when created.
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
    /// Gets/sets the <see cref="FinancialPriceSeries.ActualTrendLineBrush" /> property of the target component when created.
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
    /// Gets/sets the <see cref="FinancialPriceSeries.TrendLineThickness" /> property of the target component when created.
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
    /// Gets/sets the <see cref="FinancialPriceSeries.TrendLineDashArray" /> property of the target component when created.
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
            // Null is accepted and marked dirty, which records an explicit null.
            this._trendLineDashArray = value;
            this.MarkDirty("TrendLineDashArray");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.TrendLinePeriod" /> property of the target component when created.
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
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.DisplayType" /> property of the target component when created.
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
            this.MarkDirty("DisplayType");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.CategoryCollisionMode" /> property of the target component when created.
    /// </summary>
    [ClientName("categoryCollisionMode")]
    public string CategoryCollisionMode
    {
        get
        {
           return this._categoryCollisionMode;
        }
        set
        {
            this._categoryCollisionMode = value;
            this.MarkDirty("CategoryCollisionMode");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.NegativeOutline" /> property of the target component when created.
    /// </summary>
    [ClientName("negativeOutline")]
    public string NegativeOutline
    {
        get
        {
           return this._negativeOutline;
        }
        set
        {
            this._negativeOutline = value;
            this.MarkDirty("NegativeOutline");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.LowMemberAsLegendLabel" /> property of the target component when created.
    /// </summary>
    [ClientName("lowMemberAsLegendLabel")]
    public string LowMemberAsLegendLabel
    {
        get
        {
           return this._lowMemberAsLegendLabel;
        }
        set
        {
            this._lowMemberAsLegendLabel = value;
            this.MarkDirty("LowMemberAsLegendLabel");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.HighMemberAsLegendLabel" /> property of the target component when created.
    /// </summary>
    [ClientName("highMemberAsLegendLabel")]
    public string HighMemberAsLegendLabel
    {
        get
        {
           return this._highMemberAsLegendLabel;
        }
        set
        {
            this._highMemberAsLegendLabel = value;
            this.MarkDirty("HighMemberAsLegendLabel");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.CloseMemberAsLegendLabel" /> property of the target component when created.
    /// </summary>
    [ClientName("closeMemberAsLegendLabel")]
    public string CloseMemberAsLegendLabel
    {
        get
        {
           return this._closeMemberAsLegendLabel;
        }
        set
        {
            this._closeMemberAsLegendLabel = value;
            this.MarkDirty("CloseMemberAsLegendLabel");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.OpenMemberAsLegendLabel" /> property of the target component when created.
    /// </summary>
    [ClientName("openMemberAsLegendLabel")]
    public string OpenMemberAsLegendLabel
    {
        get
        {
           return this._openMemberAsLegendLabel;
        }
        set
        {
            this._openMemberAsLegendLabel = value;
            this.MarkDirty("OpenMemberAsLegendLabel");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.LowMemberAsLegendUnit" /> property of the target component when created.
    /// </summary>
    [ClientName("lowMemberAsLegendUnit")]
    public string LowMemberAsLegendUnit
    {
        get
        {
           return this._lowMemberAsLegendUnit;
        }
        set
        {
            this._lowMemberAsLegendUnit = value;
            this.MarkDirty("LowMemberAsLegendUnit");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.HighMemberAsLegendUnit" /> property of the target component when created.
    /// </summary>
    [ClientName("highMemberAsLegendUnit")]
    public string HighMemberAsLegendUnit
    {
        get
        {
           return this._highMemberAsLegendUnit;
        }
        set
        {
            this._highMemberAsLegendUnit = value;
            this.MarkDirty("HighMemberAsLegendUnit");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.CloseMemberAsLegendUnit" /> property of the target component when created.
    /// </summary>
    [ClientName("closeMemberAsLegendUnit")]
    public string CloseMemberAsLegendUnit
    {
        get
        {
           return this._closeMemberAsLegendUnit;
        }
        set
        {
            this._closeMemberAsLegendUnit = value;
            this.MarkDirty("CloseMemberAsLegendUnit");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialPriceSeries.OpenMemberAsLegendUnit" /> property of the target component when created.
    /// </summary>
    [ClientName("openMemberAsLegendUnit")]
    public string OpenMemberAsLegendUnit
    {
        get
        {
           return this._openMemberAsLegendUnit;
        }
        set
        {
            this._openMemberAsLegendUnit = value;
            this.MarkDirty("OpenMemberAsLegendUnit");
        }

    }
}
}
