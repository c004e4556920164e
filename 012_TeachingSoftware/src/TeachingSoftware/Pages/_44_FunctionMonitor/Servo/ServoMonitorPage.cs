using System.Collections.Immutable;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Fluxor;
using Fluxor.Blazor.Web.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components;
using TeachingSoftware.Properties;
using TeachingSoftware.Store.Monitor.Servo.BufferingMonitor;
using FileMonitor = TeachingSoftware.Store.Monitor.Servo.FileMonitor;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo
{
    /// <summary>
    /// サーボモニタの画面。/buffering/ はコントローラからの波形取得(BufferingMonitorState)、
    /// /file/ は読み込んだファイル(FileMonitorState)を MonitorPage で表示する。
    /// 波形は MonitorPage のチャートが SignalR の接続IDで受け取る。
    /// </summary>
    [Route("/monitor/servo/buffering/{NameTarget}")]
    [Route("/monitor/servo/file/{NameTarget}")]
    public class ServoMonitorPage : FluxorComponent
    {
        [Parameter] public string NameTarget { get; set; } = string.Empty;

        [Inject] private IState<BufferingMonitorState> BufferingMonitorState { get; set; } = default!;
        [Inject] private IState<FileMonitor.FileMonitorState> FileMonitorState { get; set; } = default!;
        [Inject] private IDispatcher Dispatcher { get; set; } = default!;
        [Inject] private NavigationManager Navigation { get; set; } = default!;
        [Inject] private IJSRuntime JS { get; set; } = default!;

        private string _connectionId = string.Empty;
        private bool _isFileSaveDialogOpen;
        private bool _isShowAllData;
        private bool _isBasicSettingValid = true;
        private bool _isTriggerSettingValid = true;

        private bool IsFileMode => Navigation.Uri.Contains("/monitor/servo/file/");

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // A confirmed basic setting switches the controller to the recording mode.
            SubscribeToAction<BasicSettingConfirmResultAction>(a =>
            {
                if (a.Exception == null)
                {
                    Dispatcher.Dispatch(new ChangeDriveRecorderModeAction(BufferingMonitorState.Value.TargetId));
                }
            });
            SubscribeToAction<SaveResultAction>(async a => await DownloadAsync(a.Data));
            SubscribeToAction<FileMonitor.SaveDataResultAction>(async a => await DownloadAsync(a.Data));
        }

        private async Task DownloadAsync(FileData? data)
        {
            _isFileSaveDialogOpen = false;
            if (data?.Stream == null)
            {
                return;
            }
            data.Stream.Position = 0;
            using var streamRef = new DotNetStreamReference(data.Stream);
            await JS.InvokeVoidAsync("downloadFileFromStream", $"{Uri.UnescapeDataString(NameTarget)}.{_downloadExtension}", streamRef);
            await InvokeAsync(StateHasChanged);
        }

        private string _downloadExtension = string.Empty;

        private ImmutableArray<TypeMonitoringData> Channels(IImmutableList<ChannelSetting> settings)
            => settings.Select(c => c.Data).ToImmutableArray();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (IsFileMode)
            {
                BuildFileMonitor(builder);
            }
            else
            {
                BuildBufferingMonitor(builder);
            }
        }

        private void BuildBufferingMonitor(RenderTreeBuilder builder)
        {
            var state = BufferingMonitorState.Value;
            var isRecording = state.IsBuffering;
            builder.OpenComponent<MonitorPage>(0);
            builder.AddComponentParameter(1, "DisplaySettings", state.DisplaySettings);
            builder.AddComponentParameter(2, "ChannelSettings", state.ChannelSettings);
            builder.AddComponentParameter(3, "ConfirmedChannelSettings", state.ConfirmedChannelSettings);
            builder.AddComponentParameter(4, "TriggerSetting", state.TriggerSetting);
            builder.AddComponentParameter(5, "TriggerDate", state.StartDate);
            builder.AddComponentParameter(6, "SamplingPeriod", state.SamplingPeriod);
            builder.AddComponentParameter(7, "SamplingSpan", TimeSpan.FromMilliseconds((double)state.SamplingPeriod * state.DataCount));
            builder.AddComponentParameter(8, "PeakValues", state.PeakValues);
            builder.AddComponentParameter(9, "PioSettings", state.PioSettings);
            builder.AddComponentParameter(10, "InputSignals", state.InputSignals);
            builder.AddComponentParameter(11, "OutputSignals", state.OutputSignals);
            builder.AddComponentParameter(12, "MonitoringDataList", state.MonitoringDataList);
            builder.AddComponentParameter(13, "SamplingPeriodMin", state.SamplingPeriodMin);
            builder.AddComponentParameter(14, "SamplingPeriodMax", state.SamplingPeriodMax);
            builder.AddComponentParameter(15, "PreTriggerRetentionCount", state.PreTriggerRetentionCount);
            builder.AddComponentParameter(16, "TriggerAttributes", state.TriggerAttributes);
            builder.AddComponentParameter(17, "LoadingMessage", ResourceJapanese.NowLoading);
            builder.AddComponentParameter(18, "IsLoading", state.IsLoading);
            builder.AddComponentParameter(19, "IsBasicSettingConfirm", state.IsBasicSettingConfirm);
            builder.AddComponentParameter(20, "BasicSettingConfirm", EventCallback.Factory.Create(this, () =>
                Dispatcher.Dispatch(new BasicSettingConfirmAction(state.TargetId, Channels(state.ChannelSettings)))));
            builder.AddComponentParameter(21, "ConfirmedSamplingPeriod", state.ConfirmedSamplingPeriod);
            builder.AddComponentParameter(22, "ChannelSettingsChanged", EventCallback.Factory.Create<IImmutableList<ChannelSetting>>(this, c => Dispatcher.Dispatch(new SetChannelSettingsAction(c))));
            builder.AddComponentParameter(23, "DisplaySettingsChanged", EventCallback.Factory.Create<DisplaySettings>(this, d => Dispatcher.Dispatch(new SetDisplaySettingAction(d))));
            builder.AddComponentParameter(24, "ChartReady", EventCallback.Factory.Create<string>(this, id => _connectionId = id));
            builder.AddComponentParameter(25, "TriggerSettingChanged", EventCallback.Factory.Create<TriggerSetting>(this, t => Dispatcher.Dispatch(new SetTriggerSettingAction(t))));
            builder.AddComponentParameter(26, "SamplingPeriodChanged", EventCallback.Factory.Create<uint>(this, p => Dispatcher.Dispatch(new SetSamplingPeriodAction(p))));
            builder.AddComponentParameter(27, "RatedCurrent", state.RatedCurrent);
            builder.AddComponentParameter(28, "PioSettingsChanged", EventCallback.Factory.Create<IImmutableList<PioSetting>>(this, p => Dispatcher.Dispatch(new SetPioSettingsAction(p))));
            builder.AddComponentParameter(29, "StartBuffering", EventCallback.Factory.Create(this, () =>
                Dispatcher.Dispatch(new StartBufferingAction(state.TargetId, _connectionId, state.ConfirmedSamplingPeriod))));
            builder.AddComponentParameter(30, "StartTriggerBuffering", EventCallback.Factory.Create(this, () =>
                Dispatcher.Dispatch(new StartTriggerBufferingAction(state.TargetId, _connectionId, Channels(state.ConfirmedChannelSettings), state.ConfirmedSamplingPeriod, state.TriggerSetting))));
            builder.AddComponentParameter(31, "StopBuffering", EventCallback.Factory.Create(this, () => Dispatcher.Dispatch(new StopBufferingAction(state.TargetId, _connectionId))));
            builder.AddComponentParameter(32, "Save", EventCallback.Factory.Create(this, () => _isFileSaveDialogOpen = true));
            builder.AddComponentParameter(33, "IsRecording", isRecording);
            builder.AddComponentParameter(34, "IsBasicSettingValidChanged", EventCallback.Factory.Create<bool>(this, v => _isBasicSettingValid = v));
            builder.AddComponentParameter(35, "IsTriggerSettingValidChanged", EventCallback.Factory.Create<bool>(this, v => _isTriggerSettingValid = v));
            // Recording needs confirmed basic settings and a chart connection to send the waveform to.
            var canStart = state.IsBasicSettingConfirm && !state.IsLoading && !isRecording && _connectionId.Length > 0 && _isBasicSettingValid;
            builder.AddComponentParameter(36, "IsEnableStart", canStart);
            builder.AddComponentParameter(37, "IsEnableStartTrigger", canStart && _isTriggerSettingValid && state.TriggerSetting.TriggerData != default);
            builder.AddComponentParameter(38, "IsEnableStop", isRecording);
            builder.AddComponentParameter(39, "IsEnableSave", state.HasBufferingData && !isRecording && !state.IsLoading);
            builder.AddComponentParameter(40, "IsFileMode", false);
            builder.AddComponentParameter(41, "PeakChanged", EventCallback.Factory.Create<ImmutableArray<PeakValue>>(this, p => Dispatcher.Dispatch(new SetPeakValuesAction(p))));
            builder.AddComponentParameter(42, "IsShowAllData", _isShowAllData);
            builder.AddComponentParameter(43, "IsShowAllDataChanged", EventCallback.Factory.Create<bool>(this, v => _isShowAllData = v));
            builder.CloseComponent();

            BuildFileSaveDialog(builder, 50, state.FileExtension, ext =>
                Dispatcher.Dispatch(new SaveAction(state.TargetId, ext, Channels(state.ConfirmedChannelSettings), state.DisplaySettings.SpeedUnit, state.DisplaySettings.CurrentFormat)));
        }

        private void BuildFileMonitor(RenderTreeBuilder builder)
        {
            var state = FileMonitorState.Value;
            builder.OpenComponent<MonitorPage>(100);
            builder.AddComponentParameter(101, "DisplaySettings", state.DisplaySettings with { SpeedUnit = state.SpeedUnit, CurrentFormat = state.CurrentFormat });
            builder.AddComponentParameter(102, "ChannelSettings", state.ChannelSettings);
            builder.AddComponentParameter(103, "ConfirmedChannelSettings", state.ChannelSettings);
            builder.AddComponentParameter(104, "TriggerSetting", state.TriggerSetting);
            builder.AddComponentParameter(105, "TriggerDate", (DateTime?)state.TriggerSetting.TriggerDate);
            builder.AddComponentParameter(106, "SamplingPeriod", state.SamplingPeriod);
            builder.AddComponentParameter(107, "SamplingSpan", TimeSpan.FromMilliseconds((double)state.SamplingPeriod * state.DataCount));
            builder.AddComponentParameter(108, "PeakValues", state.PeakValues);
            builder.AddComponentParameter(109, "PioSettings", state.PioSettings);
            builder.AddComponentParameter(110, "InputSignals", state.InputSignals);
            builder.AddComponentParameter(111, "OutputSignals", state.OutputSignals);
            builder.AddComponentParameter(112, "PreTriggerRetentionCount", state.TriggerSetting.PreTriggerRecordCount);
            builder.AddComponentParameter(113, "LoadingMessage", ResourceJapanese.NowLoading);
            builder.AddComponentParameter(114, "IsLoading", state.IsLoading);
            builder.AddComponentParameter(115, "ConfirmedSamplingPeriod", state.SamplingPeriod);
            builder.AddComponentParameter(116, "ChannelSettingsChanged", EventCallback.Factory.Create<IImmutableList<ChannelSetting>>(this, c => Dispatcher.Dispatch(new FileMonitor.SetChannelSettingsAction(c))));
            builder.AddComponentParameter(117, "DisplaySettingsChanged", EventCallback.Factory.Create<DisplaySettings>(this, d =>
            {
                Dispatcher.Dispatch(new FileMonitor.SetDisplaySettingAction(d.SpeedUnit, d.CurrentFormat));
                Dispatcher.Dispatch(new FileMonitor.SetDisplaySettingsAction(d));
            }));
            // The loaded samples are drawn once the chart is ready.
            builder.AddComponentParameter(118, "ChartReady", EventCallback.Factory.Create<string>(this, id => _connectionId = id));
            builder.AddComponentParameter(119, "PioSettingsChanged", EventCallback.Factory.Create<IImmutableList<PioSetting>>(this, p => Dispatcher.Dispatch(new FileMonitor.SetPioSettingsAction(p))));
            builder.AddComponentParameter(120, "RatedCurrent", state.RatedCurrent);
            builder.AddComponentParameter(121, "Save", EventCallback.Factory.Create(this, () => _isFileSaveDialogOpen = true));
            builder.AddComponentParameter(122, "IsEnableSave", !state.IsLoading && state.Data.Any());
            builder.AddComponentParameter(123, "IsFileMode", true);
            builder.AddComponentParameter(124, "IsShowAllData", _isShowAllData);
            builder.AddComponentParameter(125, "IsShowAllDataChanged", EventCallback.Factory.Create<bool>(this, v => _isShowAllData = v));
            builder.AddComponentReferenceCapture(126, page => _fileMonitorPage = (MonitorPage)page);
            builder.CloseComponent();

            BuildFileSaveDialog(builder, 150, new FileExtension([ResourceNotLanguage.ExtensionCsv.TrimStart('.')], []), ext =>
                Dispatcher.Dispatch(new FileMonitor.SaveDataAction(state.TargetId, Channels(state.ChannelSettings), state.SpeedUnit, state.CurrentFormat)));
        }

        private MonitorPage? _fileMonitorPage;

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (IsFileMode && _connectionId.Length > 0 && !_isFileDataShown && FileMonitorState.Value.Data.Any())
            {
                _isFileDataShown = true;
                _fileMonitorPage?.SetChartData(FileMonitorState.Value.Data);
            }
        }

        private bool _isFileDataShown;

        private void BuildFileSaveDialog(RenderTreeBuilder builder, int sequence, FileExtension extensions, Action<string> download)
        {
            builder.OpenComponent<FileSaveDialog>(sequence);
            builder.AddComponentParameter(sequence + 1, "IsOpen", _isFileSaveDialogOpen);
            builder.AddComponentParameter(sequence + 2, "ReloadableFileExtensions", extensions.Reloadable);
            builder.AddComponentParameter(sequence + 3, "NonReloadableFileExtensions", extensions.NonReloadable);
            builder.AddComponentParameter(sequence + 4, "Close", EventCallback.Factory.Create(this, () => _isFileSaveDialogOpen = false));
            builder.AddComponentParameter(sequence + 5, "OnDownload", EventCallback.Factory.Create<string>(this, ext =>
            {
                _downloadExtension = ext;
                download(ext);
            }));
            builder.AddComponentParameter(sequence + 6, "DownloadFileExtension", _isFileSaveDialogOpen ? null : _downloadExtension);
            builder.CloseComponent();
        }
    }
}
