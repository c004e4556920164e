using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description class that holds all widget properties.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DataToolTipLayerDescription : AnnotationLayerDescription
    {
        /// <summary>
        /// This name is a constant and does not depend on any property. Changing the literal
        /// changes the type name reported by every instance.
        /// </summary>
        public override string Type { get { return "DataToolTipLayer"; } }
        /// <summary>
        /// Description class that holds all widget properties.
        /// </summary>
        public DataToolTipLayerDescription()
        {
        }
        /// <summary>
        /// All setters in this class follow one pattern. Each stores the value as given, then calls
        /// MarkDirty with the C# property name as a string literal, not the camelCase name in
        /// ClientName. The literal is the only record of which property changed, so it must be
        /// renamed together with its property. MarkDirty runs on every assignment, even when the
        /// new value equals the old one. No setter validates, trims or normalizes its input.
        /// TargetAxisRef is null until assigned, because the constructor sets nothing.
        /// </summary>
        string _targetAxisRef;

        /// <remarks>
        /// If this is not set the component will try to use the nearest xAxisRef or yAxisRef.
        /// </remarks>
        [ClientName("targetAxisRef")]
        public string TargetAxisRef { get { return _targetAxisRef; } set { _targetAxisRef = value; MarkDirty("TargetAxisRef"); } }
        /// <summary>
        /// The field is a bool and starts at false, which matches the default stated in the remark.
        /// Assigning false again still marks UseInterpolation dirty.
        /// </summary>
        bool _useInterpolation;

        /// <remarks>
        /// When set to true, tooltips will be positioned based on interpolated
        /// X values instead of the raw values. This is useful when the data
        /// represents a mathematical function and not content that has a discrete
        /// logical value. Defaults to false.
        /// </remarks>
        [ClientName("useInterpolation")]
        public bool UseInterpolation { get { return _useInterpolation; } set { _useInterpolation = value; MarkDirty("UseInterpolation"); } }
        /// <summary>
        /// GroupingMode and ActualGroupingMode are two independent fields. Setting one never
        /// updates the other here, and each records its own dirty name. The mode string is not
        /// checked against any list of modes.
        /// </summary>
        string _groupingMode;

        /// <remarks>
        /// The mode used to group the data in a tooltip when multiple series are present.
        /// </remarks>
        [ClientName("groupingMode")]
        public string GroupingMode { get { return _groupingMode; } set { _groupingMode = value; MarkDirty("GroupingMode"); } }
        /// <summary>
        /// This is settable and marked dirty in the same way as GroupingMode, even though it holds
        /// the actual mode. Nothing in this class derives it from GroupingMode.
        /// </summary>
        string _actualGroupingMode;

        /// <remarks>
        /// The actual mode used to group the data in a tooltip when multiple series are present.
        /// </remarks>
        [ClientName("actualGroupingMode")]
        public string ActualGroupingMode { get { return _actualGroupingMode; } set { _actualGroupingMode = value; MarkDirty("ActualGroupingMode"); } }
        /// <summary>
        /// The offsets are doubles that start at 0, with no range check. A negative value is kept
        /// as given. For example, assigning PositionOffsetX = -10 stores -10 and records
        /// "PositionOffsetX".
        /// </summary>
        double _positionOffsetX;

        /// <remarks>
        /// Gets/sets the offset of the groupped tooltips from the left side of the layer, in pixels.
        /// </remarks>
        [ClientName("positionOffsetX")]
        public double PositionOffsetX { get { return _positionOffsetX; } set { _positionOffsetX = value; MarkDirty("PositionOffsetX"); } }
        double _positionOffsetY;

        /// <remarks>
        /// Gets/sets the offset of the groupped tooltips from the top side of the layer, in pixels.
        /// </remarks>
        [ClientName("positionOffsetY")]
        public double PositionOffsetY { get { return _positionOffsetY; } set { _positionOffsetY = value; MarkDirty("PositionOffsetY"); } }
        /// <summary>
        /// The default offsets are separate fields from PositionOffsetX and PositionOffsetY. No
        /// code here copies one into the other. Setting DefaultPositionOffsetX to 20 leaves
        /// PositionOffsetX at whatever it already held.
        /// </summary>
        double _defaultPositionOffsetX;

        /// <remarks>
        /// Gets/sets the default offset of the groupped tooltips from the left side of the
        /// layer, in pixels.
        /// </remarks>
        [ClientName("defaultPositionOffsetX")]
        public double DefaultPositionOffsetX { get { return _defaultPositionOffsetX; } set { _defaultPositionOffsetX = value; MarkDirty("DefaultPositionOffsetX"); } }
        double _defaultPositionOffsetY;

        /// <remarks>
        /// Gets/sets the default offset of the groupped tooltips from the top side of the
        /// layer, in pixels.
        /// </remarks>
        [ClientName("defaultPositionOffsetY")]
        public double DefaultPositionOffsetY { get { return _defaultPositionOffsetY; } set { _defaultPositionOffsetY = value; MarkDirty("DefaultPositionOffsetY"); } }
        /// <summary>
        /// The X and Y position modes, and their Actual counterparts, are four separate strings.
        /// Setting one never changes another, and none of them is checked against a list of modes.
        /// </summary>
        string _groupedPositionModeX;

        /// <remarks>
        /// The mode used to calculate the position of the tooltip on the X axis.
        /// </remarks>
        [ClientName("groupedPositionModeX")]
        public string GroupedPositionModeX { get { return _groupedPositionModeX; } set { _groupedPositionModeX = value; MarkDirty("GroupedPositionModeX"); } }
        /// <summary>
        /// As with ActualGroupingMode, nothing in this class derives this from
        /// GroupedPositionModeX.
        /// </summary>
        string _actualGroupedPositionModeX;

        /// <remarks>
        /// The actual mode used to calculate the position of the tooltip on the X axis.
        /// </remarks>
        [ClientName("actualGroupedPositionModeX")]
        public string ActualGroupedPositionModeX { get { return _actualGroupedPositionModeX; } set { _actualGroupedPositionModeX = value; MarkDirty("ActualGroupedPositionModeX"); } }
        /// <summary>
        /// This is independent of GroupedPositionModeX, so an X mode and a Y mode can be set to
        /// different values.
        /// </summary>
        string _groupedPositionModeY;

        /// <remarks>
        /// The mode used to calculate the position of the tooltip on the Y axis.
        /// </remarks>
        [ClientName("groupedPositionModeY")]
        public string GroupedPositionModeY { get { return _groupedPositionModeY; } set { _groupedPositionModeY = value; MarkDirty("GroupedPositionModeY"); } }
        string _actualGroupedPositionModeY;

        /// <remarks>
        /// The actual mode used to calculate the position of the tooltip on the Y axis.
        /// </remarks>
        [ClientName("actualGroupedPositionModeY")]
        public string ActualGroupedPositionModeY { get { return _actualGroupedPositionModeY; } set { _actualGroupedPositionModeY = value; MarkDirty("ActualGroupedPositionModeY"); } }
        /// <summary>
        /// This starts at false because the constructor does not assign it.
        /// </summary>
        bool _shouldUpdateWhenSeriesDataChanges;

        /// <remarks>
        /// Gets or sets a Boolean which determines whether the tooltip should be updated when a
        /// series bound to it changes its data
        /// </remarks>
        [ClientName("shouldUpdateWhenSeriesDataChanges")]
        public bool ShouldUpdateWhenSeriesDataChanges { get { return _shouldUpdateWhenSeriesDataChanges; } set { _shouldUpdateWhenSeriesDataChanges = value; MarkDirty("ShouldUpdateWhenSeriesDataChanges"); } }
        /// <summary>
        /// The setter keeps the array reference it is given. Writing to an element of that array
        /// later goes through no setter, so IncludedSeries is not marked dirty. Assigning an array
        /// again is what records the change. The default is null.
        /// </summary>
        string[] _includedSeries;

        /// <remarks>
        /// This is a list of series names that should be included in the tooltip.
        /// </remarks>
        [ClientName("includedSeries")]
        public string[] IncludedSeries { get { return _includedSeries; } set { _includedSeries = value; MarkDirty("IncludedSeries"); } }
        /// <summary>
        /// Included and excluded series are stored side by side, and nothing here checks them
        /// against each other. A name listed in both arrays stays in both, and each array marks
        /// only its own dirty name.
        /// </summary>
        string[] _excludedSeries;

        /// <remarks>
        /// This is a list of series names that should be excluded from the tooltip.
        /// </remarks>
        [ClientName("excludedSeries")]
        public string[] ExcludedSeries { get { return _excludedSeries; } set { _excludedSeries = value; MarkDirty("ExcludedSeries"); } }
        /// <summary>
        /// "Not set" in the remark means null here, which is the default. An empty array is a
        /// different value from null and is stored as given. As with the series lists, editing
        /// elements in place marks nothing dirty.
        /// </summary>
        string[] _includedColumns;

        /// <remarks>
        /// This is a list of column names that should be included in the tooltip. If this is
        /// not set then all will be included.
        /// </remarks>
        [ClientName("includedColumns")]
        public string[] IncludedColumns { get { return _includedColumns; } set { _includedColumns = value; MarkDirty("IncludedColumns"); } }
        /// <summary>
        /// The same null-versus-empty rule applies as for IncludedColumns. No code here removes
        /// excluded names from IncludedColumns.
        /// </summary>
        string[] _excludedColumns;

        /// <remarks>
        /// This is a list of column names that should be excluded from the tooltip. If this is
        /// not set then none will be excluded.
        /// </remarks>
        [ClientName("excludedColumns")]
        public string[] ExcludedColumns { get { return _excludedColumns; } set { _excludedColumns = value; MarkDirty("ExcludedColumns"); } }
        /// <summary>
        /// Any string is accepted. The four values named in the remark are not enforced here, and
        /// the case of the string is kept as given.
        /// </summary>
        string _valueFormatAbbreviation;

        /// <remarks>
        /// The abboviation used to abbriviate numbers. This can be one of 'none',
        /// 'thousands', 'millions', or 'billions'
        /// </remarks>
        [ClientName("valueFormatAbbreviation")]
        public string ValueFormatAbbreviation { get { return _valueFormatAbbreviation; } set { _valueFormatAbbreviation = value; MarkDirty("ValueFormatAbbreviation"); } }
        /// <summary>
        /// The fraction counts are ints that start at 0. They are not compared with each other or
        /// checked for range. For example, ValueFormatMinFractions = 3 with ValueFormatMaxFractions
        /// = 2 is stored exactly so, and negative counts are accepted as well.
        /// </summary>
        int _valueFormatMaxFractions;

        /// <remarks>
        /// The maximum number of fraction digits to display in numbers formatted
        /// by this component.
        /// </remarks>
        [ClientName("valueFormatMaxFractions")]
        public int ValueFormatMaxFractions { get { return _valueFormatMaxFractions; } set { _valueFormatMaxFractions = value; MarkDirty("ValueFormatMaxFractions"); } }
        /// <summary>
        /// Assigning this never changes ValueFormatMaxFractions, and the reverse is also true. Each
        /// records only its own dirty name.
        /// </summary>
        int _valueFormatMinFractions;

        /// <remarks>
        /// The minimum number of fraction digits to display in numbers formatted
        /// by this component.
        /// </remarks>
        [ClientName("valueFormatMinFractions")]
        public int ValueFormatMinFractions { get { return _valueFormatMinFractions; } set { _valueFormatMinFractions = value; MarkDirty("ValueFormatMinFractions"); } }
        /// <summary>
        /// The mode is a free string that is not checked against any list.
        /// </summary>
        string _valueFormatMode;

        /// <remarks>
        /// The formatting mode used by this instance.
        /// </remarks>
        [ClientName("valueFormatMode")]
        public string ValueFormatMode { get { return _valueFormatMode; } set { _valueFormatMode = value; MarkDirty("ValueFormatMode"); } }
        /// <summary>
        /// The culture name is stored as given and is not parsed or validated. It stays null until
        /// assigned. HeaderFormatCulture is a separate field, so values and headers can use
        /// different cultures.
        /// </summary>
        string _valueFormatCulture;

        /// <remarks>
        /// The culture that this instance uses to format values.
        /// </remarks>
        [ClientName("valueFormatCulture")]
        public string ValueFormatCulture { get { return _valueFormatCulture; } set { _valueFormatCulture = value; MarkDirty("ValueFormatCulture"); } }
        /// <summary>
        /// This starts at false, so the field holds no grouping request until it is set to true.
        /// </summary>
        bool _valueFormatUseGrouping;

        /// <remarks>
        /// Gets/sets whether this instance should use culture grouping when formatting values.
        /// </remarks>
        [ClientName("valueFormatUseGrouping")]
        public bool ValueFormatUseGrouping { get { return _valueFormatUseGrouping; } set { _valueFormatUseGrouping = value; MarkDirty("ValueFormatUseGrouping"); } }
        /// <summary>
        /// ValueFormatString and ValueFormatSpecifiers are independent fields. Setting one does not
        /// clear or change the other.
        /// </summary>
        string _valueFormatString;

        /// <remarks>
        /// The formatting string that this instance uses to format values using the formatValue method.
        /// </remarks>
        [ClientName("valueFormatString")]
        public string ValueFormatString { get { return _valueFormatString; } set { _valueFormatString = value; MarkDirty("ValueFormatString"); } }
        /// <summary>
        /// The specifier array follows the same rule as the other array properties. Replacing or
        /// changing an entry in place does not pass through this setter, so ValueFormatSpecifiers
        /// is not marked dirty until an array is assigned again.
        /// </summary>
        FormatSpecifierDescription[] _valueFormatSpecifiers;

        /// <remarks>
        /// These specifiers are used when applying a format to values. They specify which parts of the value should
        /// be modified as well as any other properties as in font-family, position, etc.
        /// </remarks>
        [ClientName("valueFormatSpecifiers")]
        public FormatSpecifierDescription[] ValueFormatSpecifiers { get { return _valueFormatSpecifiers; } set { _valueFormatSpecifiers = value; MarkDirty("ValueFormatSpecifiers"); } }
        /// <summary>
        /// The value, header, group and summary rows each have two separate sets of four margins:
        /// one for the row and one for its text. Changing a row margin never changes a text margin,
        /// and no setter checks for negative values. Every margin starts at 0.
        /// </summary>
        double _valueRowMarginBottom;

        /// <remarks>
        /// The bottom margin between the value row and the ones below it.
        /// </remarks>
        [ClientName("valueRowMarginBottom")]
        public double ValueRowMarginBottom { get { return _valueRowMarginBottom; } set { _valueRowMarginBottom = value; MarkDirty("ValueRowMarginBottom"); } }
        double _valueRowMarginLeft;

        /// <remarks>
        /// The left margin for the value row.
        /// </remarks>
        [ClientName("valueRowMarginLeft")]
        public double ValueRowMarginLeft { get { return _valueRowMarginLeft; } set { _valueRowMarginLeft = value; MarkDirty("ValueRowMarginLeft"); } }
        double _valueRowMarginRight;

        /// <remarks>
        /// The right margin for the value row.
        /// </remarks>
        [ClientName("valueRowMarginRight")]
        public double ValueRowMarginRight { get { return _valueRowMarginRight; } set { _valueRowMarginRight = value; MarkDirty("ValueRowMarginRight"); } }
        double _valueRowMarginTop;

        /// <remarks>
        /// The top margin between the value row and the ones above it.
        /// </remarks>
        [ClientName("valueRowMarginTop")]
        public double ValueRowMarginTop { get { return _valueRowMarginTop; } set { _valueRowMarginTop = value; MarkDirty("ValueRowMarginTop"); } }
        /// <summary>
        /// The row visibility flags are bools that start at false. ValueRowVisible,
        /// HeaderRowVisible and GroupRowVisible are each false until assigned.
        /// </summary>
        bool _valueRowVisible;

        /// <remarks>
        /// Whether to display a separate row which displays the value.
        /// </remarks>
        [ClientName("valueRowVisible")]
        public bool ValueRowVisible { get { return _valueRowVisible; } set { _valueRowVisible = value; MarkDirty("ValueRowVisible"); } }
        /// <summary>
        /// The placeholders in the remark are stored verbatim. Nothing in this class substitutes
        /// {seriesColor} or {seriesName}.
        /// </summary>
        string _valueTextWhenMissingData;

        /// <remarks>
        /// Gets or sets text to display in place of a missing value.
        /// This string can include placeholders {seriesColor} and {seriesName}.
        /// </remarks>
        [ClientName("valueTextWhenMissingData")]
        public string ValueTextWhenMissingData { get { return _valueTextWhenMissingData; } set { _valueTextWhenMissingData = value; MarkDirty("ValueTextWhenMissingData"); } }
        /// <summary>
        /// This starts at false. By the rule in the remark, ValueTextColor applies until this is
        /// set to true.
        /// </summary>
        bool _valueTextUseSeriesColors;

        /// <remarks>
        /// Gets/sets whether the value text should use the series colors. If this is false
        /// then the valueTextColor will be used instead.
        /// </remarks>
        [ClientName("valueTextUseSeriesColors")]
        public bool ValueTextUseSeriesColors { get { return _valueTextUseSeriesColors; } set { _valueTextUseSeriesColors = value; MarkDirty("ValueTextUseSeriesColors"); } }
        double _valueTextMarginBottom;

        /// <remarks>
        /// The bottom margin for the value text.
        /// </remarks>
        [ClientName("valueTextMarginBottom")]
        public double ValueTextMarginBottom { get { return _valueTextMarginBottom; } set { _valueTextMarginBottom = value; MarkDirty("ValueTextMarginBottom"); } }
        double _valueTextMarginLeft;

        /// <remarks>
        /// The left margin for the value text.
        /// </remarks>
        [ClientName("valueTextMarginLeft")]
        public double ValueTextMarginLeft { get { return _valueTextMarginLeft; } set { _valueTextMarginLeft = value; MarkDirty("ValueTextMarginLeft"); } }
        double _valueTextMarginRight;

        /// <remarks>
        /// The right margin for the value text.
        /// </remarks>
        [ClientName("valueTextMarginRight")]
        public double ValueTextMarginRight { get { return _valueTextMarginRight; } set { _valueTextMarginRight = value; MarkDirty("ValueTextMarginRight"); } }
        double _valueTextMarginTop;

        /// <remarks>
        /// The top margin for the value text.
        /// </remarks>
        [ClientName("valueTextMarginTop")]
        public double ValueTextMarginTop { get { return _valueTextMarginTop; } set { _valueTextMarginTop = value; MarkDirty("ValueTextMarginTop"); } }
        /// <summary>
        /// All colour properties in this class are plain strings. They are not parsed, and they
        /// stay null until assigned.
        /// </summary>
        string _valueTextColor;

        /// <remarks>
        /// Gets/sets the color of the value text.
        /// </remarks>
        [ClientName("valueTextColor")]
        public string ValueTextColor { get { return _valueTextColor; } set { _valueTextColor = value; MarkDirty("ValueTextColor"); } }
        /// <summary>
        /// In each text group (value, header, group, summary title, value, label and units, units,
        /// title and label), the four font members carry NativeProperty as well as ClientName.
        /// Margins, colours and text members carry ClientName only.
        /// </summary>
        string _valueTextFontFamily;

        /// <remarks>
        /// The font-family of the value text.
        /// </remarks>
        [ClientName("valueTextFontFamily")]
        [NativeProperty]
        public string ValueTextFontFamily { get { return _valueTextFontFamily; } set { _valueTextFontFamily = value; MarkDirty("ValueTextFontFamily"); } }
        /// <summary>
        /// The font sizes are doubles that start at 0, with no range check. A size stays 0 until
        /// one is assigned.
        /// </summary>
        double _valueTextFontSize;

        /// <remarks>
        /// The font-size of the value text.
        /// </remarks>
        [ClientName("valueTextFontSize")]
        [NativeProperty]
        public double ValueTextFontSize { get { return _valueTextFontSize; } set { _valueTextFontSize = value; MarkDirty("ValueTextFontSize"); } }
        string _valueTextFontStyle;

        /// <remarks>
        /// The font-style of the value text.
        /// </remarks>
        [ClientName("valueTextFontStyle")]
        [NativeProperty]
        public string ValueTextFontStyle { get { return _valueTextFontStyle; } set { _valueTextFontStyle = value; MarkDirty("ValueTextFontStyle"); } }
        string _valueTextFontWeight;

        /// <remarks>
        /// The font-weight of the value text.
        /// </remarks>
        [ClientName("valueTextFontWeight")]
        [NativeProperty]
        public string ValueTextFontWeight { get { return _valueTextFontWeight; } set { _valueTextFontWeight = value; MarkDirty("ValueTextFontWeight"); } }
        /// <summary>
        /// HeaderFormatString, HeaderFormatDate, HeaderFormatTime and HeaderText are four
        /// independent fields. Setting one clears none of the others.
        /// </summary>
        string _headerFormatString;

        /// <remarks>
        /// The formatting string that this instance uses to format headers using the formatValue method.
        /// </remarks>
        [ClientName("headerFormatString")]
        public string HeaderFormatString { get { return _headerFormatString; } set { _headerFormatString = value; MarkDirty("HeaderFormatString"); } }
        /// <summary>
        /// This array follows the same reference rule as ValueFormatSpecifiers. In-place edits
        /// record no change here. The value and header specifier arrays are separate fields, so
        /// setting one leaves the other untouched.
        /// </summary>
        FormatSpecifierDescription[] _headerFormatSpecifiers;

        /// <remarks>
        /// These specifiers are used when applying a format to header. They specify which parts of the header should
        /// be modified as well as any other properties as in font-family, position, etc.
        /// </remarks>
        [ClientName("headerFormatSpecifiers")]
        public FormatSpecifierDescription[] HeaderFormatSpecifiers { get { return _headerFormatSpecifiers; } set { _headerFormatSpecifiers = value; MarkDirty("HeaderFormatSpecifiers"); } }
        string _headerFormatCulture;

        /// <remarks>
        /// The culture that this instance uses to format headers.
        /// </remarks>
        [ClientName("headerFormatCulture")]
        public string HeaderFormatCulture { get { return _headerFormatCulture; } set { _headerFormatCulture = value; MarkDirty("HeaderFormatCulture"); } }
        /// <summary>
        /// Although the remark says "Gets", this property has a setter that stores the value and
        /// marks it dirty like every other member.
        /// </summary>
        string _headerFormatDate;

        /// <remarks>
        /// Gets the date format string which will be used to format dates in Excel-compatible way
        /// </remarks>
        [ClientName("headerFormatDate")]
        public string HeaderFormatDate { get { return _headerFormatDate; } set { _headerFormatDate = value; MarkDirty("HeaderFormatDate"); } }
        /// <summary>
        /// This is settable in the same way as HeaderFormatDate and is held in its own field.
        /// </summary>
        string _headerFormatTime;

        /// <remarks>
        /// Gets the date format string which will be used to format times in Excel-compatible way
        /// </remarks>
        [ClientName("headerFormatTime")]
        public string HeaderFormatTime { get { return _headerFormatTime; } set { _headerFormatTime = value; MarkDirty("HeaderFormatTime"); } }
        /// <summary>
        /// The explicit header text is stored alongside the header format fields without replacing
        /// any of them.
        /// </summary>
        string _headerText;

        /// <remarks>
        /// Gets or sets explicit text for the header.
        /// </remarks>
        [ClientName("headerText")]
        public string HeaderText { get { return _headerText; } set { _headerText = value; MarkDirty("HeaderText"); } }
        string _headerTextColor;

        /// <remarks>
        /// Gets or sets the header text color.
        /// </remarks>
        [ClientName("headerTextColor")]
        public string HeaderTextColor { get { return _headerTextColor; } set { _headerTextColor = value; MarkDirty("HeaderTextColor"); } }
        double _headerTextMarginBottom;

        /// <remarks>
        /// The bottom margin of the header text.
        /// </remarks>
        [ClientName("headerTextMarginBottom")]
        public double HeaderTextMarginBottom { get { return _headerTextMarginBottom; } set { _headerTextMarginBottom = value; MarkDirty("HeaderTextMarginBottom"); } }
        double _headerTextMarginLeft;

        /// <remarks>
        /// The left margin of the header text.
        /// </remarks>
        [ClientName("headerTextMarginLeft")]
        public double HeaderTextMarginLeft { get { return _headerTextMarginLeft; } set { _headerTextMarginLeft = value; MarkDirty("HeaderTextMarginLeft"); } }
        double _headerTextMarginRight;

        /// <remarks>
        /// The right margin of the header text.
        /// </remarks>
        [ClientName("headerTextMarginRight")]
        public double HeaderTextMarginRight { get { return _headerTextMarginRight; } set { _headerTextMarginRight = value; MarkDirty("HeaderTextMarginRight"); } }
        double _headerTextMarginTop;

        /// <remarks>
        /// The top margin of the header text.
        /// </remarks>
        [ClientName("headerTextMarginTop")]
        public double HeaderTextMarginTop { get { return _headerTextMarginTop; } set { _headerTextMarginTop = value; MarkDirty("HeaderTextMarginTop"); } }
        double _headerRowMarginBottom;

        /// <remarks>
        /// The bottom margin of the header row.
        /// </remarks>
        [ClientName("headerRowMarginBottom")]
        public double HeaderRowMarginBottom { get { return _headerRowMarginBottom; } set { _headerRowMarginBottom = value; MarkDirty("HeaderRowMarginBottom"); } }
        double _headerRowMarginLeft;

        /// <remarks>
        /// The left margin of the header row.
        /// </remarks>
        [ClientName("headerRowMarginLeft")]
        public double HeaderRowMarginLeft { get { return _headerRowMarginLeft; } set { _headerRowMarginLeft = value; MarkDirty("HeaderRowMarginLeft"); } }
        double _headerRowMarginRight;

        /// <remarks>
        /// The right margin of the header row.
        /// </remarks>
        [ClientName("headerRowMarginRight")]
        public double HeaderRowMarginRight { get { return _headerRowMarginRight; } set { _headerRowMarginRight = value; MarkDirty("HeaderRowMarginRight"); } }
        double _headerRowMarginTop;

        /// <remarks>
        /// The top margin of the header row.
        /// </remarks>
        [ClientName("headerRowMarginTop")]
        public double HeaderRowMarginTop { get { return _headerRowMarginTop; } set { _headerRowMarginTop = value; MarkDirty("HeaderRowMarginTop"); } }
        /// <summary>
        /// HeaderRowVisible starts at false.
        /// </summary>
        bool _headerRowVisible;

        /// <remarks>
        /// Whether to display a separate row which displays the header.
        /// </remarks>
        [ClientName("headerRowVisible")]
        public bool HeaderRowVisible { get { return _headerRowVisible; } set { _headerRowVisible = value; MarkDirty("HeaderRowVisible"); } }
        string _headerTextFontFamily;

        /// <remarks>
        /// The font-family of the header text.
        /// </remarks>
        [ClientName("headerTextFontFamily")]
        [NativeProperty]
        public string HeaderTextFontFamily { get { return _headerTextFontFamily; } set { _headerTextFontFamily = value; MarkDirty("HeaderTextFontFamily"); } }
        double _headerTextFontSize;

        /// <remarks>
        /// The font-size of the header text.
        /// </remarks>
        [ClientName("headerTextFontSize")]
        [NativeProperty]
        public double HeaderTextFontSize { get { return _headerTextFontSize; } set { _headerTextFontSize = value; MarkDirty("HeaderTextFontSize"); } }
        string _headerTextFontStyle;

        /// <remarks>
        /// The font-style of the header text.
        /// </remarks>
        [ClientName("headerTextFontStyle")]
        [NativeProperty]
        public string HeaderTextFontStyle { get { return _headerTextFontStyle; } set { _headerTextFontStyle = value; MarkDirty("HeaderTextFontStyle"); } }
        string _headerTextFontWeight;

        /// <remarks>
        /// The font-weight of the header text.
        /// </remarks>
        [ClientName("headerTextFontWeight")]
        [NativeProperty]
        public string HeaderTextFontWeight { get { return _headerTextFontWeight; } set { _headerTextFontWeight = value; MarkDirty("HeaderTextFontWeight"); } }
        /// <summary>
        /// The multiple-series condition in the remark is not evaluated here. The flag is stored as
        /// assigned whatever the series count is, and it starts at false.
        /// </summary>
        bool _groupRowVisible;

        /// <remarks>
        /// Whether to display a separate row which displays the group label if there are multiple
        /// series.
        /// </remarks>
        [ClientName("groupRowVisible")]
        public bool GroupRowVisible { get { return _groupRowVisible; } set { _groupRowVisible = value; MarkDirty("GroupRowVisible"); } }
        string _groupTextColor;

        /// <remarks>
        /// The color of the group text.
        /// </remarks>
        [ClientName("groupTextColor")]
        public string GroupTextColor { get { return _groupTextColor; } set { _groupTextColor = value; MarkDirty("GroupTextColor"); } }
        double _groupTextMarginBottom;

        /// <remarks>
        /// The bottom margin of the group text.
        /// </remarks>
        [ClientName("groupTextMarginBottom")]
        public double GroupTextMarginBottom { get { return _groupTextMarginBottom; } set { _groupTextMarginBottom = value; MarkDirty("GroupTextMarginBottom"); } }
        double _groupTextMarginLeft;

        /// <remarks>
        /// The left margin of the group text.
        /// </remarks>
        [ClientName("groupTextMarginLeft")]
        public double GroupTextMarginLeft { get { return _groupTextMarginLeft; } set { _groupTextMarginLeft = value; MarkDirty("GroupTextMarginLeft"); } }
        double _groupTextMarginRight;

        /// <remarks>
        /// The right margin of the group text.
        /// </remarks>
        [ClientName("groupTextMarginRight")]
        public double GroupTextMarginRight { get { return _groupTextMarginRight; } set { _groupTextMarginRight = value; MarkDirty("GroupTextMarginRight"); } }
        double _groupTextMarginTop;

        /// <remarks>
        /// The top margin of the group text.
        /// </remarks>
        [ClientName("groupTextMarginTop")]
        public double GroupTextMarginTop { get { return _groupTextMarginTop; } set { _groupTextMarginTop = value; MarkDirty("GroupTextMarginTop"); } }
        double _groupRowMarginBottom;

        /// <remarks>
        /// The bottom margin between the group row and the ones below it.
        /// </remarks>
        [ClientName("groupRowMarginBottom")]
        public double GroupRowMarginBottom { get { return _groupRowMarginBottom; } set { _groupRowMarginBottom = value; MarkDirty("GroupRowMarginBottom"); } }
        double _groupRowMarginLeft;

        /// <remarks>
        /// The left margin for the group row.
        /// </remarks>
        [ClientName("groupRowMarginLeft")]
        public double GroupRowMarginLeft { get { return _groupRowMarginLeft; } set { _groupRowMarginLeft = value; MarkDirty("GroupRowMarginLeft"); } }
        double _groupRowMarginRight;

        /// <remarks>
        /// The right margin for the group row.
        /// </remarks>
        [ClientName("groupRowMarginRight")]
        public double GroupRowMarginRight { get { return _groupRowMarginRight; } set { _groupRowMarginRight = value; MarkDirty("GroupRowMarginRight"); } }
        double _groupRowMarginTop;

        /// <remarks>
        /// The top margin between the group row and the ones above it.
        /// </remarks>
        [ClientName("groupRowMarginTop")]
        public double GroupRowMarginTop { get { return _groupRowMarginTop; } set { _groupRowMarginTop = value; MarkDirty("GroupRowMarginTop"); } }
        string _groupTextFontFamily;

        /// <remarks>
        /// The font-family of the group text.
        /// </remarks>
        [ClientName("groupTextFontFamily")]
        [NativeProperty]
        public string GroupTextFontFamily { get { return _groupTextFontFamily; } set { _groupTextFontFamily = value; MarkDirty("GroupTextFontFamily"); } }
        double _groupTextFontSize;

        /// <remarks>
        /// The font-size of the group text.
        /// </remarks>
        [ClientName("groupTextFontSize")]
        [NativeProperty]
        public double GroupTextFontSize { get { return _groupTextFontSize; } set { _groupTextFontSize = value; MarkDirty("GroupTextFontSize"); } }
        string _groupTextFontStyle;

        /// <remarks>
        /// The font-style of the group text.
        /// </remarks>
        [ClientName("groupTextFontStyle")]
        [NativeProperty]
        public string GroupTextFontStyle { get { return _groupTextFontStyle; } set { _groupTextFontStyle = value; MarkDirty("GroupTextFontStyle"); } }
        string _groupTextFontWeight;

        /// <remarks>
        /// The font-weight of the group text.
        /// </remarks>
        [ClientName("groupTextFontWeight")]
        [NativeProperty]
        public string GroupTextFontWeight { get { return _groupTextFontWeight; } set { _groupTextFontWeight = value; MarkDirty("GroupTextFontWeight"); } }
        /// <summary>
        /// Each summary part has its own colour and its own four font members: title, value, label
        /// and units. None of these shares a field with the matching non-summary member.
        /// </summary>
        string _summaryTitleTextColor;

        /// <remarks>
        /// Gets/sets the color of the summary title text.
        /// </remarks>
        [ClientName("summaryTitleTextColor")]
        public string SummaryTitleTextColor { get { return _summaryTitleTextColor; } set { _summaryTitleTextColor = value; MarkDirty("SummaryTitleTextColor"); } }
        string _summaryTitleTextFontFamily;

        /// <remarks>
        /// The font-family to apply to the summary title text.
        /// </remarks>
        [ClientName("summaryTitleTextFontFamily")]
        [NativeProperty]
        public string SummaryTitleTextFontFamily { get { return _summaryTitleTextFontFamily; } set { _summaryTitleTextFontFamily = value; MarkDirty("SummaryTitleTextFontFamily"); } }
        double _summaryTitleTextFontSize;

        /// <remarks>
        /// The font-size to apply to the summary title text.
        /// </remarks>
        [ClientName("summaryTitleTextFontSize")]
        [NativeProperty]
        public double SummaryTitleTextFontSize { get { return _summaryTitleTextFontSize; } set { _summaryTitleTextFontSize = value; MarkDirty("SummaryTitleTextFontSize"); } }
        string _summaryTitleTextFontStyle;

        /// <remarks>
        /// The font-style to apply to the summary title text.
        /// </remarks>
        [ClientName("summaryTitleTextFontStyle")]
        [NativeProperty]
        public string SummaryTitleTextFontStyle { get { return _summaryTitleTextFontStyle; } set { _summaryTitleTextFontStyle = value; MarkDirty("SummaryTitleTextFontStyle"); } }
        string _summaryTitleTextFontWeight;

        /// <remarks>
        /// The font-weight to apply to the summary title text.
        /// </remarks>
        [ClientName("summaryTitleTextFontWeight")]
        [NativeProperty]
        public string SummaryTitleTextFontWeight { get { return _summaryTitleTextFontWeight; } set { _summaryTitleTextFontWeight = value; MarkDirty("SummaryTitleTextFontWeight"); } }
        /// <summary>
        /// The summary type is a free string that is not checked against any list.
        /// </summary>
        string _summaryType;

        /// <remarks>
        /// The type of summary which should be calculated for a series.
        /// </remarks>
        [ClientName("summaryType")]
        public string SummaryType { get { return _summaryType; } set { _summaryType = value; MarkDirty("SummaryType"); } }
        /// <summary>
        /// SummaryTitleText, SummaryLabelText and SummaryUnitsText are separate strings. Each is
        /// null until assigned.
        /// </summary>
        string _summaryTitleText;

        /// <remarks>
        /// The title text of the summary.
        /// </remarks>
        [ClientName("summaryTitleText")]
        public string SummaryTitleText { get { return _summaryTitleText; } set { _summaryTitleText = value; MarkDirty("SummaryTitleText"); } }
        double _summaryTitleTextMarginBottom;

        /// <remarks>
        /// The bottom margin for the summary title text.
        /// </remarks>
        [ClientName("summaryTitleTextMarginBottom")]
        public double SummaryTitleTextMarginBottom { get { return _summaryTitleTextMarginBottom; } set { _summaryTitleTextMarginBottom = value; MarkDirty("SummaryTitleTextMarginBottom"); } }
        double _summaryTitleTextMarginLeft;

        /// <remarks>
        /// The left margin for the summary title text.
        /// </remarks>
        [ClientName("summaryTitleTextMarginLeft")]
        public double SummaryTitleTextMarginLeft { get { return _summaryTitleTextMarginLeft; } set { _summaryTitleTextMarginLeft = value; MarkDirty("SummaryTitleTextMarginLeft"); } }
        double _summaryTitleTextMarginRight;

        /// <remarks>
        /// The right margin for the summary title text.
        /// </remarks>
        [ClientName("summaryTitleTextMarginRight")]
        public double SummaryTitleTextMarginRight { get { return _summaryTitleTextMarginRight; } set { _summaryTitleTextMarginRight = value; MarkDirty("SummaryTitleTextMarginRight"); } }
        double _summaryTitleTextMarginTop;

        /// <remarks>
        /// The top margin for the summary title text.
        /// </remarks>
        [ClientName("summaryTitleTextMarginTop")]
        public double SummaryTitleTextMarginTop { get { return _summaryTitleTextMarginTop; } set { _summaryTitleTextMarginTop = value; MarkDirty("SummaryTitleTextMarginTop"); } }
        /// <summary>
        /// The summary row margins are independent of the summary title text margins above.
        /// </summary>
        double _summaryRowMarginBottom;

        /// <remarks>
        /// The bottom margin between the summary row and the ones below it.
        /// </remarks>
        [ClientName("summaryRowMarginBottom")]
        public double SummaryRowMarginBottom { get { return _summaryRowMarginBottom; } set { _summaryRowMarginBottom = value; MarkDirty("SummaryRowMarginBottom"); } }
        double _summaryRowMarginLeft;

        /// <remarks>
        /// The left margin for the summary row.
        /// </remarks>
        [ClientName("summaryRowMarginLeft")]
        public double SummaryRowMarginLeft { get { return _summaryRowMarginLeft; } set { _summaryRowMarginLeft = value; MarkDirty("SummaryRowMarginLeft"); } }
        double _summaryRowMarginRight;

        /// <remarks>
        /// The right margin for the summary row.
        /// </remarks>
        [ClientName("summaryRowMarginRight")]
        public double SummaryRowMarginRight { get { return _summaryRowMarginRight; } set { _summaryRowMarginRight = value; MarkDirty("SummaryRowMarginRight"); } }
        double _summaryRowMarginTop;

        /// <remarks>
        /// The top margin between the summary row and the ones above it.
        /// </remarks>
        [ClientName("summaryRowMarginTop")]
        public double SummaryRowMarginTop { get { return _summaryRowMarginTop; } set { _summaryRowMarginTop = value; MarkDirty("SummaryRowMarginTop"); } }
        string _summaryValueTextColor;

        /// <remarks>
        /// Gets/sets the color of the summary value text.
        /// </remarks>
        [ClientName("summaryValueTextColor")]
        public string SummaryValueTextColor { get { return _summaryValueTextColor; } set { _summaryValueTextColor = value; MarkDirty("SummaryValueTextColor"); } }
        string _summaryValueTextFontFamily;

        /// <remarks>
        /// The font-family to apply to the summary value text.
        /// </remarks>
        [ClientName("summaryValueTextFontFamily")]
        [NativeProperty]
        public string SummaryValueTextFontFamily { get { return _summaryValueTextFontFamily; } set { _summaryValueTextFontFamily = value; MarkDirty("SummaryValueTextFontFamily"); } }
        double _summaryValueTextFontSize;

        /// <remarks>
        /// The font-size to apply to the summary value text.
        /// </remarks>
        [ClientName("summaryValueTextFontSize")]
        [NativeProperty]
        public double SummaryValueTextFontSize { get { return _summaryValueTextFontSize; } set { _summaryValueTextFontSize = value; MarkDirty("SummaryValueTextFontSize"); } }
        string _summaryValueTextFontStyle;

        /// <remarks>
        /// The font-style to apply to the summary value text.
        /// </remarks>
        [ClientName("summaryValueTextFontStyle")]
        [NativeProperty]
        public string SummaryValueTextFontStyle { get { return _summaryValueTextFontStyle; } set { _summaryValueTextFontStyle = value; MarkDirty("SummaryValueTextFontStyle"); } }
        string _summaryValueTextFontWeight;

        /// <remarks>
        /// The font-weight to apply to the summary value text.
        /// </remarks>
        [ClientName("summaryValueTextFontWeight")]
        [NativeProperty]
        public string SummaryValueTextFontWeight { get { return _summaryValueTextFontWeight; } set { _summaryValueTextFontWeight = value; MarkDirty("SummaryValueTextFontWeight"); } }
        string _summaryLabelText;

        /// <remarks>
        /// The label text of the summary.
        /// </remarks>
        [ClientName("summaryLabelText")]
        public string SummaryLabelText { get { return _summaryLabelText; } set { _summaryLabelText = value; MarkDirty("SummaryLabelText"); } }
        string _summaryLabelTextColor;

        /// <remarks>
        /// Gets/sets the color of the summary label text.
        /// </remarks>
        [ClientName("summaryLabelTextColor")]
        public string SummaryLabelTextColor { get { return _summaryLabelTextColor; } set { _summaryLabelTextColor = value; MarkDirty("SummaryLabelTextColor"); } }
        string _summaryLabelTextFontFamily;

        /// <remarks>
        /// The font-family to apply to the summary label text.
        /// </remarks>
        [ClientName("summaryLabelTextFontFamily")]
        [NativeProperty]
        public string SummaryLabelTextFontFamily { get { return _summaryLabelTextFontFamily; } set { _summaryLabelTextFontFamily = value; MarkDirty("SummaryLabelTextFontFamily"); } }
        double _summaryLabelTextFontSize;

        /// <remarks>
        /// The font-size to apply to the summary label text.
        /// </remarks>
        [ClientName("summaryLabelTextFontSize")]
        [NativeProperty]
        public double SummaryLabelTextFontSize { get { return _summaryLabelTextFontSize; } set { _summaryLabelTextFontSize = value; MarkDirty("SummaryLabelTextFontSize"); } }
        string _summaryLabelTextFontStyle;

        /// <remarks>
        /// The font-style to apply to the summary label text.
        /// </remarks>
        [ClientName("summaryLabelTextFontStyle")]
        [NativeProperty]
        public string SummaryLabelTextFontStyle { get { return _summaryLabelTextFontStyle; } set { _summaryLabelTextFontStyle = value; MarkDirty("SummaryLabelTextFontStyle"); } }
        string _summaryLabelTextFontWeight;

        /// <remarks>
        /// The font-weight to apply to the summary label text.
        /// </remarks>
        [ClientName("summaryLabelTextFontWeight")]
        [NativeProperty]
        public string SummaryLabelTextFontWeight { get { return _summaryLabelTextFontWeight; } set { _summaryLabelTextFontWeight = value; MarkDirty("SummaryLabelTextFontWeight"); } }
        /// <summary>
        /// SummaryUnitsText is a separate field from UnitsText. Setting one leaves the other
        /// unchanged.
        /// </summary>
        string _summaryUnitsText;

        /// <remarks>
        /// The units text of the summary.
        /// </remarks>
        [ClientName("summaryUnitsText")]
        public string SummaryUnitsText { get { return _summaryUnitsText; } set { _summaryUnitsText = value; MarkDirty("SummaryUnitsText"); } }
        string _summaryUnitsTextColor;

        /// <remarks>
        /// Gets/sets the color of the summary units text.
        /// </remarks>
        [ClientName("summaryUnitsTextColor")]
        public string SummaryUnitsTextColor { get { return _summaryUnitsTextColor; } set { _summaryUnitsTextColor = value; MarkDirty("SummaryUnitsTextColor"); } }
        string _summaryUnitsTextFontFamily;

        /// <remarks>
        /// The font-family to apply to the summary units text.
        /// </remarks>
        [ClientName("summaryUnitsTextFontFamily")]
        [NativeProperty]
        public string SummaryUnitsTextFontFamily { get { return _summaryUnitsTextFontFamily; } set { _summaryUnitsTextFontFamily = value; MarkDirty("SummaryUnitsTextFontFamily"); } }
        double _summaryUnitsTextFontSize;

        /// <remarks>
        /// The font-size to apply to the summary units text.
        /// </remarks>
        [ClientName("summaryUnitsTextFontSize")]
        [NativeProperty]
        public double SummaryUnitsTextFontSize { get { return _summaryUnitsTextFontSize; } set { _summaryUnitsTextFontSize = value; MarkDirty("SummaryUnitsTextFontSize"); } }
        string _summaryUnitsTextFontStyle;

        /// <remarks>
        /// The font-style to apply to the summary units text.
        /// </remarks>
        [ClientName("summaryUnitsTextFontStyle")]
        [NativeProperty]
        public string SummaryUnitsTextFontStyle { get { return _summaryUnitsTextFontStyle; } set { _summaryUnitsTextFontStyle = value; MarkDirty("SummaryUnitsTextFontStyle"); } }
        string _summaryUnitsTextFontWeight;

        /// <remarks>
        /// The font-weight to apply to the summary units text.
        /// </remarks>
        [ClientName("summaryUnitsTextFontWeight")]
        [NativeProperty]
        public string SummaryUnitsTextFontWeight { get { return _summaryUnitsTextFontWeight; } set { _summaryUnitsTextFontWeight = value; MarkDirty("SummaryUnitsTextFontWeight"); } }
        /// <summary>
        /// The badge margins start at 0 and accept negative values.
        /// </summary>
        double _badgeMarginBottom;

        /// <remarks>
        /// The bottom margin for the series badge.
        /// </remarks>
        [ClientName("badgeMarginBottom")]
        public double BadgeMarginBottom { get { return _badgeMarginBottom; } set { _badgeMarginBottom = value; MarkDirty("BadgeMarginBottom"); } }
        double _badgeMarginLeft;

        /// <remarks>
        /// The left margin for the series badge.
        /// </remarks>
        [ClientName("badgeMarginLeft")]
        public double BadgeMarginLeft { get { return _badgeMarginLeft; } set { _badgeMarginLeft = value; MarkDirty("BadgeMarginLeft"); } }
        double _badgeMarginRight;

        /// <remarks>
        /// The right margin for the series badge.
        /// </remarks>
        [ClientName("badgeMarginRight")]
        public double BadgeMarginRight { get { return _badgeMarginRight; } set { _badgeMarginRight = value; MarkDirty("BadgeMarginRight"); } }
        double _badgeMarginTop;

        /// <remarks>
        /// The top margin for the series badge.
        /// </remarks>
        [ClientName("badgeMarginTop")]
        public double BadgeMarginTop { get { return _badgeMarginTop; } set { _badgeMarginTop = value; MarkDirty("BadgeMarginTop"); } }
        /// <summary>
        /// The three shapes named in the remark are not enforced here. Any string, in any case, is
        /// stored as given.
        /// </summary>
        string _badgeShape;

        /// <remarks>
        /// The shape of the series badge. This can be one of the following:
        /// rectangle, circle, or square.
        /// </remarks>
        [ClientName("badgeShape")]
        public string BadgeShape { get { return _badgeShape; } set { _badgeShape = value; MarkDirty("BadgeShape"); } }
        /// <summary>
        /// The layout mode is a free string with no value check.
        /// </summary>
        string _layoutMode;

        /// <remarks>
        /// The mode used to layout the badges and labels in the combined badge.
        /// </remarks>
        [ClientName("layoutMode")]
        public string LayoutMode { get { return _layoutMode; } set { _layoutMode = value; MarkDirty("LayoutMode"); } }
        /// <summary>
        /// UnitsDisplayMode and UnitsText are stored independently. Setting the text does not
        /// change the mode.
        /// </summary>
        string _unitsDisplayMode;

        /// <remarks>
        /// The mode used to display the series units text.
        /// </remarks>
        [ClientName("unitsDisplayMode")]
        public string UnitsDisplayMode { get { return _unitsDisplayMode; } set { _unitsDisplayMode = value; MarkDirty("UnitsDisplayMode"); } }
        /// <summary>
        /// The explicit units text is null until assigned.
        /// </summary>
        string _unitsText;

        /// <remarks>
        /// Gets or sets explicit text for the series units.
        /// </remarks>
        [ClientName("unitsText")]
        public string UnitsText { get { return _unitsText; } set { _unitsText = value; MarkDirty("UnitsText"); } }
        string _unitsTextColor;

        /// <remarks>
        /// Gets or sets explicit color for the units text.
        /// </remarks>
        [ClientName("unitsTextColor")]
        public string UnitsTextColor { get { return _unitsTextColor; } set { _unitsTextColor = value; MarkDirty("UnitsTextColor"); } }
        double _unitsTextMarginBottom;

        /// <remarks>
        /// The bottom margin for the series units text.
        /// </remarks>
        [ClientName("unitsTextMarginBottom")]
        public double UnitsTextMarginBottom { get { return _unitsTextMarginBottom; } set { _unitsTextMarginBottom = value; MarkDirty("UnitsTextMarginBottom"); } }
        double _unitsTextMarginLeft;

        /// <remarks>
        /// The left margin for the series units text.
        /// </remarks>
        [ClientName("unitsTextMarginLeft")]
        public double UnitsTextMarginLeft { get { return _unitsTextMarginLeft; } set { _unitsTextMarginLeft = value; MarkDirty("UnitsTextMarginLeft"); } }
        double _unitsTextMarginRight;

        /// <remarks>
        /// The right margin for the series units text.
        /// </remarks>
        [ClientName("unitsTextMarginRight")]
        public double UnitsTextMarginRight { get { return _unitsTextMarginRight; } set { _unitsTextMarginRight = value; MarkDirty("UnitsTextMarginRight"); } }
        double _unitsTextMarginTop;

        /// <remarks>
        /// The top margin for the series units text.
        /// </remarks>
        [ClientName("unitsTextMarginTop")]
        public double UnitsTextMarginTop { get { return _unitsTextMarginTop; } set { _unitsTextMarginTop = value; MarkDirty("UnitsTextMarginTop"); } }
        string _unitsTextFontFamily;

        /// <remarks>
        /// The font-family of the series units text.
        /// </remarks>
        [ClientName("unitsTextFontFamily")]
        [NativeProperty]
        public string UnitsTextFontFamily { get { return _unitsTextFontFamily; } set { _unitsTextFontFamily = value; MarkDirty("UnitsTextFontFamily"); } }
        double _unitsTextFontSize;

        /// <remarks>
        /// The font-size of the series units text.
        /// </remarks>
        [ClientName("unitsTextFontSize")]
        [NativeProperty]
        public double UnitsTextFontSize { get { return _unitsTextFontSize; } set { _unitsTextFontSize = value; MarkDirty("UnitsTextFontSize"); } }
        string _unitsTextFontStyle;

        /// <remarks>
        /// The font-style of the series units text.
        /// </remarks>
        [ClientName("unitsTextFontStyle")]
        [NativeProperty]
        public string UnitsTextFontStyle { get { return _unitsTextFontStyle; } set { _unitsTextFontStyle = value; MarkDirty("UnitsTextFontStyle"); } }
        string _unitsTextFontWeight;

        /// <remarks>
        /// The font-weight of the series units text.
        /// </remarks>
        [ClientName("unitsTextFontWeight")]
        [NativeProperty]
        public string UnitsTextFontWeight { get { return _unitsTextFontWeight; } set { _unitsTextFontWeight = value; MarkDirty("UnitsTextFontWeight"); } }
        /// <summary>
        /// The series title text margins are separate from the summary title text margins, and each
        /// records its own dirty name.
        /// </summary>
        double _titleTextMarginBottom;

        /// <remarks>
        /// The bottom margin for the series title text.
        /// </remarks>
        [ClientName("titleTextMarginBottom")]
        public double TitleTextMarginBottom { get { return _titleTextMarginBottom; } set { _titleTextMarginBottom = value; MarkDirty("TitleTextMarginBottom"); } }
        double _titleTextMarginLeft;

        /// <remarks>
        /// The left margin for the series title text.
        /// </remarks>
        [ClientName("titleTextMarginLeft")]
        public double TitleTextMarginLeft { get { return _titleTextMarginLeft; } set { _titleTextMarginLeft = value; MarkDirty("TitleTextMarginLeft"); } }
        double _titleTextMarginRight;

        /// <remarks>
        /// The right margin for the series title text.
        /// </remarks>
        [ClientName("titleTextMarginRight")]
        public double TitleTextMarginRight { get { return _titleTextMarginRight; } set { _titleTextMarginRight = value; MarkDirty("TitleTextMarginRight"); } }
        double _titleTextMarginTop;

        /// <remarks>
        /// The top margin for the series title text.
        /// </remarks>
        [ClientName("titleTextMarginTop")]
        public double TitleTextMarginTop { get { return _titleTextMarginTop; } set { _titleTextMarginTop = value; MarkDirty("TitleTextMarginTop"); } }
        string _titleTextColor;

        /// <remarks>
        /// Gets/sets the color of the series title text.
        /// </remarks>
        [ClientName("titleTextColor")]
        public string TitleTextColor { get { return _titleTextColor; } set { _titleTextColor = value; MarkDirty("TitleTextColor"); } }
        string _titleTextFontFamily;

        /// <remarks>
        /// The font-family to apply to the series title text.
        /// </remarks>
        [ClientName("titleTextFontFamily")]
        [NativeProperty]
        public string TitleTextFontFamily { get { return _titleTextFontFamily; } set { _titleTextFontFamily = value; MarkDirty("TitleTextFontFamily"); } }
        double _titleTextFontSize;

        /// <remarks>
        /// The font-size to apply to the series title text.
        /// </remarks>
        [ClientName("titleTextFontSize")]
        [NativeProperty]
        public double TitleTextFontSize { get { return _titleTextFontSize; } set { _titleTextFontSize = value; MarkDirty("TitleTextFontSize"); } }
        string _titleTextFontStyle;

        /// <remarks>
        /// The font-style to apply to the series title text.
        /// </remarks>
        [ClientName("titleTextFontStyle")]
        [NativeProperty]
        public string TitleTextFontStyle { get { return _titleTextFontStyle; } set { _titleTextFontStyle = value; MarkDirty("TitleTextFontStyle"); } }
        string _titleTextFontWeight;

        /// <remarks>
        /// The font-weight to apply to the series title text.
        /// </remarks>
        [ClientName("titleTextFontWeight")]
        [NativeProperty]
        public string TitleTextFontWeight { get { return _titleTextFontWeight; } set { _titleTextFontWeight = value; MarkDirty("TitleTextFontWeight"); } }
        /// <summary>
        /// LabelDisplayMode is independent of LabelTextColor and the label text margins.
        /// </summary>
        string _labelDisplayMode;

        /// <remarks>
        /// The mode used to display the series label.
        /// </remarks>
        [ClientName("labelDisplayMode")]
        public string LabelDisplayMode { get { return _labelDisplayMode; } set { _labelDisplayMode = value; MarkDirty("LabelDisplayMode"); } }
        string _labelTextColor;

        /// <remarks>
        /// Gets or sets explicit color for the label text.
        /// </remarks>
        [ClientName("labelTextColor")]
        public string LabelTextColor { get { return _labelTextColor; } set { _labelTextColor = value; MarkDirty("LabelTextColor"); } }
        double _labelTextMarginBottom;

        /// <remarks>
        /// The bottom margin for the series label text.
        /// </remarks>
        [ClientName("labelTextMarginBottom")]
        public double LabelTextMarginBottom { get { return _labelTextMarginBottom; } set { _labelTextMarginBottom = value; MarkDirty("LabelTextMarginBottom"); } }
        double _labelTextMarginLeft;

        /// <remarks>
        /// The left margin for the series label text.
        /// </remarks>
        [ClientName("labelTextMarginLeft")]
        public double LabelTextMarginLeft { get { return _labelTextMarginLeft; } set { _labelTextMarginLeft = value; MarkDirty("LabelTextMarginLeft"); } }
        double _labelTextMarginRight;

        /// <remarks>
        /// The right margin for the series label text.
        /// </remarks>
        [ClientName("labelTextMarginRight")]
        public double LabelTextMarginRight { get { return _labelTextMarginRight; } set { _labelTextMarginRight = value; MarkDirty("LabelTextMarginRight"); } }
        double _labelTextMarginTop;

        /// <remarks>
        /// The top margin for the series label text.
        /// </remarks>
        [ClientName("labelTextMarginTop")]
        public double LabelTextMarginTop { get { return _labelTextMarginTop; } set { _labelTextMarginTop = value; MarkDirty("LabelTextMarginTop"); } }
        string _labelTextFontFamily;

        /// <remarks>
        /// The font-family of the series label text.
        /// </remarks>
        [ClientName("labelTextFontFamily")]
        [NativeProperty]
        public string LabelTextFontFamily { get { return _labelTextFontFamily; } set { _labelTextFontFamily = value; MarkDirty("LabelTextFontFamily"); } }
        double _labelTextFontSize;

        /// <remarks>
        /// The font-size of the series label text.
        /// </remarks>
        [ClientName("labelTextFontSize")]
        [NativeProperty]
        public double LabelTextFontSize { get { return _labelTextFontSize; } set { _labelTextFontSize = value; MarkDirty("LabelTextFontSize"); } }
        string _labelTextFontStyle;

        /// <remarks>
        /// The font-style of the series label text.
        /// </remarks>
        [ClientName("labelTextFontStyle")]
        [NativeProperty]
        public string LabelTextFontStyle { get { return _labelTextFontStyle; } set { _labelTextFontStyle = value; MarkDirty("LabelTextFontStyle"); } }
        string _labelTextFontWeight;

        /// <remarks>
        /// The font-weight of the series label text.
        /// </remarks>
        [ClientName("labelTextFontWeight")]
        [NativeProperty]
        public string LabelTextFontWeight { get { return _labelTextFontWeight; } set { _labelTextFontWeight = value; MarkDirty("LabelTextFontWeight"); } }
        /// <summary>
        /// The background and border colours are plain strings, just like the text colours.
        /// </summary>
        string _toolTipBackground;

        /// <remarks>
        /// Gets/sets the background color of the tooltip.
        /// </remarks>
        [ClientName("toolTipBackground")]
        public string ToolTipBackground { get { return _toolTipBackground; } set { _toolTipBackground = value; MarkDirty("ToolTipBackground"); } }
        string _toolTipBorderBrush;

        /// <remarks>
        /// Gets/sets the border color of the tooltip.
        /// </remarks>
        [ClientName("toolTipBorderBrush")]
        public string ToolTipBorderBrush { get { return _toolTipBorderBrush; } set { _toolTipBorderBrush = value; MarkDirty("ToolTipBorderBrush"); } }
        /// <summary>
        /// The border thickness is a double that starts at 0 and is not range-checked, so negative
        /// or zero thickness is stored as given.
        /// </summary>
        double _toolTipBorderThickness;

        /// <remarks>
        /// Gets/sets the border thickness of the tooltip.
        /// </remarks>
        [ClientName("toolTipBorderThickness")]
        public double ToolTipBorderThickness { get { return _toolTipBorderThickness; } set { _toolTipBorderThickness = value; MarkDirty("ToolTipBorderThickness"); } }
    }
}
