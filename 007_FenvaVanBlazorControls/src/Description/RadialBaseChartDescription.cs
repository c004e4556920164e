using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontHide]
[DontObfuscate]
public abstract class RadialBaseChartDescription : DomainChartDescription
{
    /// <summary>
    /// This is a fixed string returned by any derived instance that does not override it. The class
    /// is abstract, so no instance of this exact type exists.
    /// </summary>
    public override string Type => "RadialBaseChart";

    /// <summary>
    /// The constructor sets no fields, so a new instance holds the type defaults and no MarkDirty
    /// call is made. Doubles start at 0, the two Inverted flags at false, and strings and specifier
    /// arrays at null.
    /// </summary>
    public RadialBaseChartDescription() { }

    private string _angleAxisFormatLabelRef;
	/// <summary>
	/// The client name is the property name with a lower-case first letter, while MarkDirty gets
	/// the PascalCase name. Renaming a property means changing the attribute, the property and the
	/// string passed to MarkDirty together. Otherwise changes are recorded under a stale name.
	/// </summary>
	[ClientName("angleAxisFormatLabelRef")]
	public string AngleAxisFormatLabelRef { get => _angleAxisFormatLabelRef; set { _angleAxisFormatLabelRef = value; MarkDirty("AngleAxisFormatLabelRef"); } }

    private string _valueAxisFormatLabelRef;
	[ClientName("valueAxisFormatLabelRef")]
	public string ValueAxisFormatLabelRef { get => _valueAxisFormatLabelRef; set { _valueAxisFormatLabelRef = value; MarkDirty("ValueAxisFormatLabelRef"); } }

    /// <summary>
    /// Margins accept any double, including negative values, NaN and infinities, and are recorded
    /// exactly as assigned.
    /// </summary>
    private double _angleAxisLabelLeftMargin;
	[ClientName("angleAxisLabelLeftMargin")]
	public double AngleAxisLabelLeftMargin { get => _angleAxisLabelLeftMargin; set { _angleAxisLabelLeftMargin = value; MarkDirty("AngleAxisLabelLeftMargin"); } }

    private double _angleAxisLabelTopMargin;
	[ClientName("angleAxisLabelTopMargin")]
	public double AngleAxisLabelTopMargin { get => _angleAxisLabelTopMargin; set { _angleAxisLabelTopMargin = value; MarkDirty("AngleAxisLabelTopMargin"); } }

    private double _angleAxisLabelRightMargin;
	[ClientName("angleAxisLabelRightMargin")]
	public double AngleAxisLabelRightMargin { get => _angleAxisLabelRightMargin; set { _angleAxisLabelRightMargin = value; MarkDirty("AngleAxisLabelRightMargin"); } }

    private double _angleAxisLabelBottomMargin;
	[ClientName("angleAxisLabelBottomMargin")]
	public double AngleAxisLabelBottomMargin { get => _angleAxisLabelBottomMargin; set { _angleAxisLabelBottomMargin = value; MarkDirty("AngleAxisLabelBottomMargin"); } }

    private double _valueAxisLabelLeftMargin;
	[ClientName("valueAxisLabelLeftMargin")]
	public double ValueAxisLabelLeftMargin { get => _valueAxisLabelLeftMargin; set { _valueAxisLabelLeftMargin = value; MarkDirty("ValueAxisLabelLeftMargin"); } }

    private double _valueAxisLabelTopMargin;
	[ClientName("valueAxisLabelTopMargin")]
	public double ValueAxisLabelTopMargin { get => _valueAxisLabelTopMargin; set { _valueAxisLabelTopMargin = value; MarkDirty("ValueAxisLabelTopMargin"); } }

    private double _valueAxisLabelRightMargin;
	[ClientName("valueAxisLabelRightMargin")]
	public double ValueAxisLabelRightMargin { get => _valueAxisLabelRightMargin; set { _valueAxisLabelRightMargin = value; MarkDirty("ValueAxisLabelRightMargin"); } }

    private double _valueAxisLabelBottomMargin;
	[ClientName("valueAxisLabelBottomMargin")]
	public double ValueAxisLabelBottomMargin { get => _valueAxisLabelBottomMargin; set { _valueAxisLabelBottomMargin = value; MarkDirty("ValueAxisLabelBottomMargin"); } }

    /// <summary>
    /// Colours, styles and strokes are strings passed through unchanged. Null is a valid stored
    /// value and its assignment is recorded like any other.
    /// </summary>
    private string _angleAxisLabelTextColor;
	[ClientName("angleAxisLabelTextColor")]
	public string AngleAxisLabelTextColor { get => _angleAxisLabelTextColor; set { _angleAxisLabelTextColor = value; MarkDirty("AngleAxisLabelTextColor"); } }

    private string _valueAxisLabelTextColor;
	[ClientName("valueAxisLabelTextColor")]
	public string ValueAxisLabelTextColor { get => _valueAxisLabelTextColor; set { _valueAxisLabelTextColor = value; MarkDirty("ValueAxisLabelTextColor"); } }

    /// <summary>
    /// The Actual colours are settable and recorded like the plain colour properties. Assigning one
    /// does not touch AngleAxisLabelTextColor, and assigning that one does not touch this.
    /// </summary>
    private string _actualAngleAxisLabelTextColor;
	[ClientName("actualAngleAxisLabelTextColor")]
	public string ActualAngleAxisLabelTextColor { get => _actualAngleAxisLabelTextColor; set { _actualAngleAxisLabelTextColor = value; MarkDirty("ActualAngleAxisLabelTextColor"); } }

    private string _actualValueAxisLabelTextColor;
	[ClientName("actualValueAxisLabelTextColor")]
	public string ActualValueAxisLabelTextColor { get => _actualValueAxisLabelTextColor; set { _actualValueAxisLabelTextColor = value; MarkDirty("ActualValueAxisLabelTextColor"); } }

    /// <summary>
    /// This single title margin and the four side margins below are separate properties. Setting it
    /// does not write to the left, top, right or bottom title margins, and they do not write to it.
    /// </summary>
    private double _angleAxisTitleMargin;
	[ClientName("angleAxisTitleMargin")]
	public double AngleAxisTitleMargin { get => _angleAxisTitleMargin; set { _angleAxisTitleMargin = value; MarkDirty("AngleAxisTitleMargin"); } }

    private double _valueAxisTitleMargin;
	[ClientName("valueAxisTitleMargin")]
	public double ValueAxisTitleMargin { get => _valueAxisTitleMargin; set { _valueAxisTitleMargin = value; MarkDirty("ValueAxisTitleMargin"); } }

    private double _angleAxisTitleLeftMargin;
	[ClientName("angleAxisTitleLeftMargin")]
	public double AngleAxisTitleLeftMargin { get => _angleAxisTitleLeftMargin; set { _angleAxisTitleLeftMargin = value; MarkDirty("AngleAxisTitleLeftMargin"); } }

    private double _valueAxisTitleLeftMargin;
	[ClientName("valueAxisTitleLeftMargin")]
	public double ValueAxisTitleLeftMargin { get => _valueAxisTitleLeftMargin; set { _valueAxisTitleLeftMargin = value; MarkDirty("ValueAxisTitleLeftMargin"); } }

    private double _angleAxisTitleTopMargin;
	[ClientName("angleAxisTitleTopMargin")]
	public double AngleAxisTitleTopMargin { get => _angleAxisTitleTopMargin; set { _angleAxisTitleTopMargin = value; MarkDirty("AngleAxisTitleTopMargin"); } }

    private double _valueAxisTitleTopMargin;
	[ClientName("valueAxisTitleTopMargin")]
	public double ValueAxisTitleTopMargin { get => _valueAxisTitleTopMargin; set { _valueAxisTitleTopMargin = value; MarkDirty("ValueAxisTitleTopMargin"); } }

    private double _angleAxisTitleRightMargin;
	[ClientName("angleAxisTitleRightMargin")]
	public double AngleAxisTitleRightMargin { get => _angleAxisTitleRightMargin; set { _angleAxisTitleRightMargin = value; MarkDirty("AngleAxisTitleRightMargin"); } }

    private double _valueAxisTitleRightMargin;
	[ClientName("valueAxisTitleRightMargin")]
	public double ValueAxisTitleRightMargin { get => _valueAxisTitleRightMargin; set { _valueAxisTitleRightMargin = value; MarkDirty("ValueAxisTitleRightMargin"); } }

    private double _angleAxisTitleBottomMargin;
	[ClientName("angleAxisTitleBottomMargin")]
	public double AngleAxisTitleBottomMargin { get => _angleAxisTitleBottomMargin; set { _angleAxisTitleBottomMargin = value; MarkDirty("AngleAxisTitleBottomMargin"); } }

    private double _valueAxisTitleBottomMargin;
	[ClientName("valueAxisTitleBottomMargin")]
	public double ValueAxisTitleBottomMargin { get => _valueAxisTitleBottomMargin; set { _valueAxisTitleBottomMargin = value; MarkDirty("ValueAxisTitleBottomMargin"); } }

    private string _angleAxisTitleTextColor;
	[ClientName("angleAxisTitleTextColor")]
	public string AngleAxisTitleTextColor { get => _angleAxisTitleTextColor; set { _angleAxisTitleTextColor = value; MarkDirty("AngleAxisTitleTextColor"); } }

    private string _valueAxisTitleTextColor;
	[ClientName("valueAxisTitleTextColor")]
	public string ValueAxisTitleTextColor { get => _valueAxisTitleTextColor; set { _valueAxisTitleTextColor = value; MarkDirty("ValueAxisTitleTextColor"); } }

    private string _angleAxisLabelTextStyle;
	[ClientName("angleAxisLabelTextStyle")]
	public string AngleAxisLabelTextStyle { get => _angleAxisLabelTextStyle; set { _angleAxisLabelTextStyle = value; MarkDirty("AngleAxisLabelTextStyle"); } }

    private string _valueAxisLabelTextStyle;
	[ClientName("valueAxisLabelTextStyle")]
	public string ValueAxisLabelTextStyle { get => _valueAxisLabelTextStyle; set { _valueAxisLabelTextStyle = value; MarkDirty("ValueAxisLabelTextStyle"); } }

    private string _angleAxisTitleTextStyle;
	[ClientName("angleAxisTitleTextStyle")]
	public string AngleAxisTitleTextStyle { get => _angleAxisTitleTextStyle; set { _angleAxisTitleTextStyle = value; MarkDirty("AngleAxisTitleTextStyle"); } }

    private string _valueAxisTitleTextStyle;
	[ClientName("valueAxisTitleTextStyle")]
	public string ValueAxisTitleTextStyle { get => _valueAxisTitleTextStyle; set { _valueAxisTitleTextStyle = value; MarkDirty("ValueAxisTitleTextStyle"); } }

    private string _angleAxisLabelRef;
	[ClientName("angleAxisLabelRef")]
	public string AngleAxisLabelRef { get => _angleAxisLabelRef; set { _angleAxisLabelRef = value; MarkDirty("AngleAxisLabelRef"); } }

    private string _valueAxisLabelRef;
	[ClientName("valueAxisLabelRef")]
	public string ValueAxisLabelRef { get => _valueAxisLabelRef; set { _valueAxisLabelRef = value; MarkDirty("ValueAxisLabelRef"); } }

    private string _angleAxisMajorStroke;
	[ClientName("angleAxisMajorStroke")]
	public string AngleAxisMajorStroke { get => _angleAxisMajorStroke; set { _angleAxisMajorStroke = value; MarkDirty("AngleAxisMajorStroke"); } }

    private string _valueAxisMajorStroke;
	[ClientName("valueAxisMajorStroke")]
	public string ValueAxisMajorStroke { get => _valueAxisMajorStroke; set { _valueAxisMajorStroke = value; MarkDirty("ValueAxisMajorStroke"); } }

    /// <summary>
    /// Thickness has no lower bound here, so 0 or a negative value is stored and recorded like any
    /// other.
    /// </summary>
    private double _angleAxisMajorStrokeThickness;
	[ClientName("angleAxisMajorStrokeThickness")]
	public double AngleAxisMajorStrokeThickness { get => _angleAxisMajorStrokeThickness; set { _angleAxisMajorStrokeThickness = value; MarkDirty("AngleAxisMajorStrokeThickness"); } }

    private double _valueAxisMajorStrokeThickness;
	[ClientName("valueAxisMajorStrokeThickness")]
	public double ValueAxisMajorStrokeThickness { get => _valueAxisMajorStrokeThickness; set { _valueAxisMajorStrokeThickness = value; MarkDirty("ValueAxisMajorStrokeThickness"); } }

    private double _angleAxisMinorStrokeThickness;
	[ClientName("angleAxisMinorStrokeThickness")]
	public double AngleAxisMinorStrokeThickness { get => _angleAxisMinorStrokeThickness; set { _angleAxisMinorStrokeThickness = value; MarkDirty("AngleAxisMinorStrokeThickness"); } }

    private double _valueAxisMinorStrokeThickness;
	[ClientName("valueAxisMinorStrokeThickness")]
	public double ValueAxisMinorStrokeThickness { get => _valueAxisMinorStrokeThickness; set { _valueAxisMinorStrokeThickness = value; MarkDirty("ValueAxisMinorStrokeThickness"); } }

    private string _angleAxisStrip;
	[ClientName("angleAxisStrip")]
	public string AngleAxisStrip { get => _angleAxisStrip; set { _angleAxisStrip = value; MarkDirty("AngleAxisStrip"); } }

    private string _valueAxisStrip;
	[ClientName("valueAxisStrip")]
	public string ValueAxisStrip { get => _valueAxisStrip; set { _valueAxisStrip = value; MarkDirty("ValueAxisStrip"); } }

    private string _angleAxisStroke;
	[ClientName("angleAxisStroke")]
	public string AngleAxisStroke { get => _angleAxisStroke; set { _angleAxisStroke = value; MarkDirty("AngleAxisStroke"); } }

    private string _valueAxisStroke;
	[ClientName("valueAxisStroke")]
	public string ValueAxisStroke { get => _valueAxisStroke; set { _valueAxisStroke = value; MarkDirty("ValueAxisStroke"); } }

    private double _angleAxisStrokeThickness;
	[ClientName("angleAxisStrokeThickness")]
	public double AngleAxisStrokeThickness { get => _angleAxisStrokeThickness; set { _angleAxisStrokeThickness = value; MarkDirty("AngleAxisStrokeThickness"); } }

    private double _valueAxisStrokeThickness;
	[ClientName("valueAxisStrokeThickness")]
	public double ValueAxisStrokeThickness { get => _valueAxisStrokeThickness; set { _valueAxisStrokeThickness = value; MarkDirty("ValueAxisStrokeThickness"); } }

    private double _angleAxisTickLength;
	[ClientName("angleAxisTickLength")]
	public double AngleAxisTickLength { get => _angleAxisTickLength; set { _angleAxisTickLength = value; MarkDirty("AngleAxisTickLength"); } }

    private double _valueAxisTickLength;
	[ClientName("valueAxisTickLength")]
	public double ValueAxisTickLength { get => _valueAxisTickLength; set { _valueAxisTickLength = value; MarkDirty("ValueAxisTickLength"); } }

    private string _angleAxisTickStroke;
	[ClientName("angleAxisTickStroke")]
	public string AngleAxisTickStroke { get => _angleAxisTickStroke; set { _angleAxisTickStroke = value; MarkDirty("AngleAxisTickStroke"); } }

    private string _valueAxisTickStroke;
	[ClientName("valueAxisTickStroke")]
	public string ValueAxisTickStroke { get => _valueAxisTickStroke; set { _valueAxisTickStroke = value; MarkDirty("ValueAxisTickStroke"); } }

    private double _angleAxisTickStrokeThickness;
	[ClientName("angleAxisTickStrokeThickness")]
	public double AngleAxisTickStrokeThickness { get => _angleAxisTickStrokeThickness; set { _angleAxisTickStrokeThickness = value; MarkDirty("AngleAxisTickStrokeThickness"); } }

    private double _valueAxisTickStrokeThickness;
	[ClientName("valueAxisTickStrokeThickness")]
	public double ValueAxisTickStrokeThickness { get => _valueAxisTickStrokeThickness; set { _valueAxisTickStrokeThickness = value; MarkDirty("ValueAxisTickStrokeThickness"); } }

    /// <summary>
    /// Title text is stored as given; an empty or null title is accepted and recorded.
    /// </summary>
    private string _angleAxisTitle;
	[ClientName("angleAxisTitle")]
	public string AngleAxisTitle { get => _angleAxisTitle; set { _angleAxisTitle = value; MarkDirty("AngleAxisTitle"); } }

    private string _valueAxisTitle;
	[ClientName("valueAxisTitle")]
	public string ValueAxisTitle { get => _valueAxisTitle; set { _valueAxisTitle = value; MarkDirty("ValueAxisTitle"); } }

    private string _angleAxisMinorStroke;
	[ClientName("angleAxisMinorStroke")]
	public string AngleAxisMinorStroke { get => _angleAxisMinorStroke; set { _angleAxisMinorStroke = value; MarkDirty("AngleAxisMinorStroke"); } }

    private string _valueAxisMinorStroke;
	[ClientName("valueAxisMinorStroke")]
	public string ValueAxisMinorStroke { get => _valueAxisMinorStroke; set { _valueAxisMinorStroke = value; MarkDirty("ValueAxisMinorStroke"); } }

    /// <summary>
    /// The angle is stored as given, with no normalising. For example, 450 stays 450 rather than
    /// becoming 90, and negative angles are kept too.
    /// </summary>
    private double _angleAxisLabelAngle;
	[ClientName("angleAxisLabelAngle")]
	public double AngleAxisLabelAngle { get => _angleAxisLabelAngle; set { _angleAxisLabelAngle = value; MarkDirty("AngleAxisLabelAngle"); } }

    private double _valueAxisLabelAngle;
	[ClientName("valueAxisLabelAngle")]
	public double ValueAxisLabelAngle { get => _valueAxisLabelAngle; set { _valueAxisLabelAngle = value; MarkDirty("ValueAxisLabelAngle"); } }

    /// <summary>
    /// The extent, maximum extent and maximum extent percentage are independent settings. Setting
    /// one neither changes nor checks the others, so an extent larger than the maximum extent is
    /// stored unchanged.
    /// </summary>
    private double _angleAxisExtent;
	[ClientName("angleAxisExtent")]
	public double AngleAxisExtent { get => _angleAxisExtent; set { _angleAxisExtent = value; MarkDirty("AngleAxisExtent"); } }

    private double _angleAxisMaximumExtent;
	[ClientName("angleAxisMaximumExtent")]
	public double AngleAxisMaximumExtent { get => _angleAxisMaximumExtent; set { _angleAxisMaximumExtent = value; MarkDirty("AngleAxisMaximumExtent"); } }

    /// <summary>
    /// No range is enforced on the percentage, so 150 or -10 is stored and recorded as assigned.
    /// </summary>
    private double _angleAxisMaximumExtentPercentage;
	[ClientName("angleAxisMaximumExtentPercentage")]
	public double AngleAxisMaximumExtentPercentage { get => _angleAxisMaximumExtentPercentage; set { _angleAxisMaximumExtentPercentage = value; MarkDirty("AngleAxisMaximumExtentPercentage"); } }

    private double _valueAxisExtent;
	[ClientName("valueAxisExtent")]
	public double ValueAxisExtent { get => _valueAxisExtent; set { _valueAxisExtent = value; MarkDirty("ValueAxisExtent"); } }

    private double _valueAxisMaximumExtent;
	[ClientName("valueAxisMaximumExtent")]
	public double ValueAxisMaximumExtent { get => _valueAxisMaximumExtent; set { _valueAxisMaximumExtent = value; MarkDirty("ValueAxisMaximumExtent"); } }

    private double _valueAxisMaximumExtentPercentage;
	[ClientName("valueAxisMaximumExtentPercentage")]
	public double ValueAxisMaximumExtentPercentage { get => _valueAxisMaximumExtentPercentage; set { _valueAxisMaximumExtentPercentage = value; MarkDirty("ValueAxisMaximumExtentPercentage"); } }

    /// <summary>
    /// Like the label angles, title angles are kept unnormalised, so 360 and 0 are distinct stored
    /// values.
    /// </summary>
    private double _angleAxisTitleAngle;
	[ClientName("angleAxisTitleAngle")]
	public double AngleAxisTitleAngle { get => _angleAxisTitleAngle; set { _angleAxisTitleAngle = value; MarkDirty("AngleAxisTitleAngle"); } }

    private double _valueAxisTitleAngle;
	[ClientName("valueAxisTitleAngle")]
	public double ValueAxisTitleAngle { get => _valueAxisTitleAngle; set { _valueAxisTitleAngle = value; MarkDirty("ValueAxisTitleAngle"); } }

    /// <summary>
    /// Defaults to false until assigned. Assigning false on a new instance still marks the property
    /// dirty, because the setter does not compare values.
    /// </summary>
    private bool _angleAxisInverted;
	[ClientName("angleAxisInverted")]
	public bool AngleAxisInverted { get => _angleAxisInverted; set { _angleAxisInverted = value; MarkDirty("AngleAxisInverted"); } }

    private bool _valueAxisInverted;
	[ClientName("valueAxisInverted")]
	public bool ValueAxisInverted { get => _valueAxisInverted; set { _valueAxisInverted = value; MarkDirty("ValueAxisInverted"); } }

    /// <summary>
    /// Alignment, visibility and location settings are plain strings, not enums. Any text, an empty
    /// string or null is accepted without checking.
    /// </summary>
    private string _angleAxisTitleAlignment;
	[ClientName("angleAxisTitleAlignment")]
	public string AngleAxisTitleAlignment { get => _angleAxisTitleAlignment; set { _angleAxisTitleAlignment = value; MarkDirty("AngleAxisTitleAlignment"); } }

    private string _valueAxisTitleAlignment;
	[ClientName("valueAxisTitleAlignment")]
	public string ValueAxisTitleAlignment { get => _valueAxisTitleAlignment; set { _valueAxisTitleAlignment = value; MarkDirty("ValueAxisTitleAlignment"); } }

    private string _angleAxisLabelHorizontalAlignment;
	[ClientName("angleAxisLabelHorizontalAlignment")]
	public string AngleAxisLabelHorizontalAlignment { get => _angleAxisLabelHorizontalAlignment; set { _angleAxisLabelHorizontalAlignment = value; MarkDirty("AngleAxisLabelHorizontalAlignment"); } }

    private string _valueAxisLabelHorizontalAlignment;
	[ClientName("valueAxisLabelHorizontalAlignment")]
	public string ValueAxisLabelHorizontalAlignment { get => _valueAxisLabelHorizontalAlignment; set { _valueAxisLabelHorizontalAlignment = value; MarkDirty("ValueAxisLabelHorizontalAlignment"); } }

    private string _angleAxisLabelVerticalAlignment;
	[ClientName("angleAxisLabelVerticalAlignment")]
	public string AngleAxisLabelVerticalAlignment { get => _angleAxisLabelVerticalAlignment; set { _angleAxisLabelVerticalAlignment = value; MarkDirty("AngleAxisLabelVerticalAlignment"); } }

    private string _valueAxisLabelVerticalAlignment;
	[ClientName("valueAxisLabelVerticalAlignment")]
	public string ValueAxisLabelVerticalAlignment { get => _valueAxisLabelVerticalAlignment; set { _valueAxisLabelVerticalAlignment = value; MarkDirty("ValueAxisLabelVerticalAlignment"); } }

    private string _angleAxisLabelVisibility;
	[ClientName("angleAxisLabelVisibility")]
	public string AngleAxisLabelVisibility { get => _angleAxisLabelVisibility; set { _angleAxisLabelVisibility = value; MarkDirty("AngleAxisLabelVisibility"); } }

    private string _valueAxisLabelVisibility;
	[ClientName("valueAxisLabelVisibility")]
	public string ValueAxisLabelVisibility { get => _valueAxisLabelVisibility; set { _valueAxisLabelVisibility = value; MarkDirty("ValueAxisLabelVisibility"); } }

    private string _valueAxisLabelLocation;
	[ClientName("valueAxisLabelLocation")]
	public string ValueAxisLabelLocation { get => _valueAxisLabelLocation; set { _valueAxisLabelLocation = value; MarkDirty("ValueAxisLabelLocation"); } }

    private string _angleAxisLabelLocation;
	[ClientName("angleAxisLabelLocation")]
	public string AngleAxisLabelLocation { get => _angleAxisLabelLocation; set { _angleAxisLabelLocation = value; MarkDirty("AngleAxisLabelLocation"); } }

    private string _angleAxisLabelFormat;
	[ClientName("angleAxisLabelFormat")]
	public string AngleAxisLabelFormat { get => _angleAxisLabelFormat; set { _angleAxisLabelFormat = value; MarkDirty("AngleAxisLabelFormat"); } }

    /// <summary>
    /// The setter records only the array reference. Replacing an element inside the stored array
    /// does not call MarkDirty. To have a change recorded, assign a new array, or assign the same
    /// one again.
    /// </summary>
    private FormatSpecifierDescription[] _angleAxisLabelFormatSpecifiers;
	[ClientName("angleAxisLabelFormatSpecifiers")]
	public FormatSpecifierDescription[] AngleAxisLabelFormatSpecifiers { get => _angleAxisLabelFormatSpecifiers; set { _angleAxisLabelFormatSpecifiers = value; MarkDirty("AngleAxisLabelFormatSpecifiers"); } }

    private string _valueAxisLabelFormat;
	[ClientName("valueAxisLabelFormat")]
	public string ValueAxisLabelFormat { get => _valueAxisLabelFormat; set { _valueAxisLabelFormat = value; MarkDirty("ValueAxisLabelFormat"); } }

    /// <summary>
    /// Same rule as the angle-axis specifiers: edits to elements are not recorded, only assignments
    /// of the array itself.
    /// </summary>
    private FormatSpecifierDescription[] _valueAxisLabelFormatSpecifiers;
	[ClientName("valueAxisLabelFormatSpecifiers")]
	public FormatSpecifierDescription[] ValueAxisLabelFormatSpecifiers { get => _valueAxisLabelFormatSpecifiers; set { _valueAxisLabelFormatSpecifiers = value; MarkDirty("ValueAxisLabelFormatSpecifiers"); } }

}
