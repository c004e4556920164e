using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Base of the chart annotation layers (trend lines, callouts, tooltips, values).
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract partial class AnnotationLayerDescription : SeriesDescription
    {
        public override string Type => "AnnotationLayer";
    }

    /// <summary>
    /// An annotation on a chart axis.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class AxisAnnotationDescription : Description
    {
        public override string Type => "AxisAnnotation";
    }

    /// <summary>
    /// Base of the filter conditions of a data grid column.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract partial class ColumnFilterConditionDescription : Description
    {
        public override string Type => "ColumnFilterCondition";
    }

    /// <summary>
    /// A grouping of a data grid by a column.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class ColumnGroupDescriptionDescription : Description
    {
        public override string Type => "ColumnGroupDescription";
    }

    /// <summary>
    /// Base of the resolvers of the contour values of a contour series.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract partial class ContourValueResolverDescription : Description
    {
        public override string Type => "ContourValueResolver";
    }

    /// <summary>
    /// The differences between two dates by part.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class DatePartDeltasDescription : Description
    {
        public override string Type => "DatePartDeltas";
    }

    /// <summary>
    /// The arguments of the label formatting event of a linear gauge.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class FormatLinearGraphLabelEventArgsDescription : Description
    {
        public override string Type => "FormatLinearGraphLabelEventArgs";
    }

    /// <summary>
    /// The arguments of the label formatting event of a radial gauge.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class FormatRadialGaugeLabelEventArgsDescription : Description
    {
        public override string Type => "FormatRadialGaugeLabelEventArgs";
    }

    /// <summary>
    /// Base of the label format specifiers.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract partial class FormatSpecifierDescription : Description
    {
        public override string Type => "FormatSpecifier";
    }

    /// <summary>
    /// Base of the fragments of a stacked series.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract partial class FragmentBaseDescription : Description
    {
        public override string Type => "FragmentBase";
    }

    /// <summary>
    /// A coloured range of a radial gauge.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class RadialGaugeRangeDescription : Description
    {
        public override string Type => "RadialGaugeRange";
    }

    /// <summary>
    /// Base of the range category series.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract partial class RangeCategorySeriesDescription : CategorySeriesDescription
    {
        public override string Type => "RangeCategorySeries";
    }

    /// <summary>
    /// The texts of a calendar.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class WebCalendarResourceStringsDescription : Description
    {
        public override string Type => "WebCalendarResourceStrings";
    }

    /// <summary>
    /// The row and column that identify a grid cell.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class WebGridCellIdentifierDescription : Description
    {
        public override string Type => "WebGridCellIdentifier";
    }

    /// <summary>
    /// The detail of a grid clipboard event.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class WebGridClipboardEventDetailDescription : Description
    {
        public override string Type => "WebGridClipboardEventDetail";
    }

    /// <summary>
    /// The grouping strategy of a grid.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class WebGridGroupingStrategyDescription : Description
    {
        public override string Type => "WebGridGroupingStrategy";
    }

    /// <summary>
    /// Base of the filter expressions that wrap a fixed date range.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract partial class WrapperExpressionDescription : Description
    {
        public override string Type => "WrapperExpression";
    }

    /// <summary>
    /// A calendar.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class WebCalendarDescription : WebCalendarBaseDescription
    {
        public override string Type => "WebCalendar";
    }

    /// <summary>
    /// The arguments of the grid scroll event.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class WebGridScrollEventArgsDescription : Description
    {
        public override string Type => "WebGridScrollEventArgs";
    }

    /// <summary>
    /// A text input.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class WebInputDescription : WebInputBaseDescription
    {
        public override string Type => "WebInput";
    }

    /// <summary>
    /// The arguments of the style assigning event of a radial series.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class AssigningRadialStyleEventArgsDescription : AssigningSeriesShapeStyleEventArgsBaseDescription
    {
        public override string Type => "AssigningRadialStyleEventArgs";
    }

    /// <summary>A point in a description.</summary>
    [DontHide]
    [DontObfuscate]
    public partial class PointDescription : Description
    {
        public override string Type => "Point";

        [ClientName("x")]
        public double X { get; set; }

        [ClientName("y")]
        public double Y { get; set; }
    }

    /// <summary>A rectangle in a description.</summary>
    [DontHide]
    [DontObfuscate]
    public partial class RectDescription : Description
    {
        public override string Type => "Rect";

        [ClientName("left")]
        public double Left { get; set; }

        [ClientName("top")]
        public double Top { get; set; }

        [ClientName("width")]
        public double Width { get; set; }

        [ClientName("height")]
        public double Height { get; set; }
    }

    /// <summary>A size in a description.</summary>
    [DontHide]
    [DontObfuscate]
    public partial class SizeDescription : Description
    {
        public override string Type => "Size";

        [ClientName("width")]
        public double Width { get; set; }

        [ClientName("height")]
        public double Height { get; set; }
    }

    /// <summary>A named reference in a description, resolved to its value by the renderer.</summary>
    public class DescriptionRef
    {
        public DescriptionRef(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>The arguments of DescriptionRefValueChangedEventHandler.</summary>
    public class DescriptionRefValueChangedEventArgs : EventArgs
    {
    }

    /// <summary>One change of a description tree, as the renderer's adapters are handed it.</summary>
    public class DescriptionTreeAction
    {
    }

    /// <summary>What code generation gives a template to write out (ICodeGenerationRendererTemplate).</summary>
    public class CodeGeneratingRendererResult
    {
    }
}
