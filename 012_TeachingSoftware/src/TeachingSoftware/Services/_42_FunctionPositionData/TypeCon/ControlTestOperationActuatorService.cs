using BranoFen.Windows.ElephantGui;
using TeachingSoftware.CALLANO_Expand.ActuatorControl;
using TeachingSoftware.CALLANO_Expand.AlarmInfoControl;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._93_ActuatorControl;
using TeachingSoftware.Data._93_ActuatorControl.EventArgs;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using ControllerMonitorData = TeachingSoftware.Data._44_FunctionMonitor.TypeCon.ControllerMonitorData;

namespace TeachingSoftware.Services._42_FunctionPositionData.TypeCon
{
    /// <summary>
    /// アクチュエータ試運転操作サービス（TypeCON）
    /// 　アクチュエータ制御（ActuatorManagement）で機器を操作し、その結果とモニターデータの状態を画面へ渡す
    /// </summary>
    public class ControlTestOperationActuatorService : IDisposable
    {
        private readonly ActuatorManagement _actuatorManagement;
        private readonly AlarmInfoManagement _alarmInfoManagement;
        private readonly ControllerMonitorDataManager _controllerMonitorDataManager;

        /// <summary>サーボ操作結果受信イベント</summary>
        public event EventHandler<ControlTestOperationActuatorEventArgs> ReceivedResultOperateActuatorServo;
        /// <summary>原点復帰操作結果受信イベント</summary>
        public event EventHandler<ControlTestOperationActuatorEventArgs> ReceivedResultOperateActuatorHome;
        /// <summary>ジョグ操作結果受信イベント</summary>
        public event EventHandler<ControlTestOperationActuatorEventArgs> ReceivedResultOperateActuatorJog;
        /// <summary>インチング操作結果受信イベント</summary>
        public event EventHandler<ControlTestOperationActuatorEventArgs> ReceivedResultOperateActuatorInching;
        /// <summary>位置決め操作結果受信イベント</summary>
        public event EventHandler<ControlTestOperationActuatorEventArgs> ReceivedResultOperateActuatorPosition;
        /// <summary>停止操作結果受信イベント</summary>
        public event EventHandler<ControlTestOperationActuatorEventArgs> ReceivedResultOperateActuatorStop;
        /// <summary>ジョグスイッチ切換結果受信イベント</summary>
        public event EventHandler<ControlTestOperationActuatorEventArgs> ReceivedResultOperateActuatorJogSwitch;
        /// <summary>アラームリセット結果受信イベント</summary>
        public event EventHandler<ReceivedResultClearAlarmEventArgs> ReceivedResultClearAlarm;
        /// <summary>アラーム失敗情報受信イベント</summary>
        public event EventHandler<ReceivedInfoAlarmFailedEventArgs> ReceivedAlarmFailedEventAsyncProcess;
        /// <summary>モニターデータ（状態）更新イベント</summary>
        public event EventHandler<EventArgs> UpdatedStatusData;

        /// <summary>機器（機能ID）毎の次に位置決めする位置番号（位置決め操作結果の受信で更新。-1は次の位置決めなし）</summary>
        public Dictionary<ushort, int> NumberNextPosition { get; } = [];

        public ControlTestOperationActuatorService(CallanoSupervisionManager callanoSupervisionManager, ControllerMonitorDataManager controllerMonitorDataManager)
        {
            _actuatorManagement = callanoSupervisionManager.ActuatorManagement;
            _alarmInfoManagement = callanoSupervisionManager.AlarmInfoManagement;
            _controllerMonitorDataManager = controllerMonitorDataManager;

            _actuatorManagement.ReceivedResultOperateActuatorServo += OnReceivedResultOperateActuatorServo;
            _actuatorManagement.ReceivedResultOperateActuatorHome += OnReceivedResultOperateActuatorHome;
            _actuatorManagement.ReceivedResultOperateActuatorJog += OnReceivedResultOperateActuatorJog;
            _actuatorManagement.ReceivedResultOperateActuatorInching += OnReceivedResultOperateActuatorInching;
            _actuatorManagement.ReceivedResultOperateActuatorPosition += OnReceivedResultOperateActuatorPosition;
            _actuatorManagement.ReceivedResultOperateActuatorStop += OnReceivedResultOperateActuatorStop;
            _actuatorManagement.ReceivedResultOperateActuatorJogSwitch += OnReceivedResultOperateActuatorJogSwitch;
            _actuatorManagement.ReceivedInfoAlarmFailed += OnReceivedInfoAlarmFailed;
            _alarmInfoManagement.ReceivedResultClearAlarm += OnReceivedResultClearAlarm;
            _controllerMonitorDataManager.PropertyChangedCon += OnPropertyChangedCon;
        }

        #region 操作
        /// <summary>サーボをON/OFFする</summary>
        public bool SwitchServo(ushort idTarget, bool isOn) => _actuatorManagement.OperateServo(idTarget, false, isOn);

        /// <summary>原点復帰する</summary>
        public bool ReturnHome(ushort idTarget) => _actuatorManagement.OperateHome(idTarget);

        /// <summary>
        /// ジョグ（押している間の移動）またはインチング（一定距離の移動）をする
        /// </summary>
        /// <param name="isJog">true:ジョグ（値は速度） false:インチング（値は距離）</param>
        /// <param name="isForward">true:＋方向</param>
        public bool OperateJogInching(ushort idTarget, bool isJog, bool isForward, decimal value)
        {
            return isJog ? _actuatorManagement.OperateJog(idTarget, isForward, value) : _actuatorManagement.OperateInching(idTarget, isForward, value);
        }

        /// <summary>位置決めする</summary>
        public bool OperatePosition(ushort idTarget, bool isContinuous, int numberPosition) => _actuatorManagement.OperatePosition(idTarget, isContinuous, numberPosition);

        /// <summary>停止する</summary>
        public bool StopActuator(ushort idTarget) => _actuatorManagement.OperateStop(idTarget);

        /// <summary>速度の制限率を設定する</summary>
        public bool SetRateLimitSpeed(ushort idTarget, int rateLimitSpeed) => _actuatorManagement.SetRateLimitSpeed(idTarget, rateLimitSpeed);

        /// <summary>アラームをリセットする</summary>
        public bool ResetAlarm(ushort idTarget) => _alarmInfoManagement.ResetAlarm(idTarget);
        #endregion

        #region 状態
        /// <summary>アクチュエータの動作状態を取得する</summary>
        public ReceivedDataGetActuatorStatus GetActuatorSatus(ushort idTarget) => _actuatorManagement.GetActuatorStatus(idTarget);

        /// <summary>停止操作の状態を取得する</summary>
        public string[] GetActuatorStatusOperateStop(ushort idTarget) => _actuatorManagement.GetActuatorStatusOperateStop(idTarget);

        /// <summary>停止信号の状態（モニターデータ）</summary>
        public StatusStop GetStatusStop(ushort idTarget)
        {
            var status = GetMonitorData(idTarget)?.StatusMonitorData;
            if (status?.IsEmergencyStop == true)
            {
                return StatusStop.Stop;
            }
            return status?.IsMotorVoltageDrop == true ? StatusStop.MotorVoltageDrop : StatusStop.Off;
        }

        /// <summary>STO/SS1の状態（モニターデータ、不明はnull）</summary>
        public bool? IsStateStoSs1(ushort idTarget) => GetMonitorData(idTarget)?.StatusMonitorData?.StopFunctionStatus?.IsStateStoSs1;

        /// <summary>SS2の状態（モニターデータ、不明はnull）</summary>
        public bool? IsStateSs2(ushort idTarget) => GetMonitorData(idTarget)?.StatusMonitorData?.StopFunctionStatus?.IsStateSs2;

        /// <summary>サーボの状態（モニターデータ）</summary>
        public StatusServo GetStatusServo(ushort idTarget)
        {
            var status = GetMonitorData(idTarget)?.StatusMonitorData;
            if (status?.IsServoOn == true)
            {
                return StatusServo.On;
            }
            return status?.IsAutomaticServoOff == true ? StatusServo.AutoOff : StatusServo.Off;
        }

        /// <summary>原点復帰完了か（モニターデータ）</summary>
        public bool IsCompletedHomeReturn(ushort idTarget) => GetMonitorData(idTarget)?.StatusMonitorData?.IsReturnOriginComplete == true;

        /// <summary>現在位置[mm]（モニターデータ、不明はnull）</summary>
        public decimal? GetCurrentPosition(ushort idTarget) => (decimal?)GetMonitorData(idTarget)?.StatusMonitorData?.CurrentPositionInformation?.CurrentPositionMm;

        /// <summary>
        /// 機器のモニターデータ（状態）：機能IDの機器のIPアドレスとスレーブアドレスで探す
        /// </summary>
        private ControllerMonitorData GetMonitorData(ushort idTarget)
        {
            string ipAddress = ConnectionManager.Instance.GetIpAddressController(idTarget);
            var infoController = ConnectionManager.Instance.GetInfoController(idTarget);
            if (string.IsNullOrEmpty(ipAddress) || infoController == null)
            {
                return null;
            }
            return _controllerMonitorDataManager.GetControllerMonitorData(ipAddress, infoController.AddressSlave);
        }
        #endregion

        #region 通知
        private static ControlTestOperationActuatorEventArgs ToEventArgs(ReceivedResultOperateActuatorEventArgs e) => new(e.IdTarget, e.Result, e.IsOperated);

        private void OnReceivedResultOperateActuatorServo(object sender, ReceivedResultOperateActuatorEventArgs e) => ReceivedResultOperateActuatorServo?.Invoke(this, ToEventArgs(e));
        private void OnReceivedResultOperateActuatorHome(object sender, ReceivedResultOperateActuatorEventArgs e) => ReceivedResultOperateActuatorHome?.Invoke(this, ToEventArgs(e));
        private void OnReceivedResultOperateActuatorJog(object sender, ReceivedResultOperateActuatorEventArgs e) => ReceivedResultOperateActuatorJog?.Invoke(this, ToEventArgs(e));
        private void OnReceivedResultOperateActuatorInching(object sender, ReceivedResultOperateActuatorEventArgs e) => ReceivedResultOperateActuatorInching?.Invoke(this, ToEventArgs(e));
        private void OnReceivedResultOperateActuatorPosition(object sender, ReceivedResultOperateActuatorPositionEventArgs e)
        {
            NumberNextPosition[e.IdTarget] = e.NumberNext;
            ReceivedResultOperateActuatorPosition?.Invoke(this, ToEventArgs(e));
        }
        private void OnReceivedResultOperateActuatorStop(object sender, ReceivedResultOperateActuatorEventArgs e) => ReceivedResultOperateActuatorStop?.Invoke(this, ToEventArgs(e));
        private void OnReceivedResultOperateActuatorJogSwitch(object sender, ReceivedResultOperateActuatorEventArgs e) => ReceivedResultOperateActuatorJogSwitch?.Invoke(this, ToEventArgs(e));
        private void OnReceivedInfoAlarmFailed(object sender, ReceivedInfoAlarmFailedEventArgs e) => ReceivedAlarmFailedEventAsyncProcess?.Invoke(this, e);
        private void OnReceivedResultClearAlarm(object sender, ReceivedResultClearAlarmEventArgs e) => ReceivedResultClearAlarm?.Invoke(this, e);
        private void OnPropertyChangedCon(object sender, Data._44_FunctionMonitor.TypeCon.MonitorDataPropertyChangedEventArgs e) => UpdatedStatusData?.Invoke(this, EventArgs.Empty);
        #endregion

        /// <summary>
        /// 画面（回線）の終了時に制御クラスの通知を解除する
        /// </summary>
        public void Dispose()
        {
            _actuatorManagement.ReceivedResultOperateActuatorServo -= OnReceivedResultOperateActuatorServo;
            _actuatorManagement.ReceivedResultOperateActuatorHome -= OnReceivedResultOperateActuatorHome;
            _actuatorManagement.ReceivedResultOperateActuatorJog -= OnReceivedResultOperateActuatorJog;
            _actuatorManagement.ReceivedResultOperateActuatorInching -= OnReceivedResultOperateActuatorInching;
            _actuatorManagement.ReceivedResultOperateActuatorPosition -= OnReceivedResultOperateActuatorPosition;
            _actuatorManagement.ReceivedResultOperateActuatorStop -= OnReceivedResultOperateActuatorStop;
            _actuatorManagement.ReceivedResultOperateActuatorJogSwitch -= OnReceivedResultOperateActuatorJogSwitch;
            _actuatorManagement.ReceivedInfoAlarmFailed -= OnReceivedInfoAlarmFailed;
            _alarmInfoManagement.ReceivedResultClearAlarm -= OnReceivedResultClearAlarm;
            _controllerMonitorDataManager.PropertyChangedCon -= OnPropertyChangedCon;
        }
    }
}
