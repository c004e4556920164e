using Fluxor;
using System;
using TeachingSoftware.Services;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Utility;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using SpeedMonitoringDataGet = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.SpeedMonitoringDataGet;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Hubs;
using Microsoft.AspNetCore.SignalR;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor
{
    /// <summary>
    /// Fluxor effects for the buffering monitor. Each handler reports its outcome by dispatching a
    /// matching result action, with a null exception on success, so the reducers can always clear
    /// IsLoading.
    /// </summary>
    public class Effects
    {
        private readonly TeachingSoftware.Services._44_FunctionMonitor.Servo.IMonitorServoService monitorServoService;
        private readonly IHubContext<MonitorServoHub> hubContext;

        public Effects(TeachingSoftware.Services._44_FunctionMonitor.Servo.IMonitorServoService monitorServoService, IHubContext<MonitorServoHub> hubContext)
        {
            this.monitorServoService = monitorServoService;
            this.hubContext = hubContext;
        }

        [EffectMethod]
        public async Task HandleGetAttributesAction(GetAttributesAction action, IDispatcher dispatcher)
        {
            try
            {
                // 戻るボタンによる再取得時は、モードを未使用に設定する
                try
                {
                    // The mode is forced back to unused before the attributes are read, so that
                    // returning to this screen starts from a known mode.
                    await this.monitorServoService.SetFunctionStatusAsync(action.TargetId, BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.ModeBufferingMonitor.Unused);
                }
                catch (MessageTransactionException ex) when (ex.Code == 51224)
                {
                    // 既にモードがUnusedの場合はスルー
                }

                // These four reads run in sequence, and the first failure skips the rest. The
                // catch below then dispatches a result carrying only the exception, so every
                // attribute in that result is null.
                var baseAttributes = await this.monitorServoService.GetBufferingBaseAttributesAsync(action.TargetId);
                var pioAttributes = await this.monitorServoService.GetBufferingPioAttributesAsync(action.TargetId);
                var triggerAttributes = await this.monitorServoService.GetBufferingTriggerAttributes(action.TargetId);
                var fileExtension = await this.monitorServoService.GetFileExtension(action.TargetId);

                dispatcher.Dispatch(new GetAttributesResultAction()
                {
                    BaseAttributes = baseAttributes,
                    PioAttributes = pioAttributes,
                    TriggerAttributes = triggerAttributes,
                    FileExtension = fileExtension
                });
            }
            catch (Exception ex)
            {
                // When attributes are null, the result reducer falls back to defaults, for example
                // a sampling period of 100 and a range of 1 to 100.
                dispatcher.Dispatch(new GetAttributesResultAction()
                {
                    Exception = ex
                });
            }
        }

        /// <summary>
        /// StartBuffering is called without await, so this effect finishes at once. Start data and
        /// the end of the capture arrive later through the two callbacks.
        /// </summary>
        [EffectMethod]
        public Task HandleStartBufferingAction(StartBufferingAction action, IDispatcher dispatcher)
        {
            try
            {

                // 波形取得開始
                // 設定-サンプリング周期
                // 収集開始オプション(ファイル保存設定)
                // 動作状況取得オプション
                this.monitorServoService.StartBuffering(
                    action.TargetId,
                    action.ConnectionId,
                    OptionStartup.Normal,
                    SpeedMonitoringDataGet.High,
                    action.SamplingPeriod,
                    (startData) => dispatcher.Dispatch(new BufferingStartDataAction(startData.StartDate, startData.PreTriggerRetentionCount)),
                    () => dispatcher.Dispatch(new StopBufferingAction(action.TargetId, action.ConnectionId)));

                // Success is dispatched as soon as StartBuffering returns without throwing, even
                // though no data has arrived yet.
                dispatcher.Dispatch(new StartBufferingResultAction(null));
            }
            catch (Exception ex)
            {
                // On failure the reducer sets IsBuffering back to false, undoing the optimistic
                // true set when the start action was reduced.
                dispatcher.Dispatch(new StartBufferingResultAction(ex));
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// This handler is also reached from the completion callback given to StartBuffering, so a
        /// stop result can arrive without any user action.
        /// </summary>
        [EffectMethod]
        public Task HandleStopBufferingAction(StopBufferingAction action, IDispatcher dispatcher)
        {
            try
            {
                // 波形取得停止
                this.monitorServoService.StopBuffering(
                    action.TargetId,
                    action.ConnectionId);

                dispatcher.Dispatch(new StopBufferingResultAction(null));
            }
            catch (Exception ex)
            {
                dispatcher.Dispatch(new StopBufferingResultAction(ex));
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The trigger has to be set before the capture starts with the Trigger option. If setting
        /// it throws, the capture is never started.
        /// </summary>
        [EffectMethod]
        public async Task HandleStartTriggerBufferingAction(StartTriggerBufferingAction action, IDispatcher dispatcher)
        {
            try
            {
                // トリガー詳細設定
                await monitorServoService.SetBufferingTrigger(
                    action.TargetId,
                    action.ConnectionId,
                    action.TriggerSetting,
                    action.SamplingPeriod);

                // 波形取得開始
                // サンプリング周期
                // 収集開始オプション(ファイル保存設定)
                // 動作状況取得オプション
                this.monitorServoService.StartBuffering(
                    action.TargetId,
                    action.ConnectionId,
                    OptionStartup.Trigger,
                    SpeedMonitoringDataGet.High,
                    action.SamplingPeriod,
                    (startData) => dispatcher.Dispatch(new BufferingStartDataAction(startData.StartDate, startData.PreTriggerRetentionCount)),
                    () => dispatcher.Dispatch(new StopBufferingAction(action.TargetId, action.ConnectionId)));

                // IsWaitTrigger stays true after this result until start data arrives and the
                // start-data reducer clears it.
                dispatcher.Dispatch(new StartTriggerBufferingResultAction(null));
            }
            catch (Exception ex)
            {
                dispatcher.Dispatch(new StartTriggerBufferingResultAction(ex));
            }
        }

        /// <summary>
        /// Only the chart of the browser connection that asked is cleared, because the message goes
        /// to that single SignalR client. The store state itself is not changed here.
        /// </summary>
        [EffectMethod]
        public async Task HandleChartClearAction(ChartClearAction action, IDispatcher dispatcher)
        {
            try
            {
                // 「クリア」イベントを送信
                await this.hubContext.Clients.Client(action.ConnectionId).SendAsync("Clear");

                dispatcher.Dispatch(
                    new ChartClearResultAction(null));
            }
            catch (Exception ex)
            {
                dispatcher.Dispatch(
                    new ChartClearResultAction(ex));
            }
        }

        [EffectMethod]
        public async Task HandleSaveAction(SaveAction action, IDispatcher dispatcher)
        {
            try
            {
                // The returned result is wrapped in FileData for the UI. A failure is written to
                // the console and dispatched with a null file.
                var result = await this.monitorServoService.Save(action.TargetId, action.FileExtension, action.Channels, action.SpeedUnit, action.CurrentFormat);
                Console.WriteLine(result);
                dispatcher.Dispatch(
                new SaveResultAction(new FileData(result), null));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                dispatcher.Dispatch(
                new SaveResultAction(null, ex));
            }
        }

        /// <summary>
        /// This sends the channel list carried by the action. The confirm reducer separately copies
        /// the channel settings held in state, so the two should match.
        /// </summary>
        [EffectMethod]
        public async Task HandleBasicSettingConfirmAction(BasicSettingConfirmAction action, IDispatcher dispatcher)
        {
            try
            {
                // 基本設定
                await this.monitorServoService.SetBufferingBaseAttributesAsync(
                    action.TargetId,
                    action.Channels);

                dispatcher.Dispatch(
                    new BasicSettingConfirmResultAction(null));
            }
            catch (Exception ex)
            {
                dispatcher.Dispatch(
                    new BasicSettingConfirmResultAction(ex));
            }
        }

        /// <summary>
        /// This sets the mode to use, the reverse of the reset done when attributes are loaded.
        /// </summary>
        [EffectMethod]
        public async Task HandleChangeDriveRecorderModeAction(ChangeDriveRecorderModeAction action, IDispatcher dispatcher)
        {
            try
            {
                // モード設定(有効)
                await this.monitorServoService.SetFunctionStatusAsync(
                    action.TargetId,
                    ModeBufferingMonitor.Use);

                dispatcher.Dispatch(
                    new ChangeDriveRecorderModeResultAction(null));
            }
            catch (Exception ex)
            {
                dispatcher.Dispatch(
                    new ChangeDriveRecorderModeResultAction(ex));
            }
        }
    }
}
