using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Abstract base for two-axis chart descriptions, with each setting held in a private field behind
/// a public property and X and Y kept in pairs. Nothing in this class sets a field, so until a
/// setter runs a number stays 0, a flag stays false and a string or array stays null, and MarkDirty
/// has not been called for that setting.
/// </summary>
[DontHide]
[DontObfuscate]
public abstract class XYChartDescription : DomainChartDescription
{

    /// <summary>
    /// Replaces the type name inherited from DomainChartDescription with "XYChart". The property is
    /// not sealed, so a derived class can override it again.
    /// </summary>
    public override string Type => "XYChart";

    public XYChartDescription()
    {
    }

    
#region XYChart

    
    /// <summary>
    /// MarkDirty receives the C# property name from nameof, such as "XAxisFormatLabelRef", while
    /// the ClientName attribute holds the lower-camel form. Renaming a property changes that key
    /// but leaves the attribute string as written.
    /// </summary>
    private string _xAxisFormatLabelRef;

    /// <summary>
    /// Every setter in this class follows one pattern: store the value, then call MarkDirty with
    /// the nameof of the property. There is no equality check, so assigning the current value again
    /// still calls MarkDirty. Null is stored and marked like any other string.
    /// </summary>
    [ClientName("xAxisFormatLabelRef")]
    public string XAxisFormatLabelRef { get => _xAxisFormatLabelRef; set { _xAxisFormatLabelRef = value; MarkDirty(nameof(XAxisFormatLabelRef)); } }

    
    private string _yAxisFormatLabelRef;

    [ClientName("yAxisFormatLabelRef")]
    public string YAxisFormatLabelRef { get => _yAxisFormatLabelRef; set { _yAxisFormatLabelRef = value; MarkDirty(nameof(YAxisFormatLabelRef)); } }

    
    /// <summary>
    /// Margins take any double with no range check, so negative, NaN or infinite values are stored
    /// and marked as given.
    /// </summary>
    private double _xAxisLabelLeftMargin;

    [ClientName("xAxisLabelLeftMargin")]
    public double XAxisLabelLeftMargin { get => _xAxisLabelLeftMargin; set { _xAxisLabelLeftMargin = value; MarkDirty(nameof(XAxisLabelLeftMargin)); } }

    
    private double _xAxisLabelTopMargin;

    [ClientName("xAxisLabelTopMargin")]
    public double XAxisLabelTopMargin { get => _xAxisLabelTopMargin; set { _xAxisLabelTopMargin = value; MarkDirty(nameof(XAxisLabelTopMargin)); } }

    
    private double _xAxisLabelRightMargin;

    [ClientName("xAxisLabelRightMargin")]
    public double XAxisLabelRightMargin { get => _xAxisLabelRightMargin; set { _xAxisLabelRightMargin = value; MarkDirty(nameof(XAxisLabelRightMargin)); } }

    
    private double _xAxisLabelBottomMargin;

    [ClientName("xAxisLabelBottomMargin")]
    public double XAxisLabelBottomMargin { get => _xAxisLabelBottomMargin; set { _xAxisLabelBottomMargin = value; MarkDirty(nameof(XAxisLabelBottomMargin)); } }

    
    private double _yAxisLabelLeftMargin;

    [ClientName("yAxisLabelLeftMargin")]
    public double YAxisLabelLeftMargin { get => _yAxisLabelLeftMargin; set { _yAxisLabelLeftMargin = value; MarkDirty(nameof(YAxisLabelLeftMargin)); } }

    
    private double _yAxisLabelTopMargin;

    [ClientName("yAxisLabelTopMargin")]
    public double YAxisLabelTopMargin { get => _yAxisLabelTopMargin; set { _yAxisLabelTopMargin = value; MarkDirty(nameof(YAxisLabelTopMargin)); } }

    
    private double _yAxisLabelRightMargin;

    [ClientName("yAxisLabelRightMargin")]
    public double YAxisLabelRightMargin { get => _yAxisLabelRightMargin; set { _yAxisLabelRightMargin = value; MarkDirty(nameof(YAxisLabelRightMargin)); } }

    
    private double _yAxisLabelBottomMargin;

    [ClientName("yAxisLabelBottomMargin")]
    public double YAxisLabelBottomMargin { get => _yAxisLabelBottomMargin; set { _yAxisLabelBottomMargin = value; MarkDirty(nameof(YAxisLabelBottomMargin)); } }

    
    /// <summary>
    /// Colours and strokes are strings taken as they are, and this class does not parse or check
    /// their format.
    /// </summary>
    private string _xAxisLabelTextColor;

    [ClientName("xAxisLabelTextColor")]
    public string XAxisLabelTextColor { get => _xAxisLabelTextColor; set { _xAxisLabelTextColor = value; MarkDirty(nameof(XAxisLabelTextColor)); } }

    
    private string _yAxisLabelTextColor;

    [ClientName("yAxisLabelTextColor")]
    public string YAxisLabelTextColor { get => _yAxisLabelTextColor; set { _yAxisLabelTextColor = value; MarkDirty(nameof(YAxisLabelTextColor)); } }

    
    /// <summary>
    /// The Actual colours have their own fields and setters and are not tied to XAxisLabelTextColor
    /// or YAxisLabelTextColor here. Setting one pair leaves the other unchanged and marks only the
    /// one that was set.
    /// </summary>
    private string _actualXAxisLabelTextColor;

    [ClientName("actualXAxisLabelTextColor")]
    public string ActualXAxisLabelTextColor { get => _actualXAxisLabelTextColor; set { _actualXAxisLabelTextColor = value; MarkDirty(nameof(ActualXAxisLabelTextColor)); } }

    
    private string _actualYAxisLabelTextColor;

    [ClientName("actualYAxisLabelTextColor")]
    public string ActualYAxisLabelTextColor { get => _actualYAxisLabelTextColor; set { _actualYAxisLabelTextColor = value; MarkDirty(nameof(ActualYAxisLabelTextColor)); } }

    
    private double _xAxisTitleMargin;

    [ClientName("xAxisTitleMargin")]
    public double XAxisTitleMargin { get => _xAxisTitleMargin; set { _xAxisTitleMargin = value; MarkDirty(nameof(XAxisTitleMargin)); } }

    
    private double _yAxisTitleMargin;

    [ClientName("yAxisTitleMargin")]
    public double YAxisTitleMargin { get => _yAxisTitleMargin; set { _yAxisTitleMargin = value; MarkDirty(nameof(YAxisTitleMargin)); } }

    
    private double _xAxisTitleLeftMargin;

    [ClientName("xAxisTitleLeftMargin")]
    public double XAxisTitleLeftMargin { get => _xAxisTitleLeftMargin; set { _xAxisTitleLeftMargin = value; MarkDirty(nameof(XAxisTitleLeftMargin)); } }

    
    private double _yAxisTitleLeftMargin;

    [ClientName("yAxisTitleLeftMargin")]
    public double YAxisTitleLeftMargin { get => _yAxisTitleLeftMargin; set { _yAxisTitleLeftMargin = value; MarkDirty(nameof(YAxisTitleLeftMargin)); } }

    
    private double _xAxisTitleTopMargin;

    [ClientName("xAxisTitleTopMargin")]
    public double XAxisTitleTopMargin { get => _xAxisTitleTopMargin; set { _xAxisTitleTopMargin = value; MarkDirty(nameof(XAxisTitleTopMargin)); } }

    
    private double _yAxisTitleTopMargin;

    [ClientName("yAxisTitleTopMargin")]
    public double YAxisTitleTopMargin { get => _yAxisTitleTopMargin; set { _yAxisTitleTopMargin = value; MarkDirty(nameof(YAxisTitleTopMargin)); } }

    
    private double _xAxisTitleRightMargin;

    [ClientName("xAxisTitleRightMargin")]
    public double XAxisTitleRightMargin { get => _xAxisTitleRightMargin; set { _xAxisTitleRightMargin = value; MarkDirty(nameof(XAxisTitleRightMargin)); } }

    
    private double _yAxisTitleRightMargin;

    [ClientName("yAxisTitleRightMargin")]
    public double YAxisTitleRightMargin { get => _yAxisTitleRightMargin; set { _yAxisTitleRightMargin = value; MarkDirty(nameof(YAxisTitleRightMargin)); } }

    
    private double _xAxisTitleBottomMargin;

    [ClientName("xAxisTitleBottomMargin")]
    public double XAxisTitleBottomMargin { get => _xAxisTitleBottomMargin; set { _xAxisTitleBottomMargin = value; MarkDirty(nameof(XAxisTitleBottomMargin)); } }

    
    private double _yAxisTitleBottomMargin;

    [ClientName("yAxisTitleBottomMargin")]
    public double YAxisTitleBottomMargin { get => _yAxisTitleBottomMargin; set { _yAxisTitleBottomMargin = value; MarkDirty(nameof(YAxisTitleBottomMargin)); } }

    
    private string _xAxisTitleTextColor;

    [ClientName("xAxisTitleTextColor")]
    public string XAxisTitleTextColor { get => _xAxisTitleTextColor; set { _xAxisTitleTextColor = value; MarkDirty(nameof(XAxisTitleTextColor)); } }

    
    private string _yAxisTitleTextColor;

    [ClientName("yAxisTitleTextColor")]
    public string YAxisTitleTextColor { get => _yAxisTitleTextColor; set { _yAxisTitleTextColor = value; MarkDirty(nameof(YAxisTitleTextColor)); } }

    
    private string _xAxisLabelTextStyle;

    [ClientName("xAxisLabelTextStyle")]
    public string XAxisLabelTextStyle { get => _xAxisLabelTextStyle; set { _xAxisLabelTextStyle = value; MarkDirty(nameof(XAxisLabelTextStyle)); } }

    
    private string _yAxisLabelTextStyle;

    [ClientName("yAxisLabelTextStyle")]
    public string YAxisLabelTextStyle { get => _yAxisLabelTextStyle; set { _yAxisLabelTextStyle = value; MarkDirty(nameof(YAxisLabelTextStyle)); } }

    
    private string _xAxisTitleTextStyle;

    [ClientName("xAxisTitleTextStyle")]
    public string XAxisTitleTextStyle { get => _xAxisTitleTextStyle; set { _xAxisTitleTextStyle = value; MarkDirty(nameof(XAxisTitleTextStyle)); } }

    
    private string _yAxisTitleTextStyle;

    [ClientName("yAxisTitleTextStyle")]
    public string YAxisTitleTextStyle { get => _yAxisTitleTextStyle; set { _yAxisTitleTextStyle = value; MarkDirty(nameof(YAxisTitleTextStyle)); } }

    
    private string _xAxisLabelRef;

    [ClientName("xAxisLabelRef")]
    public string XAxisLabelRef { get => _xAxisLabelRef; set { _xAxisLabelRef = value; MarkDirty(nameof(XAxisLabelRef)); } }

    
    private string _yAxisLabelRef;

    [ClientName("yAxisLabelRef")]
    public string YAxisLabelRef { get => _yAxisLabelRef; set { _yAxisLabelRef = value; MarkDirty(nameof(YAxisLabelRef)); } }

    
    private string _xAxisMajorStroke;

    [ClientName("xAxisMajorStroke")]
    public string XAxisMajorStroke { get => _xAxisMajorStroke; set { _xAxisMajorStroke = value; MarkDirty(nameof(XAxisMajorStroke)); } }

    
    private string _yAxisMajorStroke;

    [ClientName("yAxisMajorStroke")]
    public string YAxisMajorStroke { get => _yAxisMajorStroke; set { _yAxisMajorStroke = value; MarkDirty(nameof(YAxisMajorStroke)); } }

    
    /// <summary>
    /// Thickness values accept zero and negative numbers without a check, the same as the margins.
    /// </summary>
    private double _xAxisMajorStrokeThickness;

    [ClientName("xAxisMajorStrokeThickness")]
    public double XAxisMajorStrokeThickness { get => _xAxisMajorStrokeThickness; set { _xAxisMajorStrokeThickness = value; MarkDirty(nameof(XAxisMajorStrokeThickness)); } }

    
    private double _yAxisMajorStrokeThickness;

    [ClientName("yAxisMajorStrokeThickness")]
    public double YAxisMajorStrokeThickness { get => _yAxisMajorStrokeThickness; set { _yAxisMajorStrokeThickness = value; MarkDirty(nameof(YAxisMajorStrokeThickness)); } }

    
    private double _xAxisMinorStrokeThickness;

    [ClientName("xAxisMinorStrokeThickness")]
    public double XAxisMinorStrokeThickness { get => _xAxisMinorStrokeThickness; set { _xAxisMinorStrokeThickness = value; MarkDirty(nameof(XAxisMinorStrokeThickness)); } }

    
    private double _yAxisMinorStrokeThickness;

    [ClientName("yAxisMinorStrokeThickness")]
    public double YAxisMinorStrokeThickness { get => _yAxisMinorStrokeThickness; set { _yAxisMinorStrokeThickness = value; MarkDirty(nameof(YAxisMinorStrokeThickness)); } }

    
    private string _xAxisStrip;

    [ClientName("xAxisStrip")]
    public string XAxisStrip { get => _xAxisStrip; set { _xAxisStrip = value; MarkDirty(nameof(XAxisStrip)); } }

    
    private string _yAxisStrip;

    [ClientName("yAxisStrip")]
    public string YAxisStrip { get => _yAxisStrip; set { _yAxisStrip = value; MarkDirty(nameof(YAxisStrip)); } }

    
    private string _xAxisStroke;

    [ClientName("xAxisStroke")]
    public string XAxisStroke { get => _xAxisStroke; set { _xAxisStroke = value; MarkDirty(nameof(XAxisStroke)); } }

    
    private string _yAxisStroke;

    [ClientName("yAxisStroke")]
    public string YAxisStroke { get => _yAxisStroke; set { _yAxisStroke = value; MarkDirty(nameof(YAxisStroke)); } }

    
    private double _xAxisStrokeThickness;

    [ClientName("xAxisStrokeThickness")]
    public double XAxisStrokeThickness { get => _xAxisStrokeThickness; set { _xAxisStrokeThickness = value; MarkDirty(nameof(XAxisStrokeThickness)); } }

    
    private double _yAxisStrokeThickness;

    [ClientName("yAxisStrokeThickness")]
    public double YAxisStrokeThickness { get => _yAxisStrokeThickness; set { _yAxisStrokeThickness = value; MarkDirty(nameof(YAxisStrokeThickness)); } }

    
    /// <summary>
    /// Tick lengths are stored as given, including zero or negative values.
    /// </summary>
    private double _xAxisTickLength;

    [ClientName("xAxisTickLength")]
    public double XAxisTickLength { get => _xAxisTickLength; set { _xAxisTickLength = value; MarkDirty(nameof(XAxisTickLength)); } }

    
    private double _yAxisTickLength;

    [ClientName("yAxisTickLength")]
    public double YAxisTickLength { get => _yAxisTickLength; set { _yAxisTickLength = value; MarkDirty(nameof(YAxisTickLength)); } }

    
    private string _xAxisTickStroke;

    [ClientName("xAxisTickStroke")]
    public string XAxisTickStroke { get => _xAxisTickStroke; set { _xAxisTickStroke = value; MarkDirty(nameof(XAxisTickStroke)); } }

    
    private string _yAxisTickStroke;

    [ClientName("yAxisTickStroke")]
    public string YAxisTickStroke { get => _yAxisTickStroke; set { _yAxisTickStroke = value; MarkDirty(nameof(YAxisTickStroke)); } }

    
    private double _xAxisTickStrokeThickness;

    [ClientName("xAxisTickStrokeThickness")]
    public double XAxisTickStrokeThickness { get => _xAxisTickStrokeThickness; set { _xAxisTickStrokeThickness = value; MarkDirty(nameof(XAxisTickStrokeThickness)); } }

    
    private double _yAxisTickStrokeThickness;

    [ClientName("yAxisTickStrokeThickness")]
    public double YAxisTickStrokeThickness { get => _yAxisTickStrokeThickness; set { _yAxisTickStrokeThickness = value; MarkDirty(nameof(YAxisTickStrokeThickness)); } }

    
    private string _xAxisTitle;

    [ClientName("xAxisTitle")]
    public string XAxisTitle { get => _xAxisTitle; set { _xAxisTitle = value; MarkDirty(nameof(XAxisTitle)); } }

    
    private string _yAxisTitle;

    [ClientName("yAxisTitle")]
    public string YAxisTitle { get => _yAxisTitle; set { _yAxisTitle = value; MarkDirty(nameof(YAxisTitle)); } }

    
    private string _xAxisMinorStroke;

    [ClientName("xAxisMinorStroke")]
    public string XAxisMinorStroke { get => _xAxisMinorStroke; set { _xAxisMinorStroke = value; MarkDirty(nameof(XAxisMinorStroke)); } }

    
    private string _yAxisMinorStroke;

    [ClientName("yAxisMinorStroke")]
    public string YAxisMinorStroke { get => _yAxisMinorStroke; set { _yAxisMinorStroke = value; MarkDirty(nameof(YAxisMinorStroke)); } }

    
    /// <summary>
    /// Angles are stored without wrapping, so 450 stays 450 rather than becoming 90.
    /// </summary>
    private double _xAxisLabelAngle;

    [ClientName("xAxisLabelAngle")]
    public double XAxisLabelAngle { get => _xAxisLabelAngle; set { _xAxisLabelAngle = value; MarkDirty(nameof(XAxisLabelAngle)); } }

    
    private double _yAxisLabelAngle;

    [ClientName("yAxisLabelAngle")]
    public double YAxisLabelAngle { get => _yAxisLabelAngle; set { _yAxisLabelAngle = value; MarkDirty(nameof(YAxisLabelAngle)); } }

    
    private double _xAxisExtent;

    [ClientName("xAxisExtent")]
    public double XAxisExtent { get => _xAxisExtent; set { _xAxisExtent = value; MarkDirty(nameof(XAxisExtent)); } }

    
    private double _yAxisExtent;

    [ClientName("yAxisExtent")]
    public double YAxisExtent { get => _yAxisExtent; set { _yAxisExtent = value; MarkDirty(nameof(YAxisExtent)); } }

    
    private double _xAxisMaximumExtent;

    [ClientName("xAxisMaximumExtent")]
    public double XAxisMaximumExtent { get => _xAxisMaximumExtent; set { _xAxisMaximumExtent = value; MarkDirty(nameof(XAxisMaximumExtent)); } }

    
    private double _yAxisMaximumExtent;

    [ClientName("yAxisMaximumExtent")]
    public double YAxisMaximumExtent { get => _yAxisMaximumExtent; set { _yAxisMaximumExtent = value; MarkDirty(nameof(YAxisMaximumExtent)); } }

    
    /// <summary>
    /// Stored as given with no clamping, and the code sets no scale for the percentage.
    /// </summary>
    private double _xAxisMaximumExtentPercentage;

    [ClientName("xAxisMaximumExtentPercentage")]
    public double XAxisMaximumExtentPercentage { get => _xAxisMaximumExtentPercentage; set { _xAxisMaximumExtentPercentage = value; MarkDirty(nameof(XAxisMaximumExtentPercentage)); } }

    
    private double _yAxisMaximumExtentPercentage;

    [ClientName("yAxisMaximumExtentPercentage")]
    public double YAxisMaximumExtentPercentage { get => _yAxisMaximumExtentPercentage; set { _yAxisMaximumExtentPercentage = value; MarkDirty(nameof(YAxisMaximumExtentPercentage)); } }

    
    private double _xAxisTitleAngle;

    [ClientName("xAxisTitleAngle")]
    public double XAxisTitleAngle { get => _xAxisTitleAngle; set { _xAxisTitleAngle = value; MarkDirty(nameof(XAxisTitleAngle)); } }

    
    private double _yAxisTitleAngle;

    [ClientName("yAxisTitleAngle")]
    public double YAxisTitleAngle { get => _yAxisTitleAngle; set { _yAxisTitleAngle = value; MarkDirty(nameof(YAxisTitleAngle)); } }

    
    /// <summary>
    /// For a flag, setting false on a new instance still calls MarkDirty, even though false is
    /// already the field's default.
    /// </summary>
    private bool _xAxisInverted;

    [ClientName("xAxisInverted")]
    public bool XAxisInverted { get => _xAxisInverted; set { _xAxisInverted = value; MarkDirty(nameof(XAxisInverted)); } }

    
    private bool _yAxisInverted;

    [ClientName("yAxisInverted")]
    public bool YAxisInverted { get => _yAxisInverted; set { _yAxisInverted = value; MarkDirty(nameof(YAxisInverted)); } }

    
    /// <summary>
    /// Alignment, visibility and location are plain strings, so no set of allowed values is checked
    /// here. A misspelt value is stored and marked like a valid one.
    /// </summary>
    private string _xAxisTitleAlignment;

    [ClientName("xAxisTitleAlignment")]
    public string XAxisTitleAlignment { get => _xAxisTitleAlignment; set { _xAxisTitleAlignment = value; MarkDirty(nameof(XAxisTitleAlignment)); } }

    
    private string _yAxisTitleAlignment;

    [ClientName("yAxisTitleAlignment")]
    public string YAxisTitleAlignment { get => _yAxisTitleAlignment; set { _yAxisTitleAlignment = value; MarkDirty(nameof(YAxisTitleAlignment)); } }

    
    private string _xAxisLabelHorizontalAlignment;

    [ClientName("xAxisLabelHorizontalAlignment")]
    public string XAxisLabelHorizontalAlignment { get => _xAxisLabelHorizontalAlignment; set { _xAxisLabelHorizontalAlignment = value; MarkDirty(nameof(XAxisLabelHorizontalAlignment)); } }

    
    private string _yAxisLabelHorizontalAlignment;

    [ClientName("yAxisLabelHorizontalAlignment")]
    public string YAxisLabelHorizontalAlignment { get => _yAxisLabelHorizontalAlignment; set { _yAxisLabelHorizontalAlignment = value; MarkDirty(nameof(YAxisLabelHorizontalAlignment)); } }

    
    private string _xAxisLabelVerticalAlignment;

    [ClientName("xAxisLabelVerticalAlignment")]
    public string XAxisLabelVerticalAlignment { get => _xAxisLabelVerticalAlignment; set { _xAxisLabelVerticalAlignment = value; MarkDirty(nameof(XAxisLabelVerticalAlignment)); } }

    
    private string _yAxisLabelVerticalAlignment;

    [ClientName("yAxisLabelVerticalAlignment")]
    public string YAxisLabelVerticalAlignment { get => _yAxisLabelVerticalAlignment; set { _yAxisLabelVerticalAlignment = value; MarkDirty(nameof(YAxisLabelVerticalAlignment)); } }

    
    private string _xAxisLabelVisibility;

    [ClientName("xAxisLabelVisibility")]
    public string XAxisLabelVisibility { get => _xAxisLabelVisibility; set { _xAxisLabelVisibility = value; MarkDirty(nameof(XAxisLabelVisibility)); } }

    
    private string _yAxisLabelVisibility;

    [ClientName("yAxisLabelVisibility")]
    public string YAxisLabelVisibility { get => _yAxisLabelVisibility; set { _yAxisLabelVisibility = value; MarkDirty(nameof(YAxisLabelVisibility)); } }

    
    private string _yAxisLabelLocation;

    [ClientName("yAxisLabelLocation")]
    public string YAxisLabelLocation { get => _yAxisLabelLocation; set { _yAxisLabelLocation = value; MarkDirty(nameof(YAxisLabelLocation)); } }

    
    private string _xAxisLabelLocation;

    [ClientName("xAxisLabelLocation")]
    public string XAxisLabelLocation { get => _xAxisLabelLocation; set { _xAxisLabelLocation = value; MarkDirty(nameof(XAxisLabelLocation)); } }

    
    /// <summary>
    /// The format string and the specifier list are separate settings, so setting one neither
    /// changes nor marks the other.
    /// </summary>
    private string _xAxisLabelFormat;

    [ClientName("xAxisLabelFormat")]
    public string XAxisLabelFormat { get => _xAxisLabelFormat; set { _xAxisLabelFormat = value; MarkDirty(nameof(XAxisLabelFormat)); } }

    
    /// <summary>
    /// Follows the same rule as the Y list below: the setter keeps the reference it is given, not a
    /// copy.
    /// </summary>
    private FormatSpecifierDescription[] _xAxisLabelFormatSpecifiers;

    /// <summary>
    /// Only this setter calls MarkDirty for the list, and it keeps the array it is given. Writing
    /// to an element of that array later changes what the getter returns with no new MarkDirty
    /// call, so assign an array again to record the change.
    /// </summary>
    [ClientName("xAxisLabelFormatSpecifiers")]
    public FormatSpecifierDescription[] XAxisLabelFormatSpecifiers { get => _xAxisLabelFormatSpecifiers; set { _xAxisLabelFormatSpecifiers = value; MarkDirty(nameof(XAxisLabelFormatSpecifiers)); } }

    
    private string _yAxisLabelFormat;

    [ClientName("yAxisLabelFormat")]
    public string YAxisLabelFormat { get => _yAxisLabelFormat; set { _yAxisLabelFormat = value; MarkDirty(nameof(YAxisLabelFormat)); } }

    
    private FormatSpecifierDescription[] _yAxisLabelFormatSpecifiers;

    [ClientName("yAxisLabelFormatSpecifiers")]
    public FormatSpecifierDescription[] YAxisLabelFormatSpecifiers { get => _yAxisLabelFormatSpecifiers; set { _yAxisLabelFormatSpecifiers = value; MarkDirty(nameof(YAxisLabelFormatSpecifiers)); } }
    
#endregion
}
