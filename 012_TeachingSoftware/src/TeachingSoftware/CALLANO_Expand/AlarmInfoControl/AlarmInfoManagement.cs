using System.Collections.Generic;
using System.Linq;
using FenrorexAlarmInformation = BranoFen.Windows.ElephantGui.AlarmInformationControl;

namespace TeachingSoftware.CALLANO_Expand.AlarmInfoControl
{
    /// <summary>
    /// アラーム情報管理クラス
    /// </summary>
    public class AlarmInfoManagement :
        TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon.CallanoCommonManagement
    {
        #region イベント
        /// <summary>
        /// アラームモニタ受信完了イベント
        /// </summary>
        public event System.EventHandler<TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedInfoAlarmMonitorEventArgs>
                    ReceivedInfoAlarmMonitor;

        /// <summary>
        /// アラームリセット受信完了イベント
        /// </summary>
        public event System.EventHandler<TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedResultClearAlarmEventArgs>
                    ReceivedResultClearAlarm;

        /// <summary>
        /// アラームリストクリア受信完了イベント
        /// </summary>
        public event System.EventHandler<TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedResultClearAlarmEventArgs>
                    ReceivedResultClearAlarmList;

        /// <summary>
        /// アラームリスト取得結果通知用イベント
        /// </summary>
        internal event System.EventHandler<TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedInfoAlarmListGetResultEventArgs>
                    ReceivedInfoAlarmListGetResult;

        /// <summary>
        /// アラーム情報取得(マシン軸一覧)完了イベント
        /// </summary>
        public event System.EventHandler<TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedDataGetAlarmDataMachineListEventArgs>
                    ReceivedResultGetAlarmDataMachineList;

        /// <summary>
        /// アラームリスト保存結果通知用イベント
        /// </summary>
        internal event System.EventHandler<TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedInfoAlarmListSaveResultEventArgs>
                    ReceivedInfoAlarmListSaveResult;
        #endregion イベント

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="applicationControlService">アプリケーション制御サービスクラス</param>
        /// <param name="controllerMonitorDataManager">コントローラモニタデータ管理クラス</param>
        public AlarmInfoManagement(
                    TeachingSoftware.Services._00_FunctionBasicApplication.ApplicationControlService
                                                                   applicationControlService,
                    TeachingSoftware.Data._44_FunctionMonitor.ControllerMonitorDataManager
                                                                   controllerMonitorDataManager) :
            base(applicationControlService, controllerMonitorDataManager)
        {
            // One monitor control is created per manager and shared by all targets; per-target
            // state is kept in IdTargetControlDatas.
            MonitorControl = new BranoFen.Windows.ElephantGui.AlarmMonitorControl(
                                                          applicationControlService.ApplicationControlGui);
        }

        #endregion コンストラクタ

        #region 外部呼び出し関数

        #region アラーム状態
        /// <summary>
        /// アラームモニタ開始要求関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public bool StartAlarmMonitor(ushort idTarget)
        {
            // Must run before the indexer below so that the entry for this target exists.
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                TeachingSoftware.Properties.ResourceJapanese.MessageFailedAlarmMonitorStart;

            bool retVal = true;
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                // Sends the start request only when the controller may start the monitor (its start
                // check passes), as the maintenance monitor does.
                if (MonitorControl.CheckMonitorStart(idTarget) == BranoFen.Windows.ElephantGui.MonitorStartCheckResult.Ok)
                {
                    string[] receiveMessageArrayNormal = MonitorControl.StartMonitor(idTarget, ExchangeMessageAlarmMonitor, ExchangeMessageErrorAlarmMonitor, null);
                    // A null reply counts as failure before the start message is judged, so
                    // JudgeMonitorStartMessage never receives null.
                    retVal = (receiveMessageArrayNormal != null) && MonitorControl.JudgeMonitorStartMessage(receiveMessageArrayNormal);
                }
            }
            return retVal;
        }

        /// <summary>
        /// アラームモニタ停止要求関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public bool StopAlarmMonitor(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                TeachingSoftware.Properties.ResourceJapanese.MessageFailedAlarmMonitorStop;

            bool retVal = true;
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                // Unlike start, stop is sent unconditionally each call.
                string[] receiveMessageArrayNormal = MonitorControl.StopMonitor(idTarget, ExchangeMessageAlarmMonitor, ExchangeMessageErrorAlarmMonitor, null, true);
                retVal = (receiveMessageArrayNormal != null) && MonitorControl.JudgeMonitorStopMessage(receiveMessageArrayNormal);
            }
            return retVal;
        }

        /// <summary>
        /// アラームリセット要求関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public bool ResetAlarm(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                                TeachingSoftware.Properties.ResourceJapanese.MessageFailedClearAlarm;

            bool retVal = true;
            lock (IdTargetControlDatas[idTarget].ObjectLockClear)
            {
                // 要求送信
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyClear == null)
                {
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyClear =
                        new BranoFen.Windows.ElephantGui.AnalysisMethodKey
                        (ApplicationControlGui.GetIdSequence(), idTarget);

                    // The handlers are registered before sending so a reply that arrives
                    // immediately can already be routed by its sequence number.
                    ApplicationControlGui.AddAnalysisMethod(
                          IdTargetControlDatas[idTarget].AnalysisMethodKeyClear,
                          ExchangeMessageResetAlarm,
                          ExchangeMessageRequestErrorResetAlarm,
                          null);

                    string[] receiveMessageArrayMonitor =
                            ApplicationControlGui.SendRequestMessage(
                                        FenrorexAlarmInformation.MessageClearAlarmData,
                                        idTarget,
                                        IdTargetControlDatas[idTarget].AnalysisMethodKeyClear.IdSequence,
                                        TeachingSoftware.Properties.ResourceApplicationControl.OptionMachine,
                                        TeachingSoftware.Properties.ResourceApplicationControl.OptionNow);

                    string[] response =
                            BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                              receiveMessageArrayMonitor,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseProcessing,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

                    // エラー処理
                    if (response == null)
                    {
                        // On a rejected request the handler is unregistered and the key cleared,
                        // otherwise the target would stay blocked from further reset or clear
                        // requests.
                        ApplicationControlGui.RemoveAnalysisMethod(
                                              IdTargetControlDatas[idTarget].AnalysisMethodKeyClear);
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyClear = null;
                        retVal = false;
                    }
                }
            }
            return retVal;
        }

        #endregion アラーム状態

        #region アラームリスト

        /// <summary>
        /// アラーム属性日時取得関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public string[] GetAlarmAttributeDateTime(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                                       TeachingSoftware.Properties.ResourceJapanese.MessageFailedGetAlarmAttribute;

            string[] receiveMessageArray =
                ApplicationControlGui.SendRequestMessage(
                             FenrorexAlarmInformation.MessageGetAlarmAttribute,
                             idTarget,
                             ApplicationControlGui.GetIdSequence(),
                             null);

            string[] retVal = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                                 receiveMessageArray,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseGot,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseAttribute);
            return retVal;
        }

        /// <summary>
        /// アラームリスト取得要求関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="pathFile">ファイルパス</param>
        public string[] GetAlarmDataFile(ushort idTarget, string pathFile)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                TeachingSoftware.Properties.ResourceJapanese.MessageFailedReadAlarmListFile;

            string[] receiveMessageArray =
                ApplicationControlGui.SendRequestMessage(
                    FenrorexAlarmInformation.MessageGetAlarmData,
                    idTarget,
                    ApplicationControlGui.GetIdSequence(),
                    TeachingSoftware.Properties.ResourceApplicationControl.OptionFile,
                    pathFile);

            string[] retVal = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                                 receiveMessageArray,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseGot,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);
            return retVal;
        }

        /// <summary>
        /// アラームリスト／コントローラで発生したアラーム一覧取得要求関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public string[] GetAlarmDataController(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                               TeachingSoftware.Properties.ResourceJapanese.MessageFailedGetAlarmList;

            string[] retVal = null;
            // Starts as a failure reply so the value is defined even when no request is sent.
            string[] receiveMessageArray = new string[] { TeachingSoftware.Properties.ResourceApplicationControl.SendMessageResponseFailed };
            lock (IdTargetControlDatas[idTarget].ObjectLockGet)
            {
                // 要求送信
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyGet == null)
                {
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyGet =
                        new BranoFen.Windows.ElephantGui.AnalysisMethodKey
                        (ApplicationControlGui.GetIdSequence(), idTarget);

                    // 受信解析メソッド登録
                    ApplicationControlGui.AddAnalysisMethod(
                          IdTargetControlDatas[idTarget].AnalysisMethodKeyGet,
                          ExchangeMessageGetAlarmListData,
                          ExchangeMessageRequestErrorGetAlarmList,
                          null);

                    receiveMessageArray =
                            ApplicationControlGui.SendRequestMessage(
                                            FenrorexAlarmInformation.MessageGetAlarmData,
                                            idTarget,
                                            IdTargetControlDatas[idTarget].AnalysisMethodKeyGet.IdSequence,
                                            TeachingSoftware.Properties.ResourceApplicationControl.OptionMachine,
                                            TeachingSoftware.Properties.ResourceApplicationControl.TypeDataList);

                    retVal = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                              receiveMessageArray,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseProcessing,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

                    // エラー処理
                    if (retVal == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(
                                              IdTargetControlDatas[idTarget].AnalysisMethodKeyGet);
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = null;
                    }
                }
                else
                {
                    // An empty array, not null, signals that a previous get is still pending, so
                    // callers can tell "busy" from "failed".
                    retVal = new string[] { };
                }
            }
            return retVal;
        }

        /// <summary>
        /// アラームリスト／マシン軸で発生しているアラーム情報一覧取得要求関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public bool GetAlarmDataMachineList(ushort idTarget)
        {
            bool retVal = false;

            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                               TeachingSoftware.Properties.ResourceJapanese.MessageFailedGetAlarmList;

            lock (IdTargetControlDatas[idTarget].ObjectLockGet)
            {
                // 要求送信
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyGet == null)
                {
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyGet =
                        new BranoFen.Windows.ElephantGui.AnalysisMethodKey
                        (ApplicationControlGui.GetIdSequence(), idTarget);

                    // 受信解析メソッド登録
                    ApplicationControlGui.AddAnalysisMethod(
                          IdTargetControlDatas[idTarget].AnalysisMethodKeyGet,
                          ExchangeMessageGetAlarmDataMachineList,
                          ExchangeMessageErrorGetAlarmDataMachineList,
                          null);


                    string[] receiveMessageArray =
                            ApplicationControlGui.SendRequestMessage(
                                            FenrorexAlarmInformation.MessageGetAlarmData,
                                            idTarget,
                                            IdTargetControlDatas[idTarget].AnalysisMethodKeyGet.IdSequence,
                                            TeachingSoftware.Properties.ResourceApplicationControl.OptionMachine,
                                            TeachingSoftware.Properties.ResourceApplicationControl.OptionList);

                    string[] response =
                            BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                              receiveMessageArray,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseProcessing,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

                    // エラー処理
                    if (response == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(
                                              IdTargetControlDatas[idTarget].AnalysisMethodKeyGet);
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = null;
                    }
                    else
                    {
                        retVal = true;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// アラーム状態／差分時刻アラーム更新有無取得要求関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="textDateTimeLast">時刻テキスト</param>
        public bool GetAlarmStatusDataTimeNeed(ushort idTarget, string textDateTimeLast)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                                TeachingSoftware.Properties.ResourceJapanese.MessageFailedGetAlarmStatus;

            string[] receiveMessageArray =
                ApplicationControlGui.SendRequestMessage(
                                FenrorexAlarmInformation.MessageGetAlarmStatus,
                                idTarget,
                                ApplicationControlGui.GetIdSequence(),
                                TeachingSoftware.Properties.ResourceApplicationControl.OptionData,
                                textDateTimeLast);

            string[] response = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                              receiveMessageArray,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseGot,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseStatus);

            bool result = false;
            if (response != null)
            {
                // Only the first field of the status reply is compared; any value other than
                // OptionTrue counts as no update needed.
                result = (response.First() == TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue);
            }

            return result;
        }

        /// <summary>
        /// アラームリストをドライブレコーダー内へ保存要求関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public string[] SaveAlarmListFileDriveRecorder(ushort idTarget, List<string> saveDataOption)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                                TeachingSoftware.Properties.ResourceJapanese.MessageFailedSaveAlarmList;

            string[] retVal = null;
            string[] receiveMessageArray = new string[] { TeachingSoftware.Properties.ResourceApplicationControl.SendMessageResponseFailed };
            lock (IdTargetControlDatas[idTarget].ObjectLockSet)
            {
                // 要求送信
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeySet == null)
                {
                    IdTargetControlDatas[idTarget].AnalysisMethodKeySet =
                        new BranoFen.Windows.ElephantGui.AnalysisMethodKey
                        (ApplicationControlGui.GetIdSequence(), idTarget);

                    ApplicationControlGui.AddAnalysisMethod(
                          IdTargetControlDatas[idTarget].AnalysisMethodKeySet,
                          ExchangeMessageSaveAlarmListData,
                          ExchangeMessageRequestErrorSaveAlarmList,
                          null);

                    // saveDataOption must not be null, because ToArray is called on it directly.
                    receiveMessageArray =
                            ApplicationControlGui.SendRequestMessage(
                                            FenrorexAlarmInformation.MessageSetAlarmData,
                                            idTarget,
                                            IdTargetControlDatas[idTarget].AnalysisMethodKeySet.IdSequence,
                                            saveDataOption.ToArray());

                    retVal = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                              receiveMessageArray,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseProcessing,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

                    // エラー処理
                    if (retVal == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(
                                              IdTargetControlDatas[idTarget].AnalysisMethodKeySet);
                        IdTargetControlDatas[idTarget].AnalysisMethodKeySet = null;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// アラームリストをドライブレコーダー内へ保存要求関数(通知なし)
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public string[] SaveAlarmListFileDriveRecorderNone(ushort idTarget, List<string> saveDataOption)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                                TeachingSoftware.Properties.ResourceJapanese.MessageFailedSaveAlarmList;

            // This variant registers no reply handler and holds no lock, so it can run alongside a
            // pending notified save and its completion is never reported through an event.
            string[] receiveMessageArray =
                    ApplicationControlGui.SendRequestMessage(
                                    FenrorexAlarmInformation.MessageSetAlarmData,
                                    idTarget,
                                    ApplicationControlGui.GetIdSequence(),
                                    saveDataOption.ToArray());

            string[] retVal = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                                 receiveMessageArray,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseSeted,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);
            return retVal;
        }

        /// <summary>
        /// 保存中のアラームリスト保存中止関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public string[] SaveAlarmListFileAbort(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                              TeachingSoftware.Properties.ResourceJapanese.MessageFailedAbortSaveAlarmList;

            string[] receiveMessageArray =
                    ApplicationControlGui.SendRequestMessage(
                                    FenrorexAlarmInformation.MessageAbortAlarmData,
                                    idTarget,
                                    ApplicationControlGui.GetIdSequence(),
                                    null);

            string[] retVal = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                                 receiveMessageArray,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseAborted,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                                 TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);
            return retVal;
        }

        /// <summary>
        /// アラームクリア要求関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public bool ClearAlarmList(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                              TeachingSoftware.Properties.ResourceJapanese.MessageFailedClearAlarmList;

            bool retVal = true;
            lock (IdTargetControlDatas[idTarget].ObjectLockClear)
            {
                // 要求送信
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyClear == null)
                {
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyClear =
                        new BranoFen.Windows.ElephantGui.AnalysisMethodKey
                        (ApplicationControlGui.GetIdSequence(), idTarget);

                    ApplicationControlGui.AddAnalysisMethod(
                          IdTargetControlDatas[idTarget].AnalysisMethodKeyClear,
                          ExchangeMessageClearAlarmList,
                          ExchangeMessageRequestErrorClearAlarmList,
                          null);

                    string[] receiveMessageArrayMonitor =
                            ApplicationControlGui.SendRequestMessage(
                                        FenrorexAlarmInformation.MessageClearAlarmData,
                                        idTarget,
                                        IdTargetControlDatas[idTarget].AnalysisMethodKeyClear.IdSequence,
                                        TeachingSoftware.Properties.ResourceApplicationControl.OptionMachine,
                                        TeachingSoftware.Properties.ResourceApplicationControl.TypeDataList);

                    string[] response =
                            BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                              receiveMessageArrayMonitor,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseProcessing,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

                    // エラー処理
                    if (response == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(
                                              IdTargetControlDatas[idTarget].AnalysisMethodKeyClear);
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyClear = null;
                        retVal = false;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// アラームリストをクリアしてリセットが行えるかを判定
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public bool JudgeAlarmReset(ushort idTarget, string alarmCode)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                              TeachingSoftware.Properties.ResourceJapanese.MessageFailedCheckAlarmStatus;

            // Stays false when the reply is rejected or reports no active alarm, so any
            // communication failure reads as "cannot reset".
            bool bJudge = false;
            string[] receiveMessageArray =
                        ApplicationControlGui.SendRequestMessage(
                                        FenrorexAlarmInformation.MessageCheckAlarmStatus,
                                        idTarget,
                                        ApplicationControlGui.GetIdSequence(),
                                        TeachingSoftware.Properties.ResourceApplicationControl.CommandClear,
                                        TeachingSoftware.Properties.ResourceApplicationControl.OptionNow);

            string[] response = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                              receiveMessageArray,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseChecked,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseStatus);

            // A rejected or malformed status reply leaves the judgement false rather than
            // throwing.
            if (response != null)
            {
                int index = 0;
                // The status reply is read from its second field, so element 0 is skipped and a
                // reply with only one field would throw here.
                index++;
                // アラームが発生していない場合にはクリア不可なので、処理対象外
                if (response[index] == TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue)
                {
                    if (!(string.IsNullOrEmpty(alarmCode)))
                    {
                        ushort clearAlarmCode;
                        try
                        {
                            // The alarm code is parsed as hexadecimal; a code that is not valid
                            // hex or exceeds 16 bits is mapped to ushort.MaxValue, which lies
                            // outside every resettable range below and so yields false.
                            clearAlarmCode = System.Convert.ToUInt16(alarmCode, 16);
                        }
                        catch
                        {
                            clearAlarmCode = ushort.MaxValue;
                        }
                        // アラームが発生している場合でも、発生しているアラームがリセット可能なアラームでない場合にはクリア不可なので、処理対象外
                        if (((0x0001 <= clearAlarmCode) && (clearAlarmCode <= 0x00ff)) ||
                            ((0x0800 <= clearAlarmCode) && (clearAlarmCode <= 0x08ff)) ||
                            ((0x0E00 <= clearAlarmCode) && (clearAlarmCode <= 0x0EFF)) ||
                            (clearAlarmCode == 0x0FFF) ||
                            ((0x1000 <= clearAlarmCode) && (clearAlarmCode <= 0x13FF)))
                        {
                            // Resettable codes are 0x0001–0x00FF, 0x0800–0x08FF, 0x0E00–0x0EFF,
                            // exactly 0x0FFF, and 0x1000–0x13FF; for example "0810" parses to
                            // 0x0810 and is resettable, while "0000" or "0900" is not.
                            bJudge = true;    // クリア可能
                        }
                    }
                    else
                    {
                        // With an alarm active but no code given, reset is allowed without
                        // checking the code range.
                        bJudge = true;
                    }
                }
            }
            return bJudge;
        }

        /// <summary>
        /// アラームの状態を読み込みどの程度の時間がかかるかを確認する関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public TeachingSoftware.Data._76_FunctionCommon.TypeCon.ReceivedDataCheck CheckAlarmStatusGetList(ushort idTarget)
        {
            // Unlike the other requests, this one sets no error message for the target before
            // sending, so a failure reuses whatever message the previous call left.
            string[] receiveMessageArray =
                        ApplicationControlGui.SendRequestMessage(
                                        FenrorexAlarmInformation.MessageCheckAlarmStatus,
                                        idTarget,
                                        ApplicationControlGui.GetIdSequence(),
                                        TeachingSoftware.Properties.ResourceApplicationControl.OptionGet,
                                        TeachingSoftware.Properties.ResourceApplicationControl.OptionList);

            string[] response = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                              receiveMessageArray,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseChecked,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseStatus);

            // The true argument is passed through to GetReceivedDataCheck unchanged; its effect is
            // defined there.
            return GetReceivedDataCheck(response, true);
        }

        /// <summary>
        /// ファイル拡張子取得のリストを取得する関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public List<string> GetFileExtension(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                           TeachingSoftware.Properties.ResourceJapanese.MessageFailedGetExtension;

            List<string> fileExtension = new List<string>();
            string[] receiveMessageArray =
                    ApplicationControlGui.SendRequestMessage(
                                            FenrorexAlarmInformation.MessageGetAlarmExtension,
                                            idTarget,
                                            ApplicationControlGui.GetIdSequence());

            string[] response =
                    BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                      receiveMessageArray,
                      TeachingSoftware.Properties.ResourceApplicationControl.ResponseGot,
                      TeachingSoftware.Properties.ResourceApplicationControl.ResponsePosition,
                      TeachingSoftware.Properties.ResourceApplicationControl.ResponseExtension);
            // 拡張子セット
            if (response != null)
            {
                fileExtension.AddRange(response);
            }
            return fileExtension;
        }

        /// <summary>
        /// アラーム情報(マシン軸のみ)取得要求関数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.ReceivedDataGetAlarmDataMachineNow GetAlarmDataMachineNow(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess =
                                 TeachingSoftware.Properties.ResourceJapanese.AlarmGetFailed;

            string[] receiveMessageArray =
                ApplicationControlGui.SendRequestMessage(
                                FenrorexAlarmInformation.MessageGetAlarmData,
                                idTarget,
                                ApplicationControlGui.GetIdSequence(),
                                TeachingSoftware.Properties.ResourceApplicationControl.OptionMachine,
                                TeachingSoftware.Properties.ResourceApplicationControl.OptionNow);

            string[] response = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                              receiveMessageArray,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseGot,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                              TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

            // Returns null when the reply is rejected, so callers must check before using the
            // result.
            TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.ReceivedDataGetAlarmDataMachineNow retVal = null;

            // エラー処理
            if (response != null)
            {
                // The first field must be present and parse as hex, because .Value on a null
                // result throws; the second and third fields are always read, so a reply shorter
                // than three fields throws.
                ushort code = GettingDataItemConvertMessage.GetValueHex(response[0]).Value;
                ushort? code_press = GettingDataItemConvertMessage.GetValueHex(response[1]);
                uint? main_press = GettingDataItemConvertMessage.GetValueHex(response[2]);
                ushort? code_stroke_plus = null;
                // The stroke plus and minus codes are optional trailing fields and stay null when
                // the reply is shorter.
                if (response.Length > 3)
                {
                    code_stroke_plus = GettingDataItemConvertMessage.GetValueHex(response[3]);
                }
                ushort? code_stroke_minus = null;
                if (response.Length > 4)
                {
                    code_stroke_minus = GettingDataItemConvertMessage.GetValueHex(response[4]);
                }
                retVal = new TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.ReceivedDataGetAlarmDataMachineNow(
                    code, code_press, main_press, code_stroke_plus, code_stroke_minus);
            }

            return retVal;
        }
        #endregion アラームリスト

        #endregion 外部呼び出し関数

        #region 受信受け皿
        #region アラームモニタ
        /// <summary>
        /// [受信]アラームモニタ受信完了関数
        /// </summary>
        /// <param name="informationMessageAlarmMonitor">受信情報</param>
        private void ExchangeMessageAlarmMonitor(BranoFen.Windows.ElephantGui.InformationMessageNormal informationMessageAlarmMonitor)
        {
            // IdTarget must have a value, because .Value throws otherwise and the message would be
            // lost.
            lock (IdTargetControlDatas[informationMessageAlarmMonitor.IdTarget.Value].ObjectLockMonitor)
            {
                TeachingSoftware.Data._44_FunctionMonitor.TypeCon.ControllerMonitorData controllerMonitorData =
                        GetControllerMonitorData((ushort)informationMessageAlarmMonitor.IdTarget);

                // コントローラーが存在しない場合には、処理報対象外
                if (controllerMonitorData != null)
                {
                    // 値セット
                    // アラームパラメータ設定
                    controllerMonitorData.AlarmMonitorData.CodeAlarm =
                            GettingDataItemConvertMessage.GetValueHex(informationMessageAlarmMonitor.Message[4]);
                    controllerMonitorData.AlarmMonitorData.CodeAlarmPressProgram =
                            GettingDataItemConvertMessage.GetValueHex(informationMessageAlarmMonitor.Message[5]);
                    controllerMonitorData.AlarmMonitorData.NumberPressProgramAlarm =
                            (uint?)GettingDataItemConvertMessage.GetValueDecimal(informationMessageAlarmMonitor.Message[6]);
                    // 通知
                    ReceivedInfoAlarmMonitor?.Invoke(this, new TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedInfoAlarmMonitorEventArgs((ushort)informationMessageAlarmMonitor.IdTarget));
                }
                // Called even when no monitor data exists for the target, so the base class sees
                // every monitor reply.
                OnReceivedMonitor((ushort)informationMessageAlarmMonitor.IdTarget);
            }
        }

        /// <summary>
        /// [受信]アラームモニタエラー受信完了関数
        /// </summary>
        /// <param name="informationMessageError">受信情報</param>
        private  void ExchangeMessageErrorAlarmMonitor(BranoFen.Windows.ElephantGui.InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockMonitor)
            {
                // エラー受信共通関数
                ReceivedError(informationMessageError,
                    TeachingSoftware.Properties.ResourceApplicationControl.OptionAlarm,
                    TeachingSoftware.Properties.ResourceJapanese.MessageFailedNoticeAlarmData);
            }
        }
        #endregion アラーム状態

        #region アラームリセット
        /// <summary>
        /// [受信]アラームリセット要求受信完了関数
        /// </summary>
        /// <param name="informationMessageResetAlarm">受信情報</param>
        private void ExchangeMessageResetAlarm(BranoFen.Windows.ElephantGui.InformationMessageNormal informationMessageResetAlarm)
        {
            // The key is cleared before the event is raised so a subscriber can send a new reset
            // or clear from inside the handler.
            lock (IdTargetControlDatas[informationMessageResetAlarm.IdTarget.Value].ObjectLockClear)
            {
                // 受信解析メソッド解除・解析データ解除(使い終わった要求Noは再使用しない)
                ApplicationControlGui.RemoveAnalysisMethod(
                         IdTargetControlDatas[informationMessageResetAlarm.IdTarget.Value].AnalysisMethodKeyClear);
                IdTargetControlDatas[informationMessageResetAlarm.IdTarget.Value].AnalysisMethodKeyClear = null;
                ReceivedResultClearAlarm?.Invoke(this, new TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedResultClearAlarmEventArgs((ushort)informationMessageResetAlarm.IdTarget, true));
            }
        }

        /// <summary>
        /// [受信]アラームリセット要求エラー受信完了関数
        /// </summary>
        /// <param name="informationMessageError">受信情報</param>
        private void ExchangeMessageRequestErrorResetAlarm(BranoFen.Windows.ElephantGui.InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockClear)
            {
                // 受信解析メソッド解除・解析データ解除(使い終わった要求Noは再使用しない)
                ApplicationControlGui.RemoveAnalysisMethod(
                          IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyClear);
                IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyClear = null;

                // エラー受信共通関数
                AlarmMessageEvent(informationMessageError,
                                  TeachingSoftware.Properties.ResourceJapanese.MessageFailedClearAlarm);
            }
        }
        #endregion アラームリセット

        #region アラームリスト
        /// <summary>
        /// [受信]アラームリストクリア要求受信完了関数
        /// </summary>
        /// <param name="informationMessageClearAlarm">受信情報</param>
        private void ExchangeMessageClearAlarmList(BranoFen.Windows.ElephantGui.InformationMessageNormal informationMessageClearAlarm)
        {
            lock (IdTargetControlDatas[informationMessageClearAlarm.IdTarget.Value].ObjectLockClear)
            {
                // 受信解析メソッド解除・解析データ解除(使い終わった要求Noは再使用しない)
                ApplicationControlGui.RemoveAnalysisMethod(
                         IdTargetControlDatas[informationMessageClearAlarm.IdTarget.Value].AnalysisMethodKeyClear);
                IdTargetControlDatas[informationMessageClearAlarm.IdTarget.Value].AnalysisMethodKeyClear = null;

                ReceivedResultClearAlarmList?.Invoke(this, new TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedResultClearAlarmEventArgs((ushort)informationMessageClearAlarm.IdTarget, true));
            }
        }

        /// <summary>
        /// [受信]アラームクリア要求エラー受信完了関数
        /// </summary>
        /// <param name="informationMessageError">受信情報</param>
        private void ExchangeMessageRequestErrorClearAlarmList(BranoFen.Windows.ElephantGui.InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockClear)
            {
                // 受信解析メソッド解除・解析データ解除(使い終わった要求Noは再使用しない)
                ApplicationControlGui.RemoveAnalysisMethod(
                          IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyClear);
                IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyClear = null;

                // エラー受信共通関数
                AlarmMessageEvent(informationMessageError,
                                  TeachingSoftware.Properties.ResourceJapanese.MessageFailedClearAlarmList);
            }
        }

        /// <summary>
        /// [受信]アラームリスト保存要求受信完了関数
        /// </summary>
        /// <param name="informationMessageNormalSaveAlarmListData">受信情報</param>
        private void ExchangeMessageSaveAlarmListData(BranoFen.Windows.ElephantGui.InformationMessageNormal informationMessageNormalSaveAlarmListData)
        {
            lock (IdTargetControlDatas[informationMessageNormalSaveAlarmListData.IdTarget.Value].ObjectLockSet)
            {
                // 受信解析メソッド解除・解析データ解除(使い終わった要求Noは再使用しない)
                ApplicationControlGui.RemoveAnalysisMethod(
                         IdTargetControlDatas[informationMessageNormalSaveAlarmListData.IdTarget.Value].AnalysisMethodKeySet);
                IdTargetControlDatas[informationMessageNormalSaveAlarmListData.IdTarget.Value].AnalysisMethodKeySet = null;
                // An empty string in the event args marks success; the error path raises no save
                // event and reports through AlarmMessageEvent instead.
                ReceivedInfoAlarmListSaveResult?.Invoke(this, new TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedInfoAlarmListSaveResultEventArgs((ushort)informationMessageNormalSaveAlarmListData.IdTarget, informationMessageNormalSaveAlarmListData, string.Empty));
            }
        }

        /// <summary>
        /// [受信]アラームリスト保存要求エラー受信完了関数
        /// </summary>
        /// <param name="informationMessageError">受信情報</param>
        private void ExchangeMessageRequestErrorSaveAlarmList(BranoFen.Windows.ElephantGui.InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockSet)
            {
                // 受信解析メソッド解除・解析データ解除(使い終わった要求Noは再使用しない)
                ApplicationControlGui.RemoveAnalysisMethod(
                          IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeySet);
                IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeySet = null;

                // エラー受信共通関数
                AlarmMessageEvent(informationMessageError,
                                  TeachingSoftware.Properties.ResourceJapanese.MessageFailedSaveAlarmList);
            }
        }

        /// <summary>
        /// [受信]アラームリスト／コントローラで発生したアラーム一覧取得要求受信完了関数
        /// </summary>
        /// <param name="informationMessageNormalGetAlarmListData">受信情報</param>
        private void ExchangeMessageGetAlarmListData(BranoFen.Windows.ElephantGui.InformationMessageNormal informationMessageNormalGetAlarmListData)
        {
            lock (IdTargetControlDatas[informationMessageNormalGetAlarmListData.IdTarget.Value].ObjectLockGet)
            {
                // 受信解析メソッド解除・解析データ解除(使い終わった要求Noは再使用しない)
                ApplicationControlGui.RemoveAnalysisMethod(
                         IdTargetControlDatas[informationMessageNormalGetAlarmListData.IdTarget.Value].AnalysisMethodKeyGet);
                IdTargetControlDatas[informationMessageNormalGetAlarmListData.IdTarget.Value].AnalysisMethodKeyGet = null;

                // The third argument is null on success, the same convention as the save event
                // with an empty string.
                ReceivedInfoAlarmListGetResult?.Invoke(this, new TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedInfoAlarmListGetResultEventArgs((ushort)informationMessageNormalGetAlarmListData.IdTarget, informationMessageNormalGetAlarmListData, null));
            }
        }

        /// <summary>
        /// [受信]アラームリスト／コントローラで発生したアラーム一覧取得要求エラー受信完了関数
        /// </summary>
        /// <param name="informationMessageError">受信情報</param>
        private void ExchangeMessageRequestErrorGetAlarmList(BranoFen.Windows.ElephantGui.InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockGet)
            {
                // 受信解析メソッド解除・解析データ解除(使い終わった要求Noは再使用しない)
                ApplicationControlGui.RemoveAnalysisMethod(
                          IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyGet);
                IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyGet = null;

                // エラー受信共通関数
                AlarmMessageEvent(informationMessageError,
                                  TeachingSoftware.Properties.ResourceJapanese.MessageFailedGetAlarmList);
            }
        }

        /// <summary>
        /// [受信]アラームリスト／マシン軸で発生しているアラーム情報一覧取得要求受信完了関数
        /// </summary>
        /// <param name="informationMessage">受信情報</param>
        private void ExchangeMessageGetAlarmDataMachineList(BranoFen.Windows.ElephantGui.InformationMessageNormal informationMessage)
        {
            // 受信情報からデータを取得する
            // パラメータを取得
            lock (IdTargetControlDatas[informationMessage.IdTarget.Value].ObjectLockGet)
            {
                // The reply is judged with ResponseGot here, whereas the send in
                // GetAlarmDataMachineList expected ResponseProcessing, so the accepted reply and
                // this delivered result are different messages.
                string[] response =
                    BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(
                      informationMessage.Message,
                      TeachingSoftware.Properties.ResourceApplicationControl.ResponseGot,
                      TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
                      TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

                List<TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.AlarmInformation> alarmInformationList = new List<Data._90_AlarmInfoControl.TypeCon.AlarmInformation>();
                // Assumes the reply was accepted; a rejected reply gives a null response here and
                // the loop would throw.
                for (int index = 0; index < response.Length; index++)
                {
                    // Each entry is comma separated as axis name, management number, alarm code,
                    // level/old code, optional semicolon-separated arguments and optional display
                    // text; fewer than four fields throws on the index access.
                    string[] alarmInformationCommon = response[index].Split(TeachingSoftware.Properties.ResourceNotLanguage.Comma);

                    // アラーム軸名
                    string axisName = string.IsNullOrEmpty(alarmInformationCommon[0]) ? null : alarmInformationCommon[0];
                    // アラーム管理番号
                    ushort? alarmIndex = GettingDataItemConvertMessage.GetValueHex(alarmInformationCommon[1]);
                    // 大アラームコード
                    ushort? alarmCodeNew = GettingDataItemConvertMessage.GetValueHex(alarmInformationCommon[2]);
                    // Lv/旧アラームコード
                    ushort? alarmCodeOld = GettingDataItemConvertMessage.GetValueHex(alarmInformationCommon[3]);
                    // アラーム引数
                    List<double> aramArraryValue = null;
                    // Arguments stay null rather than an empty list when the field is absent or
                    // empty, so consumers can tell "no arguments" from zero values.
                    if ((4 < alarmInformationCommon.Length)&& (!(string.IsNullOrEmpty(alarmInformationCommon[4])))) 
                    {
                        aramArraryValue = new List<double>();
                        foreach (string alarmInformation in alarmInformationCommon[4].Split(TeachingSoftware.Properties.ResourceNotLanguage.Semicolon))
                        {
                            // The cast throws if an argument does not parse as a number, which
                            // aborts building the whole list.
                            aramArraryValue.Add((double)GettingDataItemConvertMessage.GetValueDouble(alarmInformation));
                        }

                    }
                    // アラーム表示文言(その他一覧の場合は文字列情報が入らない。)
                    string vocabulary = null;
                    // The display text field is only present for some list types, so both its
                    // absence and an empty value give null.
                    if ((5 < alarmInformationCommon.Length) && (!(string.IsNullOrEmpty(alarmInformationCommon[5]))))
                    {
                        vocabulary = alarmInformationCommon[5];
                    }
                    alarmInformationList.Add(new Data._90_AlarmInfoControl.TypeCon.AlarmInformation(
                        axisName, alarmIndex, alarmCodeNew, alarmCodeOld, aramArraryValue, vocabulary));
                }

                // 結果通知
                OnReceivedResultGetAlarmDataMachineList(
                    true, informationMessage.IdTarget.Value,
                    new Data._90_AlarmInfoControl.TypeCon.ReceivedDataGetAlarmDataMachineList(alarmInformationList));

            }

        }

        /// <summary>
        /// [受信]アラームリスト／マシン軸で発生しているアラーム情報一覧取得要求エラー受信完了関数
        /// </summary>
        /// <param name="informationMessageError">受信情報</param>
        private void ExchangeMessageErrorGetAlarmDataMachineList(BranoFen.Windows.ElephantGui.InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockGet)
            {
                // 結果通知
                OnReceivedResultGetAlarmDataMachineList(
                    false, informationMessageError.IdTarget.Value,
                    new Data._90_AlarmInfoControl.TypeCon.ReceivedDataGetAlarmDataMachineList(new List<Data._90_AlarmInfoControl.TypeCon.AlarmInformation>()));

            }

        }

        /// <summary>
        /// [イベント]アラーム情報取得(マシン軸一覧)完了発行関数
        /// </summary>
        /// <param name="isResult">結果状態</param>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="receivedData">受信データ</param>
        private void OnReceivedResultGetAlarmDataMachineList(
            bool isResult, ushort idTarget,
            TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.ReceivedDataGetAlarmDataMachineList receivedData)
        {
            // 受信解析メソッド解除・解析データ解除(使い終わった要求Noは再使用しない)
            ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyGet);
            // The key is cleared here for both the normal and error paths, which allows the next
            // machine-list request; the caller already holds ObjectLockGet, which this method
            // relies on.
            IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = null;

            ReceivedResultGetAlarmDataMachineList?.Invoke(this, new TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedDataGetAlarmDataMachineListEventArgs(isResult, idTarget, receivedData));
        }
        #endregion アラームリスト
        #endregion 受信受け皿
    }
}
