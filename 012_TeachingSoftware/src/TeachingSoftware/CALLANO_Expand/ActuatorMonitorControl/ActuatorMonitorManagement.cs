using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using System.Collections.Generic;
using System.Linq;
using TeachingSoftware.Data;
using TeachingSoftware.Data._97_ActuatorMonitor;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon.TypeCon;
using TeachingSoftware.Properties;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;

namespace TeachingSoftware.CALLANO_Expand.ActuatorMonitorControl
{
    /// <summary>
    /// アクチュエータモニタ情報管理するクラス
    /// </summary>
    public class ActuatorMonitorManagement : CallanoCommonManagement
    {
        /// <summary>
        /// コンストラクタ
        /// 基底クラスのコンストラクタを呼出し、各処理用のインスタンスを作成します。
        /// </summary>
        /// <param name="applicationControlService">アプリケーションコントロールサービス</param>
        /// <param name="controllerMonitorDataManager">コントローラのモニタデータ管理データクラス</param>
        public ActuatorMonitorManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager) : base(applicationControlService, controllerMonitorDataManager)
        {
            // Start and stop both pass this instance's notification and error handlers to this
            // monitor control, so every monitored ID on this manager shares one control object.
            MonitorControl = new RealTimeMonitorControl(applicationControlService.ApplicationControlGui);
        }

        /// <summary>
        /// リアルタイム監視開始メソッド
        /// </summary>
        /// <param name="idTarget">通信対象機器ID</param>
        /// <returns>監視開始完了</returns>
        /// <exception cref="ApplicationControlGuiSendException">ガイドライブラリからの送信要求で異常</exception>
        public bool StartRealTimeMonitor(ushort idTarget)
        {
            // コントローラのID毎に通信制御用のデータクラスを設定する。
            SetIdTargetControlData(idTarget);
            // The error text must be set before the request is sent so that a send or judge
            // failure for this ID reports the start failure. SetIdTargetControlData above has to
            // run first so that the entry for this ID exists.
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedRealTimeMonitorStart;

            bool isSuccess = false;

            // 排他制御
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                // 監視開始要求メッセージ送信（一時ファイルは使用しない）,応答適否判定で成功の場合正常
                var monitorInfoMessageStart = MonitorControl.StartMonitor(idTarget, ExchangeMessageRealtimeMonitor, ExchangeMessageErrorRealtimeMonitor, null);
                // A null response counts as failure. The && stops the judge from being called with
                // null.
                isSuccess = (monitorInfoMessageStart != null) && MonitorControl.JudgeMonitorStartMessage(monitorInfoMessageStart);
            }

            return isSuccess;
        }

        /// <summary>
        /// リアルタイム監視停止メソッド
        /// </summary>
        /// <param name="idTarget">通信対象機器ID</param>
        /// <returns>監視停止完了</returns>
        /// <exception cref="ApplicationControlGuiSendException">ガイドライブラリからの送信要求で異常</exception>
        public bool StopRealTimeMonitor(ushort idTarget)
        {
            // コントローラのID毎に通信制御用のデータクラスを設定する。
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedRealTimeMonitorStop;

            // The initial value is never returned, because the lock block always overwrites it.
            bool isSuccess = true;

            // 排他制御
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                // 監視停止要求メッセージ送信（一時ファイルは使用しない）,応答適否判定で成功の場合正常
                var monitorInfoMessageStop = MonitorControl.StopMonitor(idTarget, ExchangeMessageRealtimeMonitor, ExchangeMessageErrorRealtimeMonitor, null, true);
                // As with start, a null response is treated as failure before the stop message is
                // judged.
                isSuccess = (monitorInfoMessageStop != null) && MonitorControl.JudgeMonitorStopMessage(monitorInfoMessageStop);
            }

            return isSuccess;
        }

        /// <summary>
        /// リアルタイムステータス取得メソッド
        /// リアルタイム（ライブ）でのステータスを取得する。
        /// </summary>
        /// <param name="idTarget">通信対象機器ID</param>
        /// <returns>受信データクラス</returns>
        /// <exception cref="ApplicationControlGuiSendException">ガイドライブラリからの送信要求で異常</exception>
        public ReceivedDataGetRealtimeStatus GetStatusRealTime(ushort idTarget)
        {
            // コントローラのID毎に通信制御用のデータクラスを設定する。
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetRealtimeStatus;

            // Each request takes a fresh sequence ID from the GUI control, which is used to match
            // it to its response.
            var getRealTimeStatusMessage = ApplicationControlGui.SendRequestMessage(ActuatorMonitor.MessageGetRealtimeStatus,
                                        idTarget, ApplicationControlGui.GetIdSequence());
            var responseGetRealTimeStatus = ApplicationControlGui.JudgeExchangeMessage(getRealTimeStatusMessage,
                                        ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseRealtime, ResourceApplicationControl.ResponseStatus);

            // Null is returned when the response fails the got/realtime/status check, so callers
            // must handle a missing status.
            ReceivedDataGetRealtimeStatus? realTimeStatus = null;
            if (responseGetRealTimeStatus != null)
            {
                // アラーム発生中又は非常停止発生中
                bool isErrorAlarmCauseStatus = GettingDataItemConvertMessage.GetIsStateOnOff(responseGetRealTimeStatus[0]);

                // アラームデータ又は非常停止原因データNo.
                int alarmNumber = (int)GettingDataItemConvertMessage.GetValueDouble(responseGetRealTimeStatus[1]);

                // 単位系
                string[] optionUnitSystem = responseGetRealTimeStatus[2].Split(ResourceNotLanguage.Comma);
                // First and Last of the same split are compared. When the field has no comma, both
                // checks look at the one element.
                UnitInformation unitInformation = new(
                    optionUnitSystem.First() == ResourceApplicationControl.OptionPulse,
                    optionUnitSystem.Last() == ResourceApplicationControl.OptionUnitRotation);

                // 速度情報
                var speedInformation = GettingDataItemConvertMessage.GetItemInformationSpeed(responseGetRealTimeStatus[3]);

                // 電源投入時間(累積分)
                int powerTimeInformationTotal = (int)GettingDataItemConvertMessage.GetValueDouble(responseGetRealTimeStatus[4]);

                // サーボ(ドライバ)温度
                List<uint?> temperatureInformation = [];
                // There is one entry per comma-separated temperature, and the order matches the
                // response.
                foreach (var responseGetTemperatureInformation in responseGetRealTimeStatus[5].Split(ResourceNotLanguage.Comma))
                {
                    double? temperatureInformationNumber = GettingDataItemConvertMessage.GetValueDouble(responseGetTemperatureInformation);
                    // An unparsable entry is kept as null rather than dropped, so list positions
                    // still line up with the response.
                    if (temperatureInformationNumber == null)
                    {
                        temperatureInformation.Add(null);
                    }
                    else
                    {
                        // The cast to uint drops the fraction toward zero; for example, 45.8 is
                        // stored as 45.
                        temperatureInformation.Add((uint)temperatureInformationNumber.Value);
                    }
                }

                // _97_ActuatorMonitorのReceivedDataGetRealtimeStatusクラスにデータを設定
                realTimeStatus = new
                    (
                    isErrorAlarmCauseStatus,
                    alarmNumber,
                    unitInformation,
                    speedInformation,
                    powerTimeInformationTotal,
                    temperatureInformation
                    );
            }

            return realTimeStatus;
        }

        /// <summary>
        /// ドライブレコーダサポート有無（エラー履歴からも判定）取得メソッド
        /// </summary>
        /// <param name="idTarget">通信対象機器ID</param>
        /// <returns>受信データ</returns>
        /// <exception cref="ApplicationControlGuiSendException">ガイドライブラリからの送信要求で異常</exception>
        public string[] CheckDriveRecorderSupportStatus(ushort idTarget)
        {
            // コントローラのID毎に通信制御用のデータクラスを設定する。
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedCheckDriveRecorderStatus;

            // No option is sent with this request. The raw judged response array is returned
            // unparsed.
            var checkDriveRecorderSupportStatusMessage = ApplicationControlGui.SendRequestMessage(ActuatorMonitor.MessageCheckDriveRecorderStatus,
                                        idTarget, ApplicationControlGui.GetIdSequence(), null);
            var responseCheckDriveRecorderSupportStatus = ApplicationControlGui.JudgeExchangeMessage(checkDriveRecorderSupportStatusMessage,
                                        ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseDriveRecorder, ResourceApplicationControl.ResponseStatus);

            return responseCheckDriveRecorderSupportStatus;
        }

        /// <summary>
        /// ドライブレコーダ基本情報取得メソッド
        /// </summary>
        /// <param name="idTarget">通信対象機器ID</param>
        /// <returns>受信データ</returns>
        /// <exception cref="ApplicationControlGuiSendException">ガイドライブラリからの送信要求で異常</exception>
        public string[] GetDriveRecorderAttributeBase(ushort idTarget)
        {
            // コントローラのID毎に通信制御用のデータクラスを設定する。
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetDriveRecorderAttribute;

            // The base option asks for basic attributes. The file path this returns is what
            // GetDriveRecorderDataFile expects in readFilePath.
            var getDriveRecorderAttributeBaseMessage = ApplicationControlGui.SendRequestMessage(ActuatorMonitor.MessageGetDriveRecorderAttribute,
                                        idTarget, ApplicationControlGui.GetIdSequence(), ResourceApplicationControl.OptionBase);
            var responseGetDriveRecorderAttributeBase = ApplicationControlGui.JudgeExchangeMessage(getDriveRecorderAttributeBaseMessage,
                                        ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseDriveRecorder, ResourceApplicationControl.ResponseAttribute);

            return responseGetDriveRecorderAttributeBase;
        }

        /// <summary>
        /// ドライブレコーダデータファイル取得メソッド
        /// ※対象のファイルパスは、ドライブレコーダ基本情報取得メソッドによりメッセージ返答されるのでセットして呼び出す。
        /// </summary>
        /// <param name="idTarget">通信対象機器ID</param>
        /// <param name="readFilePath">読込デバイス＋ファイルパス</param>
        /// <returns>受信データ</returns>
        /// <exception cref="ApplicationControlGuiSendException">ガイドライブラリからの送信要求で異常</exception>
        public string[] GetDriveRecorderDataFile(ushort idTarget, string[] readFilePath)
        {
            // コントローラのID毎に通信制御用のデータクラスを設定する。
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetDriveRecorderDataFile;

            // ※対象のファイルパスは、ドライブレコーダ基本情報取得メソッド
            // にてメッセージ返答されるのでセットして呼び出す。
            string[] getDriveRecorderData1 = [ResourceApplicationControl.OptionFile];
            // The file option goes first and the path parts follow it. For example, a two-element
            // readFilePath gives a three-element array: option, part 1, part 2.
            string[] getDriveRecorderData2 = new string[getDriveRecorderData1.Length + readFilePath.Length];
            getDriveRecorderData1.CopyTo(getDriveRecorderData2, 0);
            readFilePath.CopyTo(getDriveRecorderData2, getDriveRecorderData1.Length);
            var getDriveRecorderDataFileMessage = ApplicationControlGui.SendRequestMessage(ActuatorMonitor.MessageGetDriveRecorderData,
                                        idTarget, ApplicationControlGui.GetIdSequence(), getDriveRecorderData2);
            var responseGetDriveRecorderDataFile = ApplicationControlGui.JudgeExchangeMessage(getDriveRecorderDataFileMessage,
                                        ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseDriveRecorder, ResourceApplicationControl.ResponseData);

            return responseGetDriveRecorderDataFile;
        }

        /// <summary>
        /// バッファリング状態確認メソッド
        /// </summary>
        /// <param name="idTarget">通信対象機器ID</param>
        /// <returns>受信データ</returns>
        /// <exception cref="ApplicationControlGuiSendException">ガイドライブラリからの送信要求で異常</exception>
        public ReceivedDataCheck CheckBufferingStatus(ushort idTarget)
        {
            // This method sends the request directly without setting a per-ID error text first.
            var checkBufferingStatusMessage = ApplicationControlGui.SendRequestMessage(ActuatorMonitor.MessageCheckBufferingStatus,
                                        idTarget, ApplicationControlGui.GetIdSequence(), null);
            var responseCheckBufferingStatus = ApplicationControlGui.JudgeExchangeMessage(checkBufferingStatusMessage,
                                        ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseBuffering, ResourceApplicationControl.ResponseStatus);

            // Parsing of the judged response is left to GetReceivedDataCheck in the base class.
            return GetReceivedDataCheck(responseCheckBufferingStatus, false);
        }

        /// <summary>
        /// バッファリング設定（現在は、リアルタイム取得ステータスのみ）
        /// </summary>
        /// <param name="idTarget">通信対象機器ID</param>
        /// <param name="level">監視レベル</param>
        /// <exception cref="ApplicationControlGuiSendException">ドライバルールライブラリからの送信要求で異常</exception>
        internal void SetBufferingParameter(ushort idTarget, LevelPermissionMonitor level)
        {
            // The level is sent as its numeric enum value in decimal text. No response is judged
            // here, so nothing reports whether the setting took effect.
            ApplicationControlGui.SendRequestMessage(ActuatorMonitor.MessageSetBufferingParameter,
                                        idTarget, ApplicationControlGui.GetIdSequence(), ((uint)level).ToString());
        }

        /// <summary>
        /// リアルタイム監視通知メッセージ受信メソッド
        /// </summary>
        /// <param name="informationMessageRealtimeMonitor">監視情報メッセージ</param>
        private void ExchangeMessageRealtimeMonitor(InformationMessageNormal informationMessageRealtimeMonitor)
        {
            // 排他制御
            lock (IdTargetControlDatas[informationMessageRealtimeMonitor.IdTarget!.Value].ObjectLockMonitor)
            {
                // コントローラのモニタデータ管理データ取得
                ControllerMonitorData? controllerMonitorData = GetControllerMonitorData(informationMessageRealtimeMonitor.IdTarget!.Value);
                // When no monitor data is registered for the ID, the fields are left alone, but
                // OnReceivedMonitor below is still raised for that ID.
                if (controllerMonitorData != null)
                {
                    // 監視メッセージのデータで更新
                    // 現在速度
                    SpeedInformation? speedInformation = GettingDataItemConvertMessage.GetItemInformationSpeed(informationMessageRealtimeMonitor.Message[4]);
                    // A field that fails to parse keeps its previous value instead of being
                    // cleared, so after a bad notification the stored speed can be older than the
                    // ON/OFF states written below.
                    if (speedInformation != null)
                    {
                        controllerMonitorData.StatusMonitorData.CurrentSpeedInformation = speedInformation;
                    }
                    // 指令電流
                    CommandCurrentInformation? commandCurrentInformation = GettingDataItemConvertMessage.GetItemInformationCommandCurrent(informationMessageRealtimeMonitor.Message[5]);
                    if (commandCurrentInformation != null)
                    {
                        controllerMonitorData.StatusMonitorData.CommandCurrentInformation = commandCurrentInformation;
                    }
                    // 実効電流
                    FeedbackCurrentInformation? feedbackCurrentInformation = GettingDataItemConvertMessage.GetItemInformationFeedbackCurrent(informationMessageRealtimeMonitor.Message[6]);
                    if (feedbackCurrentInformation != null)
                    {
                        controllerMonitorData.StatusMonitorData.FeedbackCurrentInformation = feedbackCurrentInformation;
                    }
                    // リプル非保証電流
                    RippleUnguaranteedCurrentInformation? rippleUnguaranteedCurrentInformation = GettingDataItemConvertMessage.GetItemInformationRippleUnguaranteedCurrent(informationMessageRealtimeMonitor.Message[7]);
                    if (rippleUnguaranteedCurrentInformation != null)
                    {
                        controllerMonitorData.StatusMonitorData.RippleUnguaranteedCurrentInformation = rippleUnguaranteedCurrentInformation;
                    }
                    // 偏差
                    double? deviation = GettingDataItemConvertMessage.GetValueDouble(informationMessageRealtimeMonitor.Message[8]);
                    if (deviation != null)
                    {
                        controllerMonitorData.StatusMonitorData.Deviation = (double)deviation;
                    }
                    // 現在位置PLS
                    CurrentPositionInformation? currentPositionInformation = GettingDataItemConvertMessage.GetItemInformationCurrentPosition(informationMessageRealtimeMonitor.Message[9]);
                    if (currentPositionInformation != null)
                    {
                        controllerMonitorData.StatusMonitorData.CurrentPositionInformation = currentPositionInformation;
                    }
                    // 駆動源ステータスON/OFF
                    controllerMonitorData.StatusMonitorData.IsDrivingSource = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageRealtimeMonitor.Message[10]);
                    // サーボステータスON/OFF
                    controllerMonitorData.StatusMonitorData.IsServoOn = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageRealtimeMonitor.Message[11]);
                    // 原点復帰完了ステータスON/OFF
                    controllerMonitorData.StatusMonitorData.IsReturnOriginComplete = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageRealtimeMonitor.Message[12]);
                    // 非常停止発生ステータスON/OFF
                    controllerMonitorData.StatusMonitorData.IsEmergencyStop = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageRealtimeMonitor.Message[13]);
                    // モータ電源遮断ステータスON/OFF
                    controllerMonitorData.StatusMonitorData.IsMotorVoltageDrop = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageRealtimeMonitor.Message[14]);
                    // 位置決め完了ステータスON/OFF
                    controllerMonitorData.StatusMonitorData.IsPositioningComplete = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageRealtimeMonitor.Message[15]);
                    // 停止機能選択中
                    StopFunctionStatus? stopFunctionStatus = GettingDataItemConvertMessage.GetItemStopFunction(informationMessageRealtimeMonitor.Message[16]);
                    if (stopFunctionStatus != null)
                    {
                        controllerMonitorData.StatusMonitorData.StopFunctionStatus = (StopFunctionStatus)stopFunctionStatus;
                    }
                    // サーボ指令中
                    controllerMonitorData.StatusMonitorData.IsServoCommand = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageRealtimeMonitor.Message[17]);
                    // 自動サーボOFF中
                    controllerMonitorData.StatusMonitorData.IsAutomaticServoOff = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessageRealtimeMonitor.Message[18]);
                    // 現在の圧力(SC3GＤによる大寸法押付制御の場合)
                    controllerMonitorData.StatusMonitorData.CurrentPressure = GettingDataItemConvertMessage.GetValueDouble(informationMessageRealtimeMonitor.Message[19]);
                    // 内部状態番号
                    controllerMonitorData.StatusMonitorData.NumberInternalStatus = (NumberInternalStatus?)GettingDataItemConvertMessage.GetValueDecimal(informationMessageRealtimeMonitor.Message[20]);
                }

                // リアルタイム監視通知メッセージ受信通知（イベント）
                OnReceivedMonitor(informationMessageRealtimeMonitor.IdTarget!.Value);
            }
        }

        /// <summary>
        /// リアルタイム監視エラーメッセージ受信メソッド
        /// </summary>
        /// <param name="informationMessageError">監視情報エラーメッセージ</param>
        private void ExchangeMessageErrorRealtimeMonitor(InformationMessageError informationMessageError)
        {
            // 排他制御
            lock (IdTargetControlDatas[informationMessageError.IdTarget!.Value].ObjectLockMonitor)
            {
                ReceivedError(informationMessageError, ResourceApplicationControl.ResponseRealtime, ResourceJapanese.MessageFailedNoticeRealtimeData);
            }
        }
    }
}
