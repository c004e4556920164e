using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components;

/// <summary>
/// Settings panel for position unit, current format and the two line toggles. Every change replaces
/// the record and raises DisplaySettingsChanged.
/// </summary>
public class DisplaySetting : ComponentBase
{
    private const string LabelClass = "tw:flex tw:items-center tw:gap-2 tw:select-none tw:cursor-pointer";
    private const string RadioClass = "tw:w-5 tw:h-5 tw:cursor-pointer";

    /// <summary>
    /// 表示設定値
    /// </summary>
    [Parameter] public DisplaySettings DisplaySettings { get; set; } = new();
    /// <summary>
    /// DisplaySettingsの値が更新された時のイベント
    /// </summary>
    [Parameter] public EventCallback<DisplaySettings> DisplaySettingsChanged { set; get; }
    /// <summary>
    /// 定格電流(A)
    /// </summary>
    [Parameter] public int RatedCurrent { get; set; }

    /// <summary>
    /// Sequence numbers are fixed per source position, so the diff can match elements across
    /// renders; don't renumber them at run time.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "p-2");

        // 位置単位
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "mb-4");
        builder.OpenElement(4, "div");
        builder.AddContent(5, ResourceJapanese.GroupeUnitPosition);
        builder.CloseElement();
        builder.OpenComponent<InputRadioGroup<SpeedUnit>>(6);
        builder.AddComponentParameter(7, "Name", "SpeedUnit");
        builder.AddComponentParameter(8, "Value", DisplaySettings.SpeedUnit);
        // ValueExpression is required by InputRadioGroup even outside an EditForm.
        builder.AddComponentParameter(9, "ValueExpression", (Expression<Func<SpeedUnit>>)(() => DisplaySettings.SpeedUnit));
        builder.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<SpeedUnit>(this, SpeedUnitChanged));
        builder.AddComponentParameter(11, "ChildContent", (RenderFragment)(content =>
        {
            AddRadioLabel(content, 0, SpeedUnit.Mm, ResourceJapanese.UnitPositionMillimeter);
            AddRadioLabel(content, 1, SpeedUnit.Pulse, ResourceJapanese.UnitPositionPulse);
        }));
        builder.CloseComponent();
        builder.CloseElement();

        // 電流値表示形式
        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "tw:mb-4");
        builder.OpenElement(14, "div");
        // The rated current is formatted into the heading text, so the resource string must hold a
        // {0} placeholder.
        builder.AddContent(15, string.Format(ResourceJapanese.GroupeTypeValueCurrentFormat, RatedCurrent));
        builder.CloseElement();
        builder.OpenComponent<InputRadioGroup<CurrentFormat>>(16);
        builder.AddComponentParameter(17, "Name", "CurrentFormat");
        builder.AddComponentParameter(18, "Value", DisplaySettings.CurrentFormat);
        builder.AddComponentParameter(19, "ValueExpression", (Expression<Func<CurrentFormat>>)(() => DisplaySettings.CurrentFormat));
        builder.AddComponentParameter(20, "ValueChanged", EventCallback.Factory.Create<CurrentFormat>(this, CurrentFormatChanged));
        builder.AddComponentParameter(21, "ChildContent", (RenderFragment)(content =>
        {
            AddRadioLabel(content, 0, CurrentFormat.CurrentValue, ResourceJapanese.ValueAcquiredCurrent);
            AddRadioLabel(content, 1, CurrentFormat.RatedRatio, ResourceJapanese.RatioRatedCurrent);
        }));
        builder.CloseComponent();
        builder.CloseElement();

        // 補助線表示
        builder.OpenElement(22, "div");
        builder.AddAttribute(23, "class", "tw:mb-2");
        builder.OpenElement(24, "label");
        builder.AddAttribute(25, "class", LabelClass);
        builder.OpenComponent<InputSwitch>(26);
        builder.AddComponentParameter(27, "Value", DisplaySettings.IsShowSubGridLines);
        builder.AddComponentParameter(28, "ValueChanged", EventCallback.Factory.Create<bool>(this, IsShowSubGridLinesChanged));
        builder.CloseComponent();
        builder.AddContent(29, ResourceJapanese.ChartSubLineDisplay);
        builder.CloseElement();
        builder.CloseElement();

        // トリガライン表示
        builder.OpenElement(30, "div");
        builder.OpenElement(31, "label");
        builder.AddAttribute(32, "class", LabelClass);
        builder.OpenComponent<InputSwitch>(33);
        builder.AddComponentParameter(34, "Value", DisplaySettings.IsShowTriggerLine);
        builder.AddComponentParameter(35, "ValueChanged", EventCallback.Factory.Create<bool>(this, IsShowTriggerLineChanged));
        builder.CloseComponent();
        builder.AddContent(36, ResourceJapanese.TriggerLineDisplay);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// OpenRegion gives each radio label its own sequence space, so both calls can reuse 0–5 inside
    /// one ChildContent.
    /// </summary>
    private static void AddRadioLabel<TValue>(RenderTreeBuilder builder, int sequence, TValue value, string text)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "label");
        builder.AddAttribute(1, "class", LabelClass);
        builder.OpenComponent<InputRadio<TValue>>(2);
        builder.AddComponentParameter(3, "Value", value);
        builder.AddComponentParameter(4, "class", RadioClass);
        builder.CloseComponent();
        builder.AddContent(5, text);
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void SpeedUnitChanged(SpeedUnit value)
    {
        // A new record is made with `with` rather than changing the parameter object, so the
        // parent sees a distinct value. The local copy also keeps the UI right until the parent
        // passes the value back.
        DisplaySettings = DisplaySettings with { SpeedUnit = value };
        // Not awaited; a failing parent handler is not observed here.
        DisplaySettingsChanged.InvokeAsync(DisplaySettings);
    }

    private void CurrentFormatChanged(CurrentFormat value)
    {
        DisplaySettings = DisplaySettings with { CurrentFormat = value };
        DisplaySettingsChanged.InvokeAsync(DisplaySettings);
    }

    private void IsShowSubGridLinesChanged(bool value)
    {
        DisplaySettings = DisplaySettings with { IsShowSubGridLines = value };
        DisplaySettingsChanged.InvokeAsync(DisplaySettings);
    }

    private void IsShowTriggerLineChanged(bool value)
    {
        DisplaySettings = DisplaySettings with { IsShowTriggerLine = value };
        DisplaySettingsChanged.InvokeAsync(DisplaySettings);
    }
}
