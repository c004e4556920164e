using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Properties;
using TeachingSoftware.Utility;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components;

/// <summary>
/// トリガ設定: トリガデータ、その条件、対象の信号またはレジスタ、値とマスク、時刻、トリガ前保持数。
/// 選べる項目はトリガ属性から取る。トリガデータが None の時は常に有効。
/// </summary>
public class TriggerSettingView : ComponentBase
{
    [Parameter] public bool IsReadonly { get; set; }
    [Parameter] public TriggerSetting TriggerSetting { get; set; } = new TriggerSetting();
    [Parameter] public EventCallback<TriggerSetting> TriggerSettingChanged { get; set; }
    [Parameter] public DateTime? TriggerDate { get; set; }
    [Parameter] public uint SamplingPeriodMs { get; set; }
    [Parameter] public BufferingTriggerAttributes TriggerAttributes { get; set; } = new BufferingTriggerAttributes();
    [Parameter] public EventCallback<bool> IsValidChanged { get; set; }

    private bool preTriggerValid = true;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var data = TriggerSetting.TriggerData;
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "tw:flex tw:flex-col tw:gap-2");
        builder.AddContent(2, ResourceJapanese.TriggerData);
        builder.OpenComponent<Select<TypeMonitoringTriggerData>>(3);
        builder.AddComponentParameter(4, "Value", data);
        builder.AddComponentParameter(5, "Items", TriggerAttributes.TriggerDatas.Select(d => (d, d.DisplayName())));
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<TypeMonitoringTriggerData>(this, d =>
            Change(TriggerSetting with { TriggerData = d, Trigger = TriggerAttributes.Triggers.TryGetValue(d, out var t) && t.Any() ? t.First() : TypeMonitoringTrigger.Non })));
        builder.AddComponentParameter(7, "Disabled", IsReadonly);
        builder.CloseComponent();

        if (TriggerAttributes.Triggers.TryGetValue(data, out var triggers))
        {
            builder.OpenComponent<Select<TypeMonitoringTrigger>>(8);
            builder.AddComponentParameter(9, "Value", TriggerSetting.Trigger);
            builder.AddComponentParameter(10, "Items", triggers.Select(t => (t, t.DisplayName())));
            builder.AddComponentParameter(11, "ValueChanged", EventCallback.Factory.Create<TypeMonitoringTrigger>(this, t => Change(TriggerSetting with { Trigger = t })));
            builder.AddComponentParameter(12, "Disabled", IsReadonly);
            builder.CloseComponent();
        }
        switch (data)
        {
            case TypeMonitoringTriggerData.PioInputPort:
                builder.OpenComponent<Select<IdSignalInput>>(13);
                builder.AddComponentParameter(14, "Value", TriggerSetting.SignalInput);
                builder.AddComponentParameter(15, "Items", TriggerAttributes.SignalInputs.Select(s => (s, s.DisplayName())));
                builder.AddComponentParameter(16, "ValueChanged", EventCallback.Factory.Create<IdSignalInput>(this, s => Change(TriggerSetting with { SignalInput = s })));
                builder.AddComponentParameter(17, "Disabled", IsReadonly);
                builder.CloseComponent();
                break;
            case TypeMonitoringTriggerData.PioOutputPort:
                builder.OpenComponent<Select<IdSignalOutput>>(18);
                builder.AddComponentParameter(19, "Value", TriggerSetting.SignalOutput);
                builder.AddComponentParameter(20, "Items", TriggerAttributes.SignalOutputs.Select(s => (s, s.DisplayName())));
                builder.AddComponentParameter(21, "ValueChanged", EventCallback.Factory.Create<IdSignalOutput>(this, s => Change(TriggerSetting with { SignalOutput = s })));
                builder.AddComponentParameter(22, "Disabled", IsReadonly);
                builder.CloseComponent();
                break;
            case TypeMonitoringTriggerData.DataWord:
                builder.OpenComponent<Select<IdMonitoringWordRegister>>(23);
                builder.AddComponentParameter(24, "Value", TriggerSetting.WordRegister);
                builder.AddComponentParameter(25, "Items", TriggerAttributes.WordRegisters.Select(r => (r, r.DisplayName())));
                builder.AddComponentParameter(26, "ValueChanged", EventCallback.Factory.Create<IdMonitoringWordRegister>(this, r => Change(TriggerSetting with { WordRegister = r })));
                builder.AddComponentParameter(27, "Disabled", IsReadonly);
                builder.CloseComponent();
                BuildValueAndMask(builder);
                break;
            case TypeMonitoringTriggerData.DoubleWord:
                builder.OpenComponent<Select<IdMonitoringDoubleWordRegister>>(28);
                builder.AddComponentParameter(29, "Value", TriggerSetting.DoubleWordRegister);
                builder.AddComponentParameter(30, "Items", TriggerAttributes.DoubleWordRegisters.Select(r => (r, r.DisplayName())));
                builder.AddComponentParameter(31, "ValueChanged", EventCallback.Factory.Create<IdMonitoringDoubleWordRegister>(this, r => Change(TriggerSetting with { DoubleWordRegister = r })));
                builder.AddComponentParameter(32, "Disabled", IsReadonly);
                builder.CloseComponent();
                BuildValueAndMask(builder);
                break;
            case TypeMonitoringTriggerData.Time:
                builder.OpenComponent<InputDateTime>(33);
                builder.AddComponentParameter(34, "Value", TriggerSetting.TriggerDate == default ? TriggerDate ?? DateTime.Now : TriggerSetting.TriggerDate);
                builder.AddComponentParameter(35, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, d => Change(TriggerSetting with { TriggerDate = d })));
                builder.AddComponentParameter(36, "Disabled", IsReadonly);
                builder.CloseComponent();
                break;
        }

        builder.AddContent(37, ResourceJapanese.TimeHoldDataBeforeTrigger);
        builder.OpenComponent<PreTriggerRetentionInput>(38);
        builder.AddComponentParameter(39, "Value", TriggerSetting.PreTriggerRecordCount);
        builder.AddComponentParameter(40, "Min", TriggerAttributes.MinimumPreTriggerRetentionCount);
        builder.AddComponentParameter(41, "Max", TriggerAttributes.MaximumPreTriggerRetentionCount);
        builder.AddComponentParameter(42, "SamplingPeriodMs", SamplingPeriodMs);
        builder.AddComponentParameter(43, "Disabled", IsReadonly);
        builder.AddComponentParameter(44, "ValueChanged", EventCallback.Factory.Create<uint>(this, c => Change(TriggerSetting with { PreTriggerRecordCount = c })));
        builder.AddComponentParameter(45, "ValidChanged", EventCallback.Factory.Create<bool>(this, v => { preTriggerValid = v; return IsValidChanged.InvokeAsync(v); }));
        builder.CloseComponent();
        builder.CloseElement();
    }

    private void BuildValueAndMask(RenderTreeBuilder builder)
    {
        BuildNumber(builder, 50, ResourceJapanese.Value, TriggerSetting.Value, v => Change(TriggerSetting with { Value = v }));
        BuildNumber(builder, 60, ResourceJapanese.MaskData, TriggerSetting.Mask, m => Change(TriggerSetting with { Mask = m }));
    }

    private void BuildNumber(RenderTreeBuilder builder, int sequence, string label, uint value, Func<uint, Task> changed)
    {
        builder.OpenElement(sequence, "label");
        builder.AddContent(sequence + 1, label);
        builder.OpenElement(sequence + 2, "input");
        builder.AddAttribute(sequence + 3, "type", "number");
        builder.AddAttribute(sequence + 4, "min", 0);
        builder.AddAttribute(sequence + 5, "value", value);
        builder.AddAttribute(sequence + 6, "disabled", IsReadonly);
        builder.AddAttribute(sequence + 7, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
            uint.TryParse(e.Value?.ToString(), out var v) ? changed(v) : IsValidChanged.InvokeAsync(false)));
        builder.CloseElement();
        builder.CloseElement();
    }

    private async Task Change(TriggerSetting setting)
    {
        await TriggerSettingChanged.InvokeAsync(setting);
        await IsValidChanged.InvokeAsync(preTriggerValid);
    }
}
