using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// Waterfall settings added to the horizontal anchored category series. Every setter stores the
/// value, null or unchanged included, and passes its own property name to MarkDirty.
/// </summary>
[DontHide]
[DontObfuscate]
public class WaterfallSeriesDescription: HorizontalAnchoredCategorySeriesDescription {
    private string _negativeBrush;
    private double _radiusX;
    private double _radiusY;
    private string _negativeOutline;

    [ClientName("negativeBrush")]
    public string NegativeBrush {
        get { return this._negativeBrush; }
        set
        {
            this._negativeBrush = value;
            this.MarkDirty("NegativeBrush");
        }
    }

    [ClientName("radiusX")]
    public double RadiusX {
        get { return this._radiusX; }
        set
        {
            this._radiusX = value;
            this.MarkDirty("RadiusX");
        }
    }

    [ClientName("radiusY")]
    public double RadiusY {
        get { return this._radiusY; }
        set
        {
            this._radiusY = value;
            this.MarkDirty("RadiusY");
        }
    }

    [ClientName("negativeOutline")]
    public string NegativeOutline {
        get { return this._negativeOutline; }
        set
        {
            this._negativeOutline = value;
            this.MarkDirty("NegativeOutline");
        }
    }

    /// <summary>
    /// Must stay equal to the key registered in WaterfallSeriesDescriptionMetadata.
    /// </summary>
    public override string Type { get { return "WaterfallSeries"; }}
}}
