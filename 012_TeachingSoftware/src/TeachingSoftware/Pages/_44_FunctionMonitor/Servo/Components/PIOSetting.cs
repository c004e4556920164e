using System.Collections.Immutable;
using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Utility;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components;

/// <summary>
/// PIO設定: 8つのPIOチャンネルごとの信号、計測チェック、スケール、オフセットと、全データ表示の切り替え。
/// </summary>
public class PIOSetting : ComponentBase
{
    [Parameter] public IImmutableList<PioSetting> PioSettings { get; set; } = ImmutableList<PioSetting>.Empty;
    [Parameter] public EventCallback<IImmutableList<PioSetting>> PioSettingsChanged { get; set; }
    [Parameter] public ImmutableArray<IdSignalInput> InputSignals { get; set; } = ImmutableArray<IdSignalInput>.Empty;
    [Parameter] public ImmutableArray<IdSignalOutput> OutputSignals { get; set; } = ImmutableArray<IdSignalOutput>.Empty;
    [Parameter] public bool IsShowAllData { get; set; }
    [Parameter] public EventCallback<bool> IsShowAllDataChanged { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "tw:flex tw:flex-col tw:gap-2");
        builder.OpenComponent<InputSwitch>(2);
        builder.AddComponentParameter(3, "Value", IsShowAllData);
        builder.AddComponentParameter(4, "ValueChanged", IsShowAllDataChanged);
        builder.CloseComponent();
        foreach (var setting in PioSettings)
        {
            builder.OpenElement(5, "div");
            builder.SetKey(setting.No);
            builder.AddAttribute(6, "class", "tw:flex tw:items-center tw:gap-2");
            builder.AddContent(7, setting.Direction.DisplayName());
            if (setting.Direction == PIODirection.Input)
            {
                builder.OpenComponent<Select<IdSignalInput>>(8);
                builder.AddComponentParameter(9, "Value", setting.SignalInput);
                builder.AddComponentParameter(10, "Items", InputSignals.Select(s => (s, s.DisplayName())));
                builder.AddComponentParameter(11, "ValueChanged", EventCallback.Factory.Create<IdSignalInput>(this, s => Change(setting, setting with { SignalInput = s })));
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<Select<IdSignalOutput>>(12);
                builder.AddComponentParameter(13, "Value", setting.SignalOutput);
                builder.AddComponentParameter(14, "Items", OutputSignals.Select(s => (s, s.DisplayName())));
                builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<IdSignalOutput>(this, s => Change(setting, setting with { SignalOutput = s })));
                builder.CloseComponent();
            }
            builder.OpenElement(16, "input");
            builder.AddAttribute(17, "type", "checkbox");
            builder.AddAttribute(18, "checked", setting.IsChecked);
            builder.AddAttribute(19, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => Change(setting, setting with { IsChecked = e.Value is true })));
            builder.CloseElement();
            BuildNumber(builder, 20, setting.Scale, v => Change(setting, setting with { Scale = v }));
            BuildNumber(builder, 30, setting.Offset, v => Change(setting, setting with { Offset = v }));
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    private void BuildNumber(RenderTreeBuilder builder, int sequence, int value, Func<int, Task> changed)
    {
        builder.OpenElement(sequence, "input");
        builder.AddAttribute(sequence + 1, "type", "number");
        builder.AddAttribute(sequence + 2, "value", value);
        builder.AddAttribute(sequence + 3, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
            int.TryParse(e.Value?.ToString(), out var v) ? changed(v) : Task.CompletedTask));
        builder.CloseElement();
    }

    private Task Change(PioSetting before, PioSetting after)
        => PioSettingsChanged.InvokeAsync(PioSettings.Replace(before, after));
}
