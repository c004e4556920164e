using System.Collections.Immutable;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Properties;
using TeachingSoftware.Utility;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components;

/// <summary>
/// 基本条件設定: チャンネルごとの計測データと計測チェック、収集周期、確定ボタン。
/// 収集周期が範囲外の時は IsValidChanged(false) を通知する。
/// </summary>
public class BasicSetting : ComponentBase
{
    [Parameter] public bool IsReadOnly { get; set; }
    [Parameter] public ImmutableArray<TypeMonitoringData> MonitoringDataList { get; set; } = ImmutableArray<TypeMonitoringData>.Empty;
    [Parameter] public IImmutableList<ChannelSetting> ChannelSettings { get; set; } = ImmutableList<ChannelSetting>.Empty;
    [Parameter] public EventCallback<IImmutableList<ChannelSetting>> ChannelSettingsChanged { get; set; }
    [Parameter] public SpeedUnit SpeedUnit { get; set; }
    [Parameter] public CurrentFormat CurrentFormat { get; set; }
    [Parameter] public uint SamplingPeriod { get; set; }
    [Parameter] public EventCallback<uint> SamplingPeriodChanged { get; set; }
    [Parameter] public TimeSpan SamplingSpan { get; set; }
    [Parameter] public uint SamplingPeriodMin { get; set; }
    [Parameter] public uint SamplingPeriodMax { get; set; }
    [Parameter] public EventCallback<bool> IsValidChanged { get; set; }
    [Parameter] public bool IsBufferingMode { get; set; }
    [Parameter] public EventCallback Confirm { get; set; }
    [Parameter] public bool IsConfirm { get; set; }
    [Parameter] public bool IsConfirmDisabled { get; set; }

    private bool IsValidPeriod => SamplingPeriodMin <= SamplingPeriod && SamplingPeriod <= SamplingPeriodMax;

    private bool? _isValidReported;

    protected override async Task OnParametersSetAsync()
    {
        // Reported only when it changes: the parent re-renders on each report and sets these
        // parameters again.
        if (_isValidReported != IsValidPeriod)
        {
            _isValidReported = IsValidPeriod;
            await IsValidChanged.InvokeAsync(IsValidPeriod);
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "tw:flex tw:flex-col tw:gap-2");
        foreach (var setting in ChannelSettings)
        {
            builder.OpenElement(2, "div");
            builder.SetKey(setting.Channel);
            builder.AddAttribute(3, "class", "tw:flex tw:items-center tw:gap-2");
            builder.AddContent(4, string.Format(ResourceJapanese.ChannelFormat, setting.Channel + 1));
            builder.OpenComponent<Select<TypeMonitoringData>>(5);
            builder.AddComponentParameter(6, "Value", setting.Data);
            builder.AddComponentParameter(7, "Items", MonitoringDataList.Select(d => (d, d.DisplayName(SpeedUnit, CurrentFormat))));
            builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<TypeMonitoringData>(this, d => Change(setting, setting with { Data = d })));
            builder.AddComponentParameter(9, "Disabled", IsReadOnly);
            builder.CloseComponent();
            builder.OpenElement(10, "input");
            builder.AddAttribute(11, "type", "checkbox");
            builder.AddAttribute(12, "checked", setting.IsChecked);
            builder.AddAttribute(13, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => Change(setting, setting with { IsChecked = e.Value is true })));
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "tw:flex tw:items-center tw:gap-2");
        builder.OpenElement(16, "input");
        builder.AddAttribute(17, "type", "number");
        builder.AddAttribute(18, "min", SamplingPeriodMin);
        builder.AddAttribute(19, "max", SamplingPeriodMax);
        builder.AddAttribute(20, "value", SamplingPeriod);
        builder.AddAttribute(21, "disabled", IsReadOnly);
        builder.AddAttribute(22, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
            uint.TryParse(e.Value?.ToString(), out var period) ? SamplingPeriodChanged.InvokeAsync(period) : IsValidChanged.InvokeAsync(false)));
        builder.CloseElement();
        builder.AddContent(23, $"ms ({SamplingPeriodMin}-{SamplingPeriodMax}) {SamplingSpan}");
        builder.CloseElement();

        if (IsBufferingMode)
        {
            builder.OpenElement(24, "button");
            builder.AddAttribute(25, "disabled", IsConfirm || IsConfirmDisabled || !IsValidPeriod);
            builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Confirm.InvokeAsync()));
            builder.AddContent(27, ResourceJapanese.Confirm);
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    private Task Change(ChannelSetting before, ChannelSetting after)
        => ChannelSettingsChanged.InvokeAsync(ChannelSettings.Replace(before, after));
}
