namespace FenvaVan.Blazor.Controls {

public partial class ComponentRendererMethodHelperArgumentBuilder { }
public partial class ComponentRendererMethodHelperBuilder { }
public partial class ComponentRendererMethodHelperReturnBuilder { }
public partial class ComponentRendererReferenceResolverEventArgs { }
public partial class ContainerState { }
public partial class DataSourceDataProviderUpdateNotifier { }
public partial class DataSourceExecutionContext { }
public partial class DataSourceSchema { }
public partial class DescriptionRef { }
public partial class DescriptionRefTargetInfo { }
public partial class DescriptionRefValueChangedEventArgs { }
public partial class DescriptionSerializer { }
public partial class DescriptionTreeAction { }
public partial class DescriptionTreeNode { }
public partial class DynamicComponentChangingEventArgs { }
public partial class FilterExpressionOperatorType { }
public partial class IgbActionStrip : BaseRendererElement { }
public partial class IgbActionStripCollection { }
public partial class IgbActiveNodeChangeEventArgs { }
public partial class IgbActiveStepChangedEventArgs { }
public partial class IgbActiveStepChangingEventArgs { }
public partial class IgbAxis : BaseRendererElement {
 public virtual double[] GetFullRange()=>null; public virtual Task<double[]> GetFullRangeAsync()=>null;
 public virtual string GetValueLabel(double v)=>null; public virtual Task<string> GetValueLabelAsync(double v)=>null;
 public virtual object GetItemValue(object item,string m)=>null; public virtual Task<object> GetItemValueAsync(object item,string m)=>null; }
public partial class IgbAxisAnnotation : BaseRendererElement { }
public partial class IgbCalculatedColumn : BaseRendererElement { }
public partial class IgbCalloutContentUpdatingEventArgs { }
public partial class IgbCalloutLabelUpdatingEventArgs { }
public partial class IgbCalloutPlacementPositionsCollection { }
public partial class IgbCalloutRenderStyleUpdatingEventArgs { }
public partial class IgbCalloutSeriesSelectingEventArgs { }
public partial class IgbCalloutStyleUpdatingEventArgs { }
public partial class IgbComponentBoolValueChangedEventArgs { }
public partial class IgbComponentValueChangedEventArgs { }
public partial class IgbDragService : BaseRendererElement { }
public partial class IgbDropdownItem : BaseRendererElement { }
public partial class IgbFormatSpecifier : BaseRendererElement { }
public partial class IgbNumberEventArgs { }
public partial class IgbPieChartBase : BaseRendererElement { }
public partial class IgbRadialGaugeRange : BaseRendererElement { }
public partial class IgbRingSeriesBase : BaseRendererElement { }
public partial class IgbTab : BaseRendererElement { }
public partial class IgbTabHeaderElement : BaseRendererElement { }
public partial class IgbTile : BaseRendererElement { }
public partial class IgbTileChangeStateEventArgs { }
public partial class IgbTileComponentEventArgs { }
public interface IgbTileGenerator { }
public partial class IgbTreeItem : BaseRendererElement { }
public partial class IgbTreeSelectionEventArgs { }

public partial class JSDataSourceSchemaType { }
public partial class JsonDictionaryArray { }
public partial class JsonDictionaryItem { }
public partial class JsonDictionaryObject { }
public partial class TypeDescriptionCleanups { }
}
namespace FenvaVan.Blazor.Controls.Description {
public partial class AnnotationLayerDescription : Description { }
public partial class AxisAnnotationDescription : Description { }
public partial class ColumnFilterConditionDescription : Description { }
public partial class ColumnGroupDescriptionDescription : Description { }
public partial class ContourValueResolverDescription : Description { }
public partial class DatePartDeltasDescription : Description { }
public partial class FormatLinearGraphLabelEventArgsDescription : Description { }
public partial class FormatRadialGaugeLabelEventArgsDescription : Description { }
public partial class FormatSpecifierDescription : Description { }
public partial class FragmentBaseDescription : Description { }
public partial class PointDescription : Description { }
public partial class RadialGaugeRangeDescription : Description { }
public partial class RangeCategorySeriesDescription : Description { }
public partial class RectDescription : Description { }
public partial class SizeDescription : Description { }
public partial class WebCalendarResourceStringsDescription : Description { }
public partial class WebGridCellIdentifierDescription : Description { }
public partial class WebGridClipboardEventDetailDescription : Description { }
public partial class WebGridGroupingStrategyDescription : Description { }
public partial class WrapperExpressionDescription : Description { }
}namespace FenvaVan.Blazor.Controls.Description { public partial class CodeGeneratingRendererResult { } }
