using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Subjects;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Utility;
using ValueType = TeachingSoftware.Model.Monitor.Servo.ValueType;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components;

/// <summary>
/// Blazor component that hosts the chart div and forwards channel, I/O and display settings to the
/// imported JS module, which calls back with peak values.
/// </summary>
public class Chart : ComponentBase, IAsyncDisposable
{
    /// <summary>
    /// Peak pair for one series; MinIndex and MaxIndex are positions of the extremes within that
    /// series.
    /// </summary>
    public record MinMax(double Min, double Max, int MinIndex, int MaxIndex);
    private bool isInit;
    private IDisposable? parameterSetSubscription;
    private Subject<bool> parameterSetSubject = new();
    private DotNetObjectReference<Chart>? helper;
        

    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Parameter] public System.Collections.Immutable.IImmutableList<ChannelSetting> ChannelSettings { get; set; } = ImmutableList<ChannelSetting>.Empty;
    [Parameter] public System.Collections.Immutable.IImmutableList<PioSetting> PioSettings { get; set; } = ImmutableList<PioSetting>.Empty;
    [Parameter] public ImmutableArray<IdSignalInput> InputSignals { get; set; } = ImmutableArray<IdSignalInput>.Empty;
    [Parameter] public ImmutableArray<IdSignalOutput> OutputSignals { get; set; } = ImmutableArray<IdSignalOutput>.Empty;
    /// <summary>
    /// 設定インデックス
    /// </summary>
    [Parameter] public int? PioChIndex { get; set; }
    /// <summary>
    /// 単位
    /// </summary>
    [Parameter] public SpeedUnit SpeedUnit { get; set; }
    /// <summary>
    /// 電流値表示形式
    /// </summary>
    [Parameter] public CurrentFormat CurrentFormat { get; set; }
    [Parameter] public EventCallback<string> Ready { get; set; }
    /// <summary>
    /// 取得周期
    /// </summary>
    [Parameter] public uint SamplingPeriod { get; set; }
    /// <summary>
    /// ピーク値更新通知
    /// </summary>
    [Parameter] public EventCallback<ImmutableArray<PeakValue>> PeakChanged { get; set; }
    /// <summary>
    /// トリガ付近のプリトリガ保持数
    /// </summary>
    [Parameter] public uint? PreTriggerRetentionCount { get; set; }
    /// <summary>
    /// グリッド線を表示するか
    /// </summary>
    [Parameter] public bool IsShowSubGridLines { get; set; }
    /// <summary>
    /// トリガライン要否
    /// </summary>
    [Parameter] public bool IsShowTriggerLine { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<div id=\"myChart\" class=\"tw:w-full tw:h-full\"></div>");
    }

    protected override void OnInitialized()
    {
        // Throttle emits only after 100 ms without a new parameter set, so a burst of changes
        // sends one update to JS. Update then runs on a timer thread, not the render thread.
        parameterSetSubscription = parameterSetSubject
            .Throttle(TimeSpan.FromMilliseconds(100))
            .Subscribe(_ => Update());
        base.OnInitialized();
    }

    protected override void OnParametersSet()
    {
        // Before the JS module has run init, parameter changes are dropped; the first update must
        // come from elsewhere.
        if (isInit)
        {
            parameterSetSubject.OnNext(true);
        }
        base.OnParametersSet();
    }

    public void Update()
    {
        // The chart always has eight channel slots; a slot with no matching setting keeps
        // coefficient 0, a null label and unchecked.
        var coefficients = new int[8];
        var labels = new string[8];
        var checks = new bool[8];
        for (var i = 0; i < 8; i++)
        {
            var c = ChannelSettings.FirstOrDefault(c => c.Channel == i);
            if (c != null)
            {
                // Coefficient 1 selects the alternate scale: pulse for speed, rated ratio for
                // current. Any other combination, including single values, uses 0.
                coefficients[i] = (c.Data.GetValueType(), SpeedUnit, CurrentFormat) switch
                {
                    (ValueType.Speed, SpeedUnit.Mm, _) => 0,
                    (ValueType.Speed, SpeedUnit.Pulse, _) => 1,
                    (ValueType.Current, _, CurrentFormat.CurrentValue) => 0,
                    (ValueType.Current, _, CurrentFormat.RatedRatio) => 1,
                    (ValueType.Single, _, _) => 0,
                    _ => 0
                };
                labels[i] = c.Data.DisplayName(SpeedUnit, CurrentFormat);
                // A headline entry is never drawn, even when checked.
                checks[i] = c.Data != TypeMonitoringData.Headline && c.IsChecked;
            }
        }
        // The eight I/O slots are filled the same way, keyed by No instead of Channel.
        var pioChecks = new bool[8];
        var pioLabels = new string[8];
        int[] pioFlags = new int[8];
        int[] pioScales = new int[8];
        int[] pioOffsets = new int[8];
        for (int i = 0; i < 8; i++)
        {
            var c = PioSettings.FirstOrDefault(c => c.No == i);
            if (c != null)
            {
                if (c.Direction == PIODirection.Input)
                {
                    // An Nc signal means no signal is assigned, so the slot stays hidden.
                    pioChecks[i] = c.SignalInput != IdSignalInput.Nc && c.IsChecked;
                    pioLabels[i] = c.SignalInput.DisplayName();
                    var index = InputSignals.IndexOf(c.SignalInput);
                    // Input signals occupy bit 16 upward. Example: the input at index 2 gives 1 <<
                    // 18 = 0x40000. An unknown signal leaves the flag at 0.
                    if (index >= 0)
                        pioFlags[i] = 1 << (16 + index);
                }
                else
                {
                    pioChecks[i] = c.SignalOutput != IdSignalOutput.Nc && c.IsChecked;
                    pioLabels[i] = c.SignalOutput.DisplayName();
                    var index = OutputSignals.IndexOf(c.SignalOutput);
                    if (index >= 0)
                        pioFlags[i] = 1 << index;
                }

                pioScales[i] = c.Scale;
                pioOffsets[i] = c.Offset;
            }
        }

        // Channels carrying I/O data, so the script knows which traces hold the packed signal
        // bits.
        var pioChannels = ChannelSettings
            .Where(c => c.Data == TypeMonitoringData.Pio)
            .Select(c => c.Channel).ToArray();
        // Fire-and-forget; does nothing until the module has loaded, and JS errors are not
        // observed here.
        module?.InvokeVoidAsync("update", coefficients, pioChannels,labels, pioLabels, checks, pioChecks, pioFlags, pioScales, pioOffsets, SamplingPeriod, PreTriggerRetentionCount, IsShowSubGridLines, IsShowTriggerLine);
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        try
        {
            if (firstRender)
            {
                helper = DotNetObjectReference.Create(this);
                // isInit stays false until init finishes, so throttled updates cannot reach an
                // uninitialized chart.
                isInit = false;
                module = await JS.Import("./js/Pages/44_FunctionMonitor/Servo/Components/Chart.js");
                await module.InvokeVoidAsync("init", helper);
                isInit = true;
                // connect returns a string that is passed to the parent through Ready.
                var ready = await module.InvokeAsync<string>("connect");
                await Ready.InvokeAsync(ready);
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.ToString());
        }
    }

    private IJSObjectReference? module;

    async ValueTask IAsyncDisposable.DisposeAsync()
    {
        // Stop the throttled pipeline first so no Update fires against a disposed module.
        parameterSetSubscription?.Dispose();
        parameterSetSubscription = null;
        if (module is not null)
        {
            try
            {
                await module.DisposeAsync();
            }
            catch (JSDisconnectedException)
            {
            }
        }

        // Released last, after the module, so JS cannot call PeakUpdate on a disposed reference
        // while the module is live.
        helper?.Dispose();
    }
    
    public void Move(uint index)
    {
        // The sampling period is sent along so the script can convert the index into a time
        // position.
        module?.InvokeVoidAsync("move", index, SamplingPeriod);
    }
    
    public void SetChartData(ImmutableArray<string> data)
    {
        module?.InvokeVoidAsync("setChartData", data, SamplingPeriod);
    }

    [JSInvokable]
    public void PeakUpdate(ImmutableArray<MinMax> minMax)
    {
        var peaks = new List<PeakValue>();
        for (var ch = 0; ch < 8; ch++)
        {
            // Channels without a setting produce no peak, so the list can be shorter than eight.
            var m = ChannelSettings.FirstOrDefault(c => c != null && c.Channel == ch);
            
            if (m is not null)
            {
                var ys = new PeakValue
                {
                    Channel = ch,
                    Min = new[]{ minMax[ch*2].Min , minMax[ch*2 + 1].Min,},
                    Max = new[]{ minMax[ch*2].Max , minMax[ch*2 + 1].Max,},
                    Data = m.Data,
                    MinIndex = minMax[ch*2].MinIndex,
                    MaxIndex = minMax[ch*2].MaxIndex,
                    ValueType = m.Data.GetValueType(),
                };
                peaks.Add(ys);
            }
        }
        // Not awaited; the parent's handler completes on its own.
        PeakChanged.InvokeAsync(ImmutableArray.ToImmutableArray(peaks));
    }
}
