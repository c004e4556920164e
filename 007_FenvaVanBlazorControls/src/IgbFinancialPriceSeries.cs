using System;
using System.Dynamic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Price series for the financial chart. It has trend line, display, collision and negative outline
/// settings, a legend label and unit for each price member, and queries forwarded to the renderer.
/// </summary>
public class IgbFinancialPriceSeries : IgbFinancialSeries 
{
    public override string Type { get { return "FinancialPriceSeries"; } }
    /// <summary>
    /// Registers the price series module only if no load was requested for this runtime, either
    /// here or by IgbFinancialChartModule.Register.
    /// </summary>
    protected override void EnsureModulesLoaded()
    {
        if (!IgbFinancialPriceSeriesModule.IsLoadRequested(this.IgBlazor))
        {
            IgbFinancialPriceSeriesModule.Register(this.IgBlazor);
        }
    }

public IgbFinancialPriceSeries() 
{
}
private TrendLineType _trendLineType;
[Parameter]
public TrendLineType TrendLineType
{
    get
    { 
        return this._trendLineType;
     }
    set
    { 
		// Same dirty rule as the other setters. A change, or the first assignment even when equal,
		// marks the property for the next serialization.
		if (this._trendLineType != value || !this.IsPropDirty("TrendLineType")){
            this.MarkPropDirty("TrendLineType");
        }
        this._trendLineType = value;
     }
}
private string _trendLineBrush;
[Parameter]
public string TrendLineBrush
{
    get
    { 
        return this._trendLineBrush;
     }
    set
    { 
		if (this._trendLineBrush != value || !this.IsPropDirty("TrendLineBrush")){
            this.MarkPropDirty("TrendLineBrush");
        }
        this._trendLineBrush = value;
     }
}
private string _actualTrendLineBrush;
[Parameter]
public string ActualTrendLineBrush
{
    get
    { 
        return this._actualTrendLineBrush;
     }
    set
    { 
		if (this._actualTrendLineBrush != value || !this.IsPropDirty("ActualTrendLineBrush")){
            this.MarkPropDirty("ActualTrendLineBrush");
        }
        this._actualTrendLineBrush = value;
     }
}
private double _trendLineThickness;
[Parameter]
public double TrendLineThickness
{
    get
    { 
        return this._trendLineThickness;
     }
    set
    { 
		// NaN never equals itself, so assigning NaN always marks the property dirty.
		if (this._trendLineThickness != value || !this.IsPropDirty("TrendLineThickness")){
            this.MarkPropDirty("TrendLineThickness");
        }
        this._trendLineThickness = value;
     }
}
private double[] _trendLineDashArray;
[Parameter]
public double[] TrendLineDashArray
{
    get
    { 
        return this._trendLineDashArray;
     }
    set
    { 
		// Reference comparison. A new array with equal contents counts as a change, but editing
		// the held array in place does not.
		if (this._trendLineDashArray != value || !this.IsPropDirty("TrendLineDashArray")){
            this.MarkPropDirty("TrendLineDashArray");
        }
        this._trendLineDashArray = value;
     }
}
private int _trendLinePeriod;
[Parameter]
public int TrendLinePeriod
{
    get
    { 
        return this._trendLinePeriod;
     }
    set
    { 
		if (this._trendLinePeriod != value || !this.IsPropDirty("TrendLinePeriod")){
            this.MarkPropDirty("TrendLinePeriod");
        }
        this._trendLinePeriod = value;
     }
}
private PriceDisplayType _displayType;
[Parameter]
public PriceDisplayType DisplayType
{
    get
    { 
        return this._displayType;
     }
    set
    { 
		if (this._displayType != value || !this.IsPropDirty("DisplayType")){
            this.MarkPropDirty("DisplayType");
        }
        this._displayType = value;
     }
}
private CategoryCollisionMode _categoryCollisionMode;
[Parameter]
public CategoryCollisionMode CategoryCollisionMode
{
    get
    { 
        return this._categoryCollisionMode;
     }
    set
    { 
		if (this._categoryCollisionMode != value || !this.IsPropDirty("CategoryCollisionMode")){
            this.MarkPropDirty("CategoryCollisionMode");
        }
        this._categoryCollisionMode = value;
     }
}
private string _negativeOutline;
[Parameter]
public string NegativeOutline
{
    get
    { 
        return this._negativeOutline;
     }
    set
    { 
		if (this._negativeOutline != value || !this.IsPropDirty("NegativeOutline")){
            this.MarkPropDirty("NegativeOutline");
        }
        this._negativeOutline = value;
     }
}
private string _lowMemberAsLegendLabel;
[Parameter]
public string LowMemberAsLegendLabel
{
    get
    { 
        return this._lowMemberAsLegendLabel;
     }
    set
    { 
		// Low, high, close and open each have their own label and unit. Each of the eight
		// properties is tracked and serialized on its own.
		if (this._lowMemberAsLegendLabel != value || !this.IsPropDirty("LowMemberAsLegendLabel")){
            this.MarkPropDirty("LowMemberAsLegendLabel");
        }
        this._lowMemberAsLegendLabel = value;
     }
}
private string _highMemberAsLegendLabel;
[Parameter]
public string HighMemberAsLegendLabel
{
    get
    { 
        return this._highMemberAsLegendLabel;
     }
    set
    { 
		if (this._highMemberAsLegendLabel != value || !this.IsPropDirty("HighMemberAsLegendLabel")){
            this.MarkPropDirty("HighMemberAsLegendLabel");
        }
        this._highMemberAsLegendLabel = value;
     }
}
private string _closeMemberAsLegendLabel;
[Parameter]
public string CloseMemberAsLegendLabel
{
    get
    { 
        return this._closeMemberAsLegendLabel;
     }
    set
    { 
		if (this._closeMemberAsLegendLabel != value || !this.IsPropDirty("CloseMemberAsLegendLabel")){
            this.MarkPropDirty("CloseMemberAsLegendLabel");
        }
        this._closeMemberAsLegendLabel = value;
     }
}
private string _openMemberAsLegendLabel;
[Parameter]
public string OpenMemberAsLegendLabel
{
    get
    { 
        return this._openMemberAsLegendLabel;
     }
    set
    { 
		if (this._openMemberAsLegendLabel != value || !this.IsPropDirty("OpenMemberAsLegendLabel")){
            this.MarkPropDirty("OpenMemberAsLegendLabel");
        }
        this._openMemberAsLegendLabel = value;
     }
}
private string _lowMemberAsLegendUnit;
[Parameter]
public string LowMemberAsLegendUnit
{
    get
    { 
        return this._lowMemberAsLegendUnit;
     }
    set
    { 
		if (this._lowMemberAsLegendUnit != value || !this.IsPropDirty("LowMemberAsLegendUnit")){
            this.MarkPropDirty("LowMemberAsLegendUnit");
        }
        this._lowMemberAsLegendUnit = value;
     }
}
private string _highMemberAsLegendUnit;
[Parameter]
public string HighMemberAsLegendUnit
{
    get
    { 
        return this._highMemberAsLegendUnit;
     }
    set
    { 
		if (this._highMemberAsLegendUnit != value || !this.IsPropDirty("HighMemberAsLegendUnit")){
            this.MarkPropDirty("HighMemberAsLegendUnit");
        }
        this._highMemberAsLegendUnit = value;
     }
}
private string _closeMemberAsLegendUnit;
[Parameter]
public string CloseMemberAsLegendUnit
{
    get
    { 
        return this._closeMemberAsLegendUnit;
     }
    set
    { 
		if (this._closeMemberAsLegendUnit != value || !this.IsPropDirty("CloseMemberAsLegendUnit")){
            this.MarkPropDirty("CloseMemberAsLegendUnit");
        }
        this._closeMemberAsLegendUnit = value;
     }
}
private string _openMemberAsLegendUnit;
[Parameter]
public string OpenMemberAsLegendUnit
{
    get
    { 
        return this._openMemberAsLegendUnit;
     }
    set
    { 
		if (this._openMemberAsLegendUnit != value || !this.IsPropDirty("OpenMemberAsLegendUnit")){
            this.MarkPropDirty("OpenMemberAsLegendUnit");
        }
        this._openMemberAsLegendUnit = value;
     }
}
/// <summary>
/// Adds no lookup of its own, so the result is exactly what the base returns.
/// </summary>
public override object FindByName(String name)
{
    object item = base.FindByName(name);
     if (item != null)
     {
        return item;
     }
    return null;
}
/// <summary>
/// Every query comes as an async and a blocking pair. Both send the same method name, arguments and
/// type tags.
/// </summary>
public override async Task<Rect> GetSeriesValueBoundingBoxAsync(Point world) {
object r = await this.InvokeMethod("getSeriesValueBoundingBox", new object[] { this.PointToJson(world) }, new string[] { "String" });
return this.JsonToRect(r);
}

public override Rect GetSeriesValueBoundingBox(Point world) {
object r = this.InvokeMethodSync("getSeriesValueBoundingBox", new object[] { this.PointToJson(world) }, new string[] { "String" });
return this.JsonToRect(r);
}
public override async Task<bool> ScrollIntoViewAsync(object item) {
object r = await this.InvokeMethod("scrollIntoView", new object[] { this.ObjectToParam(item) }, new string[] { "Json" });
return this.ReturnToBoolean(r);
}

public override bool ScrollIntoView(object item) {
object r = this.InvokeMethodSync("scrollIntoView", new object[] { this.ObjectToParam(item) }, new string[] { "Json" });
return this.ReturnToBoolean(r);
}
public override async Task<double> GetItemSpanAsync() {
// No arguments. The value array and the tag array are both empty and must stay equal in length.
object r = await this.InvokeMethod("getItemSpan", new object[0] { }, new string[0] { });
return this.ReturnToDouble(r);
}

public override double GetItemSpan() {
object r = this.InvokeMethodSync("getItemSpan", new object[0] { }, new string[0] { });
return this.ReturnToDouble(r);
}
/// <summary>
/// Nothing is returned, and the task completes when the InvokeMethod call does. Both brushes pass
/// through StringToString and are tagged "string".
/// </summary>
public override async Task SetNegativeColorsAsync(string negativeBrush, string negativeOutline) {
await this.InvokeMethod("setNegativeColors", new object[] { this.StringToString(negativeBrush), this.StringToString(negativeOutline) }, new string[] { "string", "string" });
}

public override void SetNegativeColors(string negativeBrush, string negativeOutline) {
this.InvokeMethodSync("setNegativeColors", new object[] { this.StringToString(negativeBrush), this.StringToString(negativeOutline) }, new string[] { "string", "string" });
}
/// <summary>
/// The mode enum is passed with its type so that ObjectToParam can convert it, and it is tagged
/// "Json". The reply is read with ReturnToDoubleArray.
/// </summary>
public override async Task<double[]> GetSeriesValueTypeAsync(ValueLayerValueMode mode) {
object r = await this.InvokeMethod("getSeriesValueType", new object[] { this.ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" });
return this.ReturnToDoubleArray(r);
}

public override double[] GetSeriesValueType(ValueLayerValueMode mode) {
object r = this.InvokeMethodSync("getSeriesValueType", new object[] { this.ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" });
return this.ReturnToDoubleArray(r);
}
/// <summary>
/// Same mode conversion as GetSeriesValueType. The reply is read as a point with JsonToPoint.
/// </summary>
public override async Task<Point> GetSeriesValueTypePositionAsync(ValueLayerValueMode mode) {
object r = await this.InvokeMethod("getSeriesValueTypePosition", new object[] { this.ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" });
return this.JsonToPoint(r);
}

public override Point GetSeriesValueTypePosition(ValueLayerValueMode mode) {
object r = this.InvokeMethodSync("getSeriesValueTypePosition", new object[] { this.ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" });
return this.JsonToPoint(r);
}
/// <summary>
/// Base properties are written first. Then only the dirty properties of this class follow, in
/// declaration order. The string keys are sent exactly as written.
/// </summary>
internal override void SerializeCore(RendererSerializer ser)
{
    base.SerializeCore(ser);
    if (this.IsPropDirty("TrendLineType")){
        ser.AddEnumProp("trendLineType", this._trendLineType);
    }
    if (this.IsPropDirty("TrendLineBrush")){
        ser.AddStringProp("trendLineBrush", this._trendLineBrush);
    }
    if (this.IsPropDirty("ActualTrendLineBrush")){
        ser.AddStringProp("actualTrendLineBrush", this._actualTrendLineBrush);
    }
    if (this.IsPropDirty("TrendLineThickness")){
        ser.AddNumberProp("trendLineThickness", this._trendLineThickness);
    }
    if (this.IsPropDirty("TrendLineDashArray")){
        ser.AddDoubleArrayProp("trendLineDashArray", this._trendLineDashArray);
    }
    if (this.IsPropDirty("TrendLinePeriod")){
        ser.AddNumberProp("trendLinePeriod", this._trendLinePeriod);
    }
    if (this.IsPropDirty("DisplayType")){
        ser.AddEnumProp("displayType", this._displayType);
    }
if (this.IsPropDirty("CategoryCollisionMode")){
        ser.AddEnumProp("categoryCollisionMode", this._categoryCollisionMode);
    }
if (this.IsPropDirty("NegativeOutline")){
        ser.AddStringProp("negativeOutline", this._negativeOutline);
    }
    if (this.IsPropDirty("LowMemberAsLegendLabel")){
        ser.AddStringProp("lowMemberAsLegendLabel", this._lowMemberAsLegendLabel);
    }
    if (this.IsPropDirty("HighMemberAsLegendLabel")){
        ser.AddStringProp("highMemberAsLegendLabel", this._highMemberAsLegendLabel);
    }
    if (this.IsPropDirty("CloseMemberAsLegendLabel")){
        ser.AddStringProp("closeMemberAsLegendLabel", this._closeMemberAsLegendLabel);
    }
    if (this.IsPropDirty("OpenMemberAsLegendLabel")){
        ser.AddStringProp("openMemberAsLegendLabel", this._openMemberAsLegendLabel);
    }
    if (this.IsPropDirty("LowMemberAsLegendUnit")){
        ser.AddStringProp("lowMemberAsLegendUnit", this._lowMemberAsLegendUnit);
    }
    if (this.IsPropDirty("HighMemberAsLegendUnit")){
        ser.AddStringProp("highMemberAsLegendUnit", this._highMemberAsLegendUnit);
    }
    if (this.IsPropDirty("CloseMemberAsLegendUnit")){
        ser.AddStringProp("closeMemberAsLegendUnit", this._closeMemberAsLegendUnit);
    }
    if (this.IsPropDirty("OpenMemberAsLegendUnit")){
        ser.AddStringProp("openMemberAsLegendUnit", this._openMemberAsLegendUnit);
    }
}
}
}
