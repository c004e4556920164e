using Fluxor.Blazor.Web.Components;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Data._93_ActuatorControl;
using TeachingSoftware.Data._93_ActuatorControl.EventArgs;
using TeachingSoftware.Data._97_ActuatorMonitor;
using TeachingSoftware.Properties;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;

namespace TeachingSoftware.CALLANO_Expand.ActuatorControl
{
    /// <summary>
    /// Actuatorアプリケーション管理
    /// </summary>
    public class ActuatorManagement : CallanoCommonManagement
    {
        #region イベント

        /// <summary>サーボ操作結果受信イベント</summary>
        public event EventHandler<Data._93_ActuatorControl.EventArgs.ReceivedResultOperateActuatorEventArgs>? ReceivedResultOperateActuatorServo;
        /// <summary>原点復帰操作結果受信イベント</summary>
        public event EventHandler<Data._93_ActuatorControl.EventArgs.ReceivedResultOperateActuatorEventArgs>? ReceivedResultOperateActuatorHome;
        /// <summary>寸動操作結果受信イベント</summary>
        public event EventHandler<Data._93_ActuatorControl.EventArgs.ReceivedResultOperateActuatorEventArgs>? ReceivedResultOperateActuatorJog;
        /// <summary>インチング操作結果受信イベント</summary>
        public event EventHandler<Data._93_ActuatorControl.EventArgs.ReceivedResultOperateActuatorEventArgs>? ReceivedResultOperateActuatorInching;
        /// <summary>ポジション操作結果受信イベント</summary>
        public event EventHandler<Data._93_ActuatorControl.EventArgs.ReceivedResultOperateActuatorPositionEventArgs>? ReceivedResultOperateActuatorPosition;
        /// <summary>停止操作結果受信イベント</summary>
        public event EventHandler<Data._93_ActuatorControl.EventArgs.ReceivedResultOperateActuatorEventArgs>? ReceivedResultOperateActuatorStop;
        /// <summary>ジョグ開閉操作結果受信イベント</summary>
        public event EventHandler<Data._93_ActuatorControl.EventArgs.ReceivedResultOperateActuatorEventArgs>? ReceivedResultOperateActuatorJogSwitch;

        #endregion

        #region フィールド

        /// <summary>動作停止の要求メッセージと結果取得メッセージの解析メソッド情報辞書</summary>
        private Dictionary<ushort, AnalysisMethodKey?> _analysisMethodKeyStops = new Dictionary<ushort, AnalysisMethodKey?>();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="applicationControlService">アプリケーション制御サービス</param>
        /// <param name="controllerMonitorDataManager">コントローラ監視データ管理</param>
        public ActuatorManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager)
            : base(applicationControlService, controllerMonitorDataManager)
        {
            // The base class works through MonitorControl, so it must be set here, before any
            // monitor start or stop.
            MonitorControl = new ActuatorStatusMonitorControl(applicationControlService.ApplicationControlGui);
        }

        #endregion

        #region インタフェース

        /// <summary>
        /// アクチュエータの監視状態の監視開始
        /// </summary>
        /// <param name="idTarget">対象のアクチュエータのID</param>
        /// <returns>接続の成否</returns>
        public bool StartActuatorMonitor(ushort idTarget)
        {
            // This must run before IdTargetControlDatas[idTarget] is read, as every public method
            // below does the same.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、監視開始時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedActuatorStatusMonitorStart;

            // 成否
            bool isSuccessful = false;

            // 開始処理
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                // The lock serialises this start with incoming monitor messages, which take the
                // same ObjectLockMonitor in ExchangeMessageActuatorMonitor.
                string?[]? message = MonitorControl!.StartMonitor(idTarget, ExchangeMessageActuatorMonitor, ExchangeMessageErrorActuatorStatusMonitor, null);

                // 要求メッセージに対する結果判定
                isSuccessful = message != null && MonitorControl.JudgeMonitorStartMessage(message);

                // The refresh cycle is switched on only when the start reply is judged good, so a
                // failed start leaves it unchanged.
                if (isSuccessful)
                {
                    // リフレッシュ・サイクル・タイムの設定
                    ((ActuatorStatusMonitorControl)MonitorControl).SetRefreshCycleTime(idTarget, true);
                }
            }
            // False covers both a null reply and a reply that JudgeMonitorStartMessage rejects.
            return isSuccessful;
        }

        /// <summary>
        /// アクチュエータの監視状態の監視終了
        /// </summary>
        /// <param name="idTarget">対象のアクチュエータのID</param>
        /// <returns>切断の成否</returns>
        public bool StopActuatorMonitor(ushort idTarget)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、監視終了時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedActuatorStatusMonitorStop;

            // 成否
            bool isSuccessful = true;

            // 終了処理
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                // This holds the same monitor lock as the message handler, so no monitor update is
                // applied while monitoring is being stopped.
                string?[]? message = MonitorControl!.StopMonitor(idTarget, ExchangeMessageActuatorMonitor, ExchangeMessageErrorActuatorStatusMonitor, null, true);

                // 要求メッセージに対する結果判定
                isSuccessful = message != null && MonitorControl.JudgeMonitorStopMessage(message);

                ((ActuatorStatusMonitorControl)MonitorControl).SetRefreshCycleTime(idTarget, false);
            }
            // The refresh cycle is switched off even when the stop reply is null or rejected, so
            // the local side always counts as stopped.
            return isSuccessful;
        }
        /// <summary>
        /// 安全速度の取得
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <returns>安全速度</returns>
        public string GetSpeedSafety(ushort idTarget)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で取得時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetActuatorAttribute;

            // 返却用
            string speedSafety = string.Empty;

            // アクチュエータ属性取得
            string[]? messageSend = ApplicationControlGui!.SendRequestMessage(SingleActuatorControl.MessageGetActuatorAttribute, idTarget, ApplicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.OptionBase });

            // メッセージ取得
            string[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseAttribute);

            // 判定
            if (messageGet != null)
            {
                // Only the first field of the attribute reply is returned, and it is passed on as
                // text without conversion.
                speedSafety = messageGet[0];
            }

            // An empty string means the exchange was not judged good, so callers must not parse it
            // as a speed.
            return speedSafety;
        }
        /// <summary>
        /// 制限速度の設定
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <param name="rateLimitSpeed">制限速度</param>
        /// <returns>応答結果</returns>
        public bool SetRateLimitSpeed(ushort idTarget, int rateLimitSpeed)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、パラメータ設定時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedSetActuatorParameter;

            // 返却用
            bool isSuccessful = false;

            // 制限速度のパラメータ設定
            string[]? messageSend = ApplicationControlGui!.SendRequestMessage(SingleActuatorControl.MessageSetActuatorParameter, idTarget, ApplicationControlGui.GetIdSequence(), new string[] { rateLimitSpeed.ToString(), string.Empty });

            // メッセージ取得
            string[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseSeted, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseParameter);

            // 判定
            if (messageGet != null)
            {
                // Only the reply is checked, and no value from it is read back, so true means the
                // controller accepted the setting.
                isSuccessful = true;
            }

            // The second request field is always sent empty, and only the limit speed is passed.
            return isSuccessful;
        }
        /// <summary>
        /// サーボの操作
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <param name="operate2Axis">2軸化操作フラグ</param>
        /// <param name="isOn">ON/OFFフラグ</param>
        /// <returns>操作の成否</returns>
        public bool OperateServo(ushort idTarget, bool operate2Axis, bool isOn)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、明示指示設定処理時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedOperateActuatorServo;

            // 返却用
            bool isSuccessful = true;

            // サーボ指示 (終了待つのみにするので結果確認確認処理は操作で行わない)
            lock (IdTargetControlDatas[idTarget].ObjectLockOperate)
            {
                // The field order is fixed: first the two-axis option, then the on or off option.
                List<string> parameterSend = new List<string>();
                // The two-axis flag goes out as the true or false option text, not as a bool.
                parameterSend.Add(operate2Axis ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse);
                // The on or off choice is the second and last field.
                if (isOn)
                {
                    // This choice selects the on option.
                    parameterSend.Add(ResourceApplicationControl.OptionOn);
                }
                else
                {
                    // This choice selects the off option.
                    parameterSend.Add(ResourceApplicationControl.OptionOff);
                }

                // サーボ指示送信
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate == null)
                {
                    // A non-null AnalysisMethodKeyOperate marks an operation still waiting for its
                    // result, so at most one operate request per target is in flight; the key
                    // reuses a fresh sequence ID so the reply can be routed back to it.
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);
                    // The handlers are registered before the request is sent so that a fast reply
                    // with this sequence ID already has a handler to reach.
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate, ExchangeMessageOperateActuatorServo, ExchangeMessageErrorOperateActuatorServo, null);

                    // The request carries the key's own IdSequence, which is what ties the later
                    // result or error message to the handlers added above.
                    string?[]? messageSend = ApplicationControlGui.SendRequestMessage(SingleActuatorControl.MessageOperateActuatorServo,
                                                                                idTarget,
                                                                                IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!.IdSequence,
                                                                                parameterSend.ToArray());

                    // Here only the immediate "processing" acknowledgement is checked; the final
                    // result arrives later in ExchangeMessageOperateActuatorServo.
                    string?[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataServo);

                    // With no valid acknowledgement no result will come, so the handler and key
                    // are removed, or later operations on this target would be refused forever.
                    if (messageGet == null)
                    {
                        // 送信結果判定に失敗したため、操作要求キャンセル
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!);
                        // Clearing the key reopens the target for the next operate request.
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = null;

                        // False here means the request was not accepted, as opposed to the busy
                        // case below.
                        isSuccessful = false;
                    }
                }
                else
                {
                    // Another operation on this target is still pending, so nothing is sent and
                    // the caller gets false.
                    isSuccessful = false;
                }
            }

            // True only means the request was accepted; the actual outcome is reported through
            // ReceivedResultOperateActuatorServo.
            return isSuccessful;
        }

        /// <summary>
        /// 原点復帰の操作
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <returns>操作の成否</returns>
        public bool OperateHome(ushort idTarget)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、明示指示設定処理時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedOperateActuatorHome;

            // 返却用
            bool isSuccessful = true;

            // 原点復帰指示(終了待つのみにするので結果確認確認処理は操作で行わない)
            lock (IdTargetControlDatas[idTarget].ObjectLockOperate)
            {
                // 操作指示送信
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate == null)
                {
                    // A pending key means an earlier operation has not finished, and this check
                    // keeps to one operate request per target.
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);
                    // The handlers must be in place before sending, so the result carrying this
                    // sequence ID can be dispatched.
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate, ExchangeMessageOperateActuatorHome, ExchangeMessageErrorOperateActuatorHome, null);

                    // Homing always sends the standard option as its only field.
                    string?[]? messageSend = ApplicationControlGui.SendRequestMessage(SingleActuatorControl.MessageOperateActuatorHome,
                                                                                idTarget,
                                                                                IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!.IdSequence,
                                                                                new string[] { ResourceApplicationControl.OptionStandard });

                    // Only the "processing" acknowledgement is judged here; completion is handled
                    // in ExchangeMessageOperateActuatorHome.
                    string?[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataHome);

                    // Without an acknowledgement no result will follow, so the registration is
                    // undone to keep the target usable.
                    if (messageGet == null)
                    {
                        // 送信結果判定に失敗したため、操作要求キャンセル
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!);
                        // Clearing the key lets the next operate request through.
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = null;

                        // The request was refused at send time.
                        isSuccessful = false;
                    }
                }
                else
                {
                    // The target is busy with another operation, so nothing is sent.
                    isSuccessful = false;
                }
            }

            // True only means the request was accepted; completion comes by event.
            return isSuccessful;
        }

        /// <summary>
        /// 寸動の操作
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <param name="isPlus">寸動方向　true:上昇　false:下降</param>
        /// <param name="speed">送り速度(mm/sec)</param>
        /// <returns>操作の成否</returns>
        public bool OperateJog(ushort idTarget, bool isPlus, decimal speed)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、明示指示設定処理時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedOperateActuatorJog;

            // 返却用
            bool isSuccessful = true;

            // The parameters are built outside the lock because they depend only on the arguments.
            List<string> parameterSend = new List<string>();
            // Direction is the first field, as the plus or minus option text.
            if (isPlus)
            {
                parameterSend.Add(ResourceApplicationControl.OptionPlus);
            }
            else
            {
                parameterSend.Add(ResourceApplicationControl.OptionMinus);
            }
            // The speed is sent with exactly two decimals in the current culture, for example 1.5
            // becomes "1.50" and 12 becomes "12.00".
            parameterSend.Add(speed.ToString("F2"));

            // 寸動指示(終了待つのみにするので結果確認確認処理は操作で行わない)
            lock (IdTargetControlDatas[idTarget].ObjectLockOperate)
            {
                // 操作指示送信
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate == null)
                {
                    // This allows only one pending operate request per target, and the new key
                    // takes a fresh sequence ID.
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);
                    // The handlers are registered before sending so the result for this sequence
                    // ID can be routed.
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate, ExchangeMessageOperateActuatorJog, ExchangeMessageErrorOperateActuatorJog, null);

                    // The request is tied to the handlers by the key's IdSequence.
                    string?[]? messageSend = ApplicationControlGui.SendRequestMessage(SingleActuatorControl.MessageOperateActuatorJog,
                                                                                idTarget,
                                                                                IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!.IdSequence,
                                                                                parameterSend.ToArray());

                    // Only the "processing" acknowledgement is judged; the final jog result
                    // arrives in ExchangeMessageOperateActuatorJog.
                    string?[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataJog);

                    // A missing acknowledgement means no result will arrive, so the registration
                    // is rolled back.
                    if (messageGet == null)
                    {
                        // 送信結果判定に失敗したため、操作要求キャンセル
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!);
                        // Clearing the key reopens the target for operations.
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = null;

                        // The request was refused at send time.
                        isSuccessful = false;
                    }
                }
                else
                {
                    // Another operation is pending on this target, so nothing is sent.
                    isSuccessful = false;
                }
            }

            // True only means the request was accepted; the result comes through
            // ReceivedResultOperateActuatorJog.
            return isSuccessful;
        }

        /// <summary>
        /// インチングの操作
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <param name="isPlus">インチング方向　true:上昇　false:下降</param>
        /// <param name="distance">移動量(mm)</param>
        /// <returns>操作の成否</returns>
        public bool OperateInching(ushort idTarget, bool isPlus, decimal distance)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、明示指示設定処理時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedOperateActuatorInching;

            // 返却用
            bool isSuccessful = true;

            // The fields are built from the arguments alone, outside the lock.
            List<string> parameterSend = new List<string>();
            // Direction is the first field, as the plus or minus option text.
            if (isPlus)
            {
                parameterSend.Add(ResourceApplicationControl.OptionPlus);
            }
            else
            {
                parameterSend.Add(ResourceApplicationControl.OptionMinus);
            }
            // The distance is sent with two decimals in the current culture, for example 0.1
            // becomes "0.10".
            parameterSend.Add(distance.ToString("F2"));

            // インチング指示(終了待つのみにするので結果確認確認処理は操作で行わない)
            lock (IdTargetControlDatas[idTarget].ObjectLockOperate)
            {
                // 操作指示送信
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate == null)
                {
                    // This keeps to one pending operate request per target, and the new key takes
                    // a fresh sequence ID.
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);
                    // The handlers are added before sending so that the result can be dispatched.
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate, ExchangeMessageOperateActuatorInching, ExchangeMessageErrorOperateActuatorInching, null);

                    // The request carries the key's IdSequence so its result reaches the handlers
                    // above.
                    string?[]? messageSend = ApplicationControlGui.SendRequestMessage(SingleActuatorControl.MessageOperateActuatorInching,
                                                                                idTarget,
                                                                                IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!.IdSequence,
                                                                                parameterSend.ToArray());

                    // Only the "processing" acknowledgement is checked; the result arrives in
                    // ExchangeMessageOperateActuatorInching.
                    string?[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataInching);

                    // Without an acknowledgement the registration is undone so the target does not
                    // stay blocked.
                    if (messageGet == null)
                    {
                        // 送信結果判定に失敗したため、操作要求キャンセル
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!);
                        // Clearing the key allows the next operate request.
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = null;

                        // The request was refused at send time.
                        isSuccessful = false;
                    }
                }
                else
                {
                    // The target is busy, so nothing is sent.
                    isSuccessful = false;
                }
            }

            // True only means the request was accepted.
            return isSuccessful;
        }

        /// <summary>
        /// ポジションの操作
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <param name="isContinuous">連続フラグ　true:連続　false:ステップ</param>
        /// <param name="numberPosition">移動ポジション番号</param>
        /// <returns>操作の成否</returns>
        public bool OperatePosition(ushort idTarget, bool isContinuous, int numberPosition)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、明示指示設定処理時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedOperateActuatorPosition;

            // 返却用
            bool isSuccessful = true;

            // The fields are built from the arguments alone, outside the lock.
            List<string> parameterSend = new List<string>();
            // Continuous or step mode is the first field.
            if (isContinuous)
            {
                parameterSend.Add(ResourceApplicationControl.OptionContinuous);
            }
            else
            {
                parameterSend.Add(ResourceApplicationControl.OptionStep);
            }
            // The position number is sent as plain invariant-style integer text, for example 7
            // becomes "7", with no range check here.
            parameterSend.Add(numberPosition.ToString());

            // ポジション指示(終了待つのみにするので結果確認確認処理は操作で行わない)
            lock (IdTargetControlDatas[idTarget].ObjectLockOperate)
            {
                // 操作指示送信
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate == null)
                {
                    // This allows only one pending operate request per target, and the new key
                    // takes a fresh sequence ID.
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);
                    // The handlers are registered before sending so the result can be routed.
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate, ExchangeMessageOperateActuatorPosition, ExchangeMessageErrorOperateActuatorPosition, null);

                    // The request carries the key's IdSequence so its result reaches the handlers
                    // above.
                    string?[]? messageSend = ApplicationControlGui.SendRequestMessage(SingleActuatorControl.MessageOperateActuatorPosition,
                                                                                idTarget,
                                                                                IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!.IdSequence,
                                                                                parameterSend.ToArray());

                    // Only the "processing" acknowledgement is judged; the result arrives in
                    // ExchangeMessageOperateActuatorPosition.
                    string?[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataPosition);

                    // A missing acknowledgement means no result will arrive, so the registration
                    // is rolled back.
                    if (messageGet == null)
                    {
                        // 送信結果判定に失敗したため、操作要求キャンセル
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!);
                        // Clearing the key allows the next operate request.
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = null;

                        // The request was refused at send time.
                        isSuccessful = false;
                    }
                }
                else
                {
                    // The target is busy, so nothing is sent.
                    isSuccessful = false;
                }
            }

            // True only means the request was accepted.
            return isSuccessful;
        }

        /// <summary>
        /// 停止の操作
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <returns>操作の成否</returns>
        public bool OperateStop(ushort idTarget)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、明示指示設定処理時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedOperateActuatorStop;

            // 返却用
            bool isSuccessful = true;

            // 停止指示(終了待つのみにするので結果確認確認処理は操作で行わない)
            // アクチュエータ制御からではなく、ティーチング共通制御からの呼び出しがあるのでロックは行わない
            // Stop操作のタイミングで操作の解析メソッド情報の初期化

            if (!_analysisMethodKeyStops.ContainsKey(idTarget))
            {
                // Stop keys live in their own dictionary, separate from AnalysisMethodKeyOperate,
                // so a stop can be sent even while another operation is pending.
                _analysisMethodKeyStops.Add(idTarget, null);
            }

            // Null means no stop is in flight for this target, so a new one may be sent.
            if (_analysisMethodKeyStops[idTarget] == null)
            {
                // The stop key takes its own fresh sequence ID so that its result is routed apart
                // from any pending operation.
                _analysisMethodKeyStops[idTarget] = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);
                // The handlers are registered before sending so that the stop result can be
                // dispatched.
                ApplicationControlGui.AddAnalysisMethod(_analysisMethodKeyStops[idTarget]!, ExchangeMessageOperateActuatorStop, ExchangeMessageErrorOperateActuatorStop, null);

                // Stop sends no option fields, only the command, the target and the sequence ID.
                string?[]? messageSend = ApplicationControlGui.SendRequestMessage(SingleActuatorControl.MessageOperateActuatorStop,
                                                                            idTarget,
                                                                            _analysisMethodKeyStops[idTarget]!.IdSequence);

                // Only the "processing" acknowledgement is judged; the result arrives in
                // ExchangeMessageOperateActuatorStop.
                string?[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataStop);

                // Without an acknowledgement no stop result will come, so the stop registration is
                // rolled back.
                if (messageGet == null)
                {
                    // 送信結果判定に失敗したため、操作要求キャンセル
                    ApplicationControlGui.RemoveAnalysisMethod(_analysisMethodKeyStops[idTarget]!);
                    // Clearing the entry allows a later stop to be sent.
                    _analysisMethodKeyStops[idTarget] = null;

                    // The stop request was refused at send time.
                    isSuccessful = false;
                }
            }
            else
            {
                // A stop already in flight counts as success, so repeated stop requests do not
                // fail and send nothing more.
                isSuccessful = true;
            }

            // True means a stop was accepted now or is already pending.
            return isSuccessful;
        }

        /// <summary>
        /// アクチュエータステータスの取得
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <returns>アクチュエータステータス取得受信データ (エラー発生の場合はnull)</returns>
        public ReceivedDataGetActuatorStatus? GetActuatorStatus(ushort idTarget)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、アクチュエータステータス取得のIF実行時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetActuatorStatus;

            // 返却用
            ReceivedDataGetActuatorStatus? receivedDataGetActuatorStatus = null;

            // 結果取得
            // ここではロックは行わない
            string?[]? messageSend = ApplicationControlGui.SendRequestMessage(SingleActuatorControl.MessageGetActuatorStatus, idTarget, ApplicationControlGui.GetIdSequence());

            // The reply fields are read by position: 0 is the move status, 1 is the axis value and
            // 2 is the unit.
            string?[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseStatus);

            if (messageGet != null)
            {
                // This initial value is overwritten by TryParse, which sets the out value to the
                // enum default when parsing fails.
                StatusActuatorMove statusActuatorMove = StatusActuatorMove.None;
                // The parse ignores case, so "none" and "None" map to the same member.
                Enum.TryParse(messageGet[0], true, out statusActuatorMove);

                // A null result means the axis text could not be read, so the axis is left null.
                double? axis = GettingDataItemConvertMessage.GetValueDouble(messageGet[1]);
                uint? axisUint = null;
                if (axis.HasValue)
                {
                    // The cast truncates toward zero, for example 12.7 becomes 12.
                    axisUint = (uint)axis;
                }

                // The value is true only when the unit text equals the rotation option exactly;
                // any other unit counts as not rotation.
                bool isRotation = (messageGet[2] == ResourceApplicationControl.OptionUnitRotation);

                // A result is returned whenever the reply was judged good, even if some fields
                // failed to parse.
                receivedDataGetActuatorStatus = new ReceivedDataGetActuatorStatus(statusActuatorMove, axisUint, isRotation);
            }

            // Null means the exchange itself failed.
            return receivedDataGetActuatorStatus;
        }

        /// <summary>
        /// アクチュエータステータスの取得
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <returns>アクチュエータステータス取得受信データ (エラー発生の場合はnull)</returns>
        public string?[]? GetActuatorStatusOperateStop(ushort idTarget)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、アクチュエータステータス取得のIF実行時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetActuatorStatus;

            // 返却用
            string?[]? messageGet = null;

            // 結果取得
            string?[]? messageSend = ApplicationControlGui.SendRequestMessage(SingleActuatorControl.MessageGetActuatorStatus, idTarget, ApplicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.CommandOperate, ResourceApplicationControl.CommandStop });

            // Unlike GetActuatorStatus, this sends the operate and stop command options and hands
            // back the raw judged fields for the caller to read.
            messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseStatus);

            // Null means the exchange was not judged good.
            return messageGet;
        }

        /// <summary>
        /// ジョグ開閉スイッチの動作確認
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <returns>動作確認の結果</returns>
        public bool CheckActuatorStatusOperateJogSwitch(ushort idTarget)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、ジョグ開閉スイッチの動作確認のIF実行時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedOperateActuatorJogSwitchClosing;

            // The check sends the operate option and the jog switch type as its two fields.
            string?[]? messageSend = ApplicationControlGui!.SendRequestMessage(SingleActuatorControl.MessageCheckActuatorStatus, idTarget, ApplicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.OptionOperate, ResourceApplicationControl.TypeDataJogSwitch });

            // A "checked" reply is expected here, not a "processing" one, because this is a plain
            // query.
            string?[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseStatus);

            // This stays false whenever the reply is null.
            bool isSuccess = false;

            if (messageGet != null)
            {
                // The third field of the reply carries the result, and only the exact true option
                // text counts as true.
                isSuccess = (messageGet[2] == ResourceApplicationControl.OptionTrue);
            }

            // No handler is registered, so this call does not touch the pending-operation key.
            return isSuccess;
        }

        /// <summary>
        /// ジョグ開閉スイッチの状態の変更
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <param name="isValidJogSwitch">ジョグ開閉SWの状態　ジョグ開閉スイッチの動作が下記時にtrue指定 Closing:閉動作時 Opening:開動作時 Closing&Opening:開閉動作時</param>
        /// <returns>ジョグ開閉SWを切り替え可能か　true:切替可能　false:切り替え不可　ここの返却値はアクチュエータ操作結果の取得メソッドの呼出で使用</returns>
        public bool ChangeJogSwitch(ushort idTarget, bool isValidJogSwitch)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、明示指示設定処理時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedOperateActuatorJogSwitchClosing;

            // 返却用
            bool isPropriety = false;

            // ジョグSW切り換え指示(終了待つのみにするので結果確認確認処理は操作で行わない)
            lock (IdTargetControlDatas[idTarget].ObjectLockOperate)
            {
                // The check and the switch command both run only when no other operation is
                // pending, and both under the operate lock.
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate == null)
                {
                    // ジョグ可能状態チェック
                    string idSequence = ApplicationControlGui.GetIdSequence();
                    // The state check is sent first under a sequence ID that is kept for the
                    // switch command below.
                    string?[]? messageSendCheck = ApplicationControlGui.SendRequestMessage(SingleActuatorControl.MessageCheckActuatorStatus,
                                                                                         idTarget,
                                                                                         idSequence,
                                                                                         new string[2] { ResourceApplicationControl.CommandOperate, ResourceApplicationControl.TypeDataJogSwitch });

                    // The third reply field tells whether the switch can be changed.
                    string?[]? messageGetCheck = ApplicationControlGui.JudgeExchangeMessage(messageSendCheck,ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseStatus);

                    // The switch is sent only when the check reply exists and its third field is
                    // exactly the true option; otherwise false is returned and nothing is
                    // registered.
                    if (messageGetCheck != null && messageGetCheck[2] == ResourceApplicationControl.OptionTrue)
                    {
                        // ジョグSW操作指示送信
                        IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedOperateActuatorJogSwitch;
                        // The key reuses the check's sequence ID, so the switch result is routed
                        // under that same ID.
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = new AnalysisMethodKey(idSequence, idTarget);
                        // The handlers are added before sending so that the switch result can be
                        // dispatched.
                        ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate, ExchangeMessageOperateActuatorJogSwitch, ExchangeMessageErrorOperateActuatorJogSwitch, null);

                        // The only field is the requested switch state, as true or false option
                        // text.
                        string?[]? messageSend = ApplicationControlGui.SendRequestMessage(SingleActuatorControl.MessageOperateActuatorJogSwitch,
                                                                                    idTarget,
                                                                                    IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!.IdSequence,
                                                                                    new string[] { isValidJogSwitch ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse });

                        // Only the "processing" acknowledgement is judged; the result arrives in
                        // ExchangeMessageOperateActuatorJogSwitch.
                        string?[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataJogSwitch);

                        // A missing acknowledgement means no result will arrive, so the
                        // registration is rolled back.
                        if (messageGet == null)
                        {
                            // 送信結果判定に失敗したため、操作要求キャンセル
                            ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate!);
                            // Clearing the key reopens the target for operations.
                            IdTargetControlDatas[idTarget].AnalysisMethodKeyOperate = null;
                        }
                        else
                        {
                            // True means the switch request was accepted and a result event will
                            // follow.
                            isPropriety = true;
                        }
                    }
                }
            }

            // False covers a busy target, a refused check, and a refused send alike.
            return isPropriety;
        }

        /// <summary>
        /// アクチュエータ系の識別可否を確認する
        /// </summary>
        /// <param name="idTarget">設置IDまたは装置ID</param>
        /// <returns>判定結果</returns>
        public bool IsSupportActuatorRecognition(ushort idTarget)
        {
            // This must run before IdTargetControlDatas[idTarget] is read below.
            SetIdTargetControlData(idTarget);

            // アプリケーション制御上で、明示指示設定処理時にエラー発生したらエラーを通知するメッセージ設定
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedCheckActuatorStatus;

            // 返却用
            bool isTrue = false;

            // アクチュエータ系の識別可否確認
            string?[]? messageSend = ApplicationControlGui!.SendRequestMessage(ActuatorRecognition.MessageCheckActuatorStatus, idTarget, ApplicationControlGui.GetIdSequence());
            // This uses the recognition message, not the single-actuator one, and reads the first
            // reply field.
            string?[]? messageGet = ApplicationControlGui.JudgeExchangeMessage(messageSend, ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseStatus);

            // A failed exchange leaves the result false.
            if (messageGet != null)
            {
                // Only the exact true option text counts as true.
                isTrue = (messageGet[0] == ResourceApplicationControl.OptionTrue);
            }

            // False covers both a failed exchange and a negative answer.
            return isTrue;
        }

        #endregion

        #region 解析メソッド

        /// <summary>
        /// アクチュエータ監視の解析メソッド
        /// </summary>
        /// <param name="informationMessageActuatorMonitor">アクチュエータ監視メッセージ情報</param>
        private void ExchangeMessageActuatorMonitor(InformationMessageNormal informationMessageActuatorMonitor)
        {

            // Updates for this target are serialised with monitor start and stop, which hold the
            // same lock.
            lock (IdTargetControlDatas[informationMessageActuatorMonitor.IdTarget!.Value].ObjectLockMonitor)
            {
                // ローカルデータ更新
                ControllerMonitorData? controllerManagerMonitorData = GetControllerMonitorData(informationMessageActuatorMonitor.IdTarget!.Value);
                // Without local monitor data the fields are skipped, but the receive notice below
                // is still raised.
                if (controllerManagerMonitorData != null)
                {
                    // The fields are read by fixed positions in the monitor message; the message
                    // must have at least 19 entries or the indexing throws.
                    controllerManagerMonitorData.StatusMonitorData.IsDrivingSource = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageActuatorMonitor.Message![5]);
                    controllerManagerMonitorData.StatusMonitorData.IsServoCommand = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageActuatorMonitor.Message![6]);
                    controllerManagerMonitorData.StatusMonitorData.IsServoOn = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageActuatorMonitor.Message![7]);
                    controllerManagerMonitorData.StatusMonitorData.IsReturnOriginComplete = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageActuatorMonitor.Message![8]);
                    // Index 9 is not read; the flags continue at 10.
                    controllerManagerMonitorData.StatusMonitorData.IsEmergencyStop = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageActuatorMonitor.Message![10]);
                    controllerManagerMonitorData.StatusMonitorData.IsMotorVoltageDrop = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageActuatorMonitor.Message![11]);
                    controllerManagerMonitorData.StatusMonitorData.IsPositioningComplete = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageActuatorMonitor.Message![12]);

                    // The stop-function state, position and speed are overwritten only when they
                    // parse, so a bad field keeps the previous value.
                    StopFunctionStatus? stopFunctionStatus = GettingDataItemConvertMessage.GetItemStopFunction(informationMessageActuatorMonitor.Message![13]);
                    if (stopFunctionStatus != null)
                    {
                        controllerManagerMonitorData.StatusMonitorData.StopFunctionStatus = stopFunctionStatus;
                    }

                    // The current position is at index 15.
                    CurrentPositionInformation? currentPositionInformation = GettingDataItemConvertMessage.GetItemInformationCurrentPosition(informationMessageActuatorMonitor.Message![15]);
                    if (currentPositionInformation != null)
                    {
                        controllerManagerMonitorData.StatusMonitorData.CurrentPositionInformation = currentPositionInformation;
                    }

                    // The speed is at index 16.
                    SpeedInformation? speedInformation = GettingDataItemConvertMessage.GetItemInformationSpeed(informationMessageActuatorMonitor.Message![16]);
                    if (speedInformation != null)
                    {
                        controllerManagerMonitorData.StatusMonitorData.CurrentSpeedInformation = speedInformation;
                    }

                    // The moving flag comes from index 14, read after the speed and position
                    // fields.
                    controllerManagerMonitorData.StatusMonitorData.IsMoving = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageActuatorMonitor.Message![14]);

                    // The cycle time keeps its last value when index 17 does not parse.
                    double? cycletime = GettingDataItemConvertMessage.GetValueDouble(informationMessageActuatorMonitor.Message![17]);
                    if (cycletime.HasValue)
                    {
                        controllerManagerMonitorData.StatusMonitorData.Cycletime = (double)cycletime!;
                    }

                    // The overload level keeps its last value when index 18 does not parse.
                    decimal? overloadLevel = GettingDataItemConvertMessage.GetValueDecimal(informationMessageActuatorMonitor.Message![18]);
                    if (overloadLevel.HasValue)
                    {
                        // The decimal-to-uint cast truncates, for example 42.9 becomes 42, and a
                        // value outside the uint range throws OverflowException.
                        controllerManagerMonitorData.StatusMonitorData.OverloadLevel = (uint)overloadLevel.Value;
                    }
                }

                // メッセージ送信受信通知
                OnReceivedMonitor((ushort)informationMessageActuatorMonitor.IdTarget!);
            }
        }

        /// <summary>
        /// アクチュエータのサーボ状態操作の解析メソッド
        /// </summary>
        /// <param name="informationMessageOperate">操作メッセージ情報</param>
        private void ExchangeMessageOperateActuatorServo(InformationMessageNormal informationMessageOperate)
        {
            // This shares the operate lock with OperateServo, so a result cannot clear the key
            // while a new request is setting it.
            lock (IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].ObjectLockOperate)
            {
                // メッセージ取得
                bool isSuccessful = (ApplicationControlGui.JudgeExchangeMessage(informationMessageOperate.Message, ResourceApplicationControl.ResponseOperated, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataServo) != null);

                // インスタンス情報の解析メッソド削除
                if (isSuccessful)
                {
                    // The key is freed only on an "operated" reply; any other reply leaves the
                    // target blocked for further operate requests.
                    ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate!);
                    // Clearing the key allows the next operate request.
                    IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate = null;
                }

                // アクチュエータ操作結果受信通知
                ReceivedResultOperateActuatorServo?.Invoke(this,
                                                 new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageOperate.IdTarget!,
                                                                                            true,
                                                                                            isSuccessful));
            }
        }

        /// <summary>
        /// アクチュエータの原点復帰操作の解析メソッド
        /// </summary>
        /// <param name="informationMessageOperate">操作メッセージ情報</param>
        private void ExchangeMessageOperateActuatorHome(InformationMessageNormal informationMessageOperate)
        {
            // This shares the operate lock with OperateHome.
            lock (IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].ObjectLockOperate)
            {
                // メッセージ取得
                bool isSuccessful = (ApplicationControlGui.JudgeExchangeMessage(informationMessageOperate.Message, ResourceApplicationControl.ResponseOperated, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataHome) != null);

                // インスタンス情報の解析メッソド削除
                if (isSuccessful)
                {
                    // The key is freed only on an "operated" reply.
                    ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate!);
                    // Clearing the key allows the next operate request.
                    IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate = null;
                }

                // アクチュエータ操作結果受信通知
                ReceivedResultOperateActuatorHome?.Invoke(this,
                                                 new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageOperate.IdTarget!,
                                                                                            true,
                                                                                            isSuccessful));
            }
        }

        /// <summary>
        /// アクチュエータの寸動操作の解析メソッド
        /// </summary>
        /// <param name="informationMessageOperate">操作メッセージ情報</param>
        private void ExchangeMessageOperateActuatorJog(InformationMessageNormal informationMessageOperate)
        {
            // This shares the operate lock with OperateJog.
            lock (IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].ObjectLockOperate)
            {
                // メッセージ取得
                bool isSuccessful = (ApplicationControlGui.JudgeExchangeMessage(informationMessageOperate.Message, ResourceApplicationControl.ResponseOperated, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataJog) != null);

                // インスタンス情報の解析メッソド削除
                if (isSuccessful)
                {
                    // The key is freed only on an "operated" reply.
                    ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate!);
                    // Clearing the key allows the next operate request.
                    IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate = null;
                }

                // アクチュエータ操作結果受信通知
                ReceivedResultOperateActuatorJog?.Invoke(this,
                                                 new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageOperate.IdTarget!,
                                                                                            true,
                                                                                            isSuccessful));
            }
        }

        /// <summary>
        /// アクチュエータのインチング操作の解析メソッド
        /// </summary>
        /// <param name="informationMessageOperate">操作メッセージ情報</param>
        private void ExchangeMessageOperateActuatorInching(InformationMessageNormal informationMessageOperate)
        {
            // This shares the operate lock with OperateInching.
            lock (IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].ObjectLockOperate)
            {
                // メッセージ取得
                bool isSuccessful = (ApplicationControlGui.JudgeExchangeMessage(informationMessageOperate.Message, ResourceApplicationControl.ResponseOperated, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataInching) != null);

                // インスタンス情報の解析メッソド削除
                if (isSuccessful)
                {
                    // The key is freed only on an "operated" reply.
                    ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate!);
                    // Clearing the key allows the next operate request.
                    IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate = null;
                }

                // アクチュエータ操作結果受信通知
                ReceivedResultOperateActuatorInching?.Invoke(this,
                                                 new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageOperate.IdTarget!,
                                                                                            true,
                                                                                            isSuccessful));
            }
        }

        /// <summary>
        /// アクチュエータのポジション操作の解析メソッド
        /// </summary>
        /// <param name="informationMessageOperate">操作メッセージ情報</param>
        private void ExchangeMessageOperateActuatorPosition(InformationMessageNormal informationMessageOperate)
        {
            // This shares the operate lock with OperatePosition.
            lock (IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].ObjectLockOperate)
            {
                // メッセージ取得
                bool isSuccessful = (ApplicationControlGui.JudgeExchangeMessage(informationMessageOperate.Message, ResourceApplicationControl.ResponseOperated, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataPosition) != null);

                // -1 is what is reported after a success, or when the position field cannot be
                // parsed.
                int positionNumber = -1;

                // インスタンス情報の解析メッソド削除
                if (isSuccessful)
                {
                    // The key is freed only on an "operated" reply.
                    ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate!);
                    // Clearing the key allows the next operate request.
                    IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate = null;
                }
                else
                {
                    // ポジション番号取得
                    int.TryParse(informationMessageOperate.Message![3], out positionNumber);
                }

                // ポジションアクチュエータ操作結果受信通知
                ReceivedResultOperateActuatorPosition?.Invoke(this,
                                                            new ReceivedResultOperateActuatorPositionEventArgs((ushort)informationMessageOperate.IdTarget!,
                                                                                                                true,
                                                                                                                isSuccessful,
                                                                                                                positionNumber));
            }
        }

        /// <summary>
        /// アクチュエータの停止操作の解析メソッド
        /// </summary>
        /// <param name="informationMessageOperate">操作メッセージ情報</param>
        private void ExchangeMessageOperateActuatorStop(InformationMessageNormal informationMessageOperate)
        {
            // The operate lock is taken here although OperateStop itself does not lock.
            lock (IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].ObjectLockOperate)
            {
                // メッセージ取得
                bool isSuccessful = (ApplicationControlGui.JudgeExchangeMessage(informationMessageOperate.Message, ResourceApplicationControl.ResponseOperated, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataStop) != null);

                // インスタンス情報の解析メッソド削除
                if (isSuccessful)
                {
                    // The stop entry is cleared only on an "operated" reply, which allows a later
                    // stop to be sent.
                    ApplicationControlGui!.RemoveAnalysisMethod(_analysisMethodKeyStops[informationMessageOperate.IdTarget!.Value]!);
                    // Clearing the entry allows the next stop request.
                    _analysisMethodKeyStops[informationMessageOperate.IdTarget!.Value] = null;

                    // パラレル I/O ジョブからの停止実行時に操作が開始されなくなるおそれがあるので、Runからの戻り値の場合にインスタンス情報解析メソッドを除ける
                    lock (IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].ObjectLockOperate)
                    {
                        // A successful stop also frees any pending operate key, because the
                        // stopped operation may never send its own result and would otherwise
                        // block further operations; the nested lock is the same object, which
                        // Monitor allows re-entrantly.
                        if (IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate != null)
                        {
                            // This removes the handlers of the operation that the stop cut off.
                            ApplicationControlGui!.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate!);
                            // Clearing the key lets operations start again after the stop.
                            IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate = null;
                        }
                    }
                }

                // アクチュエータ操作結果受信通知
                ReceivedResultOperateActuatorStop?.Invoke(this,
                                                 new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageOperate.IdTarget!,
                                                                                            true,
                                                                                            isSuccessful));
            }
        }

        /// <summary>
        /// アクチュエータのジョグ開閉操作の解析メソッド
        /// </summary>
        /// <param name="informationMessageOperate">操作メッセージ情報</param>
        private void ExchangeMessageOperateActuatorJogSwitch(InformationMessageNormal informationMessageOperate)
        {
            // This shares the operate lock with ChangeJogSwitch.
            lock (IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].ObjectLockOperate)
            {
                // メッセージ取得
                bool isSuccessful = (ApplicationControlGui.JudgeExchangeMessage(informationMessageOperate.Message, ResourceApplicationControl.ResponseOperated, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.TypeDataJogSwitch) != null);

                // インスタンス情報の解析メッソド削除
                if (isSuccessful)
                {
                    // The key is freed only on an "operated" reply.
                    ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate!);
                    // Clearing the key allows the next operate request.
                    IdTargetControlDatas[informationMessageOperate.IdTarget!.Value].AnalysisMethodKeyOperate = null;
                }

                // アクチュエータ操作結果受信通知
                ReceivedResultOperateActuatorJogSwitch?.Invoke(this,
                                                 new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageOperate.IdTarget!,
                                                                                            true,
                                                                                            isSuccessful));
            }
        }

        /// <summary>
        /// アクチュエータ監視異常メッセージの解析メソッド
        /// </summary>
        /// <param name="informationMessageError">異常メッセージ情報</param>
        private void ExchangeMessageErrorActuatorStatusMonitor(InformationMessageError informationMessageError)
        {
            // Errors are handled under the monitor lock so they do not interleave with monitor
            // updates or with start and stop.
            lock (IdTargetControlDatas[informationMessageError.IdTarget!.Value].ObjectLockMonitor)
            {
                // The error is passed on with the actuator option and the notice-failed message.
                ReceivedError(informationMessageError, ResourceApplicationControl.OptionActuator, ResourceJapanese.MessageFailedNoticeActuatorData);
            }
        }

        /// <summary>
        /// アクチュエータのサーボ操作異常メッセージの解析メソッド
        /// </summary>
        /// <param name="informationMessageError">異常メッセージ情報</param>
        private void ExchangeMessageErrorOperateActuatorServo(InformationMessageError informationMessageError)
        {
            // インスタンス情報の解析メッソド削除
            ApplicationControlGui!.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate!);
            // On an error the key is always freed, unlike the result path, so the target is
            // reopened; the event carries false then true, whereas the result path carries true
            // then its success flag.
            IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate = null;

            // アクチュエータ操作結果受信通知
            ReceivedResultOperateActuatorServo?.Invoke(this,
                                             new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageError.IdTarget!,
                                                                                        false,
                                                                                        true));

            // アラーム(エラー)発生イベント発火
            AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedOperateActuatorServo);
        }

        /// <summary>
        /// アクチュエータの原点復帰操作異常メッセージの解析メソッド
        /// </summary>
        /// <param name="informationMessageError">異常メッセージ情報</param>
        private void ExchangeMessageErrorOperateActuatorHome(InformationMessageError informationMessageError)
        {
            // インスタンス情報の解析メッソド削除
            ApplicationControlGui!.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate!);
            // On an error the key is always freed, so the target is reopened for operate requests.
            IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate = null;

            // アクチュエータ操作結果受信通知
            ReceivedResultOperateActuatorHome?.Invoke(this,
                                             new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageError.IdTarget!,
                                                                                        false,
                                                                                        true));

            // アラーム(エラー)発生イベント発火
            AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedOperateActuatorHome);
        }

        /// <summary>
        /// アクチュエータの寸動操作異常メッセージの解析メソッド
        /// </summary>
        /// <param name="informationMessageError">異常メッセージ情報</param>
        private void ExchangeMessageErrorOperateActuatorJog(InformationMessageError informationMessageError)
        {
            // インスタンス情報の解析メッソド削除
            ApplicationControlGui!.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate!);
            // On an error the key is always freed, so the target is reopened for operate requests.
            IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate = null;

            // アクチュエータ操作結果受信通知
            ReceivedResultOperateActuatorJog?.Invoke(this,
                                             new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageError.IdTarget!,
                                                                                        false,
                                                                                        true));

            // アラーム(エラー)発生イベント発火
            AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedOperateActuatorJog);
        }

        /// <summary>
        /// アクチュエータのインチング操作異常メッセージの解析メソッド
        /// </summary>
        /// <param name="informationMessageError">異常メッセージ情報</param>
        private void ExchangeMessageErrorOperateActuatorInching(InformationMessageError informationMessageError)
        {
            // インスタンス情報の解析メッソド削除
            ApplicationControlGui!.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate!);
            // On an error the key is always freed, so the target is reopened for operate requests.
            IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate = null;

            // アクチュエータ操作結果受信通知
            ReceivedResultOperateActuatorInching?.Invoke(this,
                                             new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageError.IdTarget!,
                                                                                        false,
                                                                                        true));

            // アラーム(エラー)発生イベント発火
            AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedOperateActuatorInching);
        }

        /// <summary>
        /// アクチュエータのポジション操作異常メッセージの解析メソッド
        /// </summary>
        /// <param name="informationMessageError">異常メッセージ情報</param>
        private void ExchangeMessageErrorOperateActuatorPosition(InformationMessageError informationMessageError)
        {
            // インスタンス情報の解析メッソド削除
            ApplicationControlGui!.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate!);
            // On an error the key is always freed, and the position is reported as -1.
            IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate = null;

            // ポジションアクチュエータ操作結果受信通知
            ReceivedResultOperateActuatorPosition?.Invoke(this,
                                                        new ReceivedResultOperateActuatorPositionEventArgs((ushort)informationMessageError.IdTarget!,
                                                                                                            false,
                                                                                                            true,
                                                                                                            -1));

            // アラーム(エラー)発生イベント発火
            AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedOperateActuatorPosition);
        }

        /// <summary>
        /// アクチュエータのジョグ開閉操作異常メッセージの解析メソッド
        /// </summary>
        /// <param name="informationMessageError">異常メッセージ情報</param>
        private void ExchangeMessageErrorOperateActuatorJogSwitch(InformationMessageError informationMessageError)
        {
            // インスタンス情報の解析メッソド削除
            ApplicationControlGui!.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate!);
            // On an error the key is always freed, so the target is reopened for operate requests.
            IdTargetControlDatas[informationMessageError.IdTarget!.Value].AnalysisMethodKeyOperate = null;

            // アクチュエータ操作結果受信通知
            ReceivedResultOperateActuatorJogSwitch?.Invoke(this,
                                             new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageError.IdTarget!,
                                                                                        false,
                                                                                        true));

            // アラーム(エラー)発生イベント発火
            AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedOperateActuatorJogSwitch);
        }

        /// <summary>
        /// アクチュエータの停止操作異常メッセージの解析メソッド
        /// </summary>
        /// <param name="informationMessageError">異常メッセージ情報</param>
        private void ExchangeMessageErrorOperateActuatorStop(InformationMessageError informationMessageError)
        {
            // アクチュエータ制御からではなく、ティーチング共通制御からの呼び出しがあるのでロックを行う
            lock (IdTargetControlDatas[informationMessageError.IdTarget!.Value].ObjectLockOperate)
            {
                // インスタンス情報の解析メッソド削除
                ApplicationControlGui!.RemoveAnalysisMethod(_analysisMethodKeyStops[informationMessageError.IdTarget!.Value]!);
                // On an error the stop entry is always cleared so that a later stop can be sent;
                // only the stop key is freed here, not the operate key.
                _analysisMethodKeyStops[informationMessageError.IdTarget!.Value] = null;

                // アクチュエータ操作結果受信通知
                ReceivedResultOperateActuatorStop?.Invoke(this,
                                                 new ReceivedResultOperateActuatorEventArgs((ushort)informationMessageError.IdTarget!,
                                                                                            false,
                                                                                            true));

                // アラーム(エラー)発生イベント発火
                AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedOperateActuatorStop);
            }
        }

        #endregion
    }
}
