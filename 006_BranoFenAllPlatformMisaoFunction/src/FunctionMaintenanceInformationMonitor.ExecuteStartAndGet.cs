using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Threading;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// フファンクションプロファイル（メンテナンス情報モニタ）です。
    /// </summary>
    public partial class FunctionMaintenanceInformationMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// メンテナンス情報の実施前確認を処理します。
        /// </summary>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <returns>結果確認コマンド</returns>
        private ResultCheckCommand ProcessCheckMaintenanceStatus(string idSequence)
        {
            // Starts as False and becomes True only when every check passes; any early branch
            // leaves it False with an error code set.
            StatusResultCheck statusResultCheck = StatusResultCheck.False;
            ErrorApplication errorApplication = ErrorApplication.Non;

            List<string> messageResponse = new();
            messageResponse.Clear();
            List<string> offsetErrorMessage = new();
            offsetErrorMessage.Clear();

            // This check is the inverse of the diagnosis check: maintenance is refused for the
            // SymmetryMechanicalSeal type, while diagnosis is accepted only for it.
            if (TypeSlaveMachine.SymmetryMechanicalSeal == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // The offset message has five entries in a fixed order: two empty extra-message
                // slots, the slave address in hex, the target code and the slave type; consumers
                // read them by position.
                errorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                //追加メッセージ
                offsetErrorMessage.Add(string.Empty);
                offsetErrorMessage.Add(string.Empty);
                //スレーブアドレス
                offsetErrorMessage.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                //対象CODE
                offsetErrorMessage.Add(GetCodeMachine(VirtualSlaveMachine));
                //スレーブ機種
                offsetErrorMessage.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }
            else
            {
                // For other types the Maintenance category must also be present on the device,
                // otherwise the request is refused with the category reported in hex.
                if (CheckExistenceIdCategory(IdCategoryModbus.Maintenance))
                {
                    statusResultCheck = StatusResultCheck.True;
                }
                else
                {
                    errorApplication = ErrorApplication.NothingCategoryTarget;
                    //追加メッセージ
                    offsetErrorMessage.Add(string.Empty);
                    offsetErrorMessage.Add(string.Empty);
                    //スレーブアドレス
                    offsetErrorMessage.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    //対象カテゴリ
                    offsetErrorMessage.Add(((uint)IdCategoryModbus.Maintenance).ToString(Properties.Resource_fll.HexadecimalFormatString004));
                }
            }

            // 指令結果を返却する。
            return (new ResultCheckCommand(
                statusResultCheck,
                errorApplication,
                Properties.Resource_fll.MessageRequestMaintenance,
                offsetErrorMessage.ToArray(),
                messageResponse.ToArray()));
        }

        /// <summary>
        /// 異常診断情報の実施前確認を処理します。
        /// </summary>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <returns>結果確認コマンド</returns>
        private ResultCheckCommand ProcessCheckDiagnosisStatus(string idSequence)
        {
            StatusResultCheck statusResultCheck = StatusResultCheck.False;
            ErrorApplication errorApplication = ErrorApplication.Non;

            // The maintenance message code is also used as the message code of the diagnosis check
            // result.
            string codeMessage = Properties.Resource_fll.MessageRequestMaintenance;
            List<string> messageResponse = new();
            messageResponse.Clear();
            List<string> offsetErrorMessage = new();
            offsetErrorMessage.Clear();

            // Diagnosis is accepted only for the SymmetryMechanicalSeal type; any other type is
            // refused with the same five-entry error layout used for maintenance.
            if (TypeSlaveMachine.SymmetryMechanicalSeal == VirtualSlaveMachine.TypeSlaveMachine)
            {
                statusResultCheck = StatusResultCheck.True;
            }
            else
            {
                errorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                //追加メッセージ
                offsetErrorMessage.Add(string.Empty);
                offsetErrorMessage.Add(string.Empty);
                //スレーブアドレス
                offsetErrorMessage.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                //対象CODE
                offsetErrorMessage.Add(GetCodeMachine(VirtualSlaveMachine));
                //モデル機種
                offsetErrorMessage.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            // 指令結果を返却する。
            return (new ResultCheckCommand(
                statusResultCheck,
                errorApplication,
                codeMessage,
                offsetErrorMessage.ToArray(),
                messageResponse.ToArray()));
        }

        /// <summary>
        /// メンテナンス情報データ開始を実行します。
        /// </summary>
        /// <param name="idTargetSource">受信元の対象の識別子≪ushort?≫</param>
        /// <param name="idFunctionSource">受信元の機能の識別子≪string≫</param>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <param name="messageRequest">要求内容</param>
        /// <returns>応答内容</returns>
        private string[] ExecuteStartMaintenanceData(
                ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new();
            messageResponse.Clear();

            messageResponse.Add(Properties.Resource_fll.MessageResponseStarted);
            messageResponse.Add(Properties.Resource_fll.MessageRequestMaintenance);
            messageResponse.Add(Properties.Resource_fll.MessageRequestData);

            // 要求メッセージ異常を確認する。
            if (false == CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 実施前確認を処理する。
            ResultCheckCommand resultCheckCommand = ProcessCheckMaintenanceStatusStart(idSequence, messageRequest[2]);
            // Runs only after the length check above, because messageRequest[1] and
            // messageRequest[2] are read directly here.
            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            try
            {
                // The monitor's own sequence id is the first field after the common header: the
                // index equals the number of IndexMessageCommon names, so adding a name to that
                // enum shifts which request field is read here.
                string idSequenceMonitorMaintenance = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                TimerCallback callback = new(GetMaintenancePeriodicHandler);
                // Both periods are Timeout.Infinite, so the timer exists but never fires until
                // Change is called once the sequence has been registered; the handler can
                // therefore never run against a sequence that is not yet stored.
                timerGettingMaintenance = new(callback, idSequenceMonitorMaintenance, Timeout.Infinite, Timeout.Infinite);

                // メンテナンス情報の共用データの情報周期を設定する。
                try
                {
                    VirtualSlaveMachine.SetPeriodSynchronization(
                        identifierSynchronization, (uint)IdCategoryModbus.Maintenance, periodSynchronizationMaintenance);
                }
                catch (Exception ex)
                {
                    throw (new MessageTriggerProcessingException(ex, (ushort)MessageErrorMessageProfile.TRG_ER,
                        messageRequest[1], (new string[]{string.Join(
                            Properties.Resource_fll.StringInputRangeJoin, new string[] { IdFunction, messageRequest[1] })})));
                }

                try
                {
                    // シーケンスを追加する。
                    InformationSequenceMaintenanceInformationMonitor informationSequenceMaintenanceInformationMonitor =
                            new(idSequenceMonitorMaintenance, idTargetSource, idFunctionSource, null);
                    SetInformationSequenceMonitor(
                            idSequenceMonitorMaintenance, informationSequenceMaintenanceInformationMonitor, messageRequest[1]);
                    informationSequenceMaintenanceInformationMonitor.StatusProcessingSource =
                            StatusProcessingSource.GettingMaintenancePeriodic;

                    if (true == GetSupportFunctionStatus(idSequence, ObjectSupport.ControllerMaintenanceActuatorRecognition))
                    {
                        // エンコーダメンテの共用データの情報周期を設定する。
                        VirtualSlaveMachine.SetPeriodSynchronization(
                            identifierSynchronization, (uint)IdCategoryModbus.MaintenanceEncoder, periodSynchronizationMaintenance);
                        if (null == timerGettingEncoderMaintenance)
                        {
                            informationSequenceMaintenanceInformationMonitor.TimeLastSendingMessageEncorderMaintenance = DateTime.Now;
                            TimerCallback callback2 = new(GetEncoderMaintenancePeriodicHandler);
                            timerGettingEncoderMaintenance = new(
                                    callback2, idSequenceMonitorMaintenance, Timeout.Infinite, Timeout.Infinite);
                            // The encoder timer is one-shot (period Infinite) and is armed only
                            // when none exists yet, so a second start request never creates a
                            // second encoder timer.
                            timerGettingEncoderMaintenance.Change(periodSynchronizationMaintenance, Timeout.Infinite);
                        }
                    }

                    informationSequenceMaintenanceInformationMonitor.TimeLastSendingMessageMaintenance = DateTime.Now;
                    // Armed last and one-shot: the due time is periodSynchronizationMaintenance
                    // and the period is Infinite, so the callback fires once per arming.
                    timerGettingMaintenance.Change(periodSynchronizationMaintenance, Timeout.Infinite);
                }
                catch (Exception ex)
                {
                    // Undoes the sequence registration done above, so a failed start leaves no
                    // monitor sequence behind; only this inner failure path removes it, the
                    // period-setting failure above has nothing to remove.
                    RemoveInformationSequence(idSequenceMonitorMaintenance);
                    throw (new MessageTriggerProcessingException(ex, (ushort)MessageErrorMessageProfile.TRG_ER,
                        messageRequest[1], (new string[]{string.Join(
                            Properties.Resource_fll.StringInputRangeJoin, new string[] { IdFunction, messageRequest[1] })})));
                }
            }
            catch (MessageTriggerProcessingException exc)
            {
                // Every start failure ends here, including the wrapped ones thrown above; both
                // timers are stopped and dropped so the next start begins from null and the
                // encoder timer can be created again.
                if (null != timerGettingMaintenance)
                {
                    timerGettingMaintenance.Change(Timeout.Infinite, Timeout.Infinite);
                }

                timerGettingMaintenance = null;

                if (null != timerGettingEncoderMaintenance)
                {
                    timerGettingEncoderMaintenance.Change(Timeout.Infinite, Timeout.Infinite);
                }

                timerGettingEncoderMaintenance = null;

                throw (exc);
            }

            // The request's own sequence is removed only on success; the monitor continues under
            // idSequenceMonitorMaintenance, which is a separate id taken from the request.
            RemoveInformationSequence(idSequence);

            // 応答内容を返却する。
            return (messageResponse.ToArray());
        }

        /// <summary>
        /// 異常診断情報データ開始を実行します。
        /// </summary>
        /// <param name="idTargetSource">受信元の対象の識別子≪ushort?≫</param>
        /// <param name="idFunctionSource">受信元の機能の識別子≪string≫</param>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <param name="messageRequest">要求内容</param>
        /// <returns>応答内容</returns>
        private string[] ExecuteStartDiagnosisData(
            ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new();
            messageResponse.Clear();

            messageResponse.Add(Properties.Resource_fll.MessageResponseStarted);
            messageResponse.Add(Properties.Resource_fll.MessageRequestDiagnosis);
            messageResponse.Add(Properties.Resource_fll.MessageRequestData);

            // 要求メッセージ異常を確認する。
            if (false == CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 実施前確認を処理する。
            ResultCheckCommand resultCheckCommand = ProcessCheckDiagnosisStatusStart(idSequence, messageRequest[2]);
            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            try
            {
                // As in the maintenance start, the monitor sequence id is the field right after
                // the common header, counted from the IndexMessageCommon names.
                string idSequenceMonitorDiagnosis = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                TimerCallback callback = new(GetDiagnosisPeriodicHandler);
                timerGettingDiagnosis = new(callback, idSequenceMonitorDiagnosis, Timeout.Infinite, Timeout.Infinite);

                // Prefers MonitorUnitGateway; if the device lacks that category, the older
                // register extension gateway category is polled instead, and the choice is stored
                // on the sequence so later handling uses the same category.
                IdCategoryModbus idCategoryModbus = IdCategoryModbus.MonitorUnitGateway;
                if (false == CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                {
                    idCategoryModbus = IdCategoryModbus.RegisterExtensionGatewayOld;
                }

                // 異常診断情報の共用データの情報周期を設定する。
                try
                {
                    VirtualSlaveMachine.SetPeriodSynchronization(
                        identifierSynchronization, (uint)idCategoryModbus, periodSynchronizationDiagnosis);
                }
                catch (Exception ex)
                {
                    throw (new MessageTriggerProcessingException(ex, (ushort)MessageErrorMessageProfile.TRG_ER,
                        messageRequest[1], (new string[]{string.Join(
                            Properties.Resource_fll.StringInputRangeJoin, new string[] { IdFunction, messageRequest[1] })})));
                }

                try
                {
                    // シーケンスを追加する。
                    InformationSequenceMaintenanceInformationMonitor informationSequenceMaintenanceInformationMonitor =
                            new(idSequenceMonitorDiagnosis, idTargetSource, idFunctionSource, null);
                    SetInformationSequenceMonitor(
                            idSequenceMonitorDiagnosis, informationSequenceMaintenanceInformationMonitor, messageRequest[1]);
                    informationSequenceMaintenanceInformationMonitor.StatusProcessingSource =
                            StatusProcessingSource.GettingDiagnosisPeriodic;
                    informationSequenceMaintenanceInformationMonitor.IdCategoryTargetDiagnosis = idCategoryModbus;

                    // The diagnosis symbol list is the SymbolMonitorDiagnosis names in upper case,
                    // so a comparison against it must also use upper case.
                    string[] symbol = Enum.GetNames(typeof(SymbolMonitorDiagnosis));
                    for (int index = 0; index < symbol.GetLength(0); index++)
                    {
                        symbol[index] = symbol[index].ToUpper();
                    }

                    informationSequenceMaintenanceInformationMonitor.ListSymbolDiagnosis.AddRange(symbol);

                    // モニタユニットゲートウェイが有りますか
                    if (IdCategoryModbus.MonitorUnitGateway == idCategoryModbus)
                    {
                        // 旧診断に、"EMGCN"が無い場合が有るので、削除する。
                        dictionaryDataDiagnosis = CreateDictionaryDataDiagnosis(false);
                        // With the gateway category, EMGCN is dropped from the symbol list and the
                        // dictionary is built with false; the register extension path keeps it and
                        // builds with true.
                        informationSequenceMaintenanceInformationMonitor.ListSymbolDiagnosis.Remove(
                            SymbolMonitorDiagnosis.Emgcn.ToString().ToUpper());
                    }
                    else
                    {
                        dictionaryDataDiagnosis = CreateDictionaryDataDiagnosis(true);
                    }

                    informationSequenceMaintenanceInformationMonitor.TimeLastSendingMessageDiagnosis = DateTime.Now;
                    // The diagnosis timer is armed only after the symbol list and dictionary are
                    // ready, since its callback reads them.
                    timerGettingDiagnosis.Change(periodSynchronizationDiagnosis, Timeout.Infinite);
                }
                catch (Exception ex)
                {
                    RemoveInformationSequence(idSequenceMonitorDiagnosis);
                    throw (new MessageTriggerProcessingException(ex, (ushort)MessageErrorMessageProfile.TRG_ER,
                        messageRequest[1], (new string[]{string.Join(
                            Properties.Resource_fll.StringInputRangeJoin, new string[] { IdFunction, messageRequest[1] })})));
                }
            }
            catch (MessageTriggerProcessingException exc)
            {
                // Only the diagnosis timer is reset here; the maintenance and encoder timers are
                // left unchanged by a failed diagnosis start.
                if (null != timerGettingDiagnosis)
                {
                    timerGettingDiagnosis.Change(Timeout.Infinite, Timeout.Infinite);
                }

                timerGettingDiagnosis = null;

                throw (exc);
            }

            // Removes the request sequence, not the monitor sequence registered above, which keeps
            // running.
            RemoveInformationSequence(idSequence);

            // 応答内容を返却する。
            return (messageResponse.ToArray());
        }

        /// <summary>
        /// メンテナンス情報データ停止を実行します。
        /// </summary>
        /// <param name="idTargetSource">受信元の対象の識別子≪ushort?≫</param>
        /// <param name="idFunctionSource">受信元の機能の識別子≪string≫</param>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <param name="messageRequest">要求内容</param>
        /// <returns>応答内容</returns>
        private string[] ExecuteStopMaintenanceData(
                ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new();
            messageResponse.Clear();

            messageResponse.Add(Properties.Resource_fll.MessageResponseStopped);
            messageResponse.Add(Properties.Resource_fll.MessageRequestMaintenance);
            messageResponse.Add(Properties.Resource_fll.MessageRequestData);

            // メンテナンス情報更新データ停止の処理をする。
            ProcessStopMaintenanceData();

            RemoveInformationSequence(idSequence);

            // 応答内容を返却する。
            return (messageResponse.ToArray());
        }

        /// <summary>
        /// 異常診断情報データ停止を実行します。
        /// </summary>
        /// <param name="idTargetSource">受信元の対象の識別子≪ushort?≫</param>
        /// <param name="idFunctionSource">受信元の機能の識別子≪string≫</param>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <param name="messageRequest">要求内容</param>
        /// <returns>応答内容</returns>
        private string[] ExecuteStopDiagnosisData(
            ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new();
            messageResponse.Clear();

            messageResponse.Add(Properties.Resource_fll.MessageResponseStopped);
            messageResponse.Add(Properties.Resource_fll.MessageRequestDiagnosis);
            messageResponse.Add(Properties.Resource_fll.MessageRequestData);

            // 異常診断情報更新データ停止の処理をする。
            ProcessStopDiagnosisData();

            RemoveInformationSequence(idSequence);

            // 応答内容を返却する。
            return (messageResponse.ToArray());
        }

        /// <summary>
        /// メンテナンス情報パラメータ取得を実行します。
        /// </summary>
        /// <param name="idTargetSource">受信元の対象の識別子≪ushort?≫</param>
        /// <param name="idFunctionSource">受信元の機能の識別子≪string≫</param>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <param name="messageRequest">要求内容</param>
        /// <returns>応答内容</returns>
        private string[] ExecuteGetMaintenanceParameter(
            ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答内容を返却する。
            RemoveInformationSequence(idSequence);
            return (
                new string[]
                {
                    Properties.Resource_fll.MessageResponseGot,
                    Properties.Resource_fll.MessageRequestMaintenance,
                    Properties.Resource_fll.MessageResponseParameter,
                    periodSynchronizationMaintenance.ToString()
                }
            );
        }

        /// <summary>
        /// 異常診断情報パラメータ取得を実行します。
        /// </summary>
        /// <param name="idTargetSource">受信元の対象の識別子≪ushort?≫</param>
        /// <param name="idFunctionSource">受信元の機能の識別子≪string≫</param>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <param name="messageRequest">要求内容</param>
        /// <returns>応答内容</returns>
        private string[] ExecuteGetDiagnosisParameter(
            ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答内容を返却する。
            RemoveInformationSequence(idSequence);
            return (
                new string[]
                {
                    Properties.Resource_fll.MessageResponseGot,
                    Properties.Resource_fll.MessageRequestDiagnosis,
                    Properties.Resource_fll.MessageResponseParameter,
                    periodSynchronizationDiagnosis.ToString()
                }
            );
        }

        /// <summary>
        /// メンテナンス情報ステータス取得を実行します。
        /// </summary>
        /// <param name="idTargetSource">受信元の対象の識別子≪ushort?≫</param>
        /// <param name="idFunctionSource">受信元の機能の識別子≪string≫</param>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <param name="messageRequest">要求内容</param>
        /// <returns>応答内容</returns>
        private string[] ExecuteGetMaintenanceStatus(
            ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            bool statusExcuting = false;

            // The result of this lookup is not kept; the state decision below looks at every
            // stored monitor sequence, not only this one.
            GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            Dictionary<string, InformationSequenceMaintenanceInformationMonitor> dictionarySource =
                    GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>();

            foreach (string key in dictionarySource.Keys)
            {
                // Any maintenance-related state counts as running, including encoder update, reset
                // and software-reset steps, so the status stays true while such work is in
                // progress on any sequence.
                if ((StatusProcessingSource.GettingMaintenancePeriodic == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.GettingEncoderMaintenance == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.UpdatingMaintenance == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.UpdatingEncoderMaintenance == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.PreparingSoftwareResetEncoderMaintenanceUpdate == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.ResettingSoftwareEncoderMaintenanceUpdate == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.ResettingMaintenance == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.ResettingEncoderMaintenance == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.PreparingSoftwareResetEncoderMaintenanceReset == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.ResettingSoftwareEncoderMaintenanceReset == dictionarySource[key].StatusProcessingSource))
                {
                    statusExcuting = true;
                    break;
                }
            }

            // Read before the request sequence is removed, because the axis unit type is looked up
            // through idSequence.
            TypeAxisUnit typeAxisUnit = GetTypeAxisUnit(idSequence);

            // 応答内容を返却する。
            RemoveInformationSequence(idSequence);
            return (
                new string[]
                {
                    Properties.Resource_fll.MessageResponseGot,
                    Properties.Resource_fll.MessageRequestMaintenance,
                    Properties.Resource_fll.MessageRequestStatus,
                    statusExcuting.ToString().ToLower(),
                    LowercaseFirstLetter(typeAxisUnit.ToString())
                }
            );
        }

        /// <summary>
        /// 異常診断情報ステータス取得を実行します。
        /// </summary>
        /// <param name="idTargetSource">受信元の対象の識別子≪ushort?≫</param>
        /// <param name="idFunctionSource">受信元の機能の識別子≪string≫</param>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <param name="messageRequest">要求内容</param>
        /// <returns>応答内容</returns>
        private string[] ExecuteGetDiagnosisStatus(
            ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            bool statusExcuting = false;

            GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            Dictionary<string, InformationSequenceMaintenanceInformationMonitor> dictionarySource =
                    GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>();

            foreach (string key in dictionarySource.Keys)
            {
                // Only periodic getting, transfer and reset count as running for diagnosis.
                if ((StatusProcessingSource.GettingDiagnosisPeriodic == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.TransferingDiagnosis == dictionarySource[key].StatusProcessingSource) ||
                    (StatusProcessingSource.ResettingDiagnosis == dictionarySource[key].StatusProcessingSource))
                {
                    statusExcuting = true;
                    break;
                }
            }

            // 応答内容を返却する。
            RemoveInformationSequence(idSequence);
            return (
                new string[]
                {
                    Properties.Resource_fll.MessageResponseGot,
                    Properties.Resource_fll.MessageRequestDiagnosis,
                    Properties.Resource_fll.MessageRequestStatus,
                    statusExcuting.ToString().ToLower()
                }
            );
        }

        /// <summary>
        /// メンテナンス情報属性取得を実行します。
        /// </summary>
        /// <param name="idTargetSource">受信元の対象の識別子≪ushort?≫</param>
        /// <param name="idFunctionSource">受信元の機能の識別子≪string≫</param>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <param name="messageRequest">要求内容</param>
        /// <returns>応答内容</returns>
        private string[] ExecuteGetMaintenanceAttribute(
            ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new();
            messageResponse.Clear();

            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageRequestMaintenance);
            messageResponse.Add(Properties.Resource_fll.MessageResponseAttribute);

            Dictionary<string, List<DataMaintenance>> dictionaryDataMaintenance = CreateDictionaryDataMaintenance();
            Dictionary<string, DataMaintenance> dictionaryDataMaintenanceEncoder
                    = CreateDictionaryDataEncoderMaintenance();

            // 対象シンボルを取得する。
            List<string> listSymbolMaintenanceSource = new();
            listSymbolMaintenanceSource.Clear();
            // With an option field, only the listed comma-separated symbols are reported, in the
            // order given; without it, all maintenance symbols come first, then all encoder
            // symbols.
            if (true == CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                listSymbolMaintenanceSource.AddRange(
                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(Properties.Resource_fll.StringComma[0]));
            }
            else
            {
                listSymbolMaintenanceSource.AddRange(dictionaryDataMaintenance.Keys);
                listSymbolMaintenanceSource.AddRange(dictionaryDataMaintenanceEncoder.Keys);
            }

            // Symbols found in neither dictionary are skipped without any error, so an unknown or
            // empty name simply adds no line; a symbol listed twice is reported twice.
            foreach (string symbol in listSymbolMaintenanceSource)
            {
                if (true == dictionaryDataMaintenance.ContainsKey(symbol))
                {
                    // A maintenance symbol maps to one or two attribute entries; with two, both
                    // lines are sent, first entry first. Any entries past the second are not
                    // reported.
                    if (1 == dictionaryDataMaintenance[symbol].Count)
                    {
                        // Each line has five comma-joined fields: symbol, decimal places,
                        // lower-case write flag, minimum and maximum, for example
                        // "SYM,2,true,0,100".
                        messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, new string[]
                        {
                            //シンボル
                            dictionaryDataMaintenance[symbol][0].AttributeMaintenance.SymbolData,
                            //小数点位置
                            dictionaryDataMaintenance[symbol][0].AttributeMaintenance.DigitsDecimalPlaces,
                            //書込可の有無
                            dictionaryDataMaintenance[symbol][0].AttributeMaintenance.CanWrite.ToString().ToLower(),
                            //最小値
                            dictionaryDataMaintenance[symbol][0].AttributeMaintenance.MinimumValue,
                            //最大値
                            dictionaryDataMaintenance[symbol][0].AttributeMaintenance.MaximumValue
                        }));
                    }
                    else
                    {
                        messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, new string[]
                        {
                            //シンボル
                            dictionaryDataMaintenance[symbol][0].AttributeMaintenance.SymbolData,
                            //小数点位置
                            dictionaryDataMaintenance[symbol][0].AttributeMaintenance.DigitsDecimalPlaces,
                            //書込可の有無
                            dictionaryDataMaintenance[symbol][0].AttributeMaintenance.CanWrite.ToString().ToLower(),
                            //最小値
                            dictionaryDataMaintenance[symbol][0].AttributeMaintenance.MinimumValue,
                            //最大値
                            dictionaryDataMaintenance[symbol][0].AttributeMaintenance.MaximumValue
                        }));
                        messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, new string[]
                        {
                            //シンボル
                            dictionaryDataMaintenance[symbol][1].AttributeMaintenance.SymbolData,
                            //小数点位置
                            dictionaryDataMaintenance[symbol][1].AttributeMaintenance.DigitsDecimalPlaces,
                            //書込可の有無
                            dictionaryDataMaintenance[symbol][1].AttributeMaintenance.CanWrite.ToString().ToLower(),
                            //最小値
                            dictionaryDataMaintenance[symbol][1].AttributeMaintenance.MinimumValue,
                            //最大値
                            dictionaryDataMaintenance[symbol][1].AttributeMaintenance.MaximumValue
                        }));
                    }
                }
                else if (true == dictionaryDataMaintenanceEncoder.ContainsKey(symbol))
                {
                    messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, new string[]
                        {
                        //シンボル
                        dictionaryDataMaintenanceEncoder[symbol].AttributeMaintenance.SymbolData,
                        //小数点位置
                        dictionaryDataMaintenanceEncoder[symbol].AttributeMaintenance.DigitsDecimalPlaces,
                        //書込可の有無
                        dictionaryDataMaintenanceEncoder[symbol].AttributeMaintenance.CanWrite.ToString().ToLower(),
                        //最小値
                        dictionaryDataMaintenanceEncoder[symbol].AttributeMaintenance.MinimumValue,
                        //最大値
                        dictionaryDataMaintenanceEncoder[symbol].AttributeMaintenance.MaximumValue
                        }));
                }
            }

            RemoveInformationSequence(idSequence);

            // 応答内容を返却する。
            return (messageResponse.ToArray());
        }

        /// <summary>
        /// 異常診断情報属性取得を実行します。
        /// </summary>
        /// <param name="idTargetSource">受信元の対象の識別子≪ushort?≫</param>
        /// <param name="idFunctionSource">受信元の機能の識別子≪string≫</param>
        /// <param name="idSequence">シーケンスの識別子</param>
        /// <param name="messageRequest">要求内容</param>
        /// <returns>応答内容</returns>
        private string[] ExecuteGetDiagnosisAttribute(
            ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new();
            messageResponse.Clear();

            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageRequestDiagnosis);
            messageResponse.Add(Properties.Resource_fll.MessageResponseAttribute);

            // This local hides the field of the same name, so the field set by the diagnosis start
            // is left unchanged.
            Dictionary<string, DataMaintenance> dictionaryDataDiagnosis = null;

            // Dictionary choice matches the diagnosis start: gateway devices build with false,
            // others with true, so the attributes match the symbols actually polled.
            if (true == CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
            {
                // 旧診断に、"EMGCN"が無い場合が有るので、削除する。
                dictionaryDataDiagnosis = CreateDictionaryDataDiagnosis(false);
            }
            else
            {
                dictionaryDataDiagnosis = CreateDictionaryDataDiagnosis(true);
            }

            // 対象シンボルを取得する。
            List<string> listSymbolMaintenanceSource = new();
            listSymbolMaintenanceSource.Clear();
            if (true == CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                listSymbolMaintenanceSource.AddRange(
                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(Properties.Resource_fll.StringComma[0]));
            }
            else
            {
                listSymbolMaintenanceSource.AddRange(dictionaryDataDiagnosis.Keys);
            }

            foreach (string symbol in listSymbolMaintenanceSource)
            {
                // Unknown symbols are skipped silently; each known one adds one five-field line in
                // the same layout as the maintenance attributes.
                if (true == dictionaryDataDiagnosis.ContainsKey(symbol))
                {
                    messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, new string[]
                    {
                        //シンボル
                        dictionaryDataDiagnosis[symbol].AttributeMaintenance.SymbolData,
                        //小数点位置
                        dictionaryDataDiagnosis[symbol].AttributeMaintenance.DigitsDecimalPlaces,
                        //書込可の有無
                        dictionaryDataDiagnosis[symbol].AttributeMaintenance.CanWrite.ToString().ToLower(),
                        //最小値
                        dictionaryDataDiagnosis[symbol].AttributeMaintenance.MinimumValue,
                        //最大値
                        dictionaryDataDiagnosis[symbol].AttributeMaintenance.MaximumValue
                    }));
                }
            }

            RemoveInformationSequence(idSequence);

            // 応答内容を返却する。
            return (messageResponse.ToArray());
        }
    }
}
