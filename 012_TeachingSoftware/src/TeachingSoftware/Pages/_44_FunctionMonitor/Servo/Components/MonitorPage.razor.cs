using Fluxor;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components
{
    /// <summary>
    /// モニタ画面
    /// </summary>
    public class MonitorPage : ComponentBase
    {
        private const string ToolButtonClass = "tw:disabled:opacity-50 tw:flex tw:flex-col tw:lg:flex-row tw:gap-2 tw:disabled:grayscale tw:disabled:bg-gray-200";

        private const string OverrideStyle = "<style type=\"text/css\">\n        .siteoverride {\n        igc-input::part(input) {\n        border-top-right-radius: 0;\n        border-bottom-right-radius: 0;\n        }\n\n        igc-input::part(suffix) {\n        border-top-right-radius: 128px;\n        border-bottom-right-radius: 128px;\n        }\n        }\n    </style>";

        private Chart chart = default!;
        private IgbTabs tabs = default!;

        /// <summary>
        /// 表示設定
        /// </summary>
        [Parameter] public DisplaySettings DisplaySettings { get; set; } = new DisplaySettings();

        /// <summary>
        /// チャンネル設定
        /// </summary>
        [Parameter] public IImmutableList<ChannelSetting> ChannelSettings { get; set; } = ImmutableList<ChannelSetting>.Empty;

        /// <summary>
        /// 確定済みチャンネル設定
        /// </summary>
        [Parameter] public IImmutableList<ChannelSetting> ConfirmedChannelSettings { get; set; } = ImmutableList<ChannelSetting>.Empty;

        /// <summary>
        /// トリガー設定
        /// </summary>
        [Parameter] public TriggerSetting TriggerSetting { get; set; } = new TriggerSetting();

        /// <summary>
        /// トリガー駆動用時刻
        /// </summary>
        [Parameter] public DateTime? TriggerDate { get; set; } = DateTime.Now;

        /// <summary>
        /// サンプリング周期
        /// </summary>
        [Parameter] public uint SamplingPeriod { get; set; } = 1;

        /// <summary>
        /// データ収録時間
        /// </summary>
        [Parameter] public TimeSpan SamplingSpan { get; set; } = TimeSpan.Zero;

        /// <summary>
        /// ピーク値
        /// </summary>
        [Parameter] public IImmutableList<PeakValue> PeakValues { get; set; } = ImmutableList<PeakValue>.Empty;

        /// <summary>
        /// PIO設定
        /// </summary>
        [Parameter] public IImmutableList<PioSetting> PioSettings { get; set; } = ImmutableList<PioSetting>.Empty;

        /// <summary>
        /// PIO入力状態
        /// </summary>
        [Parameter] public ImmutableArray<IdSignalInput> InputSignals { get; set; } = ImmutableArray<IdSignalInput>.Empty;

        /// <summary>
        /// PIO出力状態
        /// </summary>
        [Parameter] public ImmutableArray<IdSignalOutput> OutputSignals { get; set; } = ImmutableArray<IdSignalOutput>.Empty;

        /// <summary>
        /// データ種別一覧
        /// </summary>
        [Parameter] public ImmutableArray<TypeMonitoringData> MonitoringDataList { get; set; } = ImmutableArray<TypeMonitoringData>.Empty;

        /// <summary>
        /// サンプリング周期下限
        /// </summary>
        [Parameter] public uint SamplingPeriodMin { get; set; } = 1;

        /// <summary>
        /// サンプリング周期上限
        /// </summary>
        [Parameter] public uint SamplingPeriodMax { get; set; } = 100;

        /// <summary>
        /// プリトリガ保持サンプリング数
        /// </summary>
        [Parameter] public uint PreTriggerRetentionCount { get; set; }

        /// <summary>
        /// トリガー条件
        /// </summary>
        [Parameter] public BufferingTriggerAttributes TriggerAttributes { get; set; } = new BufferingTriggerAttributes();

        /// <summary>
        /// 読み込み中メッセージ
        /// </summary>
        [Parameter] public string LoadingMessage { get; set; } = default!;

        /// <summary>
        /// 読み込み中か
        /// </summary>
        [Parameter] public bool IsLoading { get; set; }

        /// <summary>
        /// グラフ採用基本条件設定OK
        /// </summary>
        [Parameter] public bool IsBasicSettingConfirm { get; set; }

        /// <summary>
        /// グラフ採用基本条件設定OKボタンを押下したときの動作
        /// </summary>
        [Parameter] public EventCallback BasicSettingConfirm { get; set; }

        /// <summary>
        /// グラフ採用データの収集周期
        /// </summary>
        [Parameter] public uint ConfirmedSamplingPeriod { get; set; }

        /// <summary>
        /// チャンネル設定変更通知
        /// </summary>
        [Parameter] public EventCallback<IImmutableList<ChannelSetting>> ChannelSettingsChanged { get; set; }

        /// <summary>
        /// 表示設定変更通知
        /// </summary>
        [Parameter] public EventCallback<DisplaySettings> DisplaySettingsChanged { get; set; }

        /// <summary>
        /// チャートが初期化完了
        /// </summary>
        [Parameter] public EventCallback<string> ChartReady { get; set; }

        /// <summary>
        /// トリガー設定変更通知
        /// </summary>
        [Parameter] public EventCallback<TriggerSetting> TriggerSettingChanged { get; set; }

        /// <summary>
        /// サンプリング周期変更通知
        /// </summary>
        [Parameter] public EventCallback<uint> SamplingPeriodChanged { get; set; }

        /// <summary>
        /// 定格電流値
        /// </summary>
        [Parameter] public int RatedCurrent { get; set; }

        /// <summary>
        /// PIO設定変更通知
        /// </summary>
        [Parameter] public EventCallback<IImmutableList<PioSetting>> PioSettingsChanged { get; set; }

        /// <summary>
        /// バッファリング開始通知
        /// </summary>
        [Parameter] public EventCallback StartBuffering { get; set; }

        /// <summary>
        /// 指定位置バッファリング開始通知
        /// </summary>
        [Parameter] public EventCallback StartTriggerBuffering { get; set; }

        /// <summary>
        /// バッファリング停止通知
        /// </summary>
        [Parameter] public EventCallback StopBuffering { get; set; }

        /// <summary>
        /// 保存ボタン押下
        /// </summary>
        [Parameter] public EventCallback Save { get; set; }

        /// <summary>
        /// 記録中か
        /// </summary>
        [Parameter] public bool IsRecording { get; set; }

        /// <summary>
        /// 基本条件の有効/無効変更
        /// </summary>
        [Parameter] public EventCallback<bool> IsBasicSettingValidChanged { get; set; }

        /// <summary>
        /// トリガ条件の有効/無効変更
        /// </summary>
        [Parameter] public EventCallback<bool> IsTriggerSettingValidChanged { get; set; }

        /// <summary>
        /// 開始可能か
        /// </summary>
        [Parameter] public bool IsEnableStart { get; set; }

        /// <summary>
        /// 停止可能か
        /// </summary>
        [Parameter] public bool IsEnableStop { get; set; }

        /// <summary>
        /// 保存可能か
        /// </summary>
        [Parameter] public bool IsEnableSave { get; set; }

        /// <summary>
        /// トリガ待ち開始可能か
        /// </summary>
        [Parameter] public bool IsEnableStartTrigger { get; set; }

        /// <summary>
        /// ファイルオープンモードか
        /// </summary>
        [Parameter] public bool IsFileMode { get; set; }

        /// <summary>
        /// ピーク値が変更されたときの処理
        /// </summary>
        [Parameter] public EventCallback<ImmutableArray<PeakValue>> PeakChanged { get; set; }

        /// <summary>
        /// 全データ表示
        /// </summary>
        [Parameter] public bool IsShowAllData { get; set; }

        /// <summary>
        /// 全データ表示の変更通知
        /// </summary>
        [Parameter] public EventCallback<bool> IsShowAllDataChanged { get; set; }

        /// <summary>
        /// JavaScript ランタイム
        /// </summary>
        [Inject] private IJSRuntime JS { get; set; } = default!;

        /// <summary>
        /// PIO設定タブを表示するか
        /// </summary>
        private bool IsShowPioSetting => ChannelSettings.Any(x => x.Data == TypeMonitoringData.Pio);

        /// <summary>
        /// トリガ設定タブを表示するか
        /// </summary>
        private bool IsShowTriggerSetting => !IsFileMode || TriggerSetting.TriggerData != 0;

        /// <summary>
        /// トリガ線を表示するか
        /// </summary>
        private bool IsShowTriggerLine => TriggerSetting.TriggerData != 0 && _isExecutingTrigger;

        /// <summary>
        /// パラメータが設定された後の処理
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();

            // The flag is only ever set to true here and never cleared, so a file with a trigger
            // keeps the line visible while file mode lasts.
            if (IsFileMode && TriggerSetting.TriggerData != 0)
            {
                _isExecutingTrigger = true;
            }
        }
        
        /// <summary>
        /// 描画後の処理
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // タブ部分の縦スクロールを有効化する
            if (firstRender)
            {
                // The "tabs" id must match the id given to the tab component in BuildRenderTree.
                // "mainArea" must name an element on the page. This runs only once, so a tab strip
                // that is rebuilt later does not get the scroll behaviour again.
                await JS.InvokeVoidAsync("enableTabsVerticalScroll", "tabs", "mainArea");
            }
        }

        /// <summary>
        /// バッファリング開始ボタン押下
        /// </summary>
        private void OnClickButtonStart()
        {
            // A plain start clears the trigger flag so that no trigger line from an earlier
            // trigger-wait run shows on the new recording.
            _isExecutingTrigger = false;

            // The callback is invoked without being awaited, so this handler returns before the
            // owner has finished starting. The flag change shows at once, but state set by the
            // owner shows only on its next render.
            StartBuffering.InvokeAsync();
        }

        private bool _isExecutingTrigger;

        /// <summary>
        /// トリガ待ち開始ボタン押下
        /// </summary>
        private void OnClickButtonStartTrigger()
        {
            // The flag is set before the owner is told, so the trigger line can show as soon as
            // the owner supplies a nonzero trigger setting.
            _isExecutingTrigger = true;

            StartTriggerBuffering.InvokeAsync();
        }

        /// <summary>
        /// ピークマーカーの移動ボタンが押下されたときの実行処理
        /// </summary>
        /// <param name="index">データ位置</param>
        private void OnClickMove(int index)
        {
            // The index from the peak list is an int and is cast to uint. A negative index would
            // wrap to a very large position instead of failing. The null check covers clicks made
            // before the chart reference has been captured.
            chart?.Move((uint)index);
        }

        /// <summary>
        /// データ位置を移動する
        /// </summary>
        /// <param name="index">データ位置</param>
        public void Move(uint index)
        {
            // The chart reference is set only by the capture during rendering, so any call before
            // the first render does nothing.
            chart?.Move(index);
        }

        /// <summary>
        /// チャートが初期化された
        /// </summary>
        public void OnChartReady(string connectionId)
        {
            // The connection id from the chart is passed upward unchanged, so the owner can route
            // chart data to this chart instance.
            ChartReady.InvokeAsync(connectionId);
        }

        /// <summary>
        /// グラフデータを追加する
        /// </summary>
        /// <param name="data">データ</param>
        public void SetChartData(ImmutableArray<string> data)
        {
            // Data sent before the chart exists is dropped rather than queued. The owner should
            // wait for ChartReady before sending any.
            chart?.SetChartData(data);
        }

        /// <summary>
        /// 画面を構築する
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "tw:grid tw:grid-cols-2 tw:lg:grid-cols-[auto_500px] tw:gap-3");

            // 操作ボタン
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "tw:flex tw:col-span-2 tw:gap-2 tw:**:data-icon:text-blue-700");

            // Each button is wrapped in its own region because RenderToolButton reuses sequence
            // numbers from 0. Without the regions the sequence numbers would clash in the diff.
            builder.OpenRegion(4);
            // In file mode the three recording buttons are hidden, not merely disabled. Save stays
            // visible, so a loaded file can still be saved.
            RenderToolButton(builder, EventCallback.Factory.Create<MouseEventArgs>(this, OnClickButtonStart), !IsEnableStart, IsFileMode, "images/ic32_mop_start.png", ResourceJapanese.Start);
            builder.CloseRegion();

            builder.OpenRegion(5);
            RenderToolButton(builder, EventCallback.Factory.Create<MouseEventArgs>(this, OnClickButtonStartTrigger), !IsEnableStartTrigger, IsFileMode, "images/ic32_mop_triggerWait.png", ResourceJapanese.TriggerStart);
            builder.CloseRegion();

            builder.OpenRegion(6);
            RenderToolButton(builder, EventCallback.Factory.Create<MouseEventArgs>(this, StopBuffering), !IsEnableStop, IsFileMode, "images/ic32_mop_stopComLog.png", ResourceJapanese.Stop);
            builder.CloseRegion();

            builder.OpenRegion(7);
            RenderToolButton(builder, EventCallback.Factory.Create<MouseEventArgs>(this, Save), !IsEnableSave, false, "images/ic32_file_save.png", ResourceJapanese.Save);
            builder.CloseRegion();

            // 読み込み中表示
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "tw:flex tw:items-center tw:gap-2 tw:data-hidden:hidden");
            // Passing false leaves data-hidden off the element and passing true adds it, so the
            // data-hidden utility class hides the spinner while nothing is loading.
            builder.AddAttribute(10, "data-hidden", !IsLoading);
            builder.OpenComponent<IgbCircularProgress>(11);
            builder.AddComponentParameter(12, "Value", 100d);
            builder.AddComponentParameter(13, "Indeterminate", true);
            builder.CloseComponent();
            builder.OpenElement(14, "div");
            builder.AddContent(15, LoadingMessage);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();

            // チャート
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "tw:col-span-2 tw:lg:col-span-1 tw:lg:aspect-auto tw:lg:min-h-[600px] tw:min-h-[350px] tw:shadow-md tw:rounded-md tw:border-t tw:border-stone-100 tw:overflow-hidden");
            builder.OpenComponent<Chart>(18);
            builder.AddComponentParameter(19, "SpeedUnit", DisplaySettings.SpeedUnit);
            builder.AddComponentParameter(20, "CurrentFormat", DisplaySettings.CurrentFormat);
            // The chart draws from the confirmed channel settings and the confirmed period, not
            // from the ones being edited. Edits in the basic tab therefore leave the chart
            // unchanged until they are confirmed.
            builder.AddComponentParameter(21, "ChannelSettings", ConfirmedChannelSettings);
            builder.AddComponentParameter(22, "PioSettings", PioSettings);
            builder.AddComponentParameter(23, "InputSignals", InputSignals);
            builder.AddComponentParameter(24, "OutputSignals", OutputSignals);
            builder.AddComponentParameter(25, "Ready", EventCallback.Factory.Create<string>(this, OnChartReady));
            builder.AddComponentParameter(26, "SamplingPeriod", ConfirmedSamplingPeriod);
            builder.AddComponentParameter(27, "PeakChanged", PeakChanged);
            // The count is boxed as a nullable uint because the Chart parameter has that type.
            // Passing a plain uint would fail at runtime with a type mismatch.
            builder.AddComponentParameter(28, "PreTriggerRetentionCount", (uint?)PreTriggerRetentionCount);
            builder.AddComponentParameter(29, "IsShowSubGridLines", DisplaySettings.IsShowSubGridLines);
            // The trigger line needs all three: the user's display option, a nonzero trigger
            // source and a trigger-wait run or a file with a trigger.
            builder.AddComponentParameter(30, "IsShowTriggerLine", DisplaySettings.IsShowTriggerLine && IsShowTriggerLine);
            builder.AddComponentReferenceCapture(31, value => chart = (Chart)value);
            builder.CloseComponent();
            builder.CloseElement();

            // 設定タブ
            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "tw:col-span-2 tw:lg:col-span-1");
            builder.OpenComponent<IgbTabs>(34);
            builder.AddComponentParameter(35, "Class", "tw:lg:h-full tw:shadow-md tw:rounded-b-md");
            // The id is relied on by the script called in OnAfterRenderAsync.
            builder.AddComponentParameter(36, "id", "tabs");
            builder.AddAttribute(37, "ChildContent", (RenderFragment)BuildTabs);
            builder.AddComponentReferenceCapture(38, value => tabs = (IgbTabs)value);
            builder.CloseComponent();
            builder.CloseElement();

            // The style block is emitted as raw markup. It squares the right corners of the input
            // and rounds the suffix for elements under the siteoverride class.
            builder.AddMarkupContent(39, OverrideStyle);

            builder.CloseElement();
        }

        /// <summary>
        /// 操作ボタンを構築する
        /// </summary>
        private static void RenderToolButton(RenderTreeBuilder builder, EventCallback<MouseEventArgs> onClick, bool disabled, bool hidden, string iconPath, string label)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "class", ToolButtonClass);
            builder.AddAttribute(2, "onclick", onClick);
            builder.AddAttribute(3, "disabled", disabled);
            builder.AddAttribute(4, "hidden", hidden);
            builder.AddMarkupContent(5, $"<img src=\"{iconPath}\">");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "tw:hidden tw:lg:block");
            builder.AddContent(8, label);
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// タブを構築する
        /// </summary>
        private static void RenderTab(RenderTreeBuilder builder, string panel, string label, RenderFragment content)
        {
            builder.OpenComponent<IgbTab>(0);
            builder.AddComponentParameter(1, "Panel", panel);
            builder.AddComponentParameter(2, "Class", "tw:p-3");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(tabBuilder =>
            {
                tabBuilder.OpenElement(4, "span");
                tabBuilder.AddAttribute(5, "slot", "label");
                tabBuilder.AddContent(6, label);
                tabBuilder.CloseElement();
                tabBuilder.AddContent(7, content);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// タブ一覧を構築する
        /// </summary>
        private void BuildTabs(RenderTreeBuilder builder)
        {
            builder.OpenRegion(0);
            // The panel keys stay fixed at "0" to "4", so hiding the trigger or PIO tab does not
            // renumber the tabs that remain.
            RenderTab(builder, "0", ResourceJapanese.BasicConfiguration, BuildBasicSetting);
            builder.CloseRegion();

            // The trigger tab is left out only in file mode when the file has no trigger, since
            // there is nothing there to show or edit.
            if (IsShowTriggerSetting)
            {
                builder.OpenRegion(1);
                RenderTab(builder, "1", ResourceJapanese.SettingTrigger, BuildTriggerSetting);
                builder.CloseRegion();
            }

            // The PIO tab shows only while at least one channel, confirmed or not, is set to PIO
            // data.
            if (IsShowPioSetting)
            {
                builder.OpenRegion(2);
                RenderTab(builder, "2", ResourceJapanese.PioSetting, BuildPioSetting);
                builder.CloseRegion();
            }

            builder.OpenRegion(3);
            RenderTab(builder, "3", ResourceJapanese.DisplaySetting, BuildDisplaySetting);
            builder.CloseRegion();

            builder.OpenRegion(4);
            RenderTab(builder, "4", ResourceJapanese.DisplayPeekData, BuildPeakDisplay);
            builder.CloseRegion();
        }

        /// <summary>
        /// 基本条件設定を構築する
        /// </summary>
        private void BuildBasicSetting(RenderTreeBuilder builder)
        {
            builder.OpenComponent<BasicSetting>(0);
            // The basic settings cannot be edited once they are confirmed or when a file is open.
            // Confirming stays blocked while loading or recording.
            builder.AddComponentParameter(1, "IsReadOnly", IsFileMode || IsBasicSettingConfirm);
            builder.AddComponentParameter(2, "MonitoringDataList", MonitoringDataList);
            builder.AddComponentParameter(3, "ChannelSettings", ChannelSettings);
            builder.AddComponentParameter(4, "ChannelSettingsChanged", ChannelSettingsChanged);
            builder.AddComponentParameter(5, "SpeedUnit", DisplaySettings.SpeedUnit);
            builder.AddComponentParameter(6, "CurrentFormat", DisplaySettings.CurrentFormat);
            builder.AddComponentParameter(7, "SamplingPeriod", SamplingPeriod);
            builder.AddComponentParameter(8, "SamplingPeriodChanged", SamplingPeriodChanged);
            builder.AddComponentParameter(9, "SamplingSpan", SamplingSpan);
            builder.AddComponentParameter(10, "SamplingPeriodMin", SamplingPeriodMin);
            builder.AddComponentParameter(11, "SamplingPeriodMax", SamplingPeriodMax);
            builder.AddComponentParameter(12, "IsValidChanged", IsBasicSettingValidChanged);
            builder.AddComponentParameter(13, "IsBufferingMode", !IsFileMode);
            builder.AddComponentParameter(14, "Confirm", BasicSettingConfirm);
            builder.AddComponentParameter(15, "IsConfirm", IsBasicSettingConfirm);
            builder.AddComponentParameter(16, "IsConfirmDisabled", IsLoading || IsRecording);
            builder.CloseComponent();
        }

        /// <summary>
        /// トリガ設定を構築する
        /// </summary>
        private void BuildTriggerSetting(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TriggerSettingView>(0);
            // Trigger settings are frozen while recording so that a trigger-wait run in progress
            // cannot change. The tab uses the editable period, not the confirmed one.
            builder.AddComponentParameter(1, "IsReadonly", IsFileMode || IsRecording);
            builder.AddComponentParameter(2, "TriggerSetting", TriggerSetting);
            builder.AddComponentParameter(3, "TriggerSettingChanged", TriggerSettingChanged);
            builder.AddComponentParameter(4, "TriggerDate", TriggerDate);
            builder.AddComponentParameter(5, "SamplingPeriodMs", SamplingPeriod);
            builder.AddComponentParameter(6, "TriggerAttributes", TriggerAttributes);
            builder.AddComponentParameter(7, "IsValidChanged", IsTriggerSettingValidChanged);
            builder.CloseComponent();
        }

        /// <summary>
        /// PIO設定を構築する
        /// </summary>
        private void BuildPioSetting(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PIOSetting>(0);
            builder.AddComponentParameter(1, "PioSettings", PioSettings);
            builder.AddComponentParameter(2, "PioSettingsChanged", PioSettingsChanged);
            builder.AddComponentParameter(3, "InputSignals", InputSignals);
            builder.AddComponentParameter(4, "OutputSignals", OutputSignals);
            builder.AddComponentParameter(5, "IsShowAllData", IsShowAllData);
            builder.AddComponentParameter(6, "IsShowAllDataChanged", IsShowAllDataChanged);
            builder.CloseComponent();
        }

        /// <summary>
        /// 表示設定を構築する
        /// </summary>
        private void BuildDisplaySetting(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DisplaySetting>(0);
            builder.AddComponentParameter(1, "DisplaySettings", DisplaySettings);
            builder.AddComponentParameter(2, "DisplaySettingsChanged", DisplaySettingsChanged);
            builder.AddComponentParameter(3, "RatedCurrent", RatedCurrent);
            builder.CloseComponent();
        }

        /// <summary>
        /// ピーク値表示を構築する
        /// </summary>
        private void BuildPeakDisplay(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PeakDisplay>(0);
            builder.AddComponentParameter(1, "PeakValues", PeakValues);
            builder.AddComponentParameter(2, "OnClickMove", EventCallback.Factory.Create<int>(this, OnClickMove));
            builder.AddComponentParameter(3, "SpeedUnit", DisplaySettings.SpeedUnit);
            builder.AddComponentParameter(4, "CurrentFormat", DisplaySettings.CurrentFormat);
            builder.CloseComponent();
        }
    }
}
