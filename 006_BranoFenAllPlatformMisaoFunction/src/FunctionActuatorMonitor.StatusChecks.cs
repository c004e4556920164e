using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// アクチュエータ・モニター機能クラス
    /// </summary>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        #region バッファリング・モニター正常系
        /// <summary>
        /// バッファリング・モニター状態チェック処理（正常データ取得）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <param name="typeData">型式（正常データ取得：期間）</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBufferingStatusGetDataMachineNormal(string idSequence, string typeData)
        {
            // The shared status check runs first. Its application error, or a non-True status,
            // takes precedence over the offline, support and mode checks further down.
            var result = ProcessCheckBufferingStatus(idSequence);
            var status = result.Status;
            var errorApplication = ErrorApplication.Non;
            var optionDetails = new List<string>();
            optionDetails.Clear();
            var messageDetails = new List<string>();
            messageDetails.Clear();
            // An application error is tested before status. A failed shared check then returns its
            // details and not its options.
            if ((int)result.CodeErrorApplication != 0)
            {
                errorApplication = result.CodeErrorApplication;
                messageDetails.AddRange(result.Details);
            }
            else if (result.Status != StatusResultCheck.True)
            {
                // A non-True status without an application error is passed on with its options and
                // no error code. The caller then reads the state from the options.
                optionDetails.AddRange(result.Options);
            }
            else if (VirtualSlaveMachine == null)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                // The two leading empty entries keep the process description at the third position
                // of the message details, which the same order of entries across these checks
                // relies on.
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestGet, typeData));
            }
            else
            {
                // Getting normal data is allowed only while the buffering monitor is in Normal
                // mode.
                result = CheckModeBufferingMonitorCurrent(ModeBufferingMonitor.Normal, Properties.Resource_fll.MessageRequestBuffering);
                if (result.Status == StatusResultCheck.True)
                {
                    // CheckBufferingMonitorStatus appends its own details to messageDetails, so
                    // the list is passed in rather than filled here.
                    errorApplication = CheckBufferingMonitorStatus(idSequence, Properties.Resource_fll.MessageRequestGet, typeData, messageDetails);
                    if ((int)errorApplication == (int)ErrorApplication.Non)
                    {
                        status = StatusResultCheck.True;
                    }
                    else
                    {
                        status = StatusResultCheck.False;
                    }
                }
                else
                {
                    status = StatusResultCheck.False;
                    errorApplication = result.CodeErrorApplication;
                    messageDetails.AddRange(result.Details);
                }
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestBuffering,
                messageDetails.ToArray(),
                optionDetails.ToArray());
        }
        #endregion

        #region バッファリング・モニター正常系
        /// <summary>
        /// バッファリング・モニター状態チェック処理（トリガデータ取得）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <param name="typeData">型式（トリガデータ取得：期間、トリガ時間、記録件数）</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBufferingStatusGetDataMachineTrigger(string idSequence, string typeData)
        {
            var result = ProcessCheckBufferingStatus(idSequence);
            var status = result.Status;
            var errorApplication = ErrorApplication.Non;
            var optionDetails = new List<string>();
            optionDetails.Clear();
            var messageDetails = new List<string>();
            messageDetails.Clear();
            // The precedence is the same as for normal data: application error, then non-True
            // status, then offline, then trigger support, then mode.
            if ((int)result.CodeErrorApplication != 0)
            {
                errorApplication = result.CodeErrorApplication;
                messageDetails.AddRange(result.Details);
            }
            else if (result.Status != StatusResultCheck.True)
            {
                optionDetails.AddRange(result.Options);
            }
            else if (VirtualSlaveMachine == null)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestGet, typeData));
            }
            else if (GetSupportFunctionStatus(idSequence, ObjectSupport.MonitoringTrigger) == false)
            {
                errorApplication = ErrorApplication.ExecutionNotSupportProcess;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestGet, typeData));
            }
            else
            {
                result = CheckModeBufferingMonitorCurrent(ModeBufferingMonitor.Normal, Properties.Resource_fll.MessageRequestBuffering);
                if (result.Status == StatusResultCheck.True)
                {
                    errorApplication = CheckBufferingMonitorStatus(idSequence, Properties.Resource_fll.MessageRequestGet, typeData, messageDetails);
                    if ((int)errorApplication == (int)ErrorApplication.Non)
                    {
                        status = StatusResultCheck.True;
                    }
                    else
                    {
                        status = StatusResultCheck.False;
                    }
                }
                else
                {
                    status = StatusResultCheck.False;
                    errorApplication = result.CodeErrorApplication;
                    messageDetails.AddRange(result.Details);
                }
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestBuffering,
                messageDetails.ToArray(),
                optionDetails.ToArray());
        }
        #endregion
        #region バッファリング・モニター正常系
        /// <summary>
        /// バッファリング・モニター状態チェック処理（チェック実行）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <param name="typeData">型式（チェック実行）</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBufferingStatusCheck(string idSequence, string typeData)
        {
            var result = ProcessCheckBufferingStatus(idSequence);
            var status = result.Status;
            var errorApplication = ErrorApplication.Non;
            var optionDetails = new List<string>();
            optionDetails.Clear();
            var messageDetails = new List<string>();
            messageDetails.Clear();
            if ((int)result.CodeErrorApplication != 0)
            {
                errorApplication = result.CodeErrorApplication;
                messageDetails.AddRange(result.Details);
            }
            else if (result.Status != StatusResultCheck.True)
            {
                optionDetails.AddRange(result.Options);
            }
            else if (VirtualSlaveMachine == null)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestCheck, typeData));
            }
            else
            {
                // Check execution only needs the shared status to pass and the unit to be online.
                // No mode check is made here.
                status = StatusResultCheck.True;
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestBuffering,
                messageDetails.ToArray(),
                optionDetails.ToArray());
        }
        #endregion

        #region バッファリング・モニター正常系
        /// <summary>
        /// バッファリング・モニター状態チェック処理（属性取得）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <param name="typeData">型式（属性取得）</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBufferingStatusGetAttribute(string idSequence, string typeData)
        {
            // Getting the attribute skips the shared buffering status check and only requires the
            // unit to be online and in Normal mode.
            var status = StatusResultCheck.True;
            var errorApplication = ErrorApplication.Non;
            var messageDetails = new List<string>();
            messageDetails.Clear();
            if (VirtualSlaveMachine == null)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestCheck, typeData));
            }
            else
            {
                var result = CheckModeBufferingMonitorCurrent(ModeBufferingMonitor.Normal, Properties.Resource_fll.MessageRequestBuffering);
                if (result.Status != StatusResultCheck.True)
                {
                    status = StatusResultCheck.False;
                    errorApplication = result.CodeErrorApplication;
                    messageDetails.AddRange(result.Details);
                }
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestBuffering,
                messageDetails.ToArray(),
                new string[0]);
        }
        #endregion

        #region バッファリング・モニター正常系
        /// <summary>
        /// バッファリング・モニター状態チェック処理（データファイル取得）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBufferingStatusGetDataFile(string idSequence)
        {
            // Getting the data file applies exactly the shared buffering status check and adds
            // nothing of its own.
            return ProcessCheckBufferingStatus(idSequence);
        }
        #endregion

        #region バッファリング・モニター正常系
        /// <summary>
        /// バッファリング・モニター状態チェック処理（現在のモニター対象セット（幅方向））
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <param name="typeData">型式（現在のモニター対象セット（幅方向））</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBufferingStatusSetDataMachineBase(string idSequence, string typeData)
        {
            var result = ProcessCheckBufferingStatus(idSequence);
            var status = result.Status;
            var errorApplication = ErrorApplication.Non;
            var optionDetails = new List<string>();
            optionDetails.Clear();
            var messageDetails = new List<string>();
            messageDetails.Clear();
            if ((int)result.CodeErrorApplication != 0)
            {
                errorApplication = result.CodeErrorApplication;
                messageDetails.AddRange(result.Details);
            }
            else if (result.Status != StatusResultCheck.True)
            {
                optionDetails.AddRange(result.Options);
            }
            else if (VirtualSlaveMachine == null)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestSet, typeData));
            }
            else
            {
                // Setting the current monitor target is allowed only in Normal mode, and is
                // checked with the Set request text.
                result = CheckModeBufferingMonitorCurrent(ModeBufferingMonitor.Normal, Properties.Resource_fll.MessageRequestBuffering);
                if (result.Status == StatusResultCheck.True)
                {
                    errorApplication = CheckBufferingMonitorStatus(idSequence, Properties.Resource_fll.MessageRequestSet, typeData, messageDetails);
                    if ((int)errorApplication == (int)ErrorApplication.Non)
                    {
                        status = StatusResultCheck.True;
                    }
                    else
                    {
                        status = StatusResultCheck.False;
                    }
                }
                else
                {
                    status = StatusResultCheck.False;
                    errorApplication = result.CodeErrorApplication;
                    messageDetails.AddRange(result.Details);
                }
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestBuffering,
                messageDetails.ToArray(),
                optionDetails.ToArray());
        }
        #endregion

        #region バッファリング・モニター正常系
        /// <summary>
        /// バッファリング・モニター状態チェック処理（モニター条件（トリガ機能））
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <param name="typeData">型式（モニター条件（トリガ機能））</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBufferingStatusSetDataMachineTrigger(string idSequence, string typeData)
        {
            var result = ProcessCheckBufferingStatus(idSequence);
            var status = result.Status;
            var errorApplication = ErrorApplication.Non;
            var optionDetails = new List<string>();
            optionDetails.Clear();
            var messageDetails = new List<string>();
            messageDetails.Clear();
            if ((int)result.CodeErrorApplication != 0)
            {
                errorApplication = result.CodeErrorApplication;
                messageDetails.AddRange(result.Details);
            }
            else if (result.Status != StatusResultCheck.True)
            {
                optionDetails.AddRange(result.Options);
            }
            else if (VirtualSlaveMachine == null)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestSet, typeData));
            }
            else if (GetSupportFunctionStatus(idSequence, ObjectSupport.MonitoringTrigger) == false)
            {
                errorApplication = ErrorApplication.ExecutionNotSupportProcess;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestGet, typeData));
            }
            else
            {
                result = CheckModeBufferingMonitorCurrent(ModeBufferingMonitor.Normal, Properties.Resource_fll.MessageRequestBuffering);
                if (result.Status == StatusResultCheck.True)
                {
                    errorApplication = CheckBufferingMonitorStatus(idSequence, Properties.Resource_fll.MessageRequestSet, typeData, messageDetails);
                    if ((int)errorApplication == (int)ErrorApplication.Non)
                    {
                        status = StatusResultCheck.True;
                    }
                    else
                    {
                        status = StatusResultCheck.False;
                    }
                }
                else
                {
                    status = StatusResultCheck.False;
                    errorApplication = result.CodeErrorApplication;
                    messageDetails.AddRange(result.Details);
                }
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestBuffering,
                messageDetails.ToArray(),
                optionDetails.ToArray());
        }
        #endregion

        #region バッファリング・モニター正常系
        /// <summary>
        /// バッファリング・モニター状態チェック処理（データファイル設定）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBufferingStatusSetDataFile(string idSequence)
        {
            var result = ProcessCheckBufferingStatus(idSequence);
            var status = result.Status;
            var errorApplication = ErrorApplication.Non;
            var messageDetails = new List<string>();
            messageDetails.Clear();
            // The data check runs only after the shared check passed. Otherwise that check's error
            // code and details are returned as they are.
            if (status == StatusResultCheck.True)
            {
                // Setting the data file needs monitored data to exist. An empty buffer is reported
                // with the slave address as the third detail.
                if (HasMonitoringData() == false)
                {
                    status = StatusResultCheck.False;
                    errorApplication = ErrorApplication.NothingDataMonitorBufferingServo;
                    messageDetails.Add(string.Empty);
                    messageDetails.Add(string.Empty);
                    messageDetails.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                }
            }
            else
            {
                errorApplication = result.CodeErrorApplication;
                messageDetails.AddRange(result.Details);
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestBuffering,
                messageDetails.ToArray(),
                new string[0]);
        }

        /// <summary>
        /// モニターデータ有無
        /// </summary>
        /// <returns>result monitoringData true exist false none</returns>
        private bool HasMonitoringData()
        {
            // Only the count of the first register with entries is kept. A null buffer, no
            // registers, or only empty registers all give false.
            int GetLastCount = 0;
            if (this.dataMonitorBuffering != null)
            {
                ///バッファリング・モニターデータ登録（モニターバッファ）アトリビュートの登録データ数を最後にモニタしたデータで使用
                foreach (var registerIndex in this.dataMonitorBuffering.DataRegisterBufferingMonitorBuffer.Keys)
                {
                    ///データ数
                    if (0 < this.dataMonitorBuffering.DataRegisterBufferingMonitorBuffer[registerIndex].Count)
                    {
                        ///先頭の登録データ数を保持
                        GetLastCount = this.dataMonitorBuffering.DataRegisterBufferingMonitorBuffer[registerIndex].Count;
                        // One non-empty register is enough to prove data exists, so the scan stops
                        // there.
                        break;
                    }
                }
            }
            return 0 < GetLastCount;
        }
        #endregion

        #region バッファリング・モニター正常系
        /// <summary>
        /// バッファリング・モニター状態チェック処理（中止）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <param name="typeData">型式（中止）</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBufferingStatusAbort(string idSequence, string typeData)
        {
            // Abort starts from False and becomes True only when the unit type and the Monitoring
            // support flag both pass.
            var status = StatusResultCheck.False;
            var errorApplication = ErrorApplication.Non;
            var messageHistory = Properties.Resource_fll.MessageRequestBuffering;
            var messageDetails = new List<string>();
            messageDetails.Clear();
            var optionDetails = new List<string>();
            optionDetails.Clear();
            if (VirtualSlaveMachine == null)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestAbort, typeData));
            }
            else if (VirtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.Actuator &&
                VirtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.ActuatorPrism &&
                VirtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.ActuatorRod &&
                VirtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.PowerSource)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                messageDetails.Add(GetCodeMachine(VirtualSlaveMachine));
                messageDetails.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }
            else if (GetSupportFunctionStatus(idSequence, ObjectSupport.Monitoring) == true)
            {
                status = StatusResultCheck.True;
            }
            else
            {
                status = StatusResultCheck.False;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestAbort, typeData));
            }
            return new FunctionProfile.ResultCheckCommand(status, errorApplication, messageHistory, messageDetails.ToArray(), optionDetails.ToArray());
        }
        #endregion

        #region バッファリング・モニター正常系
        /// <summary>
        /// バッファリング・モニター状態チェック処理（状態データ設定）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <param name="typeData">型式（期間、トリガ時間、記録件数）</param>
        /// <param name="data">データ</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBufferingData(string idSequence, string typeData, string data)
        {
            // checkResult records the outcome of parsing and the range check. It is returned as
            // the single option entry in hex.
            var checkResult = CodeBufferingMonitorParameterCheckResult.OK;
            /// バッファリング・モニター状態チェック処理
            var result = this.ProcessCheckBufferingStatusCheck(
                idSequence,
                Properties.Resource_fll.MessageRequestData);
            /// 処理結果
            var status = StatusResultCheck.True;
            /// アプリエラー種別
            var errorApplication = ErrorApplication.Non;
            /// エラー詳細情報
            var messageDetails = new List<string>();
            messageDetails.Clear();

            // Here a failed check throws and is not returned, so the caller gets the error code,
            // history target and details through the exception.
            if ((int)result.CodeErrorApplication != 0 || result.Status != StatusResultCheck.True)
            {
                /// 復帰値がｱﾌﾟﾘｴﾗｰの場合・オプション情報がｽﾃｰﾀｽOK以外の場合
                throw new MessageTriggerProcessingException(
                    (ushort)result.CodeErrorApplication,
                    result.HistoryTargetProcess,
                    result.Details);
            }

            // valueInput is the entered value, valueMinimum the allowed minimum and valueMaximum the allowed
            // maximum, all unsigned.
            var valueInput = 0U;
            var valueMinimum = 0U;
            var valueMaximum = 0U;
            var underMinimum = false;

            /// 型式判定
            if (Properties.Resource_fll.MessageRequestPeriod == typeData)
            {
                // A period must parse as an unsigned integer. A negative or non-numeric text is a
                // format error.
                if (uint.TryParse(data, out valueInput) == false)
                {
                    checkResult = CodeBufferingMonitorParameterCheckResult.MessageFormat;
                }
                else
                {
                    // A period has a minimum of 1. Zero is rejected as under the minimum, while a
                    // maximum of M allows 1..M.
                    valueMinimum = 1;
                    valueMaximum = (uint)this.GetBufferingPeriodMaximum(idSequence);
                }
            }
            else if (Properties.Resource_fll.MessageRequestTriggerTime == typeData)
            {
                // A trigger time is checked as milliseconds after dateTimeTriggerDataMinimum and
                // not as a date.
                DateTime time = DateTime.MinValue;
                if (DateTime.TryParse(data, out time) == false)
                {
                    checkResult = CodeBufferingMonitorParameterCheckResult.MessageFormat;
                }
                else
                {
                    valueMinimum = 0;
                    // The maximum is the span from the stored minimum to the trigger data maximum.
                    // For example, a minimum of 10:00:00 and a maximum of 10:00:05 give 5000.
                    valueMaximum = (uint)(this.GetDateTimeTriggerDataMaximum(idSequence) - this.dateTimeTriggerDataMinimum).TotalMilliseconds;
                    // The entered time becomes its offset from the same minimum. With a minimum of
                    // 10:00:00, an entry of 10:00:02.5 gives 2500, which lies in 0..5000.
                    var offset = (time - this.dateTimeTriggerDataMinimum).TotalMilliseconds;
                    underMinimum = offset < 0;
                    valueInput = underMinimum ? 0U : (uint)offset;
                }
            }
            else if (Properties.Resource_fll.MessageRequestCountRecord == typeData)
            {
                // The record count before the trigger must be an unsigned integer. Zero is allowed
                // because the minimum is 0.
                if (uint.TryParse(data, out valueInput) == false)
                {
                    checkResult = CodeBufferingMonitorParameterCheckResult.MessageFormat;
                }
                else
                {
                    valueMinimum = 0;
                    valueMaximum = (uint)this.GetCountRecordBeforeTriggerMaximum(idSequence);
                }
            }
            else
            {
                // Any type other than period, trigger time or record count is treated as a format
                // error.
                checkResult = CodeBufferingMonitorParameterCheckResult.MessageFormat;
            }

            if (checkResult == CodeBufferingMonitorParameterCheckResult.OK)
            {
                // The minimum is tested before the maximum, so only one range error is ever
                // reported.
                if (valueInput < valueMinimum || underMinimum)
                {
                    checkResult = CodeBufferingMonitorParameterCheckResult.UnderMinimum;
                    errorApplication = ErrorApplication.UnderValueMinimum;
                }
                else if (valueMaximum < valueInput)
                {
                    checkResult = CodeBufferingMonitorParameterCheckResult.OverMaximum;
                    errorApplication = ErrorApplication.OverValueMaximum;
                }
                else
                {
                    checkResult = CodeBufferingMonitorParameterCheckResult.OK;
                }
                
                if (checkResult != CodeBufferingMonitorParameterCheckResult.OK)
                {
                    status = StatusResultCheck.False;
                    messageDetails.Add(string.Empty);
                    messageDetails.Add(string.Empty);
                    messageDetails.Add(data);
                    // The allowed range is reported as the minimum and maximum joined by the
                    // resource separator, for example 1 and 100 for a period.
                    messageDetails.Add(valueMinimum + Properties.Resource_fll.StringInputRangeJoin + valueMaximum);
                }
            }
            else
            {
                status = StatusResultCheck.False;
                // A parse failure or an unknown type reports the raw input and the monitor setting
                // impropriety kind, not a range.
                errorApplication = ErrorApplication.FormatDataImpropriety;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(data);
                messageDetails.Add(TypeFormatImpropriety.ValueMonitorBufferingSettingImpropriety.ToString());
            }

            /// 復帰値を返却
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestBuffering,
                messageDetails.ToArray(),
                new string[] { ((int)checkResult).ToString(Properties.Resource_fll.HexadecimalFormatString001) });
        }
        #endregion
        #region ドライブ・レコーダー正常系
        /// <summary>
        /// ドライブ・レコーダー状態チェック処理（属性取得）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckDriveRecorderStatusGetAttribute(string idSequence)
        {
            var status = StatusResultCheck.True;
            var errorApplication = ErrorApplication.Non;
            var messageDetails = new List<string>();
            messageDetails.Clear();
            var optionDetails = new List<string>();
            optionDetails.Clear();
            if (VirtualSlaveMachine == null)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestDriveRecorder, Properties.Resource_fll.MessageRequestCheck, string.Empty));
            }
            else
            {
                // The drive recorder status is checked only once the unit is known to be online.
                var result = ProcessCheckDriveRecorderStatus(idSequence);
                status = result.Status;
                if ((int)result.CodeErrorApplication != 0)
                {
                    errorApplication = result.CodeErrorApplication;
                    messageDetails.AddRange(result.Details);
                }
                else if (result.Status != StatusResultCheck.True)
                {
                    optionDetails.AddRange(result.Options);
                }
                else
                {
                    // The save progress value is read from the drive recorder management registers
                    // of this slave address.
                    var registerValueList = GetInformationsRegister(
                        IdCategoryModbus.DriveRecorderManagement,
                        new string[] { Properties.Resource_fll.SymbolFmtv },
                        Properties.Resource_fll.MessageRequestDriveRecorder);
                    var dataInProgressSave = (int)GetValueRegister(
                        registerValueList,
                        VirtualSlaveMachine.AddressSlave,
                        (uint)DriveRecorderManagementReadRegisterAddress.DataInProgressSave,
                        Properties.Resource_fll.SymbolFmtv,
                        0,
                        Properties.Resource_fll.MessageRequestDriveRecorder).Value;
                    // The attribute is available only while the device reports that a data file is
                    // being created. Any other value is returned raw as an undefined data format.
                    if ((int)DriveRecorderManagementDataInProgressSave.DataCreatingFile == dataInProgressSave)
                    {
                        // Even while a file is being created, the buffering monitor must be in
                        // DriveRecorder mode.
                        result = this.CheckModeBufferingMonitorCurrent(
                            ModeBufferingMonitor.DriveRecorder,
                            Properties.Resource_fll.MessageRequestDriveRecorder);
                        if (result.Status != StatusResultCheck.True)
                        {
                            status = StatusResultCheck.False;
                            errorApplication = result.CodeErrorApplication;
                            messageDetails.AddRange(result.Details);
                        }
                    }
                    else
                    {
                        status = StatusResultCheck.False;
                        errorApplication = ErrorApplication.UndefinedDriveRecorderDataFormat;
                        messageDetails.Add(string.Empty);
                        messageDetails.Add(string.Empty);
                        messageDetails.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                        messageDetails.Add(dataInProgressSave.ToString());
                    }
                }
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestDriveRecorder,
                messageDetails.ToArray(),
                optionDetails.ToArray());
        }
        #endregion

        #region ドライブ・レコーダー正常系
        /// <summary>
        /// ドライブ・レコーダー状態チェック処理（ﾃﾞｰﾀﾌｧｲﾙ・ﾚｺｰﾄﾞ設定）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckDriveRecorderStatusSetDataFileRecord(string idSequence)
        {
            /// ドライブ・レコーダー状態チェック処理（改訂１３）（ﾃﾞｰﾀﾌｧｲﾙ取得）
            var result = this.ProcessCheckDriveRecorderStatusGetDataFile(idSequence);
            /// 処理結果
            var status = result.Status;
            /// アプリエラー種別
            var errorApplication = ErrorApplication.Non;
            /// メッセージ詳細情報
            var messageDetails = new List<string>();
            messageDetails.Clear();
            /// オプション詳細情報
            var optionDetails = new List<string>();
            optionDetails.Clear();

            if ((int)result.CodeErrorApplication != 0)
            {
                /// 復帰値がｱﾌﾟﾘｴﾗｰの場合
                errorApplication = result.CodeErrorApplication;
                messageDetails.AddRange(result.Details);
            }
            else if (status != StatusResultCheck.True)
            {
                /// ｵﾌﾟｼｮﾝ復帰値がOKではない場合
                optionDetails.AddRange(result.Options);
            }
            else
            {
                /// ﾃﾞｰﾀ・ﾌｧｲﾙ・ﾚｺｰﾄﾞ辞書の更新はドライブ・レコーダー：データファイル取得で実施する
                if (!this.dictionaryDataDriveRecorder.ContainsKey(this.numberHistoryAlarm))
                {
                    /// ﾃﾞｰﾀ・ﾌｧｲﾙ・ﾚｺｰﾄﾞの格納がなければ異常終了
                    status = StatusResultCheck.False;
                    errorApplication = ErrorApplication.NothingDataMonitorBufferingServo;
                    messageDetails.Add(string.Empty);
                    messageDetails.Add(string.Empty);
                    messageDetails.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                }
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestDriveRecorder,
                messageDetails.ToArray(),
                optionDetails.ToArray());
        }
        #endregion

        #region ドライブ・レコーダー正常系
        /// <summary>
        /// ドライブ・レコーダー状態チェック処理（機器データ取得）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckDriveRecorderStatusGetDataMachine(string idSequence)
        {
            /// ドライブ・レコーダー状態チェック処理（改訂２５）（属性取得）
            var result = this.ProcessCheckDriveRecorderStatusGetAttribute(idSequence);
            /// 処理結果
            var status = result.Status;
            /// アプリエラー種別
            var errorApplication = ErrorApplication.Non;
            /// メッセージ詳細情報
            var messageDetails = new List<string>();
            messageDetails.Clear();
            /// オプション詳細情報
            var optionDetails = new List<string>();
            optionDetails.Clear();

            if ((int)result.CodeErrorApplication != 0)
            {
                /// 復帰値がｱﾌﾟﾘｴﾗｰの場合
                errorApplication = result.CodeErrorApplication;
                messageDetails.AddRange(result.Details);
            }
            else if (result.Status != StatusResultCheck.True)
            {
                /// ｵﾌﾟｼｮﾝ復帰値がOK以外の場合
                optionDetails.AddRange(result.Options);
            }
            else
            {
                /// ドライブ・レコーダー状態チェック処理（状態チェック）
                errorApplication = this.CheckDriveRecorderStatus(
                    idSequence,
                    Properties.Resource_fll.MessageRequestGet,
                    Properties.Resource_fll.MessageRequestDriveRecorder,
                    messageDetails);
                if ((int)errorApplication == (int)ErrorApplication.Non)
                {
                    status = StatusResultCheck.True;
                }
                else
                {
                    status = StatusResultCheck.False;
                    messageDetails.AddRange(messageDetails);
                }
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestDriveRecorder,
                messageDetails.ToArray(),
                optionDetails.ToArray());
        }
        #endregion

        #region ドライブ・レコーダー正常系
        /// <summary>
        /// ドライブ・レコーダー状態チェック処理（ﾃﾞｰﾀﾌｧｲﾙ・ﾚｺｰﾄﾞ取得）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckDriveRecorderStatusGetDataFile(string idSequence)
        {
            // Getting the data file applies exactly the shared drive recorder status check.
            return this.ProcessCheckDriveRecorderStatus(idSequence);
        }
        #endregion

        #region ドライブ・レコーダー正常系
        /// <summary>
        /// ドライブ・レコーダー状態チェック処理（中止）
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <returns>処理結果クラス</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckDriveRecorderStatusAbort(string idSequence)
        {
            // Abort starts from True and is lowered only by the offline check, the type check or
            // the shared status check.
            var status = StatusResultCheck.True;
            var errorApplication = ErrorApplication.Non;
            var messageDetails = new List<string>();
            messageDetails.Clear();
            var optionDetails = new List<string>();
            optionDetails.Clear();
            if (VirtualSlaveMachine == null)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestDriveRecorder, string.Empty, string.Empty));
            }
            else if (VirtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.Actuator &&
                VirtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.ActuatorPrism &&
                VirtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.ActuatorRod &&
                VirtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.PowerSource)
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                messageDetails.Add(string.Empty);
                messageDetails.Add(string.Empty);
                messageDetails.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                messageDetails.Add(GetCodeMachine(VirtualSlaveMachine));
                messageDetails.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }
            else
            {
                // For an allowed type, the shared check decides the result. A non-True status
                // without an error code passes back its options.
                var result = ProcessCheckDriveRecorderStatus(idSequence);
                status = result.Status;
                if ((int)result.CodeErrorApplication != 0)
                {
                    errorApplication = result.CodeErrorApplication;
                    messageDetails.AddRange(result.Details);
                }
                else if (result.Status != StatusResultCheck.True)
                {
                    optionDetails.AddRange(result.Options);
                }
            }
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                Properties.Resource_fll.MessageRequestDriveRecorder,
                messageDetails.ToArray(),
                optionDetails.ToArray());
        }
        #endregion
    }
}
