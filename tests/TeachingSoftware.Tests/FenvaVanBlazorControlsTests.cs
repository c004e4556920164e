using System.Collections.ObjectModel;
using System.Globalization;
using System.Text.Json;
using Bunit;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace TeachingSoftware.Tests;

public class FenvaVanBlazorControlsTests : IDisposable
{
    public class Row
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }

    private readonly BunitContext _ctx = new BunitContext();

    public FenvaVanBlazorControlsTests()
    {
        _ctx.JSInterop.Mode = JSRuntimeMode.Loose;
        _ctx.Services.AddFenvaVanBlazor(typeof(IgbGridModule));
    }

    public void Dispose() => _ctx.Dispose();

    private IRenderedComponent<IgbGrid> RenderGrid(object rows) => _ctx.Render<IgbGrid>(p => p
        .Add(g => g.Data, rows)
        .Add(g => g.AutoGenerate, false)
        .AddChildContent(b =>
        {
            b.OpenComponent<IgbColumn>(0);
            b.AddAttribute(1, nameof(IgbColumn.Field), "Name");
            b.AddAttribute(2, nameof(IgbColumn.Header), "Name");
            b.CloseComponent();
            b.OpenComponent<IgbColumn>(3);
            b.AddAttribute(4, nameof(IgbColumn.Field), "Value");
            b.AddAttribute(5, nameof(IgbColumn.DataType), GridColumnDataType.Number);
            b.CloseComponent();
        }));

    private JsonElement LastPayload()
    {
        var call = _ctx.JSInterop.Invocations.Last(i => i.Identifier == "igRender");
        return JsonDocument.Parse((string)call.Arguments[3]).RootElement;
    }

    [Fact]
    public void GridSendsItsRowsAndColumnFieldsToTheBrowser()
    {
        var rows = new List<Row> { new Row { Name = "axis1", Value = 10 }, new Row { Name = "axis2", Value = 20 } };
        RenderGrid(rows);

        Assert.Contains(_ctx.JSInterop.Invocations, i => i.Identifier == "igRequestLoad" && (string)i.Arguments[0] == "WebGridModule");
        var payload = LastPayload();
        Assert.Equal("WebGrid", payload.GetProperty("type").GetString());
        var props = payload.GetProperty("props");
        Assert.False(props.GetProperty("autoGenerate").GetBoolean());
        var columns = props.GetProperty("columnList").EnumerateArray().ToList();
        Assert.Equal(new[] { "Name", "Value" }, columns.Select(c => c.GetProperty("field").GetString()));
        Assert.Equal("WebColumn", columns[0].GetProperty("type").GetString());
        Assert.Equal("number", columns[1].GetProperty("dataType").GetString());
        var sent = payload.GetProperty("refs").GetProperty(props.GetProperty("dataRef").GetString()).EnumerateArray().ToList();
        Assert.Equal(new[] { "axis1", "axis2" }, sent.Select(r => r.GetProperty("Name").GetString()));
        Assert.Equal(20, sent[1].GetProperty("Value").GetInt32());
    }

    [Fact]
    public async Task CellEditFromTheBrowserUpdatesTheRowObject()
    {
        var rows = new List<Row> { new Row { Name = "axis1", Value = 10 } };
        var grid = RenderGrid(rows);
        var render = _ctx.JSInterop.Invocations.Last(i => i.Identifier == "igRender");
        var rowId = LastPayload().GetProperty("refs").EnumerateObject().First().Value[0].GetProperty("___id").GetString();
        var callback = ((DotNetObjectReference<WebCallback>)render.Arguments[1]).Value;

        var args = JsonSerializer.Serialize(new
        {
            detail = new { rowData = new { Name = "axis1", Value = 10, ___id = rowId }, column = new { type = "WebColumn", field = "Value" }, newValue = 42 }
        });
        await grid.InvokeAsync(() => callback.OnEvent((string)render.Arguments[2], "", "CellEditDone", args));

        Assert.Equal(42, rows[0].Value);
    }

    [Fact]
    public async Task ARowSelectedInTheBrowserReachesTheHandlerAsTheRowObject()
    {
        var rows = new List<Row> { new Row { Name = "axis1", Value = 10 }, new Row { Name = "axis2", Value = 20 } };
        object selected = null;
        var grid = _ctx.Render<IgbGrid>(p => p
            .Add(g => g.Data, rows)
            .Add(g => g.RowSelection, GridSelectionMode.Single)
            .Add(g => g.RowSelectionChanging, (IgbRowSelectionEventArgs e) => selected = e.Detail.NewSelection[0]));
        var render = _ctx.JSInterop.Invocations.Last(i => i.Identifier == "igRender");
        var rowId = LastPayload().GetProperty("refs").EnumerateObject().First().Value[1].GetProperty("___id").GetString();
        var callback = ((DotNetObjectReference<WebCallback>)render.Arguments[1]).Value;

        var args = JsonSerializer.Serialize(new { detail = new { newSelection = new[] { new { Name = "axis2", Value = 20, ___id = rowId } } } });
        await grid.InvokeAsync(() => callback.OnEvent((string)render.Arguments[2], "", "RowSelectionChanging", args));

        Assert.Same(rows[1], selected);
    }

    [Fact]
    public void RowsAddedToAnObservableListAreSentOneByOneAfterTheFirstRender()
    {
        var rows = new ObservableCollection<Row> { new Row { Name = "axis1", Value = 10 } };
        var grid = RenderGrid(rows);
        var renders = _ctx.JSInterop.Invocations.Count(i => i.Identifier == "igRender");

        grid.InvokeAsync(() => rows.Add(new Row { Name = "axis2", Value = 20 }));

        var notice = Assert.Single(_ctx.JSInterop.Invocations, i => i.Identifier == "igRefNotify");
        Assert.Equal("insert", notice.Arguments[2]);
        Assert.Equal(1, notice.Arguments[3]);
        Assert.Equal("axis2", JsonDocument.Parse((string)notice.Arguments[4]).RootElement.GetProperty("Name").GetString());
        Assert.Equal(renders, _ctx.JSInterop.Invocations.Count(i => i.Identifier == "igRender"));
    }

    [Fact]
    public async Task ABodyTemplateIsRenderedLiveForTheCellTheBrowserAsksFor()
    {
        var clicked = 0;
        RenderFragment<IgbCellTemplateContext> body = context => b =>
        {
            b.OpenElement(0, "button");
            b.AddAttribute(1, "onclick", EventCallback.Factory.Create(this, () => clicked++));
            b.AddContent(2, context.Cell.Value);
            b.CloseElement();
        };
        var grid = _ctx.Render<IgbGrid>(p => p
            .Add(g => g.Data, new List<Row> { new Row { Name = "axis1", Value = 10 } })
            .AddChildContent(b =>
            {
                b.OpenComponent<IgbColumn>(0);
                b.AddAttribute(1, nameof(IgbColumn.Field), "Name");
                b.AddAttribute(2, nameof(IgbColumn.BodyTemplate), body);
                b.CloseComponent();
            }));
        var render = _ctx.JSInterop.Invocations.Last(i => i.Identifier == "igRender");
        var templateRef = LastPayload().GetProperty("props").GetProperty("columnList")[0].GetProperty("bodyTemplateRef").GetString();
        var callback = ((DotNetObjectReference<WebCallback>)render.Arguments[1]).Value;

        await grid.InvokeAsync(() => callback.RenderTemplate((string)render.Arguments[2], templateRef.Substring("template:::".Length), "cell-0-0", "{\"cell\":{\"value\":\"axis1\"}}"));

        var button = grid.Find("[data-ig-template-instance='cell-0-0'] button");
        Assert.Equal("axis1", button.TextContent);
        button.Click();
        Assert.Equal(1, clicked);
    }

    [Fact]
    public void EnumValuesUseTheirBrowserSideNames()
    {
        Assert.Equal("single-required", RendererSerializer.EnumName(ButtonGroupSelection.SingleRequired));
        Assert.Equal("multiple", RendererSerializer.EnumName(ButtonGroupSelection.Multiple));
        Assert.Equal(ButtonGroupSelection.SingleRequired, RendererSerializer.ParseEnum(typeof(ButtonGroupSelection), "single-required"));
    }

    private class CssProbe : IgbDashboardTileCustomization
    {
        public string Css(Brush brush) => BrushToString(brush);
    }

    [Fact]
    public void AGradientReadFromCssPointsTheWayItsDirectionSays()
    {
        var corner = (LinearGradientBrush)(Brush)"linear-gradient(to top right, red, blue)";
        Assert.Equal(new[] { 0.0, 1.0, 1.0, 0.0 }, new[] { corner.StartX, corner.StartY, corner.EndX, corner.EndY }.Select(v => Math.Round(v, 9)));

        var culture = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var slanted = (LinearGradientBrush)(Brush)"linear-gradient(22.5deg, red, blue)";
            Assert.Equal(0.5 - Math.Tan(Math.PI / 8) / 2, slanted.StartX, 9);
            Assert.Equal(1.0, slanted.StartY);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void AGradientWrittenBackAsCssKeepsItsAngleStopsAndAlpha()
    {
        var culture = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var css = new CssProbe().Css((Brush)"linear-gradient(90deg, rgba(255, 0, 0, 0.5) 0%, blue 100%)");
            Assert.Equal("linear-gradient( 90deg, rgba(255, 0, 0, 0.4980392156862745) 0%, rgba(0, 0, 255, 1) 100%)", css);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void AScriptNamedFormatterOrValueIsKeptAndSentByItsName()
    {
        var column = new IgbDateTimeColumn { FormatOverrideScript = "formatShortDate" };
        var customization = new IgbDashboardTileCustomization { PropertyValueScript = "tileValue" };

        Assert.Equal("formatShortDate", column.FormatOverrideScript);
        Assert.Equal("tileValue", customization.PropertyValueScript);
        Assert.Equal("formatShortDate", JsonDocument.Parse(RendererSerializer.ToJson(column)).RootElement.GetProperty("formatOverrideRef").GetString());
        Assert.Equal("tileValue", JsonDocument.Parse(RendererSerializer.ToJson(customization)).RootElement.GetProperty("propertyValueRef").GetString());
    }

    [Fact]
    public void FilterFactoryBuildsNowIsOfAndCastWithTheirOwnFunctionAndTargetType()
    {
        var f = FilterFactory.Instance;
        Assert.Equal(FilterExpressionFunctionType.Now, Assert.IsType<IgbFunctionFilterExpression>(f.Now()).FunctionType);
        foreach (var (expression, function) in new[] { (f.IsOf(f.Property("Value"), DataSourceSchemaPropertyType.IntValue), FilterExpressionFunctionType.IsOf), (f.Cast(f.Property("Value"), DataSourceSchemaPropertyType.IntValue), FilterExpressionFunctionType.Cast) })
        {
            var call = Assert.IsType<IgbFunctionFilterExpression>(expression);
            Assert.Equal(function, call.FunctionType);
            Assert.Equal(2, call.FunctionArguments.Count);
            Assert.Equal(DataSourceSchemaPropertyType.IntValue, Assert.IsType<IgbLiteralFilterExpression>(call.FunctionArguments[1]).LiteralValue);
        }
    }

    [Fact]
    public void AComparisonFilterConditionSendsTheReferenceToItsValue()
    {
        var condition = new IgbColumnComparisonFilterCondition { Operator = ColumnComparisonConditionOperatorType.Equals, Value = "axis1" };
        var ser = new RendererSerializer();
        ser.WriteValue(condition);

        var sent = JsonDocument.Parse(ser.ToJson()).RootElement;
        Assert.Equal(condition.Name + "/Value", sent.GetProperty("valueRef").GetString());
    }

    [Fact]
    public void IsOfTestsTheExpressionItIsCalledOn()
    {
        var value = IgbFilterExpression.Property("Value");
        foreach (var isOf in new[] { value.IsOf(DataSourceSchemaPropertyType.IntValue), value.IsOf("Row") })
        {
            var function = Assert.IsType<IgbFunctionFilterExpression>(isOf);
            Assert.Equal(FilterExpressionFunctionType.IsOf, function.FunctionType);
            Assert.Equal(2, function.FunctionArguments.Count);
            Assert.Same(value, function.FunctionArguments[0]);
        }
    }

    [Fact]
    public void DockManagerLayoutFindsPanesOfItsRootPane()
    {
        var content = new IgbContentPane { Name = "monitor" };
        var root = new IgbSplitPane { Name = "root" };
        root.Panes.Add(content);
        var layout = new IgbDockManagerLayout { RootPane = root };

        Assert.Same(root, layout.FindByName("root"));
        Assert.Same(content, layout.FindByName("monitor"));
    }

    [Fact]
    public void PivotDimensionsAndValuesClearedToNullAreSentAsCleared()
    {
        var configuration = new IgbPivotConfiguration
        {
            Rows = new[] { new IgbPivotDimension { MemberName = "Axis" } },
            Values = new[] { new IgbPivotValue { Member = "Speed" } },
        };
        configuration.Rows = null;
        configuration.Columns = null;
        configuration.Values = null;
        configuration.Filters = null;
        var column = new IgbPivotGridColumn { Dimensions = null };
        var value = new IgbPivotValue { AggregateList = new[] { new IgbPivotAggregator() } };
        value.AggregateList = null;

        var sent = JsonDocument.Parse(RendererSerializer.ToJson(configuration)).RootElement;
        Assert.Equal(JsonValueKind.Null, sent.GetProperty("rows").ValueKind);
        Assert.Equal(JsonValueKind.Null, sent.GetProperty("values").ValueKind);
        Assert.Null(column.Dimensions);
        Assert.Null(value.AggregateList);
    }

    [Fact]
    public void LabelTemplatesAndAWorkerSetByScriptReachTheBrowserByTheirNames()
    {
        var chart = new IgbRadialBaseChart { AngleAxisLabelScript = "angleLabel", ValueAxisLabelScript = "valueLabel" };
        var tiles = new IgbHeatTileGenerator { WebWorkerInstanceScript = "heatWorker" };

        var sent = JsonDocument.Parse(RendererSerializer.ToJson(chart)).RootElement;
        Assert.Equal("angleLabel", sent.GetProperty("angleAxisLabelRef").GetString());
        Assert.Equal("valueLabel", sent.GetProperty("valueAxisLabelRef").GetString());
        Assert.Equal("heatWorker", JsonDocument.Parse(RendererSerializer.ToJson(tiles)).RootElement.GetProperty("webWorkerInstanceRef").GetString());
    }

    [Fact]
    public void APropertyEditorPanelSendsItsDescriptionsAgainWhenOneInItsMarkupChanges()
    {
        RenderFragment Description(string label) => b =>
        {
            b.OpenComponent<IgbPropertyEditorPropertyDescription>(0);
            b.AddAttribute(1, nameof(IgbPropertyEditorPropertyDescription.PropertyPath), "Speed");
            b.AddAttribute(2, nameof(IgbPropertyEditorPropertyDescription.Label), label);
            b.CloseComponent();
        };
        var panel = _ctx.Render<IgbPropertyEditorPanel>(p => p.AddChildContent(Description("Speed")));
        Assert.Equal("Speed", LastPayload().GetProperty("props").GetProperty("properties")[0].GetProperty("label").GetString());

        panel.Render(p => p.AddChildContent(Description("Speed (mm/s)")));

        Assert.Equal("Speed (mm/s)", LastPayload().GetProperty("props").GetProperty("properties")[0].GetProperty("label").GetString());
    }

    [Fact]
    public void ARowIslandTakenOffThePageLeavesItsGridsChildLayouts()
    {
        var grid = _ctx.Render<IgbHierarchicalGrid>(p => p
            .AddChildContent<IgbRowIsland>(i => i.Add(r => r.ChildDataKey, "Axes")));
        Assert.Single(grid.Instance.ContentChildLayoutList);

        grid.Render(p => p.AddChildContent(""));

        Assert.Empty(grid.Instance.ContentChildLayoutList);
    }

    [Fact]
    public void AChartsAxisLabelScriptsAreKeptAndSentByTheirNames()
    {
        var chart = _ctx.Render<IgbCategoryChart>(p => p
            .Add(c => c.XAxisLabelScript, "axisLabelX")
            .Add(c => c.YAxisLabelScript, "axisLabelY"));

        Assert.Equal("axisLabelX", chart.Instance.XAxisLabelScript);
        var props = LastPayload().GetProperty("props");
        Assert.Equal("axisLabelX", props.GetProperty("xAxisLabelRef").GetString());
        Assert.Equal("axisLabelY", props.GetProperty("yAxisLabelRef").GetString());
    }

    [Fact]
    public void AToolbarAndAStateTakenOutOfAGridLeaveItsLists()
    {
        var grid = _ctx.Render<IgbGrid>(p => p
            .Add(g => g.Data, new List<Row> { new Row { Name = "axis1", Value = 10 } })
            .AddChildContent(b =>
            {
                b.OpenComponent<IgbGridToolbar>(0);
                b.CloseComponent();
                b.OpenComponent<IgbGridState>(1);
                b.CloseComponent();
            }));
        Assert.Single(grid.Instance.ActualToolbar);
        Assert.Single(grid.Instance.ActualStateComponents);

        grid.Render(p => p.AddChildContent(b => { }));

        Assert.Empty(grid.Instance.ActualToolbar);
        Assert.Empty(grid.Instance.ActualStateComponents);
    }

    [Fact]
    public async Task AHierarchicalGridsStateKeepsTheColumnsAndSortingOfItsChildGridsWhenAppliedAgain()
    {
        var grid = _ctx.Render<IgbHierarchicalGrid>(p => p.AddChildContent<IgbGridState>());
        var gridState = grid.FindComponent<IgbGridState>().Instance;
        _ctx.JSInterop.Setup<string>("igInvoke", i => (string)i.Arguments[1] == "getState").SetResult(
            "{\"type\":\"WebGridStateInfo\",\"columns\":[{\"field\":\"Name\"}],\"rowIslands\":[{\"id\":\"Axes\",\"parentRowID\":1,\"state\":{\"columns\":[{\"field\":\"Speed\"}],\"sorting\":[{\"fieldName\":\"Speed\"}]}}]}");

        var saved = await grid.InvokeAsync(() => gridState.GetStateAsync(new[] { "columns", "sorting" }));
        await grid.InvokeAsync(() => gridState.ApplyStateAsync(saved, new[] { "columns", "sorting" }));

        var apply = _ctx.JSInterop.Invocations.Last(i => i.Identifier == "igInvoke" && (string)i.Arguments[1] == "applyState");
        var child = JsonDocument.Parse(JsonDocument.Parse((string)apply.Arguments[2]).RootElement[0].GetString()).RootElement.GetProperty("rowIslands")[0].GetProperty("state");
        Assert.Equal("Speed", child.GetProperty("columns")[0].GetProperty("field").GetString());
        Assert.Equal("Speed", child.GetProperty("sorting")[0].GetProperty("fieldName").GetString());
    }

    [Fact]
    public void FunnelLabelFormattersAndConditionalStyleValuesAreSentByTheirRefs()
    {
        var funnel = new IgbFunnelChart { FormatInnerLabelScript = "innerLabel", FormatOuterLabelScript = "outerLabel" };
        var style = new IgbGridConditionalStyleProperty { ValueScript = "styleValue", MinimumInputValue = 5 };

        var sentFunnel = JsonDocument.Parse(RendererSerializer.ToJson(funnel)).RootElement;
        Assert.Equal("innerLabel", sentFunnel.GetProperty("formatInnerLabelRef").GetString());
        Assert.Equal("outerLabel", sentFunnel.GetProperty("formatOuterLabelRef").GetString());
        var sentStyle = JsonDocument.Parse(RendererSerializer.ToJson(style)).RootElement;
        Assert.Equal("styleValue", sentStyle.GetProperty("valueRef").GetString());
        Assert.Equal(style.Name + "/MinimumInputValue", sentStyle.GetProperty("minimumInputValueRef").GetString());
    }

    [Fact]
    public void FilterGroupTemplateAndSafeValuesAreSentByTheirRefs()
    {
        Assert.Equal("filterValue", JsonDocument.Parse(RendererSerializer.ToJson(new IgbFilterCellInfo { FilterValueScript = "filterValue" })).RootElement.GetProperty("filterValueRef").GetString());
        Assert.Equal("makeSafe", JsonDocument.Parse(RendererSerializer.ToJson(new IgbFinancialCalculationSupportingCalculations { MakeSafeScript = "makeSafe" })).RootElement.GetProperty("makeSafeRef").GetString());
        Assert.Equal("customValue", JsonDocument.Parse(RendererSerializer.ToJson(new IgbGridCustomFilterRequestedEventArgs { ValueScript = "customValue" })).RootElement.GetProperty("valueRef").GetString());
        var group = new IgbGroupData { GroupValue = 5 };
        Assert.Equal(group.Name + "/GroupValue", JsonDocument.Parse(RendererSerializer.ToJson(group)).RootElement.GetProperty("groupValueRef").GetString());
        Assert.Equal("templateValue", JsonDocument.Parse(RendererSerializer.ToJson(new IgbTemplateCellInfo { ValueScript = "templateValue" })).RootElement.GetProperty("valueRef").GetString());
        var cell = new IgbCellInfo { RowItem = new Row(), OriginalValueScript = "original" };
        var sentCell = JsonDocument.Parse(RendererSerializer.ToJson(cell)).RootElement;
        Assert.Equal(cell.Name + "/RowItem", sentCell.GetProperty("rowItemRef").GetString());
        Assert.Equal("original", sentCell.GetProperty("originalValueRef").GetString());
        var row = new IgbGridFilterDialogViewModelRow { Operand1 = 5, Operand2Script = "operand" };
        var sentRow = JsonDocument.Parse(RendererSerializer.ToJson(row)).RootElement;
        Assert.Equal(row.Name + "/Operand1", sentRow.GetProperty("operand1Ref").GetString());
        Assert.Equal("operand", sentRow.GetProperty("operand2Ref").GetString());
    }

    [Fact]
    public async Task APhasesColumnExchangerComesBackAsAnExchanger()
    {
        var grid = RenderGrid(new List<Row>());
        var phase = new IgbResponsivePhase { Parent = grid.Instance };
        _ctx.JSInterop.Setup<string>("igInvoke", i => (string)i.Arguments[1] == "columnExchanger").SetResult("{\"type\":\"ColumnExchanger\"}");

        Assert.IsType<IgbColumnExchanger>(await grid.InvokeAsync(() => phase.ColumnExchangerAsync()));
        Assert.IsType<IgbColumnExchanger>(phase.ColumnExchanger());
    }

    [Fact]
    public void AxisLabelFormatSpecifiersSetAsANewListAreSent()
    {
        var chart = new IgbCategoryChart();
        chart.XAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(chart, "XAxisLabelFormatSpecifiers") { new IgbNumberFormatSpecifier() };
        chart.YAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(chart, "YAxisLabelFormatSpecifiers") { new IgbNumberFormatSpecifier() };

        var sent = JsonDocument.Parse(RendererSerializer.ToJson(chart)).RootElement;
        Assert.Equal(1, sent.GetProperty("xAxisLabelFormatSpecifiers").GetArrayLength());
        Assert.Equal(1, sent.GetProperty("yAxisLabelFormatSpecifiers").GetArrayLength());
    }
}
