using System.Collections.Concurrent;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Ctrl.SubFunction;
using SelControllerLibrary.Data;
using SelControllerLibrary.EventArges;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services._40_FunctionCommunication.TypeSel
{
    /// <summary>
    /// 接続情報サービスクラス（TypeSEL）
    /// 　SELコントローラー（SelCtrlManagerのControlSelManager）に接続・切断し、接続管理（ConnectionManagerSel）に登録して、
    /// 　コントローラーの情報と非同期処理の結果を画面へ渡す
    /// </summary>
    public class InfoConnectionService
    {
        /// <summary>進捗の最大値</summary>
        private const int MaximumProgress = 100;

        /// <summary>接続のタイムアウト[ms]、送信間隔[ms]、応答待ち[ms]</summary>
        private const uint TimeoutConnect = 3000;
        private const int IntervalSend = 20;
        private const int TimeWaitResponse = 1000;

        /// <summary>システム状態モニターの周期[ms]</summary>
        private const int IntervalMonitorSystem = 1000;

        /// <summary>読み込むシステム異常履歴の種別コード</summary>
        private const int TypeSystemErrorLatest = 0;

        private readonly ApplicationControlService _applicationControlService;

        /// <summary>コントローラーIPアドレス毎の接続進捗</summary>
        private readonly ConcurrentDictionary<string, int> _progress = new();

        /// <summary>コントローラーIPアドレス毎の通知の登録（解除用）</summary>
        private readonly ConcurrentDictionary<string, Registration> _registrations = new();

        /// <summary>接続管理</summary>
        public ConnectionManagerSel ConnectionManagerSel => ConnectionManagerSel.Instance;

        /// <summary>コントローラーIPアドレス毎の接続進捗（0～100）</summary>
        public Dictionary<string, int> Progress => new(_progress);

        /// <summary>最後に読み込んだシステムエラー</summary>
        public InfoError InfoErrorSystem { get; private set; }

        /// <summary>接続完了イベント</summary>
        public event EventHandler<EventArgs> Connected;

        /// <summary>非同期処理の結果受信イベント</summary>
        public event EventHandler<ReceivedResultAsyncProcessEventArgs> ReceivedResultAsyncProcess;

        /// <summary>最後に結果を受けたメンテナンス情報のコマンド（StateChangedで通知）</summary>
        public SelControllerLibrary.Enum.NameCmd NameCmd { get; private set; }

        /// <summary>メンテナンス情報の結果受信イベント</summary>
        public event EventHandler<EventArgs> StateChanged;

        public InfoConnectionService(CallanoSupervisionManager callanoSupervisionManager)
        {
            _applicationControlService = callanoSupervisionManager.ApplicationControlService;
        }

        #region 接続
        /// <summary>
        /// コントローラーに接続する（結果はConnectedイベントで通知）
        /// </summary>
        /// <returns>true:接続を開始した</returns>
        public bool ConnectController(string ipAddress, ushort portNumber)
        {
            UpdateProgress(ipAddress, 0);
            SelCtrlManager.Instance.AddControlSel(ipAddress);
            ControlSelManager control = SelCtrlManager.Instance.GetControlSel(ipAddress);

            Registration registration = Register(ipAddress, portNumber, control);
            if (!control.FuncCom.Connect(ipAddress, portNumber, TimeoutConnect, IntervalSend, TimeWaitResponse))
            {
                Reject(ipAddress, control, registration);
                // A controller that is still connected (connect refused as already done) is kept.
                if (!control.FuncCom.IsConnection)
                {
                    SelCtrlManager.Instance.DeleteControlSel(ipAddress);
                }
                ConnectionManagerSel.RegisterFailureInfoConnection(ipAddress, portNumber);
                UpdateProgress(ipAddress, MaximumProgress);
                return false;
            }
            return true;
        }

        /// <summary>
        /// コントローラーを切断する
        /// </summary>
        public Task DisconnectAsync(string ipAddress)
        {
            return Task.Run(() =>
            {
                ControlSelManager control = SelCtrlManager.Instance.GetControlSel(ipAddress);
                if (control != null)
                {
                    if (_registrations.TryGetValue(ipAddress, out Registration registration))
                    {
                        Reject(ipAddress, control, registration);
                    }
                    control.FuncSystem.StopMonitor();
                    control.FuncCom.Disconnect();
                    SelCtrlManager.Instance.DeleteControlSel(ipAddress);
                }
                ushort? idTargetRoute = ConnectionManagerSel.GetIdTargetRouteReserveded(ipAddress);
                ConnectionManagerSel.RemoveInfoConnection(ipAddress);
                if (idTargetRoute.HasValue)
                {
                    _applicationControlService.ReleaseRoute(idTargetRoute.Value);
                }
            });
        }

        /// <summary>
        /// 接続情報と進捗を初期化する
        /// </summary>
        public void ClearConnectionData()
        {
            ConnectionManagerSel.Clear();
            _progress.Clear();
        }

        /// <summary>
        /// 接続進捗を更新する
        /// </summary>
        public void UpdateProgress(string ipAddress, int progress)
        {
            _progress[ipAddress] = Math.Clamp(progress, 0, MaximumProgress);
        }

        /// <summary>
        /// 接続結果：成功したコントローラーは機能IDを予約して接続管理に登録する
        /// </summary>
        private void OnFinishedConnection(string ipAddress, ushort portNumber, NoticeConnectResultEventArgs e)
        {
            ushort? idTarget = e.Result ? _applicationControlService.ReserveRouteOnline() : null;
            if (idTarget.HasValue)
            {
                ConnectionManagerSel.RegisterInfoConnection(ipAddress, portNumber);
                ConnectionManagerSel.SetIdTargetRoute(ipAddress, idTarget.Value);
                ConnectionManagerSel.SetIdTargetFunc(ipAddress, idTarget.Value);
            }
            else
            {
                SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncCom.Disconnect();
                SelCtrlManager.Instance.DeleteControlSel(ipAddress);
                ConnectionManagerSel.RegisterFailureInfoConnection(ipAddress, portNumber);
            }
            UpdateProgress(ipAddress, MaximumProgress);
            Connected?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region コントローラー情報
        /// <summary>軸グループ情報</summary>
        public InfoAxisGrp GetInfoAxisGrp(string ipAddress, byte axisGrpNo) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncCom.GetInfoAxisGrp(axisGrpNo);

        /// <summary>ユニット（スレーブ）情報</summary>
        public InfoSlave GetInfoSlave(string ipAddress, byte noUnit) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncCom.GetInfoSlave(noUnit);

        /// <summary>物理軸情報（ユニット番号とユニット内の軸番号）</summary>
        public InfoAxisPhysical GetInfoAxisPhysical(string ipAddress, byte noUnit, byte noAxisUnit) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncCom.GetInfoAxisPhysical(noUnit, noAxisUnit);

        /// <summary>物理軸情報（物理軸番号）</summary>
        public InfoAxisPhysical GetInfoAxisPhysical(string ipAddress, byte noAxisPhysical) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncCom.GetInfoAxisPhysical(noAxisPhysical);

        /// <summary>AREGのサポート情報</summary>
        public uint? GetInfoControllerSurportAREG(string ipAddress) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncCom.GetInfoControllerSurportAREG();

        /// <summary>エラー名称</summary>
        public string GetErrorName(string ipAddress, ushort errorNo, string codeLanguage) => SubFuctionCommon.GetErrorName(errorNo, codeLanguage);
        #endregion

        #region システム操作
        /// <summary>フラッシュROMへ書き込む（結果はReceivedResultAsyncProcessで通知）</summary>
        public bool WriteFROM(string ipAddress, bool isWriteProgram, bool isWriteSymbol, bool isWritePosition, bool isWriteParameter)
        {
            return SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncSystem.WriteFROM(isWriteProgram, isWriteSymbol, isWritePosition, isWriteParameter) ?? false;
        }

        /// <summary>ソフトウェアリセットする</summary>
        public bool SoftwareReset(string ipAddress) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncSystem.SoftwareReset() ?? false;

        /// <summary>コントローラーのエラーをリセットする（結果はReceivedResultAsyncProcessで通知）</summary>
        public bool ResetErrorControl(string ipAddress) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncSystem.RstErrCtl() ?? false;

        /// <summary>基本設定1のビットを変更する</summary>
        public bool SetFunctionController1(string ipAddress, int noBit, bool isEnable) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncSystem.SetFunctionController1(noBit, isEnable) ?? false;

        /// <summary>基本設定1を最後に設定したパターンで送り直す</summary>
        public bool UpdateFunctionController1(string ipAddress) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncSystem.SetFunctionController1() ?? false;

        /// <summary>システム状態を1回モニターする（結果はReceivedResultAsyncProcessで通知）</summary>
        public async Task<bool> MonitorOnceAsyncSystemStutas(string ipAddress)
        {
            ControlSelManager control = SelCtrlManager.Instance.GetControlSel(ipAddress);
            return control != null && await control.FuncSystem.MonitorOnceAsync();
        }

        /// <summary>システム状態のモニターを止める</summary>
        public void StopMonitorSystemStutas(string ipAddress) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncSystem.StopMonitor();

        /// <summary>システムエラーを問い合わせる（結果はReceivedResultAsyncProcessで通知）</summary>
        public bool InqInfoSystemError(string ipAddress) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncSystem.LoadSystemError(TypeSystemErrorLatest) ?? false;

        /// <summary>軸グループのエラーを問い合わせる</summary>
        public bool InqInfoAxisError(string ipAddress, byte noGrpAxis) => SelCtrlManager.Instance.GetControlSel(ipAddress)?.FuncSystem.InqInfoAxisError(noGrpAxis) ?? false;
        #endregion

        #region 通知
        /// <summary>
        /// コントローラー毎の通知の登録
        /// </summary>
        private sealed record Registration(
            EventHandler<NoticeConnectResultEventArgs> FinishedConnection,
            EventHandler<NoticeInfoMonitorEventArgs<InfoSystemStatus>> NoticeInfoSystemMonitor,
            EventHandler<FinishDataLoadingEventArgs<InfoError>> FinishLoadSystemError,
            EventHandler<NoticeCommandResultEventArgs> NoticeCommandResult,
            EventHandler<OccurredTaskErrorEventArgs<SelControllerLibrary.Enum.TaskSystem>> OccurredTaskError,
            EventHandler<SelControllerLibrary.Enum.NameCmd> NoticeMaintenanceInfoResult);

        private Registration Register(string ipAddress, ushort portNumber, ControlSelManager control)
        {
            if (_registrations.TryGetValue(ipAddress, out Registration previous))
            {
                Reject(ipAddress, control, previous);
            }
            Registration registration = new(
                (_, e) => OnFinishedConnection(ipAddress, portNumber, e),
                (_, e) => OnReceivedResult(ipAddress, true, NameAsyncProcess.UpdateSystemMonitor),
                (_, e) =>
                {
                    if (e.Result)
                    {
                        InfoErrorSystem = e.Data;
                    }
                    OnReceivedResult(ipAddress, e.Result, NameAsyncProcess.LoadSystemError);
                },
                (_, e) =>
                {
                    // Of the system commands, the flash ROM write, the software reset and the error reset are reported to the pages.
                    if (e.NameCmd == SelControllerLibrary.Enum.NameCmd.WrtFROM)
                    {
                        OnReceivedResult(ipAddress, e.Result, NameAsyncProcess.WriteFROM);
                    }
                    else if (e.NameCmd == SelControllerLibrary.Enum.NameCmd.SoftwareReset)
                    {
                        OnReceivedResult(ipAddress, e.Result, NameAsyncProcess.ExecuteSoftwareReset);
                    }
                    else if (e.NameCmd == SelControllerLibrary.Enum.NameCmd.RstErrCtl)
                    {
                        OnReceivedResult(ipAddress, e.Result, NameAsyncProcess.ExecuteErrorResetControl);
                    }
                },
                (_, e) => OnReceivedResult(ipAddress, false, NameAsyncProcess.OccurredErrorSystemMonitor),
                (_, nameCmd) =>
                {
                    NameCmd = nameCmd;
                    StateChanged?.Invoke(this, EventArgs.Empty);
                });
            control.FuncCom.RegistEventFinishedConnection(registration.FinishedConnection);
            control.FuncSystem.RegistEventNoticeInfoSystemMonitor(registration.NoticeInfoSystemMonitor);
            control.FuncSystem.RegistEventFinishLoadSystemError(registration.FinishLoadSystemError);
            control.FuncSystem.RegistEventNoticeCommandResult(registration.NoticeCommandResult);
            control.FuncSystem.RegistEventOccurredTaskError(registration.OccurredTaskError);
            control.FuncMntInfo.RegistEventControllerMaintenanceInfoResult(registration.NoticeMaintenanceInfoResult);
            _registrations[ipAddress] = registration;
            return registration;
        }

        private void Reject(string ipAddress, ControlSelManager control, Registration registration)
        {
            control.FuncCom.RejectEventFinishedConnection(registration.FinishedConnection);
            control.FuncSystem.RejectEventNoticeInfoSystemMonitor(registration.NoticeInfoSystemMonitor);
            control.FuncSystem.RejectEventFinishLoadSystemError(registration.FinishLoadSystemError);
            control.FuncSystem.RejectEventNoticeCommandResult(registration.NoticeCommandResult);
            control.FuncSystem.RejectEventOccurredTaskError(registration.OccurredTaskError);
            control.FuncMntInfo.RejectEventControllerMaintenanceInfoResult(registration.NoticeMaintenanceInfoResult);
            _registrations.TryRemove(ipAddress, out _);
        }

        private void OnReceivedResult(string ipAddress, bool result, NameAsyncProcess nameProcess)
        {
            ReceivedResultAsyncProcess?.Invoke(this, new ReceivedResultAsyncProcessEventArgs(ConnectionManagerSel.GetIdTargetFunc(ipAddress), result, nameProcess));
        }
        #endregion
    }
}
