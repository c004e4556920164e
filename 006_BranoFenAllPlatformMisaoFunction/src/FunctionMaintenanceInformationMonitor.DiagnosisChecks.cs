using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionMaintenanceInformationMonitor : FunctionProfileSlaveMachine
    {
        #region 使用する関数

        /// <summary>
        /// クライアントから受信したメンテナンスのコマンド実行受付可不可に関する処理を行います。
        /// </summary>
        /// <param name="idSequence">処理識別名称</param>
        /// <param name="informationMaintenance">送信されてきたメンテナンスの設定内容</param>
        /// <param name="isEncoder">エンコーダーに対する指定の場合は、true。<br />それ以外は、false。</param>
        /// <returns>コマンド内容判定結果</returns>
        private ResultCheckCommand ProcessCheckMaintenanceData(string idSequence, string informationMaintenance, bool isEncoder)
        {
            // コマンド実行受付取得
            ResultCheckCommand resultCommandExecutionReceptionStatus = ProcessCheckMaintenanceStatusCheck(idSequence);
            StatusResultCheck statusResultCheck = resultCommandExecutionReceptionStatus.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = string.Join(Properties.Resource_fll.StringComma, resultCommandExecutionReceptionStatus.HistoryTargetProcess, Properties.Resource_fll.MessageRequestMaintenance);
            List<string> listDetails = new List<string>();
            // 追加情報の内容を初期化する
            listDetails.Clear();
            List<string> listValueData = new List<string>();
            // 追加情報の内容を初期化する
            listValueData.Clear();
            // メンテナンスの結果が異常値を検出したか？
            if (StatusResultCheck.True != resultCommandExecutionReceptionStatus.Status)
            {
                // エラーを検出した場合の処理
                // 処理結果を失敗に設定します。
                statusResultCheck = StatusResultCheck.Failure;
                // 障害内容に取得の戻り値を設定します。
                codeErrorApplication = resultCommandExecutionReceptionStatus.CodeErrorApplication;
                // 追加情報に取得の戻り値を設定します。
                listDetails.AddRange(resultCommandExecutionReceptionStatus.Details);
            }
            else
            {
                // 送信された内容を分割
                string[] informationMaintenanceSeparatePartition = informationMaintenance.Split(Properties.Resource_fll.StringComma[0], StringSplitOptions.None);
                // The request must split by comma into exactly as many fields as
                // IndexMessageRequestDataSetDivided has names; any other count is rejected as a
                // format fault with MistakingCountItem.
                if (informationMaintenanceSeparatePartition.GetLength(0) == Enum.GetNames(typeof(IndexMessageRequestDataSetDivided)).GetLength(0))
                {
                    // メンテナンス情報を格納する変数
                    List<DataMaintenance> maintenanceInformation = new List<DataMaintenance>();
                    // 追加情報の内容を初期化する
                    maintenanceInformation.Clear();
                    if (isEncoder)
                    {
                        // エンコーダメンテナンス情報辞書を作成
                        Dictionary<string, DataMaintenance> dictionaryDataMaintenance = CreateDictionaryDataEncoderMaintenance();
                        // 辞書型のループ
                        foreach (string keyDataMaintenance in dictionaryDataMaintenance.Keys)
                        {
                            // 項目に該当するメンテナンス情報が存在するかを確かめる
                            if ((string)keyDataMaintenance == informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Symbol].ToUpper())
                            {
                                // メンテナンス情報を格納する
                                maintenanceInformation.Add(dictionaryDataMaintenance[keyDataMaintenance]);
                                // Keys are unique, so the first match is the only one and the
                                // search can stop.
                                break;
                            }
                        }
                    }
                    else
                    {
                        // 監視メンテナンス情報辞書を作成
                        Dictionary<string, List<DataMaintenance>> dictionaryDataMaintenance = CreateDictionaryDataMaintenance();
                        // 辞書型のループ
                        foreach (string keyDataMaintenance in dictionaryDataMaintenance.Keys)
                        {
                            // 項目に該当するメンテナンス情報が存在するかを確かめる
                            if ((string)keyDataMaintenance == informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Symbol].ToUpper())
                            {
                                // メンテナンス情報を格納する
                                maintenanceInformation.AddRange(dictionaryDataMaintenance[keyDataMaintenance]);
                                // A monitor item maps to a list of entries, so all of them are
                                // taken and later each needs its own value.
                                break;
                            }
                        }
                    }

                    // メンテナンス情報の判定を行います。
                    if (maintenanceInformation.Count == 0)
                    {
                        // 処理結果を失敗に設定します。
                        statusResultCheck = StatusResultCheck.Failure;
                        // 書き込む対象が存在しなかったことを障害内容に設定します。
                        codeErrorApplication = ErrorApplication.NothingRegisterTarget;
                        // 追加情報の内容を設定します。
                        listDetails.Add(string.Empty);
                        // The detail list is positional: two empty fields, the slave address, the
                        // function symbol and then the requested item as sent, not upper-cased.
                        listDetails.Add(string.Empty);
                        listDetails.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                        // サーボメンテナンス情報の選択が有効か確認する
                        if (isEncoder)
                        {
                            // The encoder path reports the Sami symbol and the monitor path
                            // reports Hmi, matching the register group each dictionary is built
                            // from.
                            listDetails.Add(((uint)SymbolMaintenanceFunctionManageInformation.Sami).ToString(Properties.Resource_fll.HexadecimalFormatString004));
                        }
                        else
                        {
                            listDetails.Add(((uint)SymbolMaintenanceFunctionManageInformation.Hmi).ToString(Properties.Resource_fll.HexadecimalFormatString004));
                        }
                        listDetails.Add(informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Symbol]);
                    }
                    else
                    {
                        // 送信されたメンテナンスの設定を分割
                        string[] maintenanceValueSeparatePartition = informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Data].Split(Properties.Resource_fll.StringSemicolon[0], StringSplitOptions.None);
                        // 送信されてきた設定データ数と取得したメンテナンス情報の数が一致するか
                        if (maintenanceInformation.Count == maintenanceValueSeparatePartition.GetLength(0))
                        {
                            // メンテナンス情報の判定
                            for (int indexMaintenanceInformation = 0; indexMaintenanceInformation < maintenanceInformation.Count; indexMaintenanceInformation++)
                            {
                                // 判定結果の取得
                                CodeResultCheckRange codeResultCheckRangeValue = CodeResultCheckRange.Ok;
                                try
                                {
                                    // Assigning ValueFormat is the validation step: a
                                    // FormatException marks the value as malformed and an
                                    // ArgumentOutOfRangeException marks it as outside the item's
                                    // range, and either one is recorded per value instead of
                                    // stopping the loop.
                                    maintenanceInformation[indexMaintenanceInformation].ValueFormat = maintenanceValueSeparatePartition[indexMaintenanceInformation];
                                }
                                catch (FormatException)
                                {
                                    // フォーマット形式が不正な場合はNGを応答
                                    codeResultCheckRangeValue = CodeResultCheckRange.ErrorFormat;
                                }
                                catch (ArgumentOutOfRangeException)
                                {
                                    // 取得できる値の最大値と最小値の判定
                                    if (maintenanceInformation[indexMaintenanceInformation].AttributeMaintenance.CompareMaximumValue(maintenanceValueSeparatePartition[indexMaintenanceInformation]))
                                    {
                                        // A true result from CompareMaximumValue is reported as
                                        // below the minimum, and a false result as above the
                                        // maximum, so the meaning of that comparison decides which
                                        // bound is named here.
                                        codeResultCheckRangeValue = CodeResultCheckRange.BelowingMinimumValue;
                                    }
                                    else
                                    {
                                        codeResultCheckRangeValue = CodeResultCheckRange.ExceedingMaximumValue;
                                    }
                                }
                                // 判定結果の追加
                                listValueData.Add(((int)(codeResultCheckRangeValue)).ToString(Properties.Resource_fll.HexadecimalFormatString001));
                            }
                        }
                        else
                        {
                            statusResultCheck = StatusResultCheck.Failure;
                            codeErrorApplication = ErrorApplication.FormatDataImpropriety;
                            listDetails.Add(string.Empty);
                            listDetails.Add(string.Empty);
                            // The count mismatch reports the raw value field so the client can see
                            // what it sent.
                            listDetails.Add(informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Data]);
                            listDetails.Add(TypeFormatImpropriety.MistakingCountItem.ToString());
                        }
                    }
                }
                else
                {
                    statusResultCheck = StatusResultCheck.Failure;
                    codeErrorApplication = ErrorApplication.FormatDataImpropriety;
                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);
                    // The same detail layout is used when the field count itself is wrong, so both
                    // format faults look alike to the client; an item sent without a value field
                    // reports it empty.
                    listDetails.Add(informationMaintenanceSeparatePartition.ElementAtOrDefault((int)IndexMessageRequestDataSetDivided.Data) ?? string.Empty);
                    listDetails.Add(TypeFormatImpropriety.MistakingCountItem.ToString());
                }
            }
            // Range results go back in the value data and faults in the details; on failure the
            // value data stays empty.
            return new ResultCheckCommand(statusResultCheck, codeErrorApplication, historyTargetProcess, listDetails.ToArray(), listValueData.ToArray());
        }

        /// <summary>
        /// クライアントから受信した診断のコマンド実行受付可不可に関する処理を行います。
        /// </summary>
        /// <param name="idSequence">処理識別名称</param>
        /// <param name="typeData">通信データ種別</param>
        /// <returns>コマンド内容判定結果</returns>
        private ResultCheckCommand ProcessCheckDiagnosisStatusStart(string idSequence, string typeData)
        {
            // コマンド実行受付取得
            ResultCheckCommand resultCommandExecutionReceptionStatus = ProcessCheckDiagnosisStatus(idSequence);
            StatusResultCheck statusResultCheck = resultCommandExecutionReceptionStatus.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageRequestDiagnosis;
            List<string> listDetails = new List<string>();
            // 追加情報の内容を初期化する
            listDetails.Clear();
            List<string> listValueData = new List<string>();
            // 追加情報の内容を初期化する
            listValueData.Clear();
            // メンテナンスの結果が異常値を検出したか？
            if (StatusResultCheck.True != resultCommandExecutionReceptionStatus.Status)
            {
                // 障害内容に取得の戻り値を設定します。
                codeErrorApplication = resultCommandExecutionReceptionStatus.CodeErrorApplication;
                // 処理対象に取得の戻り値を設定します。
                historyTargetProcess = resultCommandExecutionReceptionStatus.HistoryTargetProcess;
                // 追加情報に取得の戻り値を設定します。
                listDetails.AddRange(resultCommandExecutionReceptionStatus.Details);
            }
            else
            {
                // A running diagnosis timer means a diagnosis is already active, so a second start
                // is refused with False rather than Failure, which keeps it apart from a hard
                // error.
                if (timerGettingDiagnosis != null)
                {
                    statusResultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;
                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);
                    // The first detail describes the running data request and the second the one
                    // just asked for, so the client sees both.
                    listDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestDiagnosis, Properties.Resource_fll.MessageRequestStart, Properties.Resource_fll.MessageRequestData));
                    listDetails.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestDiagnosis, Properties.Resource_fll.MessageRequestStart, typeData));
                }
            }
            return new ResultCheckCommand(statusResultCheck, codeErrorApplication, historyTargetProcess, listDetails.ToArray(), listValueData.ToArray());
        }

        /// <summary>
        /// クライアントから受信した診断のコマンド実行受付可不可に関する処理を行います。
        /// </summary>
        /// <param name="idSequence">処理識別名称</param>
        /// <returns>コマンド内容判定結果</returns>
        private ResultCheckCommand ProcessCheckDiagnosisStatusGet(string idSequence)
        {
            // Get adds no check of its own beyond the common diagnosis status check.
            return ProcessCheckDiagnosisStatus(idSequence);
        }

        /// <summary>
        /// クライアントから受信した診断のコマンド実行受付可不可に関する処理を行います。<br />このコマンドは、データ設定のコマンドによって呼び出されます。<br />
        /// </summary>
        /// <param name="idSequence">処理識別名称</param>
        /// <returns>コマンド内容判定結果</returns>
        private ResultCheckCommand ProcessCheckDiagnosisStatusSet(string idSequence)
        {
            // コマンド実行受付取得
            ResultCheckCommand resultCommandExecutionReceptionStatus = ProcessCheckDiagnosisStatus(idSequence);
            StatusResultCheck statusResultCheck = resultCommandExecutionReceptionStatus.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            List<string> listValueData = new List<string>();
            // 追加情報の内容を初期化する
            listValueData.Clear();
            List<string> listDetails = new List<string>();
            // 追加情報の内容を初期化する
            listDetails.Clear();
            // メンテナンスの結果が異常値を検出したか？
            if (StatusResultCheck.True != resultCommandExecutionReceptionStatus.Status)
            {
                // 障害内容に取得の戻り値を設定します。
                codeErrorApplication = resultCommandExecutionReceptionStatus.CodeErrorApplication;
                // 追加情報に取得の戻り値を設定します。
                listDetails.AddRange(resultCommandExecutionReceptionStatus.Details);
            }
            else
            {
                // A Set needs a sequence entry for the id, because the write later takes its
                // routing from that entry.
                if (GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence) == null)
                {
                    statusResultCheck = StatusResultCheck.Failure;
                    codeErrorApplication = ErrorApplication.FailureGettingInformationSequence;
                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);
                    listDetails.Add(idSequence);
                }
                else
                {
                    // When the gateway monitor unit is present the gateway diagnosis register
                    // cannot be written, so the request is refused and the register symbol is
                    // reported.
                    if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                    {
                        statusResultCheck = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.TransferResgisterCanNotWrite;
                        listDetails.Add(string.Empty);
                        listDetails.Add(string.Empty);
                        listDetails.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                        // 診断状態
                        listDetails.Add(((uint)TransferRegister.DiagnosisStatusGateway).ToString(Properties.Resource_fll.HexadecimalFormatString004));
                        listDetails.Add(string.Empty);
                    }
                }
            }
            // The history target is always the diagnosis message, even when the common check
            // returned its own target.
            return new ResultCheckCommand(statusResultCheck, codeErrorApplication, Properties.Resource_fll.MessageRequestDiagnosis, listDetails.ToArray(), listValueData.ToArray());
        }

        /// <summary>
        /// クライアントから受信した診断のコマンド実行受付可不可に関する処理を行います。
        /// </summary>
        /// <param name="idSequence">処理識別名称</param>
        /// <returns>コマンド内容判定結果</returns>
        private ResultCheckCommand ProcessCheckDiagnosisStatusReset(string idSequence)
        {
            // Reset, like Get, only runs the common diagnosis status check.
            return ProcessCheckDiagnosisStatus(idSequence);
        }

        /// <summary>
        /// クライアントから受信した診断情報の通信設定を行います。
        /// </summary>
        /// <param name="idTargetSource">送信元のID</param>
        /// <param name="idFunctionSource">送信元とやり取りをしているプロセスの識別名称</param>
        /// <param name="idSequence">現在実行中コマンドの識別名称</param>
        /// <param name="messageRequest">送信されてきたメッセージの項目</param>
        /// <param name="stringData">設定するデータ</param>
        /// <param name="statusProcessSource">処理原因通知コマンド送信先の処理状態</param>
        private void ProcessSetDiagnosisData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest, string[] stringData, StatusProcessingSource statusProcessSource)
        {
            // The register symbol and item dictionary depend on whether the gateway monitor unit
            // is present; both must come from the same branch so items are written to the register
            // they were defined for.
            uint symbolTransferRegister = 0;
            Dictionary<string, DataMaintenance> dictionaryDataMaintenance = null;
            // 監視マイコンが有効か否かの確認
            if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
            {
                // メンテナンス情報辞書を作成
                dictionaryDataMaintenance = CreateDictionaryDataDiagnosis(false);
                // 診断状態
                symbolTransferRegister = (uint)TransferRegister.DiagnosisStatusGateway;
            }
            else
            {
                // メンテナンス情報辞書を作成
                dictionaryDataMaintenance = CreateDictionaryDataDiagnosis(true);
                // 診断状態
                symbolTransferRegister = (uint)TransferRegister.DiagnosisStatusServoDriver;
            }
            // 取得するデータを格納する辞書型
            Dictionary<string, uint?[]> dictionaryDataIssue = new Dictionary<string, uint?[]>();
            // 初期化
            dictionaryDataIssue.Clear();
            // 送信されてきた設定情報の内容を格納
            for (int indexData = 0; indexData < stringData.GetLength(0); indexData++)
            {
                // 設定内容を分割
                string[] informationMaintenanceSeparatePartition = stringData[indexData].Split(Properties.Resource_fll.StringComma[0], StringSplitOptions.None);
                // 戻り値の数が送信されてきた内容の必要文字数と一致するか
                if (Enum.GetNames(typeof(IndexMessageRequestDataSetDivided)).GetLength(0) == informationMaintenanceSeparatePartition.GetLength(0))
                {
                    // データ種別情報内に送信されたメンテナンス情報が存在するか確認
                    if (dictionaryDataMaintenance.ContainsKey(informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Symbol].ToUpper()))
                    {
                        // The same upper-cased key is used for both the permission check and the
                        // stored value.
                        string item = informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Symbol].ToUpper();
                        // 設定できる設定情報か判定
                        if (dictionaryDataMaintenance[item].AttributeMaintenance.CanWrite)
                        {
                            try
                            {
                                // Assigning ValueFormat checks and converts the value;
                                // ValueRegister read below depends on this assignment succeeding.
                                dictionaryDataMaintenance[item].ValueFormat = informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Data];
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                                // 最小値と最大値を作成する
                                string inputRange = string.Join(Properties.Resource_fll.StringInputRangeJoin, dictionaryDataMaintenance[item].AttributeMaintenance.MinimumValue, dictionaryDataMaintenance[item].AttributeMaintenance.MaximumValue);
                                // 判定値がどちらから不正かを判定する
                                long numDetermination = dictionaryDataMaintenance[item].AttributeMaintenance.ConvertValueRealType(informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Data]);
                                // Both bounds and the input are converted to the same long form so
                                // they can be compared; a value equal to the maximum is reported
                                // as below the minimum, because only a strictly greater value
                                // counts as above.
                                long numConvertMinimumValue = dictionaryDataMaintenance[item].AttributeMaintenance.ConvertValueRealType(dictionaryDataMaintenance[item].AttributeMaintenance.MinimumValue);
                                long numConvertMaximumValue = dictionaryDataMaintenance[item].AttributeMaintenance.ConvertValueRealType(dictionaryDataMaintenance[item].AttributeMaintenance.MaximumValue);
                                // どちらから食み出しているかを判定
                                ushort codeErrorMessageProcessingException = 0;
                                if (numConvertMaximumValue < numDetermination)
                                {
                                    // Only a value strictly above the converted maximum is
                                    // reported as too large; every other range fault is reported
                                    // as too small.
                                    codeErrorMessageProcessingException = (ushort)ErrorMessageProcessingException.ErrorValueGreaterMaximumValueFromCorrectValueRange;
                                }
                                else
                                {
                                    codeErrorMessageProcessingException = (ushort)ErrorMessageProcessingException.ErrorValueLowerMinimumValueFromCorrectValueRange;
                                }
                                // 入力できる値以上（以下）を入力している
                                throw new MessageTriggerProcessingException
                                    (codeErrorMessageProcessingException
                                    , Properties.Resource_fll.MessageRequestDiagnosis
                                    , informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Data]
                                    , inputRange);
                            }
                            catch (FormatException)
                            {
                                // フォーマット異常を検出した場合
                                throw new MessageTriggerProcessingException
                                    ((ushort)ErrorMessageProcessingException.MistakingTheFormatOfTheDataMaintenanceValue
                                    , Properties.Resource_fll.MessageRequestDiagnosis
                                    , informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Data]
                                    , TypeFormatImpropriety.MistakingDataMaintenance.ToString());
                            }
                        }
                        else
                        {
                            // 書き込みができない情報に対して書き込みを行った場合の処理
                            throw new MessageTriggerProcessingException
                                ((ushort)ErrorMessageProcessingException.ErrorWritingReadOnlyDataToMaintenance
                                , Properties.Resource_fll.MessageRequestDiagnosis
                                , VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                                , symbolTransferRegister.ToString(Properties.Resource_fll.HexadecimalFormatString004)
                                , informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Symbol]);
                        }
                        // 送信される情報を格納
                        dictionaryDataIssue.Add(item, [new uint?(dictionaryDataMaintenance[item].ValueRegister)]);
                    }
                    else
                    {
                        // 書き込みができない情報に対して書き込みを行った場合の処理
                        throw new MessageTriggerProcessingException
                            ((ushort)ErrorMessageProcessingException.ErrorWritingDataNotSupportedMaintenance
                            , Properties.Resource_fll.MessageRequestDiagnosis
                            , VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                            , symbolTransferRegister.ToString(Properties.Resource_fll.HexadecimalFormatString004)
                            , informationMaintenanceSeparatePartition[(int)IndexMessageRequestDataSetDivided.Symbol]);
                    }
                }
                else
                {
                    // 送信された内容が不正な場合は、エラーを返却する
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            // コマンド実行受付判定
            ResultCheckCommand resultCommandExecutionReceptionStatus = ProcessCheckDiagnosisStatusSet(idSequence);
            // 実行出来る状態かを判定
            CheckResultCheckCommand(resultCommandExecutionReceptionStatus, Properties.Resource_fll.MessageRequestDiagnosis, true);

            // 設定する経路情報を取得する
            InformationSequenceMaintenanceInformationMonitor informationSequenceMaintenanceInformationMonitor = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            // Every item is checked before the status check and the write, so one bad item stops
            // the whole request and nothing is written.
            if (informationSequenceMaintenanceInformationMonitor != null)
            {
                // The source status is stored on the sequence before the write, which takes its
                // route from this entry.
                informationSequenceMaintenanceInformationMonitor.StatusProcessingSource = statusProcessSource;
                try
                {
                    // 値の書き込み
                    VirtualSlaveMachine.TransferRegisters(GenerateInformationRouteCommunication(informationSequenceMaintenanceInformationMonitor), symbolTransferRegister, dictionaryDataIssue, false);
                }
                catch (Exception exception)
                {
                    // 実施要求の結果を失敗で返却
                    throw new MessageTriggerProcessingException
                        (exception
                        , (ushort)ErrorMessageProcessingException.ErrorTransferToTransferRegister
                        , messageRequest[(int)IndexMessageRequestDataSetDivided.Data]
                        , VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                }
            }
            else
            {
                // 外部アプリケーションから送信された識別名称の行程が存在しなかった場合
                throw new MessageTriggerProcessingException
                    ((ushort)ErrorMessageProcessingException.NotExistIdCurrentSeqence,
                    messageRequest[(int)IndexMessageRequestDataSetDivided.Data],
                    idSequence);
            }
        }

        #endregion

        #region エンコーダ・システムメンテナンスメンテナンスデータ収集用の情報作成

        /// <summary>
        /// エンコーダメンテナンス項目作成用の辞書型を設定します。
        /// </summary>
        /// <returns>エンコーダメンテナンス項目作成用の辞書型</returns>
        private Dictionary<string, DataMaintenance> CreateDictionaryDataEncoderMaintenance()
        {
            // メンテナンスマイコンが有効か否かの確認
            Dictionary<string, ValueRegister[]> dictionaryValuesRegister = new Dictionary<string, ValueRegister[]>();
            // If the maintenance category is absent the register dictionary stays empty, so every
            // check below fails and an empty item dictionary is returned, which callers treat as
            // no target.
            dictionaryValuesRegister.Clear();
            if (CheckExistenceIdCategory(IdCategoryModbus.MaintenanceFunctionManageInformation))
            {
                dictionaryValuesRegister = VirtualSlaveMachine.GetRegisters((uint)SymbolMaintenanceFunctionManageInformation.Sami);
            }
            // サーボメンテナンス取扱説明書に記載されている情報を基に情報を作成
            Dictionary<string, DataMaintenance> dictionaryDataMaintenance = new Dictionary<string, DataMaintenance>();
            // Only items whose upper-cased symbol exists among the device's registers are offered,
            // so the set varies by device.
            dictionaryDataMaintenance.Clear();
            // 総稼働時間(Tfmc)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Tfmc.ToString().ToUpper()))
            {
                // Each attribute takes the lower-case symbol while the key is upper case; the last
                // argument is true for every encoder item.
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Tfmc.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Tfmc.ToString().ToLower()}",TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,true)));
            }
            // トリップ稼働時間(Trmc)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Trmc.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Trmc.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Trmc.ToString().ToLower()}",TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,true)));
            }
            // 前回保存からの等速距離(Fadm)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Fadm.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Fadm.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Fadm.ToString().ToLower()}",TypeInformationAttributeData.TypeUnsigned1Word2DecimalPoint,true)));
            }
            // 総回転数(Facm)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Facm.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Facm.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Facm.ToString().ToLower()}",TypeInformationAttributeData.TypeUnsigned1Word2DecimalPoint,true)));
            }
            // 前年保存時の総等速距離(Tfar)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Tfar.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Tfar.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Tfar.ToString().ToLower()}",TypeInformationAttributeData.TypeDate,true)));
            }
            // 最大速度(Radf)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Radf.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Radf.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Radf.ToString().ToLower()}",TypeInformationAttributeData.TypeUnsigned1Word2DecimalPoint,true)));
            }
            // 最大回転数(Racf)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Racf.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Racf.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Racf.ToString().ToLower()}",TypeInformationAttributeData.TypeUnsigned1Word2DecimalPoint,true)));
            }
            // 最大速度更新時のトリップ稼働時間(Trar)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Trar.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Trar.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Trar.ToString().ToLower()}",TypeInformationAttributeData.TypeDate,true)));
            }
            // 使用エネルギー量(Fmlm)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Fmlm.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Fmlm.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Fmlm.ToString().ToLower()}",TypeInformationAttributeData.TypePercentage,true)));
            }
            // 総使用エネルギー量(Tfml)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Tfml.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Tfml.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Tfml.ToString().ToLower()}",TypeInformationAttributeData.TypeDate,true)));
            }
            // 最大使用エネルギー量(Rmlm)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Rmlm.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Rmlm.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Rmlm.ToString().ToLower()}",TypeInformationAttributeData.TypePercentage,true)));
            }
            // 最大使用エネルギー量更新時のトリップ稼働時間(Trml)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Trml.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Trml.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Trml.ToString().ToLower()}",TypeInformationAttributeData.TypeDate,true)));
            }
            // 最終クリア後の積算負荷時間(Acht)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Acht.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Acht.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Acht.ToString().ToLower()}",TypeInformationAttributeData.TypeDate,true)));
            }
            // 前回ユーザクリア/振動出力実行からの総稼働時間(Tmgu)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Tmgu.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Tmgu.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Tmgu.ToString().ToLower()}",TypeInformationAttributeData.TypeDate,true)));
            }
            // 前回ユーザクリア/振動出力実行時の等速距離(Guod)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Guod.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Guod.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Guod.ToString().ToLower()}",TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,true)));
            }
            // 前回保存からの総回転数(Fcmx)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Fcmx.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Fcmx.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Fcmx.ToString().ToLower()}",TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,true)));
            }
            // 前回ベアリングオイル累積回転数リセットからの総回転数(Mboc)
            if (dictionaryValuesRegister.ContainsKey(SymbolMonitorEncoderMaintenance.Mboc.ToString().ToUpper()))
            {
                dictionaryDataMaintenance.Add(SymbolMonitorEncoderMaintenance.Mboc.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance($"{SymbolMonitorEncoderMaintenance.Mboc.ToString().ToLower()}",TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,true)));
            }
            // The result can be empty but never null.
            return dictionaryDataMaintenance;
        }

        #endregion
    }
}
