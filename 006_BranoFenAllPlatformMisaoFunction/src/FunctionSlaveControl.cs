using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    #region using 文
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Properties = global::FunctionsLayerLibrary.Properties;
    #endregion

    /// <summary>
    /// Slave機器状態機能クラス
    /// </summary>
    public partial class FunctionSlaveControl : FunctionProfileSlaveMachine
    {
        #region 機能ハンドラ専用メソッド
        #region クラスオーバーライドメソッド
        /// <summary>
        /// 動作を強制中断する。<br />
        /// </summary>
        public override void Abort()
        {
            // Each stop step has its own try so that a failure in one still lets the remaining
            // periodic syncs, sequences and the axis list be torn down. Errors are swallowed
            // because Abort must not throw.
            try
            {
                StopTimePeriodSynchronization(string.Empty, true);
            }
            catch
            {
                // Nothing
            }

            try
            {
                StopDriverStatusPeriodSynchronization();
            }
            catch
            {
                // Nothing
            }

            try
            {
                StopPowerSupplyPeriodSynchronization();
            }
            catch
            {
                // Nothing
            }

            // Periodic synchronizations are stopped before the sequences are aborted, so no new
            // data is delivered to a sequence being aborted.
            try
            {
                // Every registered information sequence is aborted by name. An exception here ends
                // the loop, so the remaining sequences are left unaborted.
                foreach (string nameInformation in GetInformationSequence<FunctionProfile.InformationSequence>().Keys)
                {
                    Abort(nameInformation);
                }
            }
            catch
            {
                // Nothing
            }

            // The assignable axis list is cleared last and on its own, so it is emptied even if
            // aborting the sequences failed.
            try
            {
                listAssignableAxis.Clear();
            }
            catch
            {
                // Nothing
            }
        }

        /// <summary>
        /// オーダを実行する。
        /// </summary>
        /// <param name="idTargetSource">トリガーソース対象識別ID。[値の意味：機器先電文>機器内電文>Null]</param>
        /// <param name="idFunctionSource">トリガーソース機能ID。[値の意味：発火元機能ID>「FunctionTarget」プロパティ]</param>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <param name="messageRequest">メッセージ要求[配列要素数＞=ILLUSTRATION_10_004_00("7")][^配列要素0：処理要求名("Start"と"Stop")][Start時^配列要素1：取得種別名（"Time"と"DriverStatus"）][Start時^配列要素2：出力制御オプション（"Data"と"NoOutput"）]</param>
        /// <returns>メッセージ応答[ILLUSTRATION_10_004_01]</returns>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 情報メッセージトリガー処理を登録
            this.AddInformationSequence(idSequence, new InformationSequenceSlaveControl(idSequence, idTargetSource, idFunctionSource, this.informationMessageTriggerProcessingList));

            // メッセージ通信処理を実行
            return this.ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// Slave機器の情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckSlaveMachineStatus(string idSequence)
        {
            // The base check always succeeds with empty details. The type and support checks below
            // add the real conditions.
            List<string> informations = new List<string>();
            informations.Clear();
            List<string> details = new List<string>();
            details.Clear();

            return new FunctionProfile.ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, Properties.Resource_fll.MessageRequestSlaveMachine, details.ToArray(), informations.ToArray());
        }

        /// <summary>
        /// Slave機器状況を取得の情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckSlaveMachineStatusGet(string idSequence)
        {
            // Slave機器状況を取得
            FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckSlaveMachineStatus(idSequence);

            StatusResultCheck analysisResultCheck = resultCheckCommand.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageRequestSlaveMachine;
            List<string> informations = new List<string>();
            informations.Clear();
            List<string> details = new List<string>();
            details.Clear();

            // The base check shown above always returns True, so this branch only matters if that
            // check starts to fail.
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }

            return new FunctionProfile.ResultCheckCommand(analysisResultCheck, codeErrorApplication, historyTargetProcess, details.ToArray(), informations.ToArray());
        }

        /// <summary>
        /// Slave機器状況の情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckSlaveMachineStatusCheck(string idSequence)
        {
            return this.ProcessCheckSlaveMachineStatus(idSequence);
        }

        /// <summary>
        /// Slave機器状況を設定の情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckSlaveMachineStatusSet(string idSequence)
        {
            // Slave機器状況を設定
            FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckSlaveMachineStatus(idSequence);

            StatusResultCheck analysisResultCheck = resultCheckCommand.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageRequestSlaveMachine;
            List<string> informations = new List<string>();
            informations.Clear();
            List<string> details = new List<string>();
            details.Clear();

            // Setting is allowed only for Unit, UnitGateway, AdapterGateway and Stsa. Any other
            // type falls to TypeSlaveMachineImpropriety.
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            else if (TypeSlaveMachine.Unit == this.VirtualSlaveMachine.TypeSlaveMachine
                    || TypeSlaveMachine.UnitGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                    || TypeSlaveMachine.AdapterGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                    || TypeSlaveMachine.Stsa == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                try
                {
                    // The result comes from a Set/Machine request sent through the
                    // parameter-control function, and its status, code and details replace this
                    // check's values.
                    FunctionProfile.ResultCheckCommand resultCheckCommandArround = this.GetInformationResultCheckStatusMessage(
                        this.IdTarget,
                        IdFunctionFunctionLayer.ParameterControl.ToString(),
                        idSequence,
                        Properties.Resource_fll.MessageRequestParameter,
                        new string[]
                        {
                            Properties.Resource_fll.MessageRequestSet,
                            Properties.Resource_fll.MessageRequestMachine
                        },
                        FunctionProfile.OffsetIndexGettingResultCheckStatusMessage.Detail2);
                    analysisResultCheck = resultCheckCommandArround.Status;
                    codeErrorApplication = resultCheckCommandArround.CodeErrorApplication;
                    details.AddRange(resultCheckCommandArround.Details);
                }
                catch (FunctionProfile.MessageTriggerProcessingException exception)
                {
                    // A communication exception gives Failure, not False, so callers can tell a
                    // transport error from an unsupported device.
                    analysisResultCheck = StatusResultCheck.Failure;
                    codeErrorApplication = (ErrorApplication)exception.CodeDecision;
                    // Here the own history name comes first and the exception's history second.
                    // Some other checks join them in the opposite order.
                    historyTargetProcess = string.Join(Properties.Resource_fll.StringComma, historyTargetProcess, exception.HistoryTargetProcess);
                    details.AddRange(exception.Details);
                }
            }
            else
            {
                // Type-mismatch details always use the same layout: two empty slots, the slave
                // address in hex, the machine code, then the type name. Every check below repeats
                // this layout.
                analysisResultCheck = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                details.Add(GetCodeMachine(this.VirtualSlaveMachine));
                details.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            return new FunctionProfile.ResultCheckCommand(analysisResultCheck, codeErrorApplication, historyTargetProcess, details.ToArray(), informations.ToArray());
        }

        /// <summary>
        /// 時間規定情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckTimeStatus(string idSequence)
        {
            List<string> informations = new List<string>();
            informations.Clear();
            List<string> details = new List<string>();
            details.Clear();

            return new FunctionProfile.ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, Properties.Resource_fll.MessageRequestTime, details.ToArray(), informations.ToArray());
        }

        /// <summary>
        /// 個数規定情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAxisNumberStatus(string idSequence)
        {
            StatusResultCheck analysisResultCheck = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageRequestAxisNumber;
            List<string> informations = new List<string>();
            informations.Clear();
            List<string> details = new List<string>();
            details.Clear();

            // Unit is not in this list, so an axis-number request on a plain Unit is rejected as
            // the wrong type.
            if (TypeSlaveMachine.UnitGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.AdapterGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.Stsa == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                bool supportSwitchMount = false;

                try
                {
                    // 機能サポート状盤を確認
                    supportSwitchMount = this.GetSupportFunctionStatus(this.IdTarget, idSequence, ObjectSupport.AxisSwitchMount);
                }
                catch (FunctionProfile.MessageTriggerProcessingException exception)
                {
                    analysisResultCheck = StatusResultCheck.Failure;
                    historyTargetProcess = string.Join(Properties.Resource_fll.StringComma, exception.HistoryTargetProcess, historyTargetProcess);
                    codeErrorApplication = (ErrorApplication)exception.CodeDecision;
                    details.AddRange(exception.Details);
                }

                // This runs only if the support query did not throw. After a Failure the code is
                // no longer Non, so the result stays Failure.
                if (codeErrorApplication == ErrorApplication.Non)
                {
                    // An R_Unit connected through a gateway is treated as having the switch mount
                    // even when the support query says no.
                    if (SeriesSlaveMachine.R_Unit == this.VirtualSlaveMachine.SeriesSlaveMachine && this.IsConnectingR_Unit_Gw(idSequence, this.VirtualSlaveMachine))
                    {
                        supportSwitchMount = true;
                    }

                    // The logic is inverted: the axis number can be set only when the switch mount
                    // is absent. With the mount present, the request is refused as not supported.
                    if (!supportSwitchMount)
                    {
                        analysisResultCheck = StatusResultCheck.True;
                    }
                    else
                    {
                        analysisResultCheck = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestAxisNumber, string.Empty, string.Empty));
                    }
                }
            }
            else
            {
                analysisResultCheck = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                details.Add(GetCodeMachine(this.VirtualSlaveMachine));
                details.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            return new FunctionProfile.ResultCheckCommand(analysisResultCheck, codeErrorApplication, historyTargetProcess, details.ToArray(), informations.ToArray());
        }

        /// <summary>
        /// 名称規定情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckNameStatus(string idSequence)
        {
            StatusResultCheck analysisResultCheck = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageRequestName;
            List<string> informations = new List<string>();
            informations.Clear();
            List<string> details = new List<string>();
            details.Clear();

            if (TypeSlaveMachine.Unit == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.UnitGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.AdapterGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.Stsa == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                try
                {
                    // 機器に対して、レジスタを読む
                    System.Collections.Generic.Dictionary<string, ValueRegister[]> valueRegister = this.GetInformationsRegister(IdCategoryModbus.ProductController, this.listSymbolRegisterName.ToArray(), Properties.Resource_fll.MessageRequestName);

                    // The check starts as True and is lowered at the first register that cannot be
                    // read. The loop stops there, so only that register's details are reported.
                    analysisResultCheck = StatusResultCheck.True;

                    foreach (string symbolRegister in this.listSymbolRegisterName)
                    {
                        FunctionProfile.GetValueRegisterResult processing = this.GetValueRegister(valueRegister, this.VirtualSlaveMachine.AddressSlave, 6u, symbolRegister, 0, Properties.Resource_fll.MessageRequestName);
                        if (!processing.Result)
                        {
                            analysisResultCheck = StatusResultCheck.False;
                            codeErrorApplication = (ErrorApplication)processing.Exception.CodeDecision;
                            details.AddRange(processing.Exception.Details);
                            break;
                        }
                    }
                }
                catch (FunctionProfile.MessageTriggerProcessingException exception)
                {
                    // Unlike the other checks, a communication exception here gives False rather
                    // than Failure.
                    analysisResultCheck = StatusResultCheck.False;
                    codeErrorApplication = (ErrorApplication)exception.CodeDecision;
                    details.AddRange(exception.Details);
                }
            }
            else
            {
                analysisResultCheck = StatusResultCheck.False;
                // A Unit_Driver passes only if one of its attribute categories is the off-board
                // Driver category. Every other type is rejected.
                if (TypeSlaveMachine.Unit_Driver == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    foreach (AttributeCategory attributeCategory in this.VirtualSlaveMachine.AttributesCategory)
                    {
                        if ((uint)IdCategoryModbus.Driver == attributeCategory.IdCategory)
                        {
                            analysisResultCheck = StatusResultCheck.True;
                            break;
                        }
                    }
                }

                // A Unit_Driver that has the Driver category keeps True, so no error details are
                // added for it.
                if (analysisResultCheck == StatusResultCheck.False)
                {
                    codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    details.Add(GetCodeMachine(this.VirtualSlaveMachine));
                    details.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }

            return new FunctionProfile.ResultCheckCommand(analysisResultCheck, codeErrorApplication, historyTargetProcess, details.ToArray(), informations.ToArray());
        }

        /// <summary>
        /// システム監視規定情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckDriverStatusStatus(string idSequence)
        {
            StatusResultCheck analysisResultCheck = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageRequestDriverStatus;
            List<string> informations = new List<string>();
            informations.Clear();
            List<string> details = new List<string>();
            details.Clear();

            // Drive status is supported only on Unit_Driver, and only when the all-axis gateway
            // monitor category exists on the device.
            if (TypeSlaveMachine.Unit_Driver == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                if (this.CheckExistenceIdCategory(IdCategoryModbus.MonitorAllAxisGateway))
                {
                    analysisResultCheck = StatusResultCheck.True;
                }
                else
                {
                    analysisResultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.NothingCategoryTarget;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    // For a missing category, the fifth slot holds the missing category ID in hex
                    // instead of the machine code and type.
                    details.Add(((uint)IdCategoryModbus.MonitorAllAxisGateway).ToString(Properties.Resource_fll.HexadecimalFormatString004));
                }
            }
            else
            {
                analysisResultCheck = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                details.Add(GetCodeMachine(this.VirtualSlaveMachine));
                details.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            return new FunctionProfile.ResultCheckCommand(analysisResultCheck, codeErrorApplication, historyTargetProcess, details.ToArray(), informations.ToArray());
        }

        /// <summary>
        /// 電源監視規定情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckPowerSupplyStatus(string idSequence)
        {
            StatusResultCheck analysisResultCheck = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageRequestPowerSupply;
            List<string> informations = new List<string>();
            informations.Clear();
            List<string> details = new List<string>();
            details.Clear();

            // Power supply monitoring follows the same rule as drive status, but requires the
            // power-supply gateway monitor category.
            if (TypeSlaveMachine.Unit_Driver == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                if (this.CheckExistenceIdCategory(IdCategoryModbus.MonitorPowerSupplyGateway))
                {
                    analysisResultCheck = StatusResultCheck.True;
                }
                else
                {
                    analysisResultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.NothingCategoryTarget;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    details.Add(((uint)IdCategoryModbus.MonitorPowerSupplyGateway).ToString(Properties.Resource_fll.HexadecimalFormatString004));
                }
            }
            else
            {
                analysisResultCheck = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                details.Add(GetCodeMachine(this.VirtualSlaveMachine));
                details.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            return new FunctionProfile.ResultCheckCommand(analysisResultCheck, codeErrorApplication, historyTargetProcess, details.ToArray(), informations.ToArray());
        }

        /// <summary>
        /// 対で規定情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckPairingStatus(string idSequence)
        {
            StatusResultCheck analysisResultCheck = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageRequestPairing;
            List<string> informations = new List<string>();
            informations.Clear();
            List<string> details = new List<string>();
            details.Clear();

            if (TypeSlaveMachine.Unit == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.UnitGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.AdapterGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.Stsa == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                bool supportPairingId = false;

                try
                {
                    // 機能サポート状盤を確認
                    supportPairingId = this.GetSupportFunctionStatus(this.IdTarget, idSequence, ObjectSupport.PairingId);
                }
                catch (FunctionProfile.MessageTriggerProcessingException exception)
                {
                    analysisResultCheck = StatusResultCheck.Failure;
                    historyTargetProcess = string.Join(Properties.Resource_fll.StringComma, exception.HistoryTargetProcess, historyTargetProcess);
                    codeErrorApplication = (ErrorApplication)exception.CodeDecision;
                    details.AddRange(exception.Details);
                }

                if (codeErrorApplication == ErrorApplication.Non)
                {
                    if (supportPairingId)
                    {
                        analysisResultCheck = StatusResultCheck.True;
                    }
                    else
                    {
                        analysisResultCheck = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestPairing, string.Empty, string.Empty));
                    }
                }
            }
            else
            {
                analysisResultCheck = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                details.Add(GetCodeMachine(this.VirtualSlaveMachine));
                details.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            return new FunctionProfile.ResultCheckCommand(analysisResultCheck, codeErrorApplication, historyTargetProcess, details.ToArray(), informations.ToArray());
        }

        /// <summary>
        /// モードドライブ規定情報人工衛星処理を実行する。
        /// </summary>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <returns>確認して結果[STATEMENT_02_012]</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckModeDriveStatus(string idSequence)
        {
            StatusResultCheck analysisResultCheck = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageRequestModeDrive;
            List<string> informations = new List<string>();
            informations.Clear();
            List<string> details = new List<string>();
            details.Clear();

            if (TypeSlaveMachine.Unit == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.UnitGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.AdapterGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.Stsa == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                bool supportPairingId = false;

                try
                {
                    // Only Absolute drive mode is checked. In any other mode the flag stays false,
                    // so the request is refused as not supported.
                    if (DriveModeSwitch.Absolute == this.VirtualSlaveMachine.DriveModeSwitch)
                    {
                        // 機能サポート状盤を確認
                        supportPairingId = this.GetSupportFunctionStatus(this.IdTarget, idSequence, ObjectSupport.PulseDrive);

                        // If the support table does not report pulse drive, the device's status
                        // bit is read as a second source.
                        if (!supportPairingId)
                        {
                            // ビットを読む
                            FunctionProfile.GetValueBitResult processing = this.GetValueBit(IdCategoryModbus.MonitorController, Properties.Resource_fll.SymbolSsta, Properties.Resource_fll.BitSymbolPpls, 0, Properties.Resource_fll.MessageRequestSlaveMachine);
                            if (!processing.Result)
                            {
                                // A failed bit read is rethrown as the common exception so it ends
                                // up in the same Failure handling as a failed support query.
                                throw new FunctionProfile.MessageTriggerProcessingException(processing.Exception.CodeDecision, processing.Exception.HistoryTargetProcess, processing.Exception.Details);
                            }

                            supportPairingId = processing.Value;
                        }
                    }
                }
                catch (FunctionProfile.MessageTriggerProcessingException exception)
                {
                    analysisResultCheck = StatusResultCheck.Failure;
                    codeErrorApplication = (ErrorApplication)exception.CodeDecision;
                    historyTargetProcess = string.Join(Properties.Resource_fll.StringComma, exception.HistoryTargetProcess, historyTargetProcess);
                    details.AddRange(exception.Details);
                }

                if (codeErrorApplication == ErrorApplication.Non)
                {
                    if (supportPairingId)
                    {
                        analysisResultCheck = StatusResultCheck.True;
                    }
                    else
                    {
                        analysisResultCheck = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestModeDrive, string.Empty, string.Empty));
                    }
                }
            }
            else
            {
                analysisResultCheck = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                details.Add(GetCodeMachine(this.VirtualSlaveMachine));
                details.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            return new FunctionProfile.ResultCheckCommand(analysisResultCheck, codeErrorApplication, historyTargetProcess, details.ToArray(), informations.ToArray());
        }

        /// <summary>
        /// 時間データ応答処理を実行する。
        /// </summary>
        /// <param name="idTargetSource">トリガーソース対象識別ID。[値の意味：機器先電文>機器内電文>Null]</param>
        /// <param name="idFunctionSource">トリガーソース機能ID。[値の意味：発火元機能ID>「FunctionTarget」プロパティ]</param>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <param name="messageRequest">メッセージ要求[配列要素数＞=ILLUSTRATION_10_004_00("7")][^配列要素0：処理要求名("Start"と"Stop")][Start時^配列要素1：取得種別名（"Time"と"DriverStatus"）][Start時^配列要素2：出力制御オプション（"Data"と"NoOutput"）]</param>
        /// <returns>メッセージ応答[ILLUSTRATION_10_004_01]</returns>
        private string[] ExecuteStartTimeData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // メッセージ要求書式(最小フィールド数)チェック
            if (!this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // オプション別の処理
            // [引数説明]ILLUSTRATION_10_004_08
            FunctionProfile.ResultCheckCommand resultCheckCommandOption = this.ProcessCheckTimeStatusStart(idSequence, messageRequest[(int)IndexMessageCommon.TypeData]);
            this.CheckResultCheckCommand(resultCheckCommandOption, messageRequest[(int)OffsetIndexMessageRequest.Option1], true);

            // 情報シーケンス名を取得
            try
            {
                // The information sequence name is the first field after the common message
                // fields. Its index equals the number of IndexMessageCommon names.
                string nameInformation = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length];

                // 日時データ取得周期タイマーを生成
                TimerCallback timerCallback = new TimerCallback(this.GetTimeDataPeriodicHandler);
                // The timer is created disabled (Infinite due time) so it cannot fire before the
                // sequence is registered. It is started only after registration succeeds.
                this.timerGetDateTimePeriod = new Timer(timerCallback, nameInformation, Timeout.Infinite, Timeout.Infinite);

                // 対象カテゴリを取得
                List<IdCategoryModbus> idCategoryModbusList = new List<IdCategoryModbus>();
                idCategoryModbusList.Clear();
                if (TypeSlaveMachine.Unit == this.VirtualSlaveMachine.TypeSlaveMachine
                    || TypeSlaveMachine.UnitGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                    || TypeSlaveMachine.AdapterGateway == this.VirtualSlaveMachine.TypeSlaveMachine
                    || TypeSlaveMachine.Stsa == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // The mirror monitor category is always watched for these types. The
                    // controller monitor is added only when the device reports an RTC mount.
                    idCategoryModbusList.Add(this.GetIdCategoryMirrorMonitor());
                    if (this.GetSupportFunctionStatus(this.IdTarget, idSequence, ObjectSupport.RtcMount))
                    {
                        idCategoryModbusList.Add(IdCategoryModbus.MonitorController);
                    }
                }
                else if (TypeSlaveMachine.Monitor == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    idCategoryModbusList.Add(IdCategoryModbus.MirrorMonitor4);
                }
                else if (TypeSlaveMachine.Unit_Driver == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // カテゴリが対象カテゴリに存在する場合
                    if (this.CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                    {
                        idCategoryModbusList.Add(IdCategoryModbus.MonitorUnitGateway);
                    }
                    else
                    {
                        idCategoryModbusList.Add(IdCategoryModbus.MonitorUnitGatewayOld);
                        idCategoryModbusList.Add(IdCategoryModbus.DataClockOld);
                    }
                }
                else
                {
                    // Types without a known clock source are refused with code 51330 before any
                    // synchronization is set.
                    throw new FunctionProfile.MessageTriggerProcessingException(51330, Properties.Resource_fll.MessageRequestParameter, this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), GetCodeMachine(this.VirtualSlaveMachine), this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }

                try
                {
                    // カテゴリ監視を実施
                    foreach (IdCategoryModbus idCategoryModbus in idCategoryModbusList)
                    {
                        // If one category fails, categories already set earlier in this loop stay
                        // set. The error is wrapped as code 51968 with the option name.
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)idCategoryModbus, this.periodSynchronizationTime);
                    }
                }
                catch (Exception exception)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(exception, 51968, messageRequest[(int)OffsetIndexMessageRequest.Option1], string.Join(Properties.Resource_fll.StringInputRangeJoin, this.IdFunction, messageRequest[(int)OffsetIndexMessageRequest.Option1]));
                }

                try
                {
                    // 日時データ取得の応答情報シーケンスを定義
                    InformationSequenceSlaveControl informationSequenceSlaveControl = new InformationSequenceSlaveControl(nameInformation, idTargetSource, idFunctionSource, null);

                    // 日時データ取得の応答情報シーケンスを登録
                    this.SetInformationSequenceMonitor(nameInformation, informationSequenceSlaveControl, messageRequest[(int)OffsetIndexMessageRequest.Option1]);

                    // 状況種別を変更
                    informationSequenceSlaveControl.StatusProcessingSource = FunctionSlaveControl.StatusProcessingSource.GettingDateTimePeriod;

                    // 日時データ取得周期タイマーを開始
                    this.timerGetDateTimePeriod.Change(this.periodGettingTime, Timeout.Infinite);
                }
                catch (Exception exception)
                {
                    // The sequence registered just above is removed on failure, so a failed start
                    // leaves no monitor sequence behind.
                    this.RemoveInformationSequence(nameInformation);
                    throw new FunctionProfile.MessageTriggerProcessingException(exception, 51968, messageRequest[(int)OffsetIndexMessageRequest.Option1], string.Join(Properties.Resource_fll.StringInputRangeJoin, this.IdFunction, messageRequest[(int)OffsetIndexMessageRequest.Option1]));
                }
            }
            catch (FunctionProfile.MessageTriggerProcessingException exception)
            {
                // On any start failure the timer is disabled before the reference is dropped, so a
                // half-started timer does not keep firing.
                if (this.timerGetDateTimePeriod != null)
                {
                    this.timerGetDateTimePeriod.Change(Timeout.Infinite, Timeout.Infinite);
                }
                this.timerGetDateTimePeriod = null;

                throw exception;
            }

            // The request's own handler sequence is removed only after a successful start. The
            // monitor sequence stays registered under nameInformation.
            this.RemoveInformationSequence(idSequence);
            return new string[] { Properties.Resource_fll.MessageResponseStarted, Properties.Resource_fll.MessageResponseTime, Properties.Resource_fll.MessageResponseData };
        }

        /// <summary>
        /// システム監視状態データ応答処理を実行する。
        /// </summary>
        /// <param name="idTargetSource">トリガーソース対象識別ID。[値の意味：機器先電文>機器内電文>Null]</param>
        /// <param name="idFunctionSource">トリガーソース機能ID。[値の意味：発火元機能ID>「FunctionTarget」プロパティ]</param>
        /// <param name="idSequence">機能ハンドラーID</param>
        /// <param name="messageRequest">メッセージ要求[配列要素数＞=ILLUSTRATION_10_004_00("7")][^配列要素0：処理要求名("Start"と"Stop")][Start時^配列要素1：取得種別名（"Time"と"DriverStatus"）][Start時^配列要素2：出力制御オプション（"Data"と"NoOutput"）]</param>
        /// <returns>メッセージ応答[ILLUSTRATION_10_004_01]</returns>
        private string[] ExecuteStartDriverStatusData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // メッセージ要求書式(最小フィールド数)チェック
            if (!this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // The try/finally removes the handler sequence on every path, success or exception,
            // unlike the time start.
            try
            {
                // 確認して結果を構築
                FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckDriverStatusStatusStart(idSequence, messageRequest[(int)IndexMessageCommon.TypeData]);
                this.CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)OffsetIndexMessageRequest.Option1], true);

                try
                {
                    // システム監視状態取得周期値更新処理
                    this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)IdCategoryModbus.MonitorAllAxisGateway, this.periodGettingDriverStatus);
                    // The status gateway category is optional and is synchronized only if the
                    // device has it. The all-axis monitor is always set.
                    if (this.CheckExistenceIdCategory(this.VirtualSlaveMachine, IdCategoryModbus.MonitorStatusGateway))
                    {
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)IdCategoryModbus.MonitorStatusGateway, this.periodGettingDriverStatus);
                    }
                }
                catch (Exception exception)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(exception, 51968, messageRequest[(int)OffsetIndexMessageRequest.Option1], string.Join(Properties.Resource_fll.StringInputRangeJoin, this.IdFunction, messageRequest[(int)OffsetIndexMessageRequest.Option1]));
                }
            }
            finally
            {
                this.RemoveInformationSequence(idSequence);
            }

            return new string[] { Properties.Resource_fll.MessageResponseStarted, Properties.Resource_fll.MessageResponseDriverStatus, Properties.Resource_fll.MessageResponseData };
        }
        #endregion
        #endregion
    }
}
