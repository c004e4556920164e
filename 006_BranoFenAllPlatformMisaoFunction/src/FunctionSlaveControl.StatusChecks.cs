using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Text;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>機能（スレーブマシン制御）機能群</summary>
    public partial class FunctionSlaveControl : FunctionProfileSlaveMachine
    {
        #region 日付時刻
        #region 始動対応
        /// <summary>日付時刻始動確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckTimeStatusStart(string idSequence, string typeData)
        {
            ResultCheckCommand checkProcess = ProcessCheckTimeStatus(idSequence);
            StatusResultCheck status = checkProcess.Status;
            ErrorApplication codeErrorApplication = (ErrorApplication)ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestTime;
            List<string> listOption = new List<string>();
            listOption.Clear();
            List<string> listDetail = new List<string>();
            listDetail.Clear();
            // If the base status check fails, its code, history and details are passed through
            // unchanged.
            if (StatusResultCheck.True != checkProcess.Status)
            {
                codeErrorApplication = checkProcess.CodeErrorApplication;
                historyTargetProcess = checkProcess.HistoryTargetProcess;
                listDetail.AddRange(checkProcess.Details);
            }
            else if (null != this.timerGetDateTimePeriod)
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;
                listDetail.Add(string.Empty);
                listDetail.Add(string.Empty);
                listDetail.Add(GetTypeProcessing(Resource_fll.MessageRequestTime,
                                                 Resource_fll.MessageRequestStart,
                                                 Resource_fll.MessageRequestData));
                listDetail.Add(GetTypeProcessing(Resource_fll.MessageRequestTime,
                                                 Resource_fll.MessageRequestStart,
                                                 typeData));
            }

            return new ResultCheckCommand(status,
                                          codeErrorApplication, historyTargetProcess,
                                          listDetail.ToArray<string>(), listOption.ToArray<string>());
        }
        #endregion

        #region 取得対応
        /// <summary>日付時刻取得確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckTimeStatusGet(string idSequence)
        {
            return ProcessCheckTimeStatus(idSequence);
        }
        #endregion
        #region ？？？対応
        /// <summary>日付時刻？？？確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckTimeStatusCheck(string idSequence)
        {
            return ProcessCheckTimeStatus(idSequence);
        }
        #endregion

        #region 設定対応
        /// <summary>日付時刻設定確認処理</summary>
        /// <param name="informationSequence">シーケンス情報</param>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckTimeStatusSet(InformationSequenceSlaveControl informationSequence, string idSequence, string typeData)
        {
            ResultCheckCommand checkProcess = ProcessCheckTimeStatus(idSequence);
            StatusResultCheck status = checkProcess.Status;
            ErrorApplication codeErrorApplication = (ErrorApplication)ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestTime;
            List<string> listOption = new List<string>();
            listOption.Clear();
            List<string> listDetail = new List<string>();
            listDetail.Clear();
            if (StatusResultCheck.True != checkProcess.Status)
            {
                codeErrorApplication = checkProcess.CodeErrorApplication;
                historyTargetProcess = checkProcess.HistoryTargetProcess;
                listDetail.AddRange(checkProcess.Details);
            }
            else if ((TypeSlaveMachine.MultiCard == this.VirtualSlaveMachine.TypeSlaveMachine)
                    || (TypeSlaveMachine.MotionController == this.VirtualSlaveMachine.TypeSlaveMachine)
                    || (TypeSlaveMachine.Teach == this.VirtualSlaveMachine.TypeSlaveMachine)
                    || (TypeSlaveMachine.MicroVision == this.VirtualSlaveMachine.TypeSlaveMachine))
            {
                try
                {
                    // The device must first report a valid RTC. After that it must be in a mode
                    // that allows data transfer. A False from the mode query is reported as the
                    // automatic-operation mode error.
                    if (CheckValidRtc(informationSequence, idSequence))
                    {
                        if (GetModeActionStatus(this.IdTarget, idSequence))
                        {
                            status = StatusResultCheck.True;
                        }
                        else
                        {
                            status = StatusResultCheck.False;
                            codeErrorApplication = ErrorApplication.TransferDataModeOperationAuto;
                            listDetail.Add(string.Empty);
                            listDetail.Add(string.Empty);
                            listDetail.Add(IdFunction + Resource_fll.StringInputRangeJoin + Resource_fll.MessageRequestTime);
                            listDetail.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                        }
                    }
                    else
                    {
                        status = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        listDetail.Add(string.Empty);
                        listDetail.Add(string.Empty);
                        listDetail.Add(GetTypeProcessing(Resource_fll.MessageRequestTime,
                                             Resource_fll.MessageRequestSet,
                                             typeData));
                    }
                }
                catch (MessageTriggerProcessingException exc)
                {
                    status = StatusResultCheck.Failure;
                    // The exception's history is placed before this check's own name here. The
                    // name and pairing checks put it after.
                    historyTargetProcess = string.Join(Resource_fll.StringComma, [exc.HistoryTargetProcess, historyTargetProcess]);
                    codeErrorApplication = (ErrorApplication)exc.CodeDecision;
                    listDetail.AddRange(exc.Details);
                }
            }
            else
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                listDetail.Add(string.Empty);
                listDetail.Add(string.Empty);
                listDetail.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                listDetail.Add(GetCodeMachine(this.VirtualSlaveMachine));
                listDetail.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            return new ResultCheckCommand(status,
                                          codeErrorApplication, historyTargetProcess,
                                          listDetail.ToArray<string>(), listOption.ToArray<string>());
        }
        #endregion

        #region 同期対応
        /// <summary>日付時刻同期確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckTimeStatusSynchronize(string idSequence)
        {
            ResultCheckCommand checkProcess = ProcessCheckTimeStatus(idSequence);
            StatusResultCheck status = checkProcess.Status;
            ErrorApplication codeErrorApplication = (ErrorApplication)ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestTime;
            List<string> listOption = new List<string>();
            listOption.Clear();
            List<string> listDetail = new List<string>();
            listDetail.Clear();
            // On failure the history keeps this check's own name and does not take the base
            // check's history.
            if (StatusResultCheck.True != checkProcess.Status)
            {
                codeErrorApplication = checkProcess.CodeErrorApplication;
                listDetail.AddRange(checkProcess.Details);
            }
            else if (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.MultiCard)
            {
                status = StatusResultCheck.True;
            }
            else
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                listDetail.Add(string.Empty);
                listDetail.Add(string.Empty);
                listDetail.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                listDetail.Add(GetCodeMachine(this.VirtualSlaveMachine));
                listDetail.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            return new ResultCheckCommand(status,
                                          codeErrorApplication, historyTargetProcess,
                                          listDetail.ToArray<string>(), listOption.ToArray<string>());
        }
        #endregion
        #region 日付時刻データ確認
        /// <summary>日付時刻データ確認処理</summary>
        /// <param name="timeCheck">日時</param>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckTimeData(DateTime timeCheck, string idSequence)
        {
            ResultCheckCommand checkProcess = ProcessCheckTimeStatus(idSequence);
            StatusResultCheck status = checkProcess.Status;
            ErrorApplication codeErrorApplication = (ErrorApplication)ErrorApplication.Non;
            List<string> listDetail = new List<string>();
            listDetail.Clear();
            // Unlike the other checks, a failed prerequisite here is reported as Failure rather
            // than False, so callers can tell a status-check failure from an out-of-range value.
            if (StatusResultCheck.True != checkProcess.Status)
            {
                status = StatusResultCheck.Failure;
                codeErrorApplication = checkProcess.CodeErrorApplication;
                listDetail.AddRange(checkProcess.Details);
            }
            else
            {
                // The date/time status is checked twice: first the general status, then the
                // check-specific variant. Only when both return True is the value range examined.
                checkProcess = ProcessCheckTimeStatusCheck(idSequence);
                status = checkProcess.Status;
                if (StatusResultCheck.True != checkProcess.Status)
                {
                    status = StatusResultCheck.Failure;
                    codeErrorApplication = checkProcess.CodeErrorApplication;
                    listDetail.AddRange(checkProcess.Details);
                }
                else
                {
                    // The accepted range is 2000-01-01 00:00:00 through 2099-12-31 23:59:59
                    // inclusive. Values on either bound pass, and one second past either bound is
                    // rejected.
                    DateTime valueMinimum = new DateTime(2000, 1, 1, 0, 0, 0);
                    DateTime valueMaximum = new DateTime(2099, 12, 31, 23, 59, 59);
                    // Since the minimum is below the maximum, at most one of the two range checks
                    // can match. The details therefore hold exactly four entries on a range error:
                    // two blanks, the rejected value, and the "minimum-join-maximum" range text.
                    if (timeCheck < valueMinimum)
                    {
                        codeErrorApplication = ErrorApplication.UnderValueMinimum;
                        listDetail.Add(string.Empty);
                        listDetail.Add(string.Empty);
                        listDetail.Add(timeCheck.ToString(Resource_fll.DateFormat01));
                        listDetail.Add(valueMinimum.ToString(Resource_fll.DateFormat01) + Resource_fll.StringInputRangeJoin + valueMaximum.ToString(Resource_fll.DateFormat01));
                    }

                    if (valueMaximum < timeCheck)
                    {
                        codeErrorApplication = ErrorApplication.OverValueMaximum;
                        listDetail.Add(string.Empty);
                        listDetail.Add(string.Empty);
                        listDetail.Add(timeCheck.ToString(Resource_fll.DateFormat01));
                        listDetail.Add(valueMinimum.ToString(Resource_fll.DateFormat01) + Resource_fll.StringInputRangeJoin + valueMaximum.ToString(Resource_fll.DateFormat01));
                    }

                    // Status is lowered to False only when a range check set an error code. An
                    // in-range value keeps the True status from the preceding checks.
                    if (ErrorApplication.Non != codeErrorApplication)
                    {
                        status = StatusResultCheck.False;
                    }
                }
            }

            return new ResultCheckCommand(status,
                                          codeErrorApplication, Resource_fll.MessageRequestTime,
                                          listDetail.ToArray<string>(), new string[] { });
        }
        #endregion
        #endregion

        #region 軸数
        #region 取得対応
        /// <summary>軸数状態取得確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckAxisNumberStatusGet(string idSequence)
        {
            return ProcessCheckAxisNumberStatus(idSequence);
        }
        #endregion

        #region 設定対応
        /// <summary>軸数状態設定確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckAxisNumberStatusSet(string idSequence)
        {
            ResultCheckCommand checkProcess = ProcessCheckAxisNumberStatus(idSequence);
            StatusResultCheck status = checkProcess.Status;
            ErrorApplication codeErrorApplication = (ErrorApplication)checkProcess.CodeErrorApplication;
            List<string> listDetail = new List<string>();
            listDetail.AddRange(checkProcess.Details);
            List<string> listOption = new List<string>();
            listOption.AddRange(checkProcess.Options);
            // On a MultiCard device, setting the axis count is always refused. The only choice
            // made here is which reason is reported: not-supported by default, or a
            // unit-configuration error when the I/O registers show that unit.
            if ((this.VirtualSlaveMachine is not null)
                && (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.MultiCard))
            {
                bool enableRconEWS = false;
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                // The base check's details are dropped so the refusal reason is not mixed with
                // earlier entries.
                listDetail.Clear();
                listDetail.Add(string.Empty);
                listDetail.Add(string.Empty);
                listDetail.Add(GetTypeProcessing(Resource_fll.MessageRequestAxisNumber,
                                                 string.Empty,
                                                 string.Empty));
                // If the support query throws, the device is treated as not supporting the
                // function. The refusal then stays as plain not-supported instead of aborting the
                // whole check.
                try
                {
                    enableRconEWS = GetSupportFunctionStatus(this.IdTarget, idSequence, ObjectSupport.RconEws);
                }
                catch
                {
                    // 無視
                }

                if (enableRconEWS)
                {
                    List<uint> listValueRegisterIo = GetListValueRegisterIo();
                    ushort codeUnitStart = 0xA418;
                    string startMessage = codeUnitStart.ToString(Resource_fll.HexadecimalFormatString003);
                    for (int indexValueRegister = 0; indexValueRegister < listValueRegisterIo.Count; indexValueRegister++)
                    {
                        // Each register value is formatted as hex and compared by prefix with the
                        // formatted unit code. The first match replaces the details with the slave
                        // address and ends the scan.
                        if (listValueRegisterIo[indexValueRegister].ToString(Resource_fll.HexadecimalFormatString004).StartsWith(startMessage))
                        {
                            codeErrorApplication = ErrorApplication.FailureUnitConfiguration;
                            listDetail.Clear();
                            listDetail.Add(string.Empty);
                            listDetail.Add(string.Empty);
                            listDetail.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                            break;
                        }
                    }
                }
            }

            // This connection query runs only while the status is still True. A MultiCard device
            // was already set to False above, so the query is reached only for other device types
            // whose base check passed.
            if ((StatusResultCheck.True == status)
                && (this.VirtualSlaveMachine is not null))
            {
                // Only the upper byte of IdTarget is kept, so the request goes to the
                // communication-control target. For example, 0x1234 becomes 0x1200.
                MessageExchangeEventArgs exchangeMessage = new MessageExchangeEventArgs((ushort)(this.IdTarget & 0xFF00), IdFunctionFunctionLayer.CommunicationControl.ToString(), idSequence,
                                                                   Resource_fll.MessageRequestGet, Resource_fll.MessageRequestConnection, Resource_fll.MessageRequestStatus);
                ExchangeMessageHasResponseCheck(this, exchangeMessage, Resource_fll.MessageResponseGot);
                try
                {
                    if (Resource_fll.MessageResponseEthernet ==
                        exchangeMessage.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1])
                    {
                        status = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        listDetail.Add(string.Empty);
                        listDetail.Add(string.Empty);
                        listDetail.Add(GetTypeProcessing(Resource_fll.MessageRequestAxisNumber,
                                                         string.Empty,
                                                         string.Empty));
                    }
                }
                catch
                {
                    status = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.FormatDataImpropriety;
                    listDetail.Add(string.Empty);
                    listDetail.Add(string.Empty);
                    listDetail.Add(string.Empty);
                    listDetail.Add(TypeFormatImpropriety.MistakingCountItem.ToString());
                }
            }

            return new ResultCheckCommand(status,
                                          codeErrorApplication, Resource_fll.MessageRequestAxisNumber,
                                          listDetail.ToArray<string>(), listOption.ToArray<string>());
        }
        #endregion
        #endregion

        #region 名称
        #region 取得対応
        /// <summary>名称状態取得確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckNameStatusGet(string idSequence)
        {
            return ProcessCheckNameStatus(idSequence);
        }
        #endregion
        #region ？？？対応
        /// <summary>名称？？？確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckNameStatusCheck(string idSequence)
        {
            return ProcessCheckNameStatus(idSequence);
        }
        #endregion
        #region 設定対応
        /// <summary>名称設定確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckNameStatusSet(string idSequence)
        {
            ResultCheckCommand checkProcess = ProcessCheckNameStatus(idSequence);
            StatusResultCheck status = checkProcess.Status;
            ErrorApplication codeErrorApplication = (ErrorApplication)ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestName;
            List<string> listOption = new List<string>();
            listOption.Clear();
            List<string> listDetail = new List<string>();
            listDetail.Clear();
            if (StatusResultCheck.True != checkProcess.Status)
            {
                codeErrorApplication = checkProcess.CodeErrorApplication;
                listDetail.AddRange(checkProcess.Details);
            }
            else
            {
                try
                {
                    // The name can be set only when the device reports a mode that allows data
                    // transfer.
                    if (GetModeActionStatus(this.IdTarget, idSequence))
                    {
                        status = StatusResultCheck.True;
                    }
                    else
                    {
                        status = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.TransferDataModeOperationAuto;
                        listDetail.Add(string.Empty);
                        listDetail.Add(string.Empty);
                        listDetail.Add(IdFunction + Resource_fll.StringInputRangeJoin + Resource_fll.MessageRequestName);
                        listDetail.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                    }
                }
                catch (MessageTriggerProcessingException exc)
                {
                    status = StatusResultCheck.Failure;
                    codeErrorApplication = (ErrorApplication)exc.CodeDecision;
                    historyTargetProcess = string.Join(Resource_fll.StringComma, [historyTargetProcess, exc.HistoryTargetProcess]);
                    listDetail.AddRange(exc.Details);
                }
            }

            return new ResultCheckCommand(status,
                                          codeErrorApplication, historyTargetProcess,
                                          listDetail.ToArray<string>(), listOption.ToArray<string>());
        }
        #endregion
        #region 名称データ確認
        /// <summary>名称データ確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <param name="name">名前</param>
        /// <returns>残りバイト数</returns>
        private int ProcessCheckNameData(string idSequence, string name)
        {
            // CheckResultCheckCommand is called with true after each status check, so a failing
            // check stops here before the length is measured.
            ResultCheckCommand res = ProcessCheckNameStatus(idSequence);
            CheckResultCheckCommand(res, Resource_fll.MessageRequestName, true);
            // 名称設定確認
            res = ProcessCheckNameStatusCheck(idSequence);
            CheckResultCheckCommand(res, Resource_fll.MessageRequestName, true);
            // Length is measured in Shift JIS bytes, not characters, so a two-byte character uses
            // two units of the limit. On .NET 8, GetEncoding for this code page needs a code-pages
            // encoding provider registered, or it throws.
            Encoding sjisEnc = Encoding.GetEncoding(Resource_fll.StringSJIS);
            // A negative result means the name is too long by that many bytes. For example, a
            // limit of 32 and a name of 10 Shift JIS bytes returns 22.
            int remainLength = lengthMaximumName - sjisEnc.GetByteCount(name);

            return remainLength;
        }
        #endregion
        #endregion

        #region ドライバー状態
        #region 始動対応
        /// <summary>ドライバー状態始動確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckDriverStatusStatusStart(string idSequence, string typeData)
        {
            ResultCheckCommand checkProcess = ProcessCheckDriverStatusStatus(idSequence);
            StatusResultCheck status = checkProcess.Status;
            ErrorApplication codeErrorApplication = (ErrorApplication)ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestDriverStatus;
            List<string> listOption = new List<string>();
            listOption.Clear();
            List<string> listDetail = new List<string>();
            listDetail.Clear();
            if (StatusResultCheck.True != checkProcess.Status)
            {
                codeErrorApplication = checkProcess.CodeErrorApplication;
                historyTargetProcess = checkProcess.HistoryTargetProcess;
                listDetail.AddRange(checkProcess.Details);
            }
            else if (this.VirtualSlaveMachine.GetPeriodSynchronization(0x1009U) == this.periodGettingDriverStatus)
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;
                listDetail.Add(string.Empty);
                listDetail.Add(string.Empty);
                listDetail.Add(GetTypeProcessing(Resource_fll.MessageRequestDriverStatus,
                                                 Resource_fll.MessageRequestStart,
                                                 Resource_fll.MessageRequestData));
                listDetail.Add(GetTypeProcessing(Resource_fll.MessageRequestDriverStatus,
                                                 Resource_fll.MessageRequestStart,
                                                 typeData));
            }

            return new ResultCheckCommand(status,
                                          codeErrorApplication, historyTargetProcess,
                                          listDetail.ToArray<string>(), listOption.ToArray<string>());
        }
        #endregion
        #region 取得対応
        /// <summary>ドライバー状態取得確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckDriverStatusStatusGet(string idSequence)
        {
            return ProcessCheckDriverStatusStatus(idSequence);
        }
        #endregion
        #endregion

        #region 電源状態
        #region 始動対応
        /// <summary>電源状態始動確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckPowerSupplyStatusStart(string idSequence, string typeData)
        {
            ResultCheckCommand checkProcess = ProcessCheckPowerSupplyStatus(idSequence);
            StatusResultCheck status = checkProcess.Status;
            ErrorApplication codeErrorApplication = (ErrorApplication)ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestPowerSupply;
            List<string> listOption = new List<string>();
            listOption.Clear();
            List<string> listDetail = new List<string>();
            listDetail.Clear();
            if (StatusResultCheck.True != checkProcess.Status)
            {
                codeErrorApplication = checkProcess.CodeErrorApplication;
                historyTargetProcess = checkProcess.HistoryTargetProcess;
                listDetail.AddRange(checkProcess.Details);
            }
            else if (null != this.timerGetStatusPowerSupplyPeriod)
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;
                listDetail.Add(string.Empty);
                listDetail.Add(string.Empty);
                listDetail.Add(GetTypeProcessing(Resource_fll.MessageRequestPowerSupply,
                                                 Resource_fll.MessageRequestStart,
                                                 Resource_fll.MessageRequestData));
                listDetail.Add(GetTypeProcessing(Resource_fll.MessageRequestPowerSupply,
                                                 Resource_fll.MessageRequestStart,
                                                 typeData));
            }

            return new ResultCheckCommand(status,
                                          codeErrorApplication, historyTargetProcess,
                                          listDetail.ToArray<string>(), listOption.ToArray<string>());
        }
        #endregion

        #region 取得対応
        /// <summary>電源状態取得確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckPowerSupplyStatusGet(string idSequence)
        {
            return ProcessCheckPowerSupplyStatus(idSequence);
        }
        #endregion
        #endregion

        #region ペアリング状態
        #region ？？？対応
        /// <summary>ペアリング状態？？？確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckPairingStatusClear(string idSequence)
        {
            ResultCheckCommand checkProcess = ProcessCheckPairingStatus(idSequence);
            StatusResultCheck status = checkProcess.Status;
            ErrorApplication codeErrorApplication = (ErrorApplication)ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestActuator;
            List<string> listOption = new List<string>();
            listOption.Clear();
            List<string> listDetail = new List<string>();
            listDetail.Clear();
            if (StatusResultCheck.True != checkProcess.Status)
            {
                codeErrorApplication = checkProcess.CodeErrorApplication;
                listDetail.AddRange(checkProcess.Details);
            }
            else
            {
                try
                {
                    // Pairing can be cleared only when the device reports a mode that allows data
                    // transfer. A protocol exception becomes Failure, with its code and details
                    // passed through.
                    if (GetModeActionStatus(this.IdTarget, idSequence))
                    {
                        status = StatusResultCheck.True;
                    }
                    else
                    {
                        status = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.TransferDataModeOperationAuto;
                        listDetail.Add(string.Empty);
                        listDetail.Add(string.Empty);
                        listDetail.Add(IdFunction + Resource_fll.StringInputRangeJoin + Resource_fll.MessageRequestPairing);
                        listDetail.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                    }
                }
                catch (MessageTriggerProcessingException exc)
                {
                    status = StatusResultCheck.Failure;
                    codeErrorApplication = (ErrorApplication)exc.CodeDecision;
                    historyTargetProcess = string.Join(Resource_fll.StringComma, [historyTargetProcess, exc.HistoryTargetProcess]);
                    listDetail.AddRange(exc.Details);
                }
            }

            return new ResultCheckCommand(status,
                                          codeErrorApplication, historyTargetProcess,
                                          listDetail.ToArray<string>(), listOption.ToArray<string>());
        }
        #endregion
        #endregion

        #region ﾓｰﾄﾞ駆動状態
        #region 設定対応
        /// <summary>ﾓｰﾄﾞ駆動状態設定確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckModeDriveStatusSet(string idSequence)
        {
            ResultCheckCommand checkProcess = ProcessCheckModeDriveStatus(idSequence);
            ErrorApplication codeErrorApplication = (ErrorApplication)ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestModeDrive;
            List<string> listOption = new List<string>();
            listOption.Clear();
            List<string> listDetail = new List<string>();
            listDetail.Clear();
            // The operation-status check runs only after the drive-mode status passes. The
            // returned status comes from whichever check ran last.
            if (StatusResultCheck.True == checkProcess.Status)
            {
                checkProcess = GetResultCheckFunctionOperationStatus<InformationSequenceSlaveControl>(idSequence,
                                                                                                      Resource_fll.MessageRequestModeDrive,
                                                                                                      GetTypeProcessing(Resource_fll.MessageRequestModeDrive,
                                                                                                                        Resource_fll.MessageRequestSet,
                                                                                                                        Resource_fll.MessageRequestData),
                                                                                                      false, true, true);
                if (StatusResultCheck.True != checkProcess.Status)
                {
                    codeErrorApplication = checkProcess.CodeErrorApplication;
                    historyTargetProcess = checkProcess.HistoryTargetProcess;
                    listDetail.AddRange(checkProcess.Details);
                }
            }
            else
            {
                codeErrorApplication = checkProcess.CodeErrorApplication;
                listDetail.AddRange(checkProcess.Details);
            }

            // checkProcess.Status is returned directly, so the status always matches the error
            // code and details taken from the same check.
            return new ResultCheckCommand(checkProcess.Status,
                                          codeErrorApplication, historyTargetProcess,
                                          listDetail.ToArray<string>(), listOption.ToArray<string>());
        }
        #endregion
        #region 取得対応
        /// <summary>ﾓｰﾄﾞ駆動状態取得確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckModeDriveStatusGet(string idSequence)
        {
            return ProcessCheckModeDriveStatus(idSequence);
        }
        #endregion
        #endregion

        #region ｵﾌﾟｼｮﾝﾕﾆｯﾄ状態
        #region 疎通確認対応
        /// <summary>ｵﾌﾟｼｮﾝﾕﾆｯﾄ状態疎通確認確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <param name="numberOptionUnit">ｵﾌﾟｼｮﾝﾕﾆｯﾄ番号</param>
        /// <returns>結果確認コマンド作成結果</returns>
        private ResultCheckCommand ProcessCheckOptionUnitStatusCommunicate(string idSequence, byte numberOptionUnit)
        {
            // Status starts as False, so only a set bit for the requested unit turns the result
            // True.
            StatusResultCheck status = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = (ErrorApplication)ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestOptionUnit;
            List<string> listOption = new List<string>();
            listOption.Clear();
            List<string> listDetail = new List<string>();
            listDetail.Clear();
            // 種別の確認
            if (TypeSlaveMachine.MultiCard == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                // ゲートウェイユニットレジスタ監視
                IdCategoryModbus idCategoryMonitorStatusGateway = IdCategoryModbus.MonitorStatusGatewayOld;
                if (CheckExistenceIdCategory(IdCategoryModbus.MonitorStatusGateway))
                {
                    idCategoryMonitorStatusGateway = IdCategoryModbus.MonitorStatusGateway;
                }
                Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(idCategoryMonitorStatusGateway, new string[]
                {
                    Resource_fll.SymbolOast
                }, Resource_fll.MessageRequestSlaveMachine);
                // If the register read fails, valueIo stays 0. The result is then False with no
                // error code and no details, the same as "no unit reachable".
                uint valueIo = 0;
                try
                {
                    valueIo = GetValueRegister(informationsRegister, this.VirtualSlaveMachine.AddressSlave,
                                               (uint)idCategoryMonitorStatusGateway, Resource_fll.SymbolOast, 0, Resource_fll.MessageRequestSlaveMachine).Value;
                }
                catch
                {
                    // 無視
                }

                // Each bit of valueIo marks whether the option unit with that index answers. For
                // example, valueIo = 0b101 marks units 0 and 2 as reachable and unit 1 as not.
                if (0 < valueIo)
                {
                    List<bool> listValueIo = new List<bool>();
                    List<uint> listValueRegisterIo = GetListValueRegisterIo();
                    for (int indexValue = 0; indexValue < listValueRegisterIo.Count; indexValue++)
                    {
                        if ((listValueRegisterIo[indexValue] & MaskBitNtsl) == 0)
                        {
                            if (((valueIo >> indexValue) & 1) == 1)
                            {
                                listValueIo.Add(true);
                            }
                            else
                            {
                                listValueIo.Add(false);
                            }
                        }
                    }

                    // A unit number at or beyond the number of collected flags yields False rather
                    // than an index error.
                    if (numberOptionUnit < listValueIo.Count)
                    {
                        if (listValueIo[numberOptionUnit])
                        {
                            status = StatusResultCheck.True;
                        }
                    }
                }
            }
            else
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                listDetail.Add(string.Empty);
                listDetail.Add(string.Empty);
                listDetail.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                listDetail.Add(GetCodeMachine(this.VirtualSlaveMachine));
                listDetail.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            return new ResultCheckCommand(status,
                                          codeErrorApplication, historyTargetProcess,
                                          listDetail.ToArray<string>(), listOption.ToArray<string>());
        }
        #endregion
        #endregion

        #region 分析完結処理
        /// <summary>周期取得停止確認処理</summary>
        /// <param name="idSequence">機能シーケンス識別子</param>
        /// <param name="isAbort">中断要否</param>
        private void StopTimePeriodSynchronization(string idSequence, bool isAbort)
        {
            // Change(-1, -1) disables the timer before the reference is dropped. Clearing the
            // field is what lets the date/time start check accept a new start afterwards.
            if (null != this.timerGetDateTimePeriod)
            {
                this.timerGetDateTimePeriod.Change(-1, -1);
                this.timerGetDateTimePeriod = null;
            }

            Dictionary<string, InformationSequenceSlaveControl> informationSequences = GetInformationSequence<InformationSequenceSlaveControl>();
            // Only the first sequence found in periodic date/time acquisition is aborted; the loop
            // stops after one match.
            foreach (string keyIdSequence in informationSequences.Keys)
            {
                if (StatusProcessingSource.GettingDateTimePeriod == informationSequences[keyIdSequence].StatusProcessingSource)
                {
                    Abort(keyIdSequence);
                    break;
                }
            }

            try
            {
                // ｺﾝﾄﾛｰﾙに対して周期日時取得を停止させる
                if ((TypeSlaveMachine.ProgramController == this.VirtualSlaveMachine.TypeSlaveMachine)
                    || (TypeSlaveMachine.MotionController == this.VirtualSlaveMachine.TypeSlaveMachine)
                    || (TypeSlaveMachine.Teach == this.VirtualSlaveMachine.TypeSlaveMachine)
                    || (TypeSlaveMachine.MicroVision == this.VirtualSlaveMachine.TypeSlaveMachine))
                {
                    // The mirror-monitor period is always cleared for these controller types. The
                    // second period is cleared only when RTC support is reported, or
                    // unconditionally while aborting, because no device query is made then.
                    this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)GetIdCategoryMirrorMonitor(), 0);
                    bool enableRconEWS = true;
                    // During an abort the device is not asked about support, which avoids another
                    // exchange while stopping.
                    if (!isAbort)
                    {
                        enableRconEWS = GetSupportFunctionStatus(this.IdTarget, idSequence, ObjectSupport.RtcMount);
                    }

                    if (enableRconEWS)
                    {
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this, 0x0003, 0);
                    }
                }
                else if (TypeSlaveMachine.DriverController == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    this.VirtualSlaveMachine.SetPeriodSynchronization(this, 0x0108, 0);
                }
                else if (TypeSlaveMachine.MultiCard == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // Which periods are cleared depends on whether the newer gateway monitor
                    // category exists. The older layout needs two periods cleared instead of one.
                    if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                    {
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this, 0x100F, 0);
                    }
                    else
                    {
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this, 0x1002C, 0);
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this, 0x10021, 0);
                    }
                }
            }
            catch
            {
                // 無視
            }
        }
        #endregion
    }
}
