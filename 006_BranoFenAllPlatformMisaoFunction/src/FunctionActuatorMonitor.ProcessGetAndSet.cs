using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// アクチュエータモニタ機能を処理するための機能プロフィールを提供します。
    /// </summary>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// バッファリングデータ取得の、機械へのメッセージ処理を実行します。
        /// </summary>
        /// <param name="informationSequence">アクチュエータモニタ関連の連続処理情報。</param>
        /// <param name="idTargetSource">宛先に対するメッセージ送信元のID。</param>
        /// <param name="idFunctionSource">処理結果の送出先となる機能のID。</param>
        /// <param name="idSequence">連続処理の識別子。</param>
        /// <param name="messageRequest">要求信号。</param>
        /// <returns>処理結果の応答信号。</returns>
        /// <exception cref="MessageTriggerProcessingException">メッセージトリガの処理中に例外が発生した場合。</exception>
        private string[] ProcessGetBufferingDataMachine(FunctionActuatorMonitor.InformationSequenceActuatorMonitor informationSequence, ushort? idTargetSource, string idFunctionSource, string idSequence, params string[] messageRequest)
        {
            // Only Normal mode starts capture; in any other mode the unit is first asked to return
            // to Normal, and no capture is started on this request.
            if (GetModeBufferingMonitor() == ModeBufferingMonitor.Normal)
            {
                // モードの取得。
                TypeActionMonitoring typeActionMonitoring = TypeActionMonitoring.Unavailable;

                // The mode word sits right after the common header fields, so its index is the
                // count of IndexMessageCommon names plus one. Example: with 3 common fields, the
                // mode is at index 4.
                if ((messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 1]) == (Properties.Resource_fll.MessageRequestNormal))
                {
                    typeActionMonitoring = TypeActionMonitoring.Normal;
                }
                else if ((messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 1]) == (Properties.Resource_fll.MessageRequestTrigger))
                {
                    typeActionMonitoring = TypeActionMonitoring.Trigger;
                }
                else
                {
                    // An unrecognised mode word is reported here, but execution continues with
                    // Unavailable as the action type, so neither the Normal nor the Trigger branch
                    // below runs.
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                
                // オプションの取得。
                int timeSampling = 0;

                // Option4 must be filled before indexes +2 and +3 are read; otherwise the speed
                // and sampling fields would be read past the received fields.
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true))
                {
                    try
                    {
                        // The speed name is parsed ignoring case; a name that is not defined
                        // throws and is reported as a format error by the catch below.
                        informationSequence.SpeedMonitoringDataGet = (SpeedMonitoringDataGet)Enum.Parse(typeof(SpeedMonitoringDataGet), messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 2], true);

                        // A non-numeric sampling time also lands in the catch. On any failure
                        // timeSampling stays 0 and is still passed to the unit.
                        timeSampling = int.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 3]);
                    }
                    catch (Exception ex)
                    {
                        // Reporting the error does not leave the method here, so the later steps
                        // still run with the values that parsed before the failure.
                        IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                
                // 設定チャネル情報の取得。
                if (dataSettingChannel == null)
                {
                    // Channel settings come only from the drive recorder attribute request, so
                    // capture cannot start until that request has run.
                    throw new MessageTriggerProcessingException(52005, messageRequest[1], new string[] { string.Empty, string.Empty, VirtualSlaveMachine!.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                }

                // 設定トリガ情報の取得。
                DataSettingTrigger? dataSettingTrigger = null;

                if (typeActionMonitoring == TypeActionMonitoring.Trigger)
                {
                    // In Trigger mode the trigger level must also have been read by the attribute
                    // request; Normal mode passes null and does not need it.
                    if (this.dataSettingTrigger == null)
                    {
                        throw new MessageTriggerProcessingException(52006, messageRequest[1], new string[] { VirtualSlaveMachine!.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                    }

                    dataSettingTrigger = this.dataSettingTrigger;
                }

                // モニタバッファリング情報の生成。
                DataMonitorBuffering? dataMonitorBuffering;

                // Capture data is built locally and only published to the field at the end, so a
                // failure in a status check or in the unit command leaves no half-started buffer
                // stored.
                dataMonitorBuffering = new DataMonitorBuffering(timeSampling, typeActionMonitoring, dataSettingChannel, dataSettingTrigger);

                // Every configured channel gets an empty sample list keyed by its index, 0 to
                // CountChannel-1. Example: 4 channels give keys 0, 1, 2 and 3.
                for (int index = 0; index < dataSettingChannel.CountChannel; index++)
                {
                    dataMonitorBuffering.DataRegisterBufferingMonitorBuffer.Add(index, new List<uint>());
                }

                // 連続動作。
                informationSequence.TypeActionMonitoring = typeActionMonitoring;
                
                if (typeActionMonitoring == TypeActionMonitoring.Normal)
                {
                    // 通常の場合
                    // ドライブレコーダー関連の処理状態の取得。
                    ResultCheckCommand resultCheckCommand = ProcessCheckBufferingStatusGetDataMachineNormal(idSequence, Properties.Resource_fll.MessageRequestData);
                    // The status check throws on a conflict before any state is changed, so a
                    // refused request leaves the sequence untouched.
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);
                    // The previous capture is dropped before the new start, so no old buffer stays
                    // visible while the new capture is being started.
                    this.dataMonitorBuffering = null;

                    // The processing source and buffering status are set before the command is
                    // sent, so the reply handler finds them already in place.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.CommandActMonitoringStartNormal;
                    informationSequence.StatusBuffering = StatusBuffering.Buffering;
                    // The start time is taken just before the command is sent and is recorded only
                    // in Normal mode.
                    dataMonitorBuffering.DateTimeBufferingMonitorMonitoringStart = DateTime.Now;

                    try
                    {
                        // The sampling time is narrowed to ushort. Values outside 0 to 65535 wrap
                        // around, for example 70000 becomes 4464.
                        VirtualSlaveMachine!.CommandActMonitoring(GenerateInformationRouteCommunication(informationSequence), (byte)ChannelAccess.MainModbus, TypeActionMonitoring.Normal, (ushort)timeSampling, true);
                    }
                    catch (Exception e)
                    {
                        // A send failure becomes error 51968, with the function ID and the request
                        // word joined by the range separator.
                        throw new MessageTriggerProcessingException(e, 51968, messageRequest[1], new string[] { string.Join(Properties.Resource_fll.StringInputRangeJoin, new string[] { IdFunction, messageRequest[1] }) });
                    }
                }
                else if (typeActionMonitoring == TypeActionMonitoring.Trigger)
                {
                    // トリガの場合
                    // ドライブレコーダー関連の処理状態の取得。
                    ResultCheckCommand resultCheckCommand = ProcessCheckBufferingStatusGetDataMachineTrigger(idSequence, Properties.Resource_fll.MessageRequestData);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);
                    // As in the Normal branch, the old capture is cleared only after the check
                    // passes.
                    this.dataMonitorBuffering = null;

                    informationSequence.StatusProcessingSource = StatusProcessingSource.CommandActMonitoringStartTrigger;
                    // Trigger mode records the status Trigger, not Buffering; the buffering status
                    // request counts both as "buffering".
                    informationSequence.StatusBuffering = StatusBuffering.Trigger;

                    try
                    {
                        VirtualSlaveMachine!.CommandActMonitoring(GenerateInformationRouteCommunication(informationSequence), (byte)ChannelAccess.MainModbus, TypeActionMonitoring.Trigger, (ushort)timeSampling, true);
                    }
                    catch (Exception e)
                    {
                        throw new MessageTriggerProcessingException(e, 51968, messageRequest[1], new string[] { string.Join(Properties.Resource_fll.StringInputRangeJoin, new string[] { IdFunction, messageRequest[1] }) });
                    }
                }
                // Reached only if neither branch threw. After an unrecognised mode this stores a
                // buffer whose action type is Unavailable.
                this.dataMonitorBuffering = dataMonitorBuffering;
            }
            else
            {
                // The mode is compared and passed as the enum name with its first letter
                // lowercased, the same form ProcessSetFunctionStatusMode expects.
                ProcessSetFunctionStatusMode(idTargetSource, idFunctionSource, idSequence, LowercaseFirstLetter(ModeBufferingMonitor.Normal.ToString()));
            }
            
            // The reply always says "processing"; the result of the capture arrives later, outside
            // this method.
            return new string[] { Properties.Resource_fll.MessageResponseProcessing, Properties.Resource_fll.MessageResponseBuffering, Properties.Resource_fll.MessageResponseData };
        }

        /// <summary>
        /// バッファリング状況取得の、機械へのメッセージ処理を実行します。
        /// </summary>
        /// <param name="idSequence">連続処理の識別子。</param>
        /// <returns>処理結果の応答信号。</returns>
        private string[] ProcessGetBufferingStatus(string idSequence)
        {
            // Builds a four-word reply: got, buffering, status and the state word.
            List<string> messageResponse = new List<string>();

            messageResponse.Clear();

            Dictionary<string, InformationSequenceActuatorMonitor>? informationSequences = GetInformationSequence<InformationSequenceActuatorMonitor>();

            if (informationSequences == null)
            {
                throw new MessageTriggerProcessingException(52480, Properties.Resource_fll.MessageRequestDriveRecorder, new string[] { idSequence });
            }

            string statusBuffering = LowercaseFirstLetter(StatusBuffering.Idle.ToString());

            // One sequence in Buffering or Trigger is enough to report the whole unit as
            // buffering; with no sequences the reply is idle.
            foreach (string idSequenceKey in informationSequences.Keys)
            {
                if ((informationSequences[idSequenceKey].StatusBuffering == StatusBuffering.Buffering) || (informationSequences[idSequenceKey].StatusBuffering == StatusBuffering.Trigger))
                {
                    statusBuffering = LowercaseFirstLetter(StatusBuffering.Buffering.ToString());
                    break;
                }
            }

            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseBuffering);
            messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);
            // The reply word is made fully lowercase, because callers compare it with the
            // lowercased enum name.
            messageResponse.Add(statusBuffering.ToString().ToLower());

            return messageResponse.ToArray();
        }

        /// <summary>
        /// ドライブレコーダー属性取得の、機械へのメッセージ処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">宛先に対するメッセージ送信元のID。</param>
        /// <param name="idFunctionSource">処理結果の送出先となる機能のID。</param>
        /// <param name="idSequence">連続処理の識別子。</param>
        /// <param name="informationSequence">アクチュエータモニタ関連の連続処理情報。</param>
        /// <param name="option">対象情報。</param>
        /// <returns>処理結果の応答信号。</returns>
        /// <exception cref="MessageTriggerProcessingException">メッセージトリガの処理中に例外が発生した場合。</exception>
        private string[] ProcessGetDriveRecorderAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, InformationSequenceActuatorMonitor informationSequence, string option)
        {
            List<string> messageResponse = new List<string>();

            messageResponse.Clear();

            // Only the Base and Pio options are accepted; any other option is reported as a format
            // error and the reply is empty.
            if (option == Properties.Resource_fll.MessageRequestBase || option == Properties.Resource_fll.MessageRequestPio)
            {
                // ドライブレコーダー属性。
                // ドライブレコーダー関連の処理状態の取得。
                ResultCheckCommand resultCheckCommand = ProcessCheckDriveRecorderStatusGetAttribute(idSequence);
                // The status check runs before any register is read and throws on a conflict.
                CheckResultCheckCommand(resultCheckCommand, Properties.Resource_fll.MessageRequestDriveRecorder, true);

                // Base reads everything synchronously and replies "got"; Pio only starts an
                // exchange and replies "processing".
                if ((option == Properties.Resource_fll.MessageRequestBase))
                {
                    // The decimal place count is refreshed first, so values converted later use
                    // the current position format.
                    numberDecimalPlaces = GetDigitsDecimalPlaceFunctionPosition(IdTarget, idSequence);

                    // レジスタの取得。
                    Dictionary<string, ValueRegister[]> informationsRegisterControlDriver = GetInformationsRegister(IdCategoryModbus.ControlDriver, null, Properties.Resource_fll.MessageRequestDriveRecorder)!;
                    this.patternHomeReturn = (int)(GetValueRegister(informationsRegisterControlDriver, VirtualSlaveMachine!.AddressSlave, 9U, Properties.Resource_fll.SymbolOrg, 0, Properties.Resource_fll.MessageRequestDriveRecorder).Value);
                    this.pulseEncoder = (int)(GetValueRegister(informationsRegisterControlDriver, VirtualSlaveMachine!.AddressSlave, 9U, Properties.Resource_fll.SymbolEpls, 0, Properties.Resource_fll.MessageRequestDriveRecorder).Value);

                    Dictionary<string, ValueRegister[]> informationsRegisterAxis = GetInformationsRegister(IdCategoryModbus.Axis, new string[] { Properties.Resource_fll.SymbolMaxv, Properties.Resource_fll.SymbolLead }, Properties.Resource_fll.MessageRequestDriveRecorder)!;
                    this.lengthBallScrewLead = (long)(GetValueRegister(informationsRegisterAxis, VirtualSlaveMachine!.AddressSlave, 7U, Properties.Resource_fll.SymbolLead, 0, Properties.Resource_fll.MessageRequestDriveRecorder).Value);

                    Dictionary<string, ValueRegister[]> informationsRegisterMonitorDriver = GetInformationsRegister(IdCategoryModbus.MonitorDriver, new string[] { Properties.Resource_fll.SymbolMspd }, Properties.Resource_fll.MessageRequestDriveRecorder)!;
                    this.speedMotorRated = (int)(GetValueRegister(informationsRegisterMonitorDriver, VirtualSlaveMachine!.AddressSlave, 4U, Properties.Resource_fll.SymbolMspd, 0, Properties.Resource_fll.MessageRequestDriveRecorder).Value);
                    this.valueMotorRatedCurrent = GetValueMotorRatedCurrent(Properties.Resource_fll.MessageRequestDriveRecorder);

                    // アラーム履歴数。
                    List<int> alarmCounts = new List<int>();

                    // アラーム情報の取得。
                    Dictionary<string, ValueRegister[]> informationsRegisterAlarm = GetInformationsRegister(VirtualSlaveMachine, IdCategoryModbus.ListAlarm, new string[] { Properties.Resource_fll.SymbolAla, Properties.Resource_fll.SymbolAlc, Properties.Resource_fll.SymbolAlt }, Properties.Resource_fll.MessageRequestDriveRecorder)!;

                    // The loop runs up to the shortest of the three alarm register arrays, so a
                    // shorter array can never cause an out-of-range read.
                    for (uint indexAlarm = 0U; indexAlarm < informationsRegisterAlarm[Properties.Resource_fll.SymbolAla].GetLength(0) && indexAlarm < informationsRegisterAlarm[Properties.Resource_fll.SymbolAlc].GetLength(0) && indexAlarm < informationsRegisterAlarm[Properties.Resource_fll.SymbolAlt].GetLength(0); indexAlarm++)
                    {
                        alarmCounts.Add(GetCountRecordEach1Channel(Properties.Resource_fll.MessageRequestDriveRecorder, false, indexAlarm));
                    }

                    // バッファリングモニタメモリ情報。
                    pagesBufferingMonitor = GetInformationBufferingMonitor(IdCategoryModbus.MonitorController, Properties.Resource_fll.SymbolMnmx, symbolBitMaxBufferingMonitorPages, Properties.Resource_fll.MessageRequestDriveRecorder)!.Value;
                    // The channel count set here limits the loop below and becomes the
                    // CountChannel that capture start relies on.
                    int countChannelBuffering = GetCountBufferingChannel(Properties.Resource_fll.MessageRequestDriveRecorder);

                    // ドライブレコーダー周期間隔。
                    periodBuffering = GetPeriodBuffering(idSequence, Properties.Resource_fll.MessageRequestDriveRecorder);

                    // 設定チャネル情報。
                    // トリガレベル/スライスレベル。
                    uint triggerOrSliceLevel = GetInformationsRegister(IdCategoryModbus.MonitorController, new string[] { Properties.Resource_fll.SymbolMrct }, Properties.Resource_fll.MessageRequestDriveRecorder)![Properties.Resource_fll.SymbolMrct][0].Value!.Value;
                    // The trigger or slice level is stored here, so Trigger-mode capture can start
                    // only after this request.
                    this.dataSettingTrigger = new DataSettingTrigger((int)triggerOrSliceLevel, 0);


                    // バッファリング対象。
                    List<string> listIdDriveRecorderData = new List<string>();

                    listIdDriveRecorderData.Clear();

                    Dictionary<int, TypeMonitoringData> idDriveRecorderDataBufferings = new Dictionary<int, TypeMonitoringData>();

                    // This array must hold at least countChannelBuffering entries, or the indexing
                    // below throws.
                    TypeMonitoringData[] idDriveRecorderData = GetIdDriveRecorderData();

                    for (int indexDriveRecorderAttribute = 0; indexDriveRecorderAttribute < countChannelBuffering; indexDriveRecorderAttribute++)
                    {
                        // Dictionary.Add throws on a duplicate key, but the keys here are
                        // consecutive indexes and cannot repeat.
                        idDriveRecorderDataBufferings.Add(indexDriveRecorderAttribute, idDriveRecorderData[indexDriveRecorderAttribute]);

                        // Defined IDs are sent by name with a lowercase first letter; undefined
                        // raw values are sent as hex, so a value the enum does not know still
                        // reaches the reply.
                        if (Enum.IsDefined(typeof(TypeMonitoringData), idDriveRecorderData[indexDriveRecorderAttribute]))
                        {
                            listIdDriveRecorderData.Add(LowercaseFirstLetter(idDriveRecorderData[indexDriveRecorderAttribute].ToString()));
                        }
                        else
                        {
                            listIdDriveRecorderData.Add(((int)idDriveRecorderData[indexDriveRecorderAttribute]).ToString(Properties.Resource_fll.HexadecimalFormatString001));
                        }
                    }

                    // Replacing the channel settings affects only captures started later. A buffer
                    // that is already stored keeps the settings it was built with.
                    this.dataSettingChannel = new DataSettingChannel(countChannelBuffering, idDriveRecorderDataBufferings);

                    // バイナリ形式アラーム履歴カウンタ。
                    string historyAlarm = GetInformationBufferingMonitor(IdCategoryModbus.MonitorController, Properties.Resource_fll.SymbolDrfh, symbolBitCountHistoryAlarm, Properties.Resource_fll.MessageRequestDriveRecorder)!.Value.ToString();

                    // 応答信号の作成。
                    messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
                    messageResponse.Add(Properties.Resource_fll.MessageResponseDriveRecorder);
                    messageResponse.Add(Properties.Resource_fll.MessageResponseAttribute);
                    // The fields after the three header words are read by position, so their order
                    // here is part of the reply format.
                    messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, listIdDriveRecorderData));
                    messageResponse.Add(valueMotorRatedCurrent.ToString());
                    messageResponse.Add(triggerOrSliceLevel.ToString());
                    // channelBufferingMonitor is not set in this method and holds whatever value
                    // it was last given.
                    messageResponse.Add(channelBufferingMonitor.ToString());
                    messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, alarmCounts));
                    messageResponse.Add(countChannelBuffering.ToString());
                    messageResponse.Add(periodBuffering.ToString());
                    messageResponse.Add(historyAlarm);
                }
                else
                {
                    // ドライブレコーダー属性（入出力信号対応）
                    informationSequence.StatusProcessingSource = StatusProcessingSource.AcquireInputSignalAllocation;

                    // 結果等の取得（入力信号割付）。
                    if (GetResultCheckStatusMessage(IdTarget, (IdFunctionFunctionLayer.TopControllerMonitor).ToString(), idSequence, Properties.Resource_fll.MessageRequestIo, null, FunctionProfile.OffsetIndexGettingResultCheckStatusMessage.Detail1))
                    {
                        // 処理に関する情報の作成。
                        FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, (IdFunctionFunctionLayer.TopControllerMonitor).ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());

                        // The handler is registered before the request is sent, so the allocation
                        // reply has a handler waiting when it comes back.
                        AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestAllocation, null, ExecuteGotIoAllocation);

                        informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

                        MessageExchangeEventArgs messageExchangeEventArguments = new MessageExchangeEventArgs(IdTarget, (IdFunctionFunctionLayer.TopControllerMonitor).ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestAllocation, Properties.Resource_fll.MessageRequestInput, Properties.Resource_fll.MessageRequestTrue });

                        ExchangeMessageHasResponseCheck(this, messageExchangeEventArguments, Properties.Resource_fll.MessageResponseProcessing);
                    }
                    else
                    {
                        // When the input allocation is already known, the attribute reply is sent
                        // at once without a new exchange.
                        ExchangeMessageGotDriveRecorderAttributeAsynchronous(informationSequence, idSequence);
                    }

                    messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
                    messageResponse.Add(Properties.Resource_fll.MessageResponseDriveRecorder);
                    messageResponse.Add(Properties.Resource_fll.MessageResponseAttribute);
                }
            }
            else
            {
                // The error reports a rebuilt request, since the raw message is not passed to this
                // method.
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestDriveRecorder, Properties.Resource_fll.MessageResponseAttribute, option });
            }

            return messageResponse.ToArray();
        }

        /// <summary>
        /// ドライブレコーダー状況取得の、機械へのメッセージ処理を実行します。
        /// </summary>
        /// <param name="idSequence">連続処理の識別子。</param>
        /// <returns>処理結果の応答信号。</returns>
        /// <exception cref="MessageTriggerProcessingException">メッセージトリガの処理中に例外が発生した場合。</exception>
        private string[] ProcessGetDriveRecorderStatus(string idSequence)
        {
            List<string> messageResponse = new List<string>();

            messageResponse.Clear();

            Dictionary<string, InformationSequenceActuatorMonitor>? informationSequences = GetInformationSequence<InformationSequenceActuatorMonitor>();

            if (informationSequences == null)
            {
                // The sequence store must exist; otherwise error 52480 is raised with the sequence
                // ID.
                throw new MessageTriggerProcessingException(52480, Properties.Resource_fll.MessageRequestDriveRecorder, new string[] { idSequence });
            }

            ResultCheckCommand resultCheckCommand = ProcessCheckDriveRecorderStatus(idSequence);
            // The check runs before the scan and throws when the drive recorder cannot be queried
            // now.
            CheckResultCheckCommand(resultCheckCommand, Properties.Resource_fll.MessageRequestDriveRecorder, true);

            string statusDriveRecorder = LowercaseFirstLetter(StatusDriveRecorder.Idle.ToString());

            foreach (string idSequenceKey in informationSequences.Keys)
            {
                // Any sequence that is still inquiring makes the whole recorder report as
                // inquiring; otherwise it is idle.
                if (informationSequences[idSequenceKey].StatusDriveRecorder == StatusDriveRecorder.Inquiring)
                {
                    statusDriveRecorder = LowercaseFirstLetter(StatusDriveRecorder.Inquiring.ToString());
                    break;
                }
            }

            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseDriveRecorder);
            messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);
            // The fully lowercase word must match what ProcessSetFunctionStatusMode compares
            // against.
            messageResponse.Add(statusDriveRecorder.ToString().ToLower());

            return messageResponse.ToArray();
        }

        /// <summary>
        /// ドライブレコーダー状況データ取得の、機械へのメッセージ処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">宛先に対するメッセージ送信元のID。</param>
        /// <param name="idFunctionSource">処理結果の送出先となる機能のID。</param>
        /// <param name="idSequence">連続処理の識別子。</param>
        /// <param name="isUpdated">更新フラグ。</param>
        /// <returns>処理結果の応答信号。</returns>
        /// <exception cref="MessageTriggerProcessingException">メッセージトリガの処理中に例外が発生した場合。</exception>
        private string[] ProcessGetDriveRecorderStatusData(ushort? idTargetSource, string idFunctionSource, string idSequence, bool isUpdated)
        {
            List<string> messageResponse = new List<string>();

            messageResponse.Clear();

            Dictionary<string, InformationSequenceActuatorMonitor>? informationSequences = GetInformationSequence<InformationSequenceActuatorMonitor>();

            if (informationSequences == null)
            {
                throw new MessageTriggerProcessingException(52480, Properties.Resource_fll.MessageRequestDriveRecorder, new string[] { idSequence });
            }

            ResultCheckCommand resultCheckCommand = ProcessCheckDriveRecorderStatus(idSequence);
            // The check is done on both paths, so a cached read is refused under the same
            // conditions as a fresh one.
            CheckResultCheckCommand(resultCheckCommand, Properties.Resource_fll.MessageRequestDriveRecorder, true);

            if (isUpdated == true)
            {
                // 情報を更新する場合
                informationSequences[idSequence].StatusDriveRecorder = StatusDriveRecorder.Inquiring;

                // An existing processing source is kept, so a sequence already in progress is not
                // redirected; the source is set only when none is pending.
                if (informationSequences[idSequence].StatusProcessingSource == StatusProcessingSource.Unavailable)
                {
                    informationSequences[idSequence].StatusProcessingSource = StatusProcessingSource.GetStatusDriveRecorder;
                }

                informationSequences[idSequence].StatusTargetInquiring = StatusTargetInquiring.StatusDriveRecorder;
                
                try
                {
                    // A read failure does not throw; the error is sent as a message to the
                    // sequence's starting caller, and the reply still says "processing".
                    VirtualSlaveMachine!.ReadRegisters(GenerateInformationRouteCommunication(informationSequences[idSequence]), 3U, false);
                }
                catch (Exception ex)
                {
                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequences[idSequence].InformationMessageCommunicationStart!.IdTarget, informationSequences[idSequence].InformationMessageCommunicationStart!.IdFunction, idSequence, 52004.ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { VirtualSlaveMachine!.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
                }

                messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
                messageResponse.Add(Properties.Resource_fll.MessageResponseDriveRecorder);
                messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);
            }
            else
            {
                // 情報を更新しない場合
                messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
                messageResponse.Add(Properties.Resource_fll.MessageResponseDriveRecorder);
                messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);
                // Without an update, the details come from values already stored, so no unit
                // access happens.
                messageResponse.AddRange(GetMessageResponseDetailsGotDriveRecorderStatus(idTargetSource, idFunctionSource, idSequence));
            }

            return messageResponse.ToArray();
        }

        /// <summary>
        /// モード設定の、機械へのメッセージ処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">宛先に対するメッセージ送信元のID。</param>
        /// <param name="idFunctionSource">処理結果の送出先となる機能のID。</param>
        /// <param name="idSequence">連続処理の識別子。</param>
        /// <param name="modeMonitor">引き取るモードの値。</param>
        /// <returns>処理結果の応答信号。</returns>
        /// <exception cref="MessageTriggerProcessingException">メッセージトリガの処理中に例外が発生した場合。</exception>
        private string[] ProcessSetFunctionStatusMode(ushort? idTargetSource, string idFunctionSource, string idSequence, string modeMonitor)
        {
            // The indexer reads further down assume the sequence ID exists; a missing sequence is
            // caught here with error 52480.
            InformationSequenceActuatorMonitor?  informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);

            if (informationSequence == null)
            {
                throw new MessageTriggerProcessingException(52480, Properties.Resource_fll.MessageRequestFunction, new string[] { idSequence });
            }

            ResultCheckCommand resultCheckCommandSetMode = ProcessCheckFunctionStatusSetMode(idSequence);
            CheckResultCheckCommand(resultCheckCommandSetMode, Properties.Resource_fll.MessageRequestFunction, true);

            // When the unit is already in the requested mode, "seted" is sent at once and no
            // command goes to the unit.
            if (LowercaseFirstLetter(GetModeBufferingMonitor().ToString()) == modeMonitor)
            {
                // モードが同じ場合
                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart!.IdTarget, informationSequence.InformationMessageCommunicationStart!.IdFunction, idSequence, new string[] { Properties.Resource_fll.MessageRequestSeted, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus }));
            }
            else
            {
                // モードが同じでは無い場合
                if (informationSequence.StatusProcessingSource == StatusProcessingSource.Unavailable)
                {
                    // The processing source is set only if none is pending, so the later cleanup
                    // keeps the sequence while the mode change is under way.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.CommandChangeServoMonitorMode;
                }

                ModeBufferingMonitor modeBufferingMonitor = ModeBufferingMonitor.Normal;

                // アクチュエータモニタの状態を判別。
                if (modeMonitor == LowercaseFirstLetter(ModeBufferingMonitor.Normal.ToString()))
                {
                    // Returning to Normal needs an idle drive recorder; going to Monitor needs
                    // idle buffering. The state word sits at the first index after the common
                    // fields.
                    if (ProcessGetDriveRecorderStatus(idSequence)[Enum.GetNames(typeof(IndexMessageCommon)).Length + 0] != StatusDriveRecorder.Idle.ToString().ToLower())
                    {
                        throw new MessageTriggerProcessingException(52003, Properties.Resource_fll.MessageRequestFunction, new string[] { idSequence });
                    }
                }
                else
                {
                    if (ProcessGetBufferingStatus(idSequence)[Enum.GetNames(typeof(IndexMessageCommon)).Length + 0] != StatusBuffering.Idle.ToString().ToLower())
                    {
                        throw new MessageTriggerProcessingException(52003, Properties.Resource_fll.MessageRequestFunction, new string[] { idSequence });
                    }
                    else
                    {
                        // Any mode word other than the Normal name is taken as a request for
                        // Monitor.
                        modeBufferingMonitor = ModeBufferingMonitor.Monitor;
                    }

                }


                // スレーブ機械へのメッセージ
                try
                {
                    VirtualSlaveMachine!.CommandChangeServoMonitorMode(GenerateInformationRouteCommunication(informationSequence), (byte)ChannelAccess.MainModbus, modeBufferingMonitor, false);
                }
                catch (Exception ex)
                {
                    // A send failure is sent as an error message and not thrown, so execution
                    // still reaches the cleanup below.
                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart!.IdTarget, informationSequence.InformationMessageCommunicationStart!.IdFunction, idSequence, 52003.ToString(Properties.Resource_fll.HexadecimalFormatString003), Properties.Resource_fll.MessageRequestFunction, new string[] { informationSequence.InformationSetting }));
                }
            }

            // 連続処理情報の削除。
            if (informationSequence.StatusProcessingSource == StatusProcessingSource.Unavailable)
            {
                RemoveInformationSequence(idSequence);
            }

            return new string[] { Properties.Resource_fll.MessageResponseProcessing, Properties.Resource_fll.MessageResponseFunction, Properties.Resource_fll.MessageResponseStatus };
        }
    }
}
