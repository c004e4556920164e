using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Ctrl.FunctionIF;
using SelControllerLibrary.Ctrl.IO;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;


namespace SelControllerLibrary.Ctrl.Function
{
    /// <summary>
    /// メンテナンス情報画面機能
    /// </summary>
    internal class FunctionMaintenanceInfo : FunctionBase<TaskMaintenanceInfo>, IFunctionMaintenanceInfo
    {
        #region フィールド
        #region 変更不要
        /// <summary>ダミーパラメータ</summary>
        private readonly object DUMMY_PARAM_DATA = new object();

        /// <summary>エラーメッセージ : 接続確立、コマンド送信失敗</summary>
        private const string MSG_ERROR_FAILURE_SEND_COMMAND = "接続確立中にコマンド送信に失敗しました。";

        /// <summary>
        /// 監視可能フラグ
        /// </summary>
        private bool _canMonitor = true;
        #endregion

        #endregion

        #region イベントメソッド
        /// <summary>
        /// コントローラーから状態変化を受けた結果を通知する為の処理
        /// </summary>
        public event EventHandler<NameCmd> Notice_ControllerMaintenanceInfoResult;

        /// <summary>
        /// タスク実行中、エラーが発生したことを通知する為の処理
        /// </summary>
        public event EventHandler<OccurredTaskErrorEventArgs<TaskMaintenanceInfo>> Occurred_TaskError;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ioCommunication">通信処理クラス</param>
        /// <param name="infoSelCtrl">コントローラー計画情報</param>
        public FunctionMaintenanceInfo(IOCommunication ioCommunication,
                                InfoCtrl infoSelCtrl)
            : base(ioCommunication, infoSelCtrl)
        {
            // These handlers subscribe to the shared communication object and are never removed
            // here, so this instance stays subscribed for the object's lifetime.
            ioCommunication.Noticed_TimeoutWaitRes += Noticed_TimeoutWaitRes;
            ioCommunication.Occurred_Exception += Occurred_Exception;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// コントローラー状態イベント登録
        /// </summary>
        /// <param name="eventMethod">イベントメソッド</param>
        public void RegistEventControllerMaintenanceInfoResult(EventHandler<NameCmd> eventMethod)
        {
            Notice_ControllerMaintenanceInfoResult += eventMethod;
        }

        /// <summary>
        /// コントローラー状態イベント登録解除
        /// </summary>
        /// <param name="eventMethod">イベントメソッド</param>
        public void RejectEventControllerMaintenanceInfoResult(EventHandler<NameCmd> eventMethod)
        {
            Notice_ControllerMaintenanceInfoResult -= eventMethod;
        }

        /// <summary>
        /// ファイル保存
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="option">保存オプション</param>
        /// <param name="infoFile">メンテナンスファイル情報</param>
        /// <returns>ファイル保存結果メッセージ</returns>
        public string SaveFileMaintenanceData(string filePath, OptionSaveFile option, InfoFileMaintenance infoFile)
        {
            var infoController = new InfoController()
            {
                IsController = infoFile.IsController,
                InfoAxisGrp = infoFile.InfoAxisGrp,
                TypeController = infoFile.ControllerMachineTypeCode,
                Version = infoFile.Version,
                VerUpDate = infoFile.VerUpDate,
                SerialCode = infoFile.SerialCode,
                FileSaveDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                InfoSlave = infoFile.InfoSlave,
                InfoAxesPhysical = infoFile.infoAxesPhysical,
                IsMaintenanceInfoAValidListDict = infoFile.IsMaintenanceInfoAValidListDict,
                IsMaintenanceInfoBValidListDict = infoFile.IsMaintenanceInfoBValidListDict,
                VersionPower = infoFile.VersionPower,
                VerUpDatePower = infoFile.VerUpDatePower,
                InfoControllerSurportAREG = infoFile.InfoControllerSurportAREG,
                InfoMngTblCnstCtlTbl = infoFile.InfoMngTblCnstCtlTbl,
                ControllerMaintenanceInfo = infoFile.ControllerMaintenanceInfo,
                AxisGroupMaintenanceInfoDict = infoFile.AxisGroupMaintenanceInfoDict,
                AREGMaintenanceInfoDict = infoFile.AREGMaintenanceInfoDict,
                ConnectedFanRsel = infoFile.IsConnectingFan,
                IsKilometerRadioSelected = infoFile.IsKilometerRadioSelected,
                IsMakerPassword2Valid = infoFile.IsMakerPassword2Valid,
                InfoControllerFunction1 = infoFile.InfoControllerFunction1,
            };

            // The file snapshot takes the save timestamp from the local clock at the time of the
            // call, not from the controller time.
            return m_ioTextFile.Save(filePath, TypeFile.Maintenance, option, infoController);
        }

        /// <summary>
        /// コントローラ日時取得
        /// </summary>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> GetControllerDatetime()
        {
            ExecutingTask = TaskMaintenanceInfo.InqDatetime;
            bool result = false;
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(DUMMY_PARAM_DATA,
                                 DUMMY_PARAM_DATA,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqDatetime);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ取得（コントローラ個別情報）
        /// </summary>
        /// <param name="noDatInqTop">先頭データ詳細番号</param>
        /// <param name="qntDatInq">対象データ詳細数</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> GetMaintenanceInfoDataCtl(short noDatInqTop, short qntDatInq)
        {
            ExecutingTask = TaskMaintenanceInfo.LoadData;
            bool result = false;
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(noDatInqTop,
                                 qntDatInq,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqInfoMntCtl);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ取得（アクチュエーター情報）
        /// </summary>
        /// <param name="noGrpAxisInq">グループ軸番号</param>
        /// <param name="ptnAxisInq">軸構成ビットパターン</param>
        /// <param name="noDatInqTop">先頭データ詳細番号</param>
        /// <param name="qntDatInq">対象データ詳細数</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> GetMaintenanceInfoDataAct(byte noGrpAxisInq, byte ptnAxisInq, short noDatInqTop, short qntDatInq)
        {
            ExecutingTask = TaskMaintenanceInfo.LoadData;
            bool result = false;

            // The group axis and the axis bit pattern travel as bytes, while the data start index
            // and count travel as shorts. SendCmd is given both lists in this order.
            List<byte> infoAxisBytes = new List<byte> { noGrpAxisInq , ptnAxisInq };
            List<short> infoDataShorts = new List<short> { noDatInqTop , qntDatInq };

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(infoAxisBytes,
                                 infoDataShorts,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqInfoMntAct);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ取得（AXIS-REGアクチュエーター情報）
        /// </summary>
        /// <param name="noGrpAxisInq">グループ軸番号</param>
        /// <param name="ptnAxisInq">軸構成ビットパターン</param>
        /// <param name="noDatInqTop">先頭データ詳細番号</param>
        /// <param name="qntDatInq">対象データ詳細数</param>
        /// <param name="typInfoMntAREGInq">メンテナンス情報A情報種別(表示種別)</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> GetMaintenanceInfoDataAREG(byte noGrpAxisInq, byte ptnAxisInq, short noDatInqTop, short qntDatInq, byte typInfoMntAREGInq)
        {
            ExecutingTask = TaskMaintenanceInfo.LoadData;
            bool result = false;

            // The third byte selects the A or B information type, and it also decides which
            // command is sent below.
            List<byte> infoAxisBytes = new List<byte> { noGrpAxisInq , ptnAxisInq ,  typInfoMntAREGInq };
            List<short> infoDataShorts = new List<short> { noDatInqTop , qntDatInq };

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // 0 requests the A-side data. Any other value requests the B-side data.
                if (typInfoMntAREGInq == 0)
                {
                    result = m_ioCommunication.SendCmd(infoAxisBytes,
                                 infoDataShorts,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqInfoMntAREG_A);
                }
                else
                {
                    result = m_ioCommunication.SendCmd(infoAxisBytes,
                                 infoDataShorts,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqInfoMntAREG_B);
                }
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メンテナンス情報データ通知（給油済み）
        /// </summary>
        /// <param name="noGrpAxisSet">グループ軸番号</param>
        /// <param name="noAxisSet">軸NO.</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> NotificationRefuel(byte noGrpAxisSet, byte noAxisSet)
        {
            //処理状態を更新
            ExecutingTask = TaskMaintenanceInfo.NotifRefuel;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(noGrpAxisSet,
                                 noAxisSet,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.NotifRefuel);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ設定（コントローラ個別情報）
        /// </summary>
        /// <param name="qntDatSet">対象データ詳細数</param>
        /// <param name="unconvertedData">変更前文字列</param>
        /// <param name="fieldName">field名</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> SetInfoMntCtl(byte qntDatSet, string unconvertedData, string fieldName)
        {
            // ExecutingTask is set before sending so that Received_Command can route the reply.
            // Every send failure resets it to Idle, so a later reply is not misrouted.
            ExecutingTask = TaskMaintenanceInfo.SetInfoMntCtl;
            bool result = false;

            byte noDatSetTop;


            long? changeValue = null;

            // 変換が必要なデータの場合だけ変換する→intにする
            switch(fieldName)
            {
                case nameof(ControllerMaintenanceInfo.MaxDcBusVoltageDetectionTime):
                case nameof(ControllerMaintenanceInfo.MaxRegenResistorEnergyDetectionTime):
                case nameof(ControllerMaintenanceInfo.MaxRegenResistorTemperatureDetectionTime):
                    // A date that cannot be parsed returns false before anything is sent.
                    // ExecutingTask is still set to SetInfoMntCtl and is not reset to Idle here.
                    if (!DateTime.TryParse(unconvertedData, out DateTime date))
                    {
                        return result;
                    }
                    var bcdDate = ConvertDateTimeToBcd(date);
                    // The buffer is allocated with 4 bytes per int and handed to SendCmd. This
                    // method never frees it.
                    var intPtr = Marshal.AllocCoTaskMem(bcdDate.Length * 4);
                    Marshal.Copy(bcdDate, 0, intPtr, bcdDate.Length);

                    // The field name must also be a member of DatTopCtlIFRegNo. If it is not,
                    // nothing is sent and false is returned, while ExecutingTask stays at
                    // SetInfoMntCtl.
                    if (System.Enum.TryParse(fieldName, out DatTopCtlIFRegNo datTopCtlIFRegNo))
                    {
                        noDatSetTop = (byte)datTopCtlIFRegNo;
                        // The count is replaced by the BCD array length (2 words) for date fields.
                        // Time and plain fields instead keep the count the caller passed in.
                        qntDatSet = (byte)bcdDate.Length; // 上は8bytes、下は4bytesだからもともとの4から切り替える

                        if (m_infoSelCtrl.InfoControllerCom != null)
                        {
                            result = m_ioCommunication.SendCmd(new KeyValuePair<byte, byte>(noDatSetTop, qntDatSet),
                                             intPtr,
                                             m_infoSelCtrl.InfoControllerCom.TypeController,
                                             true,
                                             IDFunction.MaintenanceInfo,
                                             NameCmd.SetInfoMntCtl);
                        }
                        if (result == false)
                        {
                            ExecutingTask = TaskMaintenanceInfo.Idle;
                            return result;
                        }
                    }
                    break;
                case nameof(ControllerMaintenanceInfo.TotalPowerOnTime):
                case nameof(ControllerMaintenanceInfo.TotalFanDriveTime):
                case nameof(ControllerMaintenanceInfo.TotalFan1DriveTime):
                case nameof(ControllerMaintenanceInfo.TotalFan2DriveTime):
                case nameof(ControllerMaintenanceInfo.TotalFan3DriveTime):
                case nameof(ControllerMaintenanceInfo.TotalFan4DriveTime):
                case nameof(ControllerMaintenanceInfo.TotalFan5DriveTime):
                case nameof(ControllerMaintenanceInfo.TotalFan6DriveTime):

                    TimeSpan parseTime = TimeSpan.Zero;

                    // Input must be exactly H:M:S. Any other number of parts leaves changeValue
                    // null, and the method returns false without sending.
                    string[] timeSplit = unconvertedData.Split(':');

                    if (timeSplit.Length == 3
                        && int.TryParse(timeSplit[0], out int hours)
                        && int.TryParse(timeSplit[1], out int minutes)
                        && int.TryParse(timeSplit[2], out int seconds))
                    {
                        // The TimeSpan constructor normalises overflow, so "25:70:00" becomes 1
                        // day 2 h 10 min, and minutes or seconds over 59 are accepted. Values too
                        // large for TimeSpan throw instead of failing validation.
                        parseTime = new TimeSpan(hours, minutes, seconds, 0);
                        // The total is stored in seconds. For example, "01:02:03" becomes 3723.
                        changeValue = (long)parseTime.TotalSeconds;
                    }

                    if (changeValue == null)
                    {
                        return result;
                    }

                    var timeLongs = new long[] { changeValue.Value };
                    // A single 64-bit value is sent per time field, so the buffer is 8 bytes.
                    var ptrTime = Marshal.AllocCoTaskMem(timeLongs.Length * 8);
                    Marshal.Copy(timeLongs, 0, ptrTime, timeLongs.Length);

                    if (System.Enum.TryParse(fieldName, out DatTopCtlIFRegNo datTopCtlIFRegNoTime))
                    {
                        noDatSetTop = (byte)datTopCtlIFRegNoTime;

                        if (m_infoSelCtrl.InfoControllerCom != null)
                        {
                            result = m_ioCommunication.SendCmd(new KeyValuePair<byte, byte>(noDatSetTop, qntDatSet),
                                             ptrTime,
                                             m_infoSelCtrl.InfoControllerCom.TypeController,
                                             true,
                                             IDFunction.MaintenanceInfo,
                                             NameCmd.SetInfoMntCtl);
                        }
                        if (result == false)
                        {
                            ExecutingTask = TaskMaintenanceInfo.Idle;
                            return result;
                        }
                    }
                    break;
                default:
                    // 普通にint32に戻す
                    if (long.TryParse(unconvertedData, out long convertedValue))
                    {
                        changeValue = convertedValue;
                    }
                    if (changeValue == null)
                    {
                        return result;
                    }

                    var dataLongs = new long[] { changeValue.Value };
                    var ptr = Marshal.AllocCoTaskMem(dataLongs.Length * 8);
                    Marshal.Copy(dataLongs, 0, ptr, dataLongs.Length);
                    

                    if (System.Enum.TryParse(fieldName, out DatTopCtlIFRegNo datTopCtlIFRegNo2))
                    {
                        noDatSetTop = (byte)datTopCtlIFRegNo2;

                        if (m_infoSelCtrl.InfoControllerCom != null)
                        {
                            result = m_ioCommunication.SendCmd(new KeyValuePair<byte, byte>(noDatSetTop, qntDatSet),
                                             ptr,
                                             m_infoSelCtrl.InfoControllerCom.TypeController,
                                             true,
                                             IDFunction.MaintenanceInfo,
                                             NameCmd.SetInfoMntCtl);
                        }
                        if (result == false)
                        {
                            ExecutingTask = TaskMaintenanceInfo.Idle;
                            return result;
                        }
                    }
                    break;
            }
            

            return result;
        }

        /// <summary>
        /// メインテナンス情報データ設定（アクチュエーター情報ファンドライブ時間）
        /// </summary>
        /// <param name="codeTypeController">コントローラ機種コード</param>
        /// <param name="noAxisModbus">MODBUS軸番号</param>
        /// <param name="changeValue">変更値</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> SetInfoMntActTfan(uint codeTypeController, byte noAxisModbus, string changeValue)
        {
            ExecutingTask = TaskMaintenanceInfo.SetInfoMntActTfan;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // Fan drive time is written only to listed MODBUS driver units. For other models,
                // completion is reported at once and true is returned, so the screen carries on as
                // if the write had succeeded.
                DriverUnitType? driverUnitTypeNullable = GetDriverUnitType(codeTypeController);
                if (driverUnitTypeNullable == null)
                {
                    Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.SetInfoMntActTfan);
                    // ExecutingTask stays at SetInfoMntActTfan on this path because no reply will
                    // ever arrive.
                    return true;
                }

                result = m_ioCommunication.SendCmd(driverUnitTypeNullable,
                                 new KeyValuePair<byte, string>(noAxisModbus, changeValue),
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.SetInfoMntActTfan);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ設定（アクチュエーター情報）
        /// </summary>
        /// <param name="noGrpAxisSet">グループ軸番号</param>
        /// <param name="noAxisSet">軸NO.</param>
        /// <param name="unconvertedData">変更前文字列</param>
        /// <param name="fieldName">field名</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> SetInfoMntAct(byte noGrpAxisSet, byte noAxisSet, string unconvertedData, string fieldName)
        {
            // ExecutingTask is set before sending so that the reply is routed to
            // RecvNameCmdSetInfoMntAct.
            ExecutingTask = TaskMaintenanceInfo.SetInfoMntAct;
            bool result = false;

            short noDatSetTop;
            short qntDatSet;

            long? changeValue = null;

            // 変換が必要なデータの場合だけ変換する→intにする
            switch(fieldName)
            {
                case nameof(AxisGroupMaintenanceInfo.MaxMotorCurrentDetectionTime):
                case nameof(AxisGroupMaintenanceInfo.MaxMotorOverloadRateDetectionTime):
                case nameof(AxisGroupMaintenanceInfo.ActuatorReplacementTime):
                case nameof(AxisGroupMaintenanceInfo.ActuatorReplacementTime2):
                case nameof(AxisGroupMaintenanceInfo.GreaseRefillTime):
                case nameof(AxisGroupMaintenanceInfo.MaxAccelerationDecelerationSettingDetectionTime):
                case nameof(AxisGroupMaintenanceInfo.MaxCommandedAccelerationDecelerationDetectionTime):
                case nameof(AxisGroupMaintenanceInfo.MaxActualAccelerationDecelerationDetectionTime):
                case nameof(AxisGroupMaintenanceInfo.MaxCommandedMotorCurrentDetectionTime):
                case nameof(AxisGroupMaintenanceInfo.MaxActualMotorCurrentDetectionTime):
                case nameof(AxisGroupMaintenanceInfo.MaxMotorOverloadRateDetectionTime2):
                    if (!DateTime.TryParse(unconvertedData, out DateTime date))
                    {
                        return result;
                    }
                    var bcdDate = ConvertDateTimeToBcd(date);
                    var intPtr = Marshal.AllocCoTaskMem(bcdDate.Length * 4);
                    Marshal.Copy(bcdDate, 0, intPtr, bcdDate.Length);

                    // Only field names that also exist in DatTopActIFRegNo are sent. Any other
                    // name falls through and returns false.
                    if (System.Enum.TryParse(fieldName, out DatTopActIFRegNo datTopActIFRegNo))
                    {
                        noDatSetTop = (short)datTopActIFRegNo;
                        // For BCD dates the count is the number of 32-bit words, which is 2.
                        qntDatSet = (short)bcdDate.Length;

                        if (m_infoSelCtrl.InfoControllerCom != null)
                        {
                            result = m_ioCommunication.SendCmd(new object[] { noGrpAxisSet, noAxisSet, noDatSetTop, qntDatSet },
                                             intPtr,
                                             m_infoSelCtrl.InfoControllerCom.TypeController,
                                             true,
                                             IDFunction.MaintenanceInfo,
                                             NameCmd.SetInfoMntAct);
                        }
                        if (result == false)
                        {
                            ExecutingTask = TaskMaintenanceInfo.Idle;
                            return result;
                        }
                    }
                    break;
                case nameof(AREGMaintenanceInfo.B_MaxActualAccelerationDecelerationDetectionTime_Forward):
                case nameof(AREGMaintenanceInfo.B_MaxActualAccelerationDecelerationDetectionTime_Reverse):
                case nameof(AREGMaintenanceInfo.B_MaxMotorLoadRateDetectionTime_Forward):
                case nameof(AREGMaintenanceInfo.B_MaxMotorLoadRateDetectionTime_Reverse):
                case nameof(AREGMaintenanceInfo.B_GreaseRefillTime):
                case nameof(AREGMaintenanceInfo.B_ActuatorReplacementTime):

                    // B側の日時項目を変換するとき
                    if (!DateTime.TryParse(unconvertedData, out DateTime dateTimeB))
                    {
                        return result;
                    }
                    // ここだけ日時->秒SpanになってるのはBソフトの仕様
                    TimeSpan TimeSpanSecondB = new DateTimeOffset(dateTimeB) - new DateTimeOffset(2000, 1 , 1 , 0 , 0 , 0 , TimeSpan.Zero);
                    // A seconds count is a whole number, so the fractional part of TotalSeconds is
                    // dropped by the cast.
                    changeValue = (long)TimeSpanSecondB.TotalSeconds;

                    // This check cannot fire, because changeValue has just been assigned. The
                    // check is kept in the same shape as the other branches.
                    if (changeValue == null)
                    {
                        return result;
                    }

                    var changeValueBSec = new long[] { changeValue.Value };
                    var sec4Bytes = Marshal.AllocCoTaskMem(changeValueBSec.Length * 8);
                    Marshal.Copy(changeValueBSec, 0, sec4Bytes, changeValueBSec.Length);

                    if (System.Enum.TryParse(fieldName, out DatTopActIFRegNo datTopActIFRegNoB))
                    {
                        noDatSetTop = (short)datTopActIFRegNoB;
                        // The B-side seconds value travels as one 64-bit word, so the count is 1.
                        qntDatSet = (short)changeValueBSec.Length;

                        if (m_infoSelCtrl.InfoControllerCom != null)
                        {
                            result = m_ioCommunication.SendCmd(new object[] { noGrpAxisSet, noAxisSet, noDatSetTop, qntDatSet },
                                             sec4Bytes,
                                             m_infoSelCtrl.InfoControllerCom.TypeController,
                                             true,
                                             IDFunction.MaintenanceInfo,
                                             NameCmd.SetInfoMntAct);
                        }
                        if (result == false)
                        {
                            ExecutingTask = TaskMaintenanceInfo.Idle;
                            return result;
                        }
                    }
                    break;
                default:
                    // 普通にint32に戻す
                    if (long.TryParse(unconvertedData, out long convertedValue))
                    {
                        changeValue = convertedValue;
                    }
                    else if (decimal.TryParse(unconvertedData, out decimal convertedDecimal))
                    {
                        // A decimal string is scaled into an integer by the number of digits after
                        // the point. For example, "12.34" has index 2 and length 5, so it becomes
                        // 12.34 × 10^2 = 1234. The controller receives the digits without the
                        // point, and the scale is decided only by how many decimals were typed.
                        int index = unconvertedData.IndexOf('.');
                        // The factor comes from the string's layout, so "1.50" becomes 150 while
                        // "1.5" becomes 15. Trailing zeros therefore change the value sent.
                        changeValue = (long)(convertedDecimal * (decimal)Math.Pow(10, index < 0 ? 0 : unconvertedData.Length - index - 1));
                    }
                    if (changeValue == null)
                    {
                        return result;
                    }
                    
                    var dataLongs = new long[] { changeValue.Value };
                    var ptr = Marshal.AllocCoTaskMem(dataLongs.Length * 8);
                    Marshal.Copy(dataLongs, 0, ptr, dataLongs.Length);

                    if (System.Enum.TryParse(fieldName, out DatTopActIFRegNo datTopActIFRegNo2))
                    {
                        noDatSetTop = (short)datTopActIFRegNo2;
                        qntDatSet = (short)dataLongs.Length;

                        if (m_infoSelCtrl.InfoControllerCom != null)
                        {
                            result = m_ioCommunication.SendCmd(new object[] { noGrpAxisSet, noAxisSet, noDatSetTop, qntDatSet },
                                                ptr,
                                                m_infoSelCtrl.InfoControllerCom.TypeController,
                                                true,
                                                IDFunction.MaintenanceInfo,
                                                NameCmd.SetInfoMntAct);
                        }
                        if (result == false)
                        {
                            ExecutingTask = TaskMaintenanceInfo.Idle;
                            return result;

                        }
                    }
                    break;
            }
                
            
            return result;
        }


        /// <summary>
        /// パラメータ操作情報設定
        /// </summary>
        /// <param name="typCtgrySet">対象ﾊﾟﾗﾒｰﾀｶﾃｺﾞﾘ種別</param>
        /// <param name="noGrpAxisSet">対象ﾊﾟﾗﾒｰﾀ軸グループ番号</param>
        /// <param name="noDevSet">対象パラメータ機器番号</param>
        /// <param name="noParaSet">対象パラメータNo.</param>
        /// <param name="data">パラメータ変更情報データ</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> SetPara(byte typCtgrySet, byte noGrpAxisSet, byte noDevSet, short noParaSet, long data)
        {
            ExecutingTask = TaskMaintenanceInfo.SetPara;
            bool result = false;

            byte[] targetBytes = new byte[] { typCtgrySet, noGrpAxisSet, noDevSet };
            long[] paraLongs = new long[] { noParaSet, data };

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(targetBytes,
                                 paraLongs,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.SetPara);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// パラメータ情報取得
        /// </summary>
        /// <param name="typCtgrySet">対象ﾊﾟﾗﾒｰﾀｶﾃｺﾞﾘ種別</param>
        /// <param name="noGrpAxisInq">対象ﾊﾟﾗﾒｰﾀ軸グループ番号</param>
        /// <param name="noDevInq">対象パラメータ機器番号</param>
        /// <param name="noParaInqTop">先頭対象パラメータNo．</param>
        /// <param name="qntParaInq">対象パラメータ数</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> InqPara(byte typCtgrySet, byte noGrpAxisInq, byte noDevInq, byte noParaInqTop, byte qntParaInq)
        {
            ExecutingTask = TaskMaintenanceInfo.LoadData;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                byte[] targetBytes = new byte[] { typCtgrySet, noGrpAxisInq, noDevInq };
                byte[] paraBytes = new byte[] { noParaInqTop, qntParaInq };

                result = m_ioCommunication.SendCmd(targetBytes,
                                 paraBytes,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqParaMaintenance);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ設定（アクチュエーター情報積算移動距離）
        /// </summary>
        /// <param name="codeTypeController">コントローラ機種コード</param>
        /// <param name="noAxisModbus">MODBUS軸番号</param>
        /// <param name="changeValue">変更値</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> SetInfoMntActOdom(uint codeTypeController, byte noAxisModbus, string changeValue)
        {
            ExecutingTask = TaskMaintenanceInfo.SetInfoMntActOdom;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // The same early success applies to odometer writes on unit types that are not
                // listed.
                DriverUnitType? driverUnitTypeNullable = GetDriverUnitType(codeTypeController);
                if (driverUnitTypeNullable == null)
                {
                    Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.SetInfoMntActOdom);
                    return true;
                }

                result = m_ioCommunication.SendCmd(driverUnitTypeNullable,
                                 new KeyValuePair<byte, string>(noAxisModbus, changeValue),
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.SetInfoMntActOdom);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報設定（変更通知）
        /// </summary>
        /// <param name="noGrpAxisSet">グループ軸番号</param>
        /// <param name="noAxisSet">軸NO.</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> ChngActInfoMnt(byte noGrpAxisSet, byte noAxisSet)
        {
            ExecutingTask = TaskMaintenanceInfo.ChngActInfoMnt;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(noGrpAxisSet,
                                 noAxisSet,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.ChngActInfoMnt);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報初期化（コントローラ）
        /// </summary>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> InitInfoMnt()
        {
            ExecutingTask = TaskMaintenanceInfo.InitData;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(DUMMY_PARAM_DATA,
                                 DUMMY_PARAM_DATA,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InitInfoMnt);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// AXIS-REGメインテナンス情報初期化(アクチュエーターA側)
        /// </summary>
        /// <param name="noGrpAxisSet">グループ軸番号</param>
        /// <param name="noAxisSet">軸NO.</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> InitAREGAInfoMnt(byte noGrpAxisSet, byte noAxisSet)
        {
            ExecutingTask = TaskMaintenanceInfo.InitData;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(noGrpAxisSet,
                                 noAxisSet,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InitAREGAInfoMnt);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// AXIS-REGメインテナンス情報初期化(アクチュエーターB側)
        /// </summary>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> InitAREGBInfoMnt()
        {
            ExecutingTask = TaskMaintenanceInfo.InitData;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(DUMMY_PARAM_DATA,
                                 DUMMY_PARAM_DATA,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InitAREGBInfoMnt);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ取得（コントローラ共通情報）
        /// </summary>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> GetMaintenanceInfoStatusCmn()
        {
            ExecutingTask = TaskMaintenanceInfo.LoadData;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(DUMMY_PARAM_DATA,
                                 DUMMY_PARAM_DATA,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqStatInfoMntCmn);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }


        /// <summary>
        /// メインテナンス情報データ取得（コントローラ共通情報(パラ管理"C"5axis)）
        /// </summary>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> GetMaintenanceInfoStatusCmn4Axis()
        {
            ExecutingTask = TaskMaintenanceInfo.LoadData;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(DUMMY_PARAM_DATA,
                                 DUMMY_PARAM_DATA,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqStatInfoMntCmn4Axis);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ取得（アクチュエーター情報状態）
        /// </summary>
        /// <param name="noGrpAxisInq">グループ軸番号</param>
        /// <param name="ptnAxisInq">軸構成ビットパターン</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> GetMaintenanceInfoStatusAct(byte noGrpAxisInq, byte ptnAxisInq)
        {
            ExecutingTask = TaskMaintenanceInfo.LoadData;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(noGrpAxisInq,
                                 ptnAxisInq,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqStatInfoMntAct);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// スレーブコマンド送信
        /// </summary>
        /// <param name="noGrpAxisSnd">送信先スレーブグループ軸番号</param>
        /// <param name="noAxisSnd">送信先スレーブ軸番号</param>
        /// <param name="idCmnd">コマンドID</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> SndSlvCmndDrv(byte noGrpAxisSnd, byte noAxisSnd, byte idCmnd)
        {
            ExecutingTask = TaskMaintenanceInfo.SndSlvCmndDrv;
            bool result = false;
         
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                result = m_ioCommunication.SendCmd(new object[] { noGrpAxisSnd, noAxisSnd, idCmnd },
                                 DUMMY_PARAM_DATA,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.SndSlvCmndDrv);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// メインテナンス情報データ取得（アクチュエーター情報 積算移動距離 → 積算移動距離(Setting)）
        /// </summary>
        /// <param name="codeTypeController">コントローラ機種コード</param>
        /// <param name="noAxisModbus">MODBUS軸番号</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> InqInfoMntActOdom(uint codeTypeController, byte noAxisModbus)
        {
            ExecutingTask = TaskMaintenanceInfo.InqInfoMntAct;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // A null register address means this axis has no such MODBUS register. The step is
                // reported done without sending, so the caller's chain is not blocked.
                ushort? noRegister = m_infoSelCtrl.InfoControllerCom.GetAddressModbusRegister(noAxisModbus, TypeModbusRegister.ODOM);
                if (noRegister == null)
                {
                    Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.InqInfoMntActOdom);
                    return true;
                }

                result = m_ioCommunication.SendCmd(noAxisModbus,
                                 noRegister,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqInfoMntActOdom);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ取得（アクチュエーター情報ネジ部潤滑給油用積算移動距離 → 積算移動距離(Setting)(グリスの補充))
        /// </summary>
        /// <param name="codeTypeController">コントローラ機種コード</param>
        /// <param name="noAxisModbus">MODBUS軸番号</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> InqInfoMntActOdot(uint codeTypeController, byte noAxisModbus)
        {
            ExecutingTask = TaskMaintenanceInfo.InqInfoMntAct;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                ushort? noRegister = m_infoSelCtrl.InfoControllerCom.GetAddressModbusRegister(noAxisModbus, TypeModbusRegister.ODOT);
                if (noRegister == null)
                {
                    Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.InqInfoMntActOdot);
                    return true;
                }

                result = m_ioCommunication.SendCmd(noAxisModbus,
                                 noRegister,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqInfoMntActOdot);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ取得（アクチュエーター情報警告レベル → 過負荷警告レベル）
        /// </summary>
        /// <param name="codeTypeController">コントローラ機種コード</param>
        /// <param name="noAxisModbus">MODBUS軸番号</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> InqInfoMntActOlwl(uint codeTypeController, byte noAxisModbus)
        {
            ExecutingTask = TaskMaintenanceInfo.InqInfoMntAct;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                ushort? noRegister = m_infoSelCtrl.InfoControllerCom.GetAddressModbusRegister(noAxisModbus, TypeModbusRegister.OLWL);
                if (noRegister == null)
                {
                    Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.InqInfoMntActOlwl);
                    return true;
                }

                result = m_ioCommunication.SendCmd(noAxisModbus,
                                 noRegister,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqInfoMntActOlwl);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// メインテナンス情報データ取得（アクチュエーター情報ファン駆動時間 → ファンドライブ時間）
        /// </summary>
        /// <param name="codeTypeController">コントローラ機種コード</param>
        /// <param name="noAxisModbus">MODBUS軸番号</param>
        /// <returns>コマンド送信成否</returns>
        public async Task<bool> InqInfoMntActTfan(uint codeTypeController, byte noAxisModbus)
        {
            ExecutingTask = TaskMaintenanceInfo.InqInfoMntAct;
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                ushort? noRegister = m_infoSelCtrl.InfoControllerCom.GetAddressModbusRegister(noAxisModbus, TypeModbusRegister.TFAN);
                if (noRegister == null)
                {
                    Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.InqInfoMntActTfan);
                    return true;
                }

                result = m_ioCommunication.SendCmd(noAxisModbus,
                                 noRegister,
                                 m_infoSelCtrl.InfoControllerCom.TypeController,
                                 true,
                                 IDFunction.MaintenanceInfo,
                                 NameCmd.InqInfoMntActTfan);
            }
            if (result == false)
            {
                ExecutingTask = TaskMaintenanceInfo.Idle;
            }
            return result;
        }

        /// <summary>
        /// 監視不可を設定
        /// </summary>
        public void SetDisableMonitor()
        {
            _canMonitor = false;
        }

        /// <summary>
        /// 監視可を設定
        /// </summary>
        public void SetEnableMonitor()
        {
            _canMonitor = true;
        }

        #region イベントメソッド
        /// <summary>
        /// コントローラーとの通信ができない状態が通知された
        /// </summary>
        /// <param name="sender">playerIo.exeからのイベントであることを示す文字列</param>
        /// <param name="e">例外エラーイベント引数</param>
        private void Occurred_Exception(object sender, ExceptionOccurredEventArgs e)
        {
            // A communication exception is reported only while a task is running. The task is
            // captured before it is reset to Idle, so the error names the task that failed.
            if (ExecutingTask != TaskMaintenanceInfo.Idle)
            {
                var executingTask = ExecutingTask;
                ExecutingTask = TaskMaintenanceInfo.Idle;

                Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskMaintenanceInfo>(IDFunction.MaintenanceInfo, executingTask, "コントローラーとの通信中に異常が発生しました。"));
            }
        }

        /// <summary>
        /// データ受信待ちタイムアウトした旨が通知された
        /// </summary>
        /// <param name="sender">playerIoframeからのイベントであることを示す文字列</param>
        /// <param name="e">データ受信待ちタイムアウトの通知イベント引数</param>
        private void Noticed_TimeoutWaitRes(object sender, NoticedTimeoutWaitResEventArgs e)
        {
            // 送信がメンテナンス情報のとき
            if (e.InfoSendCmd.FunctionID == IDFunction.MaintenanceInfo)
            {
                // Once a timeout has reset the task to Idle, a late reply from the same command no
                // longer matches any pending task.
                if(ExecutingTask != TaskMaintenanceInfo.Idle)
                {
                    TaskMaintenanceInfo tmpTimeoutTask = ExecutingTask;
                    ExecutingTask = TaskMaintenanceInfo.Idle;

                    Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskMaintenanceInfo>(IDFunction.MaintenanceInfo, tmpTimeoutTask, "一定時間コントローラーから応答がありませんでした。"));
                }
            }
        }

        /// <summary>
        /// コマンドを受信した旨が通知された
        /// </summary>
        /// <param name="sender">playerIoframeからのイベントであることを示す文字列</param>
        /// <param name="e">コマンド受信の通知イベント引数</param>
        protected override void Received_Command(object sender, ReceivedCommandEventArgs e)
        {
            // 送信がメンテナンス情報じゃない場合終了
            if ((e.InfoReceivedCmd != null && e.InfoReceivedCmd.FunctionID != IDFunction.MaintenanceInfo)
               || (m_infoSelCtrl.InfoControllerCom == null))
            {
                return;
            }

            // The task is captured before any reset so that both error reporting and dispatch use
            // the task that was in progress.
            TaskMaintenanceInfo tmpTask = ExecutingTask;

            if (e.InfoReceivedCmd == null)
            {
                if (ExecutingTask != TaskMaintenanceInfo.Idle)
                {
                    ExecutingTask = TaskMaintenanceInfo.Idle;
                    Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskMaintenanceInfo>(IDFunction.MaintenanceInfo, tmpTask, "受信データの解析に失敗しました。"));
                }
            }
            else
            {
                // Any non-empty ErrorMsg from the controller ends the task and is reported as is,
                // without parsing the data.
                if (e.ErrorMsg != string.Empty)
                {
                    ExecutingTask = TaskMaintenanceInfo.Idle;
                    Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskMaintenanceInfo>(e.InfoReceivedCmd.FunctionID, tmpTask, e.ErrorMsg));
                    return;
                }

                // 監視可でない場合、監視を行わない
                if (_canMonitor == false)
                {
                    ExecutingTask = TaskMaintenanceInfo.Idle;
                    return;
                }
                

                try
                {
                    // Dispatch goes by the pending task rather than by the received command.
                    // Several command replies therefore share LoadData and InqInfoMntAct, and are
                    // split by CmdName inside the handlers.
                    switch (tmpTask)
                    {
                        case TaskMaintenanceInfo.LoadData:
                            ProcessReceivedCommandInqInfoMnt(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.SetInfoMntCtl:
                            RecvNameCmdSetInfoMntCtl(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.SetInfoMntActTfan:
                            RecvNameCmdSetInfoMntActTfan(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.SetInfoMntAct:
                            RecvNameCmdSetInfoMntAct(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.ChngActInfoMnt:
                            RecvNameCmdChngActInfoMnt(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.InitData:     
                            ProcessReceivedCommandInitData(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.InqDatetime:
                            RecvNameCmdInqDatetime(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.NotifRefuel:
                            RecvNameCmdNotifRefuel(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.SndSlvCmndDrv:
                            RecvNameCmdSndSlvCmndDrv(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.InqInfoMntAct:
                            RecvNameCmdInqInfoMntAct(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.SetInfoMntActOdom:
                            RecvNameCmdSetInfoMntActOdom(e.InfoReceivedCmd);
                            break;
                        case TaskMaintenanceInfo.SetPara:
                            RecvNameCmdSetPara(e.InfoReceivedCmd);
                            break;
                    }
                }
                catch
                {
                    Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskMaintenanceInfo>(e.InfoReceivedCmd.FunctionID, tmpTask, MSG_ERROR_FAILURE_SEND_COMMAND));
                    return;
                }
            }
        }

        /// <summary>
        /// メインテナンス情報読込結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void ProcessReceivedCommandInqInfoMnt(InfoRecvCmd info)
        {
            // Unknown command names leave this value at Invalid, and listeners are still notified.
            NameCmd executedTask = NameCmd.Invalid;

            if (m_infoSelCtrl == null || m_infoSelCtrl.InfoControllerCom == null)
            {
                Notice_ControllerMaintenanceInfoResult?.Invoke(this, executedTask);
                return;
            }

            // 初回の軸構成パターンは1
            int axisPattern = 1;

            switch (info.CmdName)
            {
                // メンテナンス情報共通（共通情報状態）の場合、次にコントローラー個別情報を取得する
                case NameCmd.InqStatInfoMntCmn:
                    m_infoSelCtrl.InfoControllerCom.CmnMntInfStatus = new CmnMntInfStatus() { MaintenanceInfoFRAMDataErrorStatus = (int?)info.RecvData };


                    // メンテナンス情報データ取得（コントローラ個別情報）
                    GetMaintenanceInfoDataCtl(1, 64);
                    executedTask = NameCmd.InqStatInfoMntCmn;
                    break;

                // コントローラー個別情報取得の場合はそのままForm画面に通知する
                case NameCmd.InqInfoMntCtl:
                    m_infoSelCtrl.InfoControllerCom.ControllerMaintenanceInfo = (ControllerMaintenanceInfo)info.RecvData;

                    executedTask = NameCmd.InqInfoMntCtl;
                    break;

                // メンテナンス情報共通（アクチュエーター情報状態）の場合、次にアクチュエーター情報を取得する
                case NameCmd.InqStatInfoMntAct:
                    if (m_infoSelCtrl.InfoControllerCom.ActMntInfStatusDict == null)
                    {
                        m_infoSelCtrl.InfoControllerCom.ActMntInfStatusDict = new Dictionary<int, Dictionary<int, ActMntInfStatus>>();
                    }

                    // The key is the axis group, and the inner dictionary is keyed by axis number.
                    var recvActMntInfStatusRes = (KeyValuePair<int, Dictionary<int, ActMntInfStatus>>)info.RecvData;

                    // Received axes are merged into an existing group entry instead of replacing
                    // it, so statuses from earlier replies for other axes are kept.
                    if (m_infoSelCtrl.InfoControllerCom.ActMntInfStatusDict.ContainsKey(recvActMntInfStatusRes.Key))
                    {
                        foreach (var item in recvActMntInfStatusRes.Value)
                        {
                            m_infoSelCtrl.InfoControllerCom.ActMntInfStatusDict[recvActMntInfStatusRes.Key][item.Key] = item.Value;
                        }
                    }
                    else
                    {
                        m_infoSelCtrl.InfoControllerCom.ActMntInfStatusDict[recvActMntInfStatusRes.Key] = recvActMntInfStatusRes.Value;
                    }


                    // 先頭の軸番号分シフトして軸構成パターンを求める
                    if (recvActMntInfStatusRes.Value.First().Key != 1)
                    {
                        axisPattern <<= recvActMntInfStatusRes.Value.First().Key - 1;
                    }

                    // Actuator data items 1 through 24 are requested for the first received axis
                    // only, as selected by the bit pattern.
                    GetMaintenanceInfoDataAct((byte)recvActMntInfStatusRes.Key, (byte)axisPattern, 1, 24);

                    executedTask = NameCmd.InqStatInfoMntAct;
                    break;

                // アクチュエーター情報取得の場合はそのままForm画面に通知するが、
                // コントローラが5軸だった場合に個別パラメータ取得にてトータル移動距離を取得すため、一旦保管する。
                case NameCmd.InqInfoMntAct:
                    var recvActMntInfRes = (KeyValuePair<int, Dictionary<int, AxisGroupMaintenanceInfo>>)info.RecvData;

                    // 書き込みではあるけど0埋めしたものが入ってくる可能性があるので、書き出し可能にしておく
                    if (m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict.ContainsKey(recvActMntInfRes.Key))
                    {
                        foreach (var updateData in recvActMntInfRes.Value)
                        {
                            // フィールドに無いデータは上書きしない
                            if(m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[recvActMntInfRes.Key].ContainsKey(updateData.Key))
                            {
                                updateData.Value.TotalMovementCount_Setting = 
                                    m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[recvActMntInfRes.Key][updateData.Key].TotalMovementCount_Setting;
                                
                                updateData.Value.TotalTravelDistance_Setting = 
                                    m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[recvActMntInfRes.Key][updateData.Key].TotalTravelDistance_Setting;
                                
                                updateData.Value.TotalTravelDistance = 
                                    m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[recvActMntInfRes.Key][updateData.Key].TotalTravelDistance;
                                
                                updateData.Value.TotalTravelDistance_Setting_GreaseRefill = 
                                    m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[recvActMntInfRes.Key][updateData.Key].TotalTravelDistance_Setting_GreaseRefill;
                                
                                updateData.Value.OverloadWarningLevel = 
                                    m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[recvActMntInfRes.Key][updateData.Key].OverloadWarningLevel;

                                updateData.Value.TotalFanDriveTime_DayHourMin = 
                                    m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[recvActMntInfRes.Key][updateData.Key].TotalFanDriveTime_DayHourMin;
                            }

                            // The received object replaces the stored one after the carry-over, so
                            // every other field takes the new reply's value.
                            m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[recvActMntInfRes.Key][updateData.Key] = updateData.Value;
                        }
                    }
                    else
                    {
                        m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[recvActMntInfRes.Key] = recvActMntInfRes.Value;
                    }

                    // The actuator values of each logical axis in the reply (the others stay null)
                    foreach (var (noAxis, mntInfo) in recvActMntInfRes.Value)
                    {
                        InfoAxisLogic axis = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[(byte)recvActMntInfRes.Key].infoAxes[noAxis - 1];
                        axis.MntInfoActTotalMovementCount = mntInfo.TotalMovementCount;
                        axis.MntInfoActTravelDistanceCount = mntInfo.TotalTravelDistance;
                        axis.MntInfoActTotalMovementDistance = mntInfo.TotalTravelDistance_2;
                        axis.MntInfoActReplaceActuatorTime = mntInfo.ActuatorReplacementTime2;
                        axis.ReplacementActuatorDate = mntInfo.ActuatorReplacementTime;
                    }
                    
                    // コントローラー機種がRSELの場合、MODBUS軸番号が0以外であればRCON Modbus レジスタ問い合わせを行う
                    // そうでなければここで終わり
                    if (m_infoSelCtrl.InfoControllerCom.TypeController == TypeController.RSEL)
                    {
                        // The logical axis is looked up with the first received axis number, which
                        // is 1-based, turned into a 0-based index.
                        InfoAxisLogic infoAxisLogic = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[(byte)recvActMntInfRes.Key].infoAxes[recvActMntInfRes.Value.First().Key - 1];
                        // Axes with a MODBUS number start the register chain (odometer, then ODOT,
                        // OLWL and TFAN). Axes without one go straight to the parameter query.
                        if (infoAxisLogic.NoAxisModbus != 0)
                        {
                            InqInfoMntActOdom(m_infoSelCtrl.InfoControllerCom.InfoSlave[infoAxisLogic.NoUnit].CodeTypeController, infoAxisLogic.NoAxisModbus);
                        }
                        else
                        {
                            // 積算移動距離（セット）パラメータを取得する
                            InqPara(3, (byte)recvActMntInfRes.Key, (byte)recvActMntInfRes.Value.First().Key, 20, 1);
                        }


                    }
                    // コントローラー機種が"XSEL-TS／XSEL-TL"の場合、AXIS-REG情報を取得する
                    else if (m_infoSelCtrl.InfoControllerCom.TypeController == TypeController.XSEL2_TS_TL 
                        || m_infoSelCtrl.InfoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX)
                    {
                        // 先頭の軸番号分シフトして軸構成パターンを求める
                        if (recvActMntInfRes.Value.First().Key != 1)
                        {
                            axisPattern <<= recvActMntInfRes.Value.First().Key - 1;
                        }

                        // On XSEL2 TS/TL and TSX/TLX models, the actuator reply is followed by the
                        // AXIS-REG A query: items 1 through 5, type 0.
                        GetMaintenanceInfoDataAREG((byte)recvActMntInfRes.Key, (byte)axisPattern, 1, 5, 0);
                    }

                    executedTask = NameCmd.InqInfoMntAct;
                    break;

                // AXIS-REGメインテナンス情報読込結果（A側）を受信した
                case NameCmd.InqInfoMntAREG_A:
                    var recvMntInfoAREG_A_Info = (KeyValuePair<int, Dictionary<int, AREGMaintenanceInfo>>)info.RecvData;

                    if (m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict.ContainsKey(recvMntInfoAREG_A_Info.Key))
                    {
                        foreach (var updateData in recvMntInfoAREG_A_Info.Value)
                        {
                            // フィールドに無いデータは上書きしない
                            if (m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key].ContainsKey(updateData.Key))
                            {
                                updateData.Value.hasAregBInfo = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].hasAregBInfo;
                                updateData.Value.B_ActuatorReplacementTime = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_ActuatorReplacementTime;
                                updateData.Value.B_BrakeOnCountDuringAxisOperation = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_BrakeOnCountDuringAxisOperation;
                                updateData.Value.B_GreaseRefillTime = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_GreaseRefillTime;
                                updateData.Value.B_MaxActualAccelerationDecelerationDetectionTime_Forward = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxActualAccelerationDecelerationDetectionTime_Forward;
                                updateData.Value.B_MaxActualAccelerationDecelerationDetectionTime_Reverse = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxActualAccelerationDecelerationDetectionTime_Reverse;
                                updateData.Value.B_MaxActualAccelerationDeceleration_Forward = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxActualAccelerationDeceleration_Forward;
                                updateData.Value.B_MaxActualAccelerationDeceleration_Reverse = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxActualAccelerationDeceleration_Reverse;
                                updateData.Value.B_MaxCommandedAccelerationDeceleration_Forward = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxCommandedAccelerationDeceleration_Forward;
                                updateData.Value.B_MaxCommandedAccelerationDeceleration_Reverse = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxCommandedAccelerationDeceleration_Reverse;
                                updateData.Value.B_MaxFeedbackCurrent = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxFeedbackCurrent;
                                updateData.Value.B_MaxMotorLoadRateDetectionTime_Forward = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxMotorLoadRateDetectionTime_Forward;
                                updateData.Value.B_MaxMotorLoadRateDetectionTime_Reverse = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxMotorLoadRateDetectionTime_Reverse;
                                updateData.Value.B_MaxMotorLoadRate_Forward = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxMotorLoadRate_Forward;
                                updateData.Value.B_MaxMotorLoadRate_Reverse = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_MaxMotorLoadRate_Reverse;
                                updateData.Value.B_TotalMovementCount_Forward = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_TotalMovementCount_Forward;
                                updateData.Value.B_TotalMovementCount_Reverse = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_TotalMovementCount_Reverse;
                                updateData.Value.B_TravelDistanceAfterGreaseRefill = m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key].B_TravelDistanceAfterGreaseRefill;
                            }
                            m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key][updateData.Key] = updateData.Value;
                        }
                    }
                    else
                    {
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_A_Info.Key] = recvMntInfoAREG_A_Info.Value;
                    }

                    // 連続してもう一回取得する情報取得するときは、ここでコマンドを続けて送る
                    if (recvMntInfoAREG_A_Info.Value.First().Key != 1)
                    {
                        axisPattern <<= recvMntInfoAREG_A_Info.Value.First().Key - 1;
                    }

                    // After A, the B query follows at once (items 1 through 17, type 1). The B
                    // handler then relies on this A entry already existing.
                    GetMaintenanceInfoDataAREG((byte)recvMntInfoAREG_A_Info.Key, (byte)axisPattern, 1, 17, 1);

                    executedTask = NameCmd.InqInfoMntAREG_A;
                    break;

                // AXIS-REGメインテナンス情報読込結果（B側）を受信した
                case NameCmd.InqInfoMntAREG_B:
                    var recvMntInfoAREG_B_Info = (KeyValuePair<int, Dictionary<int, AREGMaintenanceInfo>>)info.RecvData;

                    // The B data is written into entries created by the A reply. A B reply for a
                    // group or axis not yet loaded throws KeyNotFoundException.
                    foreach(KeyValuePair<int, AREGMaintenanceInfo> updateData in recvMntInfoAREG_B_Info.Value)
                    {
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].hasAregBInfo = updateData.Value.hasAregBInfo;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_ActuatorReplacementTime = updateData.Value.B_ActuatorReplacementTime;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_BrakeOnCountDuringAxisOperation = updateData.Value.B_BrakeOnCountDuringAxisOperation;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_GreaseRefillTime = updateData.Value.B_GreaseRefillTime;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxActualAccelerationDecelerationDetectionTime_Forward = updateData.Value.B_MaxActualAccelerationDecelerationDetectionTime_Forward;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxActualAccelerationDecelerationDetectionTime_Reverse = updateData.Value.B_MaxActualAccelerationDecelerationDetectionTime_Reverse;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxActualAccelerationDeceleration_Forward = updateData.Value.B_MaxActualAccelerationDeceleration_Forward;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxActualAccelerationDeceleration_Reverse = updateData.Value.B_MaxActualAccelerationDeceleration_Reverse;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxCommandedAccelerationDeceleration_Forward = updateData.Value.B_MaxCommandedAccelerationDeceleration_Forward;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxCommandedAccelerationDeceleration_Reverse = updateData.Value.B_MaxCommandedAccelerationDeceleration_Reverse;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxFeedbackCurrent = updateData.Value.B_MaxFeedbackCurrent;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxMotorLoadRateDetectionTime_Forward = updateData.Value.B_MaxMotorLoadRateDetectionTime_Forward;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxMotorLoadRateDetectionTime_Reverse = updateData.Value.B_MaxMotorLoadRateDetectionTime_Reverse;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxMotorLoadRate_Forward = updateData.Value.B_MaxMotorLoadRate_Forward;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_MaxMotorLoadRate_Reverse = updateData.Value.B_MaxMotorLoadRate_Reverse;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_TotalMovementCount_Forward = updateData.Value.B_TotalMovementCount_Forward;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_TotalMovementCount_Reverse = updateData.Value.B_TotalMovementCount_Reverse;
                        m_infoSelCtrl.InfoControllerCom.AREGMaintenanceInfoDict[recvMntInfoAREG_B_Info.Key][updateData.Key].B_TravelDistanceAfterGreaseRefill = updateData.Value.B_TravelDistanceAfterGreaseRefill;
                    }


                    // B側の情報を読み込んだ場合はここで初めてパラ管理C共通情報を問い合わせる
                    byte noDevInq = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[(byte)recvMntInfoAREG_B_Info.Key]
                        .infoAxes[(byte)(recvMntInfoAREG_B_Info.Value.First().Key - 1)].NoAxisModbus;
                    // Reading B is what triggers the parameter query for the common data. The
                    // arguments are category 12, group 0, parameter 221, count 2.
                    InqPara(12, 0, noDevInq, 221, 2);
                    executedTask = NameCmd.InqInfoMntAREG_B;
                    break;

                // メンテナンス情報データ取得（パラメータ情報）の場合はそのままForm画面に通知する
                case NameCmd.InqParaMaintenance:
                    var recvParaMntInfoRes = (KeyValuePair<int, Dictionary<int, AxisGroupMaintenanceInfo>>)info.RecvData;

                    // For RSEL models only the movement-count setting is applied, and it is keyed
                    // by group and axis as received.
                    if (m_infoSelCtrl.InfoControllerCom.TypeController == TypeController.RSEL)
                    {
                        foreach (var updateData in recvParaMntInfoRes.Value)
                        {
                            m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[recvParaMntInfoRes.Key][updateData.Key].TotalMovementCount_Setting = 
                                updateData.Value.TotalMovementCount_Setting;
                        }
                    }
                    else if (m_infoSelCtrl.InfoControllerCom.TypeController == TypeController.XSEL2_TS_TL
                        || m_infoSelCtrl.InfoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX)
                    {
                        // キーはslaveのindex
                        foreach (var updateData in recvParaMntInfoRes.Value)
                        {
                            InfoAxisPhysical infoAxisPhysical = m_infoSelCtrl.InfoControllerCom.InfoAxesPhysical[updateData.Key - 1];
                            m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[infoAxisPhysical.NoGroupAxis][infoAxisPhysical.NoAxisLogic].TotalMovementCount_Setting = 
                                updateData.Value.TotalMovementCount_Setting;

                            m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[infoAxisPhysical.NoGroupAxis][infoAxisPhysical.NoAxisLogic].TotalTravelDistance_Setting = 
                                updateData.Value.TotalTravelDistance_Setting;
                        }
                    }

                    // Every parameter reply ends by requesting the common status in its 4-axis
                    // form. That reply is the last step of the load chain.
                    GetMaintenanceInfoStatusCmn4Axis();
                    executedTask = NameCmd.InqParaMaintenance;
                    break;

                // メンテナンス情報共通（共通情報状態）4axis用の場合、Form画面に通知する
                case NameCmd.InqStatInfoMntCmn4Axis:
                    m_infoSelCtrl.InfoControllerCom.CmnMntInfStatus = new CmnMntInfStatus() { MaintenanceInfoFRAMDataErrorStatus = (int?)info.RecvData };

                    executedTask = NameCmd.InqStatInfoMntCmn4Axis;
                    break;
            }

            // Listeners are notified after each step of the chain, not only at the end. The next
            // request may already have been sent by this point.
            Notice_ControllerMaintenanceInfoResult?.Invoke(this, executedTask);
        }

        /// <summary>
        /// 初期化データ受信結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void ProcessReceivedCommandInitData(InfoRecvCmd info)
        {
            NameCmd executedTask = NameCmd.Invalid;

            switch (info.CmdName)
            {
                case NameCmd.InitInfoMnt:
                    executedTask = NameCmd.InitInfoMnt;
                    break;

                case NameCmd.InitAREGAInfoMnt:
                    executedTask = NameCmd.InitAREGAInfoMnt;
                    break;

                case NameCmd.InitAREGBInfoMnt:
                    executedTask = NameCmd.InitAREGBInfoMnt;
                    break;
            }

            Notice_ControllerMaintenanceInfoResult?.Invoke(this, executedTask);
        }

        /// <summary>
        /// 給油通知結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void RecvNameCmdNotifRefuel(InfoRecvCmd info)
        {
            Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.NotifRefuel);
        }


        /// <summary>
        /// 日時取得結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void RecvNameCmdInqDatetime(InfoRecvCmd info)
        {
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // A reply that cannot be parsed is stored as DateTime.MinValue instead of failing.
                m_infoSelCtrl.InfoControllerCom.ControllerTime = (DateTime.TryParse(info.RecvData.ToString(), out var convertDateTime)) ? convertDateTime : DateTime.MinValue;
            }

            Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.InqDatetime);
        }

        /// <summary>
        /// メインテナンス情報（コントローラ個別情報）設定結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void RecvNameCmdSetInfoMntCtl(InfoRecvCmd info)
        {
            Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.SetInfoMntCtl);
        }

        /// <summary>
        /// メインテナンス情報（アクチュエーター情報）ファンドライブ時間設定結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void RecvNameCmdSetInfoMntActTfan(InfoRecvCmd info)
        {
            Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.SetInfoMntActTfan);
        }

        /// <summary>
        /// メインテナンス情報（アクチュエーター情報）設定結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void RecvNameCmdSetInfoMntAct(InfoRecvCmd info)
        {
            Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.SetInfoMntAct);
        }

        /// <summary>
        /// 変更通知結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void RecvNameCmdChngActInfoMnt(InfoRecvCmd info)
        {
            Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.ChngActInfoMnt);
        }

        /// <summary>
        /// 変更通知結果を受信した(積算移動距離)
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void RecvNameCmdSetInfoMntActOdom(InfoRecvCmd info)
        {
            Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.SetInfoMntActOdom);
        }


        /// <summary>
        /// スレーブコマンド送信結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void RecvNameCmdSndSlvCmndDrv(InfoRecvCmd info)
        {
            Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.SndSlvCmndDrv);
        }

        /// <summary>
        /// メインテナンス情報データ変更結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void RecvNameCmdSetPara(InfoRecvCmd info)
        {
            Notice_ControllerMaintenanceInfoResult?.Invoke(this, NameCmd.SetPara);
        }

        /// <summary>
        /// (アクチュエーター情報の)MODBUSレジスタ情報読込結果を受信した
        /// </summary>
        /// <param name="info">コマンド受信情報</param>
        private void RecvNameCmdInqInfoMntAct(InfoRecvCmd info)
        {
            NameCmd executedTask = NameCmd.Invalid;

            if (m_infoSelCtrl == null || m_infoSelCtrl.InfoControllerCom == null)
            {
                Notice_ControllerMaintenanceInfoResult?.Invoke(this, executedTask);
                return;
            }

            // The key is a 1-based physical axis number in text form, and the value is the
            // register contents in hex.
            KeyValuePair<string, string> recvIntpretResult = (KeyValuePair<string, string>)info.RecvData;

            // int.Parse throws on a malformed key. The exception is caught by Received_Command as
            // a task error.
            byte noGroupAxis = m_infoSelCtrl.InfoControllerCom.InfoAxesPhysical[int.Parse(recvIntpretResult.Key) - 1].NoGroupAxis;
            byte noAxisLogic = m_infoSelCtrl.InfoControllerCom.InfoAxesPhysical[int.Parse(recvIntpretResult.Key) - 1].NoAxisLogic;

            InfoAxisLogic infoAxisLogic = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGroupAxis].infoAxes[noAxisLogic - 1];

            switch (info.CmdName)
            {
                case NameCmd.InqInfoMntActOdom:

                    // 変換が正しくできなかった場合、nullが代入される
                    try
                    {
                        // The hex register text is parsed as unsigned 32-bit. Text that cannot be
                        // parsed, or an overflow, stores null rather than a stale value.
                        m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[noGroupAxis][noAxisLogic].TotalTravelDistance
                        = Convert.ToUInt32(recvIntpretResult.Value, 16);
                    }
                    catch
                    {
                        m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[noGroupAxis][noAxisLogic].TotalTravelDistance = null;
                    }

                    // Each register reply starts the next read in the fixed order ODOM, ODOT,
                    // OLWL, TFAN, and then the parameter query.
                    InqInfoMntActOdot(m_infoSelCtrl.InfoControllerCom.InfoSlave[infoAxisLogic.NoUnit].CodeTypeController, infoAxisLogic.NoAxisModbus);
                    
                    executedTask = NameCmd.InqInfoMntActOdom;

                    break;

                case NameCmd.InqInfoMntActOdot:
                    // 変換が正しくできなかった場合、nullが代入される
                    try
                    {
                        m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[noGroupAxis][noAxisLogic].TotalTravelDistance_Setting_GreaseRefill
                        = Convert.ToUInt32(recvIntpretResult.Value, 16);
                    }
                    catch
                    {
                        m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[noGroupAxis][noAxisLogic].TotalTravelDistance_Setting_GreaseRefill = null;
                    }

                    InqInfoMntActOlwl(m_infoSelCtrl.InfoControllerCom.InfoSlave[infoAxisLogic.NoUnit].CodeTypeController, infoAxisLogic.NoAxisModbus);
                    executedTask = NameCmd.InqInfoMntActOdot;

                    break;
                case NameCmd.InqInfoMntActOlwl:
                    // 変換が正しくできなかった場合、nullが代入される
                    try
                    {
                        // The byte cast keeps only the low 8 bits of the parsed value. For
                        // example, 0x0123 becomes 0x23.
                        m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[noGroupAxis][noAxisLogic].OverloadWarningLevel
                        = (byte)Convert.ToUInt32(recvIntpretResult.Value, 16);
                    }
                    catch
                    {
                        m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[noGroupAxis][noAxisLogic].OverloadWarningLevel = null;
                    }

                    InqInfoMntActTfan(m_infoSelCtrl.InfoControllerCom.InfoSlave[infoAxisLogic.NoUnit].CodeTypeController, infoAxisLogic.NoAxisModbus);
                    executedTask = NameCmd.InqInfoMntActOlwl;

                    break;
                case NameCmd.InqInfoMntActTfan:
                    // 変換が正しくできなかった場合、nullが代入される
                    try
                    {
                        // The fan register is read as a count of seconds. For example, 0xE10
                        // (3600) becomes 1 hour.
                        var convertOdoc = Convert.ToUInt32(recvIntpretResult.Value, 16);
                        m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[noGroupAxis][noAxisLogic].TotalFanDriveTime_DayHourMin
                        = TimeSpan.FromSeconds(convertOdoc);
                    }
                    catch
                    {
                        m_infoSelCtrl.InfoControllerCom.AxisGroupMaintenanceInfoDict[noGroupAxis][noAxisLogic].TotalFanDriveTime_DayHourMin = null;
                    }

                    executedTask = NameCmd.InqInfoMntActTfan;

                    // 積算移動距離（セット）パラメータを取得する
                    InqPara(3, noGroupAxis, noAxisLogic, 20, 1);
                    break;
            }

            Notice_ControllerMaintenanceInfoResult?.Invoke(this, executedTask);
        }


        /// <summary>
        /// タスク実行中、エラーが発生した通知を取得するイベント登録
        /// </summary>
        /// <param name="eventMethod">イベントメソッド</param>
        public void RegistEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskMaintenanceInfo>> eventMethod)
        {
            Occurred_TaskError += eventMethod;
        }

        /// <summary>
        /// タスク実行中、エラーが発生した通知を取得するイベント登録解除
        /// </summary>
        /// <param name="eventMethod">イベントメソッド</param>
        public void RejectEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskMaintenanceInfo>> eventMethod)
        {
            Occurred_TaskError -= eventMethod;
        }
        #endregion

        #region utilityメソッド
        /// <summary>
        /// メインマスター機種からモータードライバユニット機種を取得する
        /// </summary>
        /// <param name="codeTypeController">コントローラ機種コード</param>
        /// <returns>ドライバユニット機種（該当なしの場合はnull）</returns>
        private DriverUnitType? GetDriverUnitType(uint codeTypeController)
        {
            // メインマスター機種の下位2バイトを取得する
            string lowerTwoBytes = ((UInt16)(codeTypeController & 0xFFFF)).ToString("X4");

            DriverUnitType? driverUnitType = null;

            // 取得したバイトからドライバユニット機種を取得する
            switch (lowerTwoBytes)
            {
                case "AC3C":
                case "AC3D":
                    driverUnitType = DriverUnitType.RconAc;
                    break;
                case "AE58":
                case "AE5A":
                    driverUnitType = DriverUnitType.RconPc;
                    break;
                case "AE59":
                case "AE5B":
                    driverUnitType = DriverUnitType.RconPcf;
                    break;
                case "AC5C":
                case "AC5D":
                    driverUnitType = DriverUnitType.RconDc;
                    break;
                case "AA16":
                case "AA17":
                    driverUnitType = DriverUnitType.RconSc;
                    break;
                case "AA14":
                case "AA15":
                    driverUnitType = DriverUnitType.Scon;
                    break;
                case "AA1C":
                case "AA1D":
                    driverUnitType = DriverUnitType.Scon2;
                    break;
            }

            // The method returns null for any code that is not listed. Callers treat null as "not
            // a MODBUS unit" and report completion without sending anything.
            return driverUnitType;
        }

        /// <summary>
        /// DateTimeをBCD変換してintのリストにして返す
        /// </summary>
        /// <param name="dateTime">日時</param>
        /// <returns>8桁に変換したintのリスト</returns>
        /// <exception cref="ArgumentOutOfRangeException">範囲外の値を含む場合はエラー</exception>
        private int[] ConvertDateTimeToBcd(DateTime dateTime)
        {
            // DateTime.MinValue is sent as two zero words instead of being encoded. Encoding it
            // would give year 0001, day 01 and month 01.
            if(dateTime == DateTime.MinValue)
            {
                // The length is kept at 2 so that callers, which use the array length as the data
                // count, send the same count for a cleared date as for a real one.
                return new int[2];
            }

            byte bcdSec = DecToBcd(dateTime.Second);
            byte bcdMin = DecToBcd(dateTime.Minute);
            byte bcdHour = DecToBcd(dateTime.Hour);
            byte bcdDay = DecToBcd(dateTime.Day);
            byte bcdMonth = DecToBcd(dateTime.Month);
            ushort bcdYear = DecToBcdUshort(dateTime.Year);

            // Packs the time word as second, minute, hour from the top byte down, leaving the low
            // byte zero. For 12:34:56 the BCD bytes are 0x56, 0x34, 0x12, so the word is
            // 0x56341200.
            UInt32 bcdDateCombined = ((UInt32)bcdSec) << 24 | ((UInt32)bcdMin) << 16 | ((UInt32)bcdHour) << 8;
            // Packs the date word as day, month, then a four-digit BCD year in the low 16 bits.
            // For 2024-03-15 the bytes are 0x15 and 0x03 with year 0x2024, so the word is
            // 0x15032024.
            UInt32 bcdTimeCombined = ((UInt32)bcdDay) << 24 | ((UInt32)bcdMonth) << 16 | bcdYear;

            return new int[] { (int)bcdDateCombined, (int)bcdTimeCombined };
        }

        /// <summary>
        /// 0~99の範囲をByte型に変換する
        /// </summary>
        /// <param name="dec">0~99以外の場合はエラー</param>
        /// <returns>2桁分のBCD</returns>
        private byte DecToBcd(int dec)
        {
            // The guard keeps each value to two decimal digits. Without it, 100 would spill past
            // the nibble pair and the byte cast would silently truncate it.
            if (dec < 0 || dec > 99)
            {
                throw new ArgumentOutOfRangeException(nameof(dec), "Value must be between 0 and 99.");
            }
            // The tens digit goes in the high nibble and the ones digit in the low nibble. For
            // example, 45 becomes (4 << 4) | 5, which is 0x45.
            return (byte)((dec / 10 << 4) | (dec % 10));
        }

        /// <summary>
        /// 0~9999の範囲をUshort型に変換する
        /// </summary>
        /// <param name="dec">0~9999以外の場合はエラー</param>
        /// <returns>4桁分のBCD</returns>
        private ushort DecToBcdUshort(int dec)
        {
            // The range check reflects the four BCD digits that 16 bits can hold. A year above
            // 9999 cannot come from DateTime, but the method still guards for any caller.
            if (dec < 0 || dec > 9999)
            {
                throw new ArgumentOutOfRangeException(nameof(dec), "Value must be between 0 and 9999.");
            }

            byte upper = DecToBcd(dec / 100);
            byte lower = DecToBcd(dec % 100);

            // The century pair is placed in the high byte. For example, 2024 splits into 20 and 24
            // and becomes 0x2024.
            return (ushort)((upper << 8) | lower);
        }
        #endregion

    }
}
