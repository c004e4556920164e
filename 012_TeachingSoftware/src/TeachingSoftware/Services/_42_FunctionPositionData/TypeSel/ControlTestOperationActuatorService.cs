using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;

namespace TeachingSoftware.Services._42_FunctionPositionData.TypeSel
{
    /// <summary>
    /// アクチュエータ試運転操作サービス（TypeSEL）
    /// 　対象のSELコントローラー（SetControlSel）の軸グループを操作・モニターし、軸の状態を画面へ渡す
    /// </summary>
    public class ControlTestOperationActuatorService
    {
        /// <summary>軸モニターの周期[ms]</summary>
        private const int IntervalMonitorAxis = 200;

        /// <summary>対象のSELコントローラー</summary>
        private ControlSelManager _controlSelManager;

        /// <summary>操作・モニターする軸グループ番号</summary>
        public byte TargetGrpAxisNo { get; set; } = 1;

        /// <summary>軸番号毎の軸の状態（最後に受信したモニター）</summary>
        public Dictionary<int, InfoAxisStatus> StatusInfoAxis { get; private set; } = [];

        /// <summary>軸グループ毎のサーボONの軸の有無（StartMonitor(軸グループ)で読み込む）</summary>
        public Dictionary<byte, bool> HasServoOnAxisPerGroup { get; } = [];

        /// <summary>StartMonitor(軸グループ)で軸の状態を読み込み中か</summary>
        public bool IsLoadingServoStatus { get; private set; }

        /// <summary>モニター受信イベント（受信したコマンド）</summary>
        public event EventHandler<NameCmd> ReceivedResultAsyncProcess;

        /// <summary>
        /// 対象のSELコントローラーを設定する
        /// </summary>
        public void SetControlSel(ControlSelManager controlSelManager)
        {
            if (_controlSelManager == controlSelManager)
            {
                return;
            }
            _controlSelManager?.FuncAxisOpe.RejectEventNoticeInfoAxisMonitor(OnNoticeInfoAxisMonitor);
            _controlSelManager = controlSelManager;
            _controlSelManager?.FuncAxisOpe.RegistEventNoticeInfoAxisMonitor(OnNoticeInfoAxisMonitor);
        }

        #region モニター
        /// <summary>対象の軸グループの周期モニターを開始する</summary>
        public bool StartMonitor() => _controlSelManager?.FuncAxisOpe.StartMonitor(TargetGrpAxisNo, IntervalMonitorAxis) ?? false;

        /// <summary>対象の軸グループの周期モニターを止める</summary>
        public void StopMonitor() => _controlSelManager?.FuncAxisOpe.StopMonitor(TargetGrpAxisNo);

        /// <summary>
        /// 軸グループの軸の状態を1回読み込む（サーボONの軸の有無を更新する）
        /// </summary>
        public async Task<bool> StartMonitor(byte axisGrpNo)
        {
            if (_controlSelManager == null)
            {
                return false;
            }
            IsLoadingServoStatus = true;
            bool isStarted = await _controlSelManager.FuncAxisOpe.MonitorOnceAsync(axisGrpNo);
            IsLoadingServoStatus = isStarted;
            return isStarted;
        }

        /// <summary>軸グループの1回の読み込み・周期モニターを止める</summary>
        public Task StopMonitor(byte axisGrpNo)
        {
            if (_controlSelManager != null)
            {
                _controlSelManager.FuncAxisOpe.StopAdHocMonitor(axisGrpNo);
                _controlSelManager.FuncAxisOpe.StopMonitor(axisGrpNo);
            }
            IsLoadingServoStatus = false;
            return Task.CompletedTask;
        }

        /// <summary>軸グループの周期モニター（座標指定の有無）を開始する</summary>
        public bool StartMonitorGrpAxis(byte axisGrpNo, bool isCoordinateSpecified)
        {
            return _controlSelManager?.FuncAxisOpe.StartMonitorGrpAxis(axisGrpNo, IntervalMonitorAxis, isCoordinateSpecified) ?? false;
        }

        private void OnNoticeInfoAxisMonitor(object sender, NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>> e)
        {
            byte axisGrpNo = e.Data.Key;
            HasServoOnAxisPerGroup[axisGrpNo] = e.Data.Value.Values.Any(status => status.IsServoOn);
            IsLoadingServoStatus = false;
            StatusInfoAxis = new Dictionary<int, InfoAxisStatus>(e.Data.Value);
            ReceivedResultAsyncProcess?.Invoke(this, e.NameCmd);
        }
        #endregion

        #region 操作
        /// <summary>軸のサーボをON/OFFする</summary>
        public bool SwitchServo(List<int> listAxisNo, bool isServoOn) => _controlSelManager?.FuncAxisOpe.OperateAxisSwitchServo(TargetGrpAxisNo, listAxisNo, isServoOn) ?? false;

        /// <summary>軸を原点復帰する</summary>
        public bool ReturnHome(List<int> listAxisNo) => _controlSelManager?.FuncAxisOpe.OperateAxisHomeReturn(TargetGrpAxisNo, listAxisNo) ?? false;

        /// <summary>ジョグ・インチングする</summary>
        public bool OperateJogInching(ParameterAxisCtrl parameterAxisCtrl) => _controlSelManager?.FuncAxisOpe.OperateAxisInchingJog(TargetGrpAxisNo, parameterAxisCtrl) ?? false;

        /// <summary>位置決め（連続運転）する</summary>
        public bool OperatePosition(bool isContinuous, ParameterAxisCtrl parameterAxisCtrl, int positionNoStart, int positionNoEnd)
        {
            return _controlSelManager?.FuncAxisOpe.OperateAxisPosition(TargetGrpAxisNo, parameterAxisCtrl, isContinuous, positionNoStart, positionNoEnd) ?? false;
        }

        /// <summary>軸を停止する</summary>
        public bool StopActuator(List<int> listAxisNo) => _controlSelManager?.FuncAxisOpe.OperateAxisStop(TargetGrpAxisNo, listAxisNo) ?? false;
        #endregion
    }
}
