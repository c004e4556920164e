using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

/// <summary>
/// アクチュエータモニタ
/// </summary>
public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
{
    /// <summary>
    /// レジスター読み込み進捗
    /// </summary>
    /// <param name="sender">イベントの送信元。</param>
    /// <param name="e">イベント引数。</param>
    private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e)
    {
        string idSequence = GetIdSequenceRoute(e.Route.Cast<object>().ToList(), identifierCommunication, e);
        InformationSequenceActuatorMonitor? informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
        if (informationSequence != null)
        {
            List<object> route;
            try
            {
                route = GenerateInformationRouteCommunication(informationSequence);
                if (StatusProcessingSource.GetNumberMonitoredRecords == informationSequence.StatusProcessingSource)
                {
                    if (informationSequence.TargetProcessing == LowercaseFirstLetter(Properties.Resource_fll.MessageRequestDriveRecorder))
                    {
                        // When the records fetched reach the expected total, the sequence ends and
                        // only the "got" message is sent; no more registers are read.
                        if (recordsBufferingMonitor <= informationSequence.RecordsAquiredBufferingMonitor)
                        {
                            RemoveInformationSequence(idSequence);
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction,
                                idSequence, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestDriveRecorder, Properties.Resource_fll.MessageRequestData));
                        }
                        else
                        {
                            try
                            {
                                // If this throws, the error is reported but the flow carries on.
                                // The count may then still hold an earlier value, or be null, in
                                // which case nothing more is sent.
                                informationSequence.CountRecordMonitoredValueMnrc = GetNumberOfRecordsDriveRecorderData(numberHistoryAlarm);
                            }
                            catch (MessageTriggerProcessingException exc)
                            {
                                ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, exc));
                            }
                            if (informationSequence.CountRecordMonitoredValueMnrc.HasValue)
                            {
                                // If the controller's record count equals what has been fetched,
                                // no new records exist yet, so category 24 is read again to poll.
                                // Otherwise the next chunk is read.
                                if (informationSequence.CountRecordMonitoredValueMnrc.Value == informationSequence.RecordsAquiredBufferingMonitor)
                                {
                                    try
                                    {
                                        VirtualSlaveMachine.ReadRegisters(route, 24);
                                    }
                                    catch (Exception ex)
                                    {
                                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                                          ((ushort)0xCB24).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                                        return;
                                    }
                                }
                                else
                                {
                                    informationSequence.StatusTargetInquiring = StatusTargetInquiring.MonitorDriveRecorder;
                                    informationSequence.AddressStartGetBufferingMonitor.Clear();
                                    Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(IdCategoryModbus.MonitorController, [Properties.Resource_fll.SymbolMnps], Properties.Resource_fll.MessageRequestDriveRecorder);
                                    informationSequence.SizePageMonitoring = (int)GetValueRegister(informationsRegister, VirtualSlaveMachine.AddressSlave, 3, Properties.Resource_fll.SymbolMnps, 0, Properties.Resource_fll.MessageRequestDriveRecorder).Value;
                                    // Only the channels enabled in this alarm history's setting
                                    // get a start address. The first enabled channel is read
                                    // first, and the highest one marks the end of a round.
                                    for (int numberChannel = 0; numberChannel < dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel.CountChannel; numberChannel++)
                                    {
                                        if (dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel.ContainsChannel(numberChannel))
                                        {
                                            if (informationSequence.AddressStartGetBufferingMonitor.Count == 0)
                                            {
                                                informationSequence.NumberChannelCurrentRead = numberChannel;
                                            }
                                            informationSequence.NumberChannelMaximumUsing = numberChannel;
                                            // Each selected channel's read address starts at
                                            // 0xD000 plus one page of 16-bit registers per channel
                                            // index, plus the records already read in this page.
                                            // Example: page size 100, channel 2, 30 records read
                                            // gives 0xD000 + 2*100*2 + 30*2 = 0xD000 + 460. The
                                            // cast to ushort wraps silently if the sum passes
                                            // 0xFFFF.
                                            informationSequence.AddressStartGetBufferingMonitor.Add(numberChannel, (ushort)(0xD000
                                                                                                                            + (numberChannel * informationSequence.SizePageMonitoring * sizeof(ushort)) + (informationSequence.RecordsAquiredBufferingMonitorCurrentPage * sizeof(ushort))));
                                        }
                                    }
                                    SendPacketGetDataMonitoringLowSpeed(idSequence, route);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (recordsBufferingMonitor <= informationSequence.RecordsAquiredBufferingMonitor)
                        {
                            RemoveInformationSequence(idSequence);
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction,
                                idSequence, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestData));
                        }
                        else
                        {
                            try
                            {
                                // This reads the buffering record count from register Mnrc. A
                                // failure is reported, but execution then falls through to the
                                // HasValue check, just as in the drive-recorder branch.
                                informationSequence.CountRecordMonitoredValueMnrc = GetValueRegister(GetInformationsRegister(IdCategoryModbus.MonitorController, [Properties.Resource_fll.SymbolMnrc], Properties.Resource_fll.MessageRequestBuffering),
                                    VirtualSlaveMachine.AddressSlave, 3, Properties.Resource_fll.SymbolMnrc, 0, Properties.Resource_fll.MessageRequestBuffering).Value;
                            }
                            catch (MessageTriggerProcessingException exc)
                            {
                                ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, exc));
                            }
                            if (informationSequence.CountRecordMonitoredValueMnrc.HasValue)
                            {
                                // When the controller's record count equals the records fetched,
                                // category 3 is read again to poll for more records.
                                if (informationSequence.CountRecordMonitoredValueMnrc.Value == informationSequence.RecordsAquiredBufferingMonitor)
                                {
                                    try
                                    {
                                        VirtualSlaveMachine.ReadRegisters(route, 3);
                                    }
                                    catch (Exception ex)
                                    {
                                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                                          ((ushort)0xCB24).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                                        return;
                                    }
                                }
                                else
                                {
                                    // The start time is fetched only once per trigger: the state
                                    // moves to Buffering before the read, so a later pass skips it
                                    // even if this read failed.
                                    if (StatusBuffering.Trigger == informationSequence.StatusBuffering)
                                    {
                                        informationSequence.StatusBuffering = StatusBuffering.Buffering;
                                        try
                                        {
                                            Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(IdCategoryModbus.MonitorController, [Properties.Resource_fll.SymbolMtim], Properties.Resource_fll.MessageRequestBuffering);
                                            uint value = GetValueRegister(informationsRegister, VirtualSlaveMachine.AddressSlave, 3, Properties.Resource_fll.SymbolMtim, 0, Properties.Resource_fll.MessageRequestBuffering).Value;
                                            // The sentinel value means no valid start time, so the
                                            // time is cleared rather than converted.
                                            if (value == ValueTimeInvalidBufferingStart)
                                            {
                                                dataMonitorBuffering.DateTimeBufferingMonitorMonitoringStart = null;
                                            }
                                            else
                                            {
                                                // The register holds seconds counted from 2000-01-01
                                                // 00:00:00. For example, 86400 gives 2000-01-02. The
                                                // result has DateTimeKind.Unspecified.
                                                dataMonitorBuffering.DateTimeBufferingMonitorMonitoringStart = (new DateTime(2000, 1, 1, 0, 0, 0)).AddSeconds(value);
                                            }
                                            // The trigger time is taken to be the same as the
                                            // monitoring start time.
                                            dataMonitorBuffering.DateTimeTriggerOccured = dataMonitorBuffering.DateTimeBufferingMonitorMonitoringStart;
                                        }
                                        catch (MessageTriggerProcessingException exc)
                                        {
                                            ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, exc));
                                            return;
                                        }
                                    }
                                    informationSequence.StatusTargetInquiring = StatusTargetInquiring.MonitorBuffering;
                                    informationSequence.AddressStartGetBufferingMonitor.Clear();
                                    Dictionary<string, ValueRegister[]> informationsRegister2 = GetInformationsRegister(IdCategoryModbus.MonitorController, [Properties.Resource_fll.SymbolMnps], Properties.Resource_fll.MessageRequestBuffering);
                                    informationSequence.SizePageMonitoring = (int)GetValueRegister(informationsRegister2, VirtualSlaveMachine.AddressSlave, 3, Properties.Resource_fll.SymbolMnps, 0, Properties.Resource_fll.MessageRequestBuffering).Value;
                                    for (int numberChannel = 0; numberChannel < dataMonitorBuffering.DataSettingChannel.CountChannel; numberChannel++)
                                    {
                                        if (dataMonitorBuffering.DataSettingChannel.ContainsChannel(numberChannel))
                                        {
                                            if (informationSequence.AddressStartGetBufferingMonitor.Count == 0)
                                            {
                                                informationSequence.NumberChannelCurrentRead = numberChannel;
                                            }
                                            informationSequence.NumberChannelMaximumUsing = numberChannel;
                                            // Same address rule as the drive-recorder branch:
                                            // 0xD000 + channel * page size * 2 + records read in
                                            // the current page * 2, truncated to ushort.
                                            informationSequence.AddressStartGetBufferingMonitor.Add(numberChannel, (ushort)(0xD000
                                                                                                                            + (numberChannel * informationSequence.SizePageMonitoring * sizeof(ushort)) + (informationSequence.RecordsAquiredBufferingMonitorCurrentPage * sizeof(ushort))));
                                        }
                                    }
                                    SendPacketGetDataMonitoringLowSpeed(idSequence, route);
                                }
                            }
                        }
                    }
                }
                else if (StatusProcessingSource.GetDateTimeBufferingStart == informationSequence.StatusProcessingSource)
                {
                    try
                    {
                        Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(IdCategoryModbus.MonitorController, [Properties.Resource_fll.SymbolMtim], Properties.Resource_fll.MessageRequestBuffering);
                        uint value = GetValueRegister(informationsRegister, VirtualSlaveMachine.AddressSlave, 3, Properties.Resource_fll.SymbolMtim, 0, Properties.Resource_fll.MessageRequestBuffering).Value;
                        if (value == ValueTimeInvalidBufferingStart)
                        {
                            dataMonitorBuffering.DateTimeBufferingMonitorMonitoringStart = null;
                        }
                        else
                        {
                            dataMonitorBuffering.DateTimeBufferingMonitorMonitoringStart = (new DateTime(2000, 1, 1, 0, 0, 0)).AddSeconds(value);
                        }
                        dataMonitorBuffering.DateTimeTriggerOccured = dataMonitorBuffering.DateTimeBufferingMonitorMonitoringStart;
                    }
                    catch (MessageTriggerProcessingException exc)
                    {
                        ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, exc));
                        return;
                    }
                    informationSequence.StatusProcessingSource = StatusProcessingSource.CommandActMonitoringStartNormal;
                    // Records already taken through the special first read are counted as fetched,
                    // so the next read starts after them and asks only for the rest. The
                    // subtraction is cast to ushort and would wrap if the fetched count went past
                    // the total.
                    informationSequence.RecordsAquiredBufferingMonitor += informationSequence.DataReadMonitorSpecialFirstTime.GetLength(1);
                    try
                    {
                        VirtualSlaveMachine.ReadMonitorSpecial(route, (uint)informationSequence.RecordsAquiredBufferingMonitor, (ushort)channelBufferingMonitor,
                                      (ushort)(recordsBufferingMonitor - informationSequence.RecordsAquiredBufferingMonitor));
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                          ((ushort)0xCB24).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                        return;
                    }
                }
                else if ((StatusProcessingSource.GetDataBufferingMonitor == informationSequence.StatusProcessingSource) || (StatusProcessingSource.GetDataDriveRecorderMonitor == informationSequence.StatusProcessingSource)) // バッファリングモニタまたはドライブ・レコーダモニタデータの取得生成
                {
                    List<uint> dataChannel = [];
                    dataChannel.Clear();
                    foreach (ValueRegister register in e.RegistersReceived)
                    {
                        dataChannel.Add(register.Value.Value);
                    }
                    // Add throws if this channel already has an entry; the buffer is cleared only
                    // after a full round over all enabled channels has been sent.
                    informationSequence.ValueRegisterBufferingMonitorBuffer.Add(informationSequence.NumberChannelCurrentRead, dataChannel.ToArray());
                    informationSequence.ControlGetBufferingMonitorRecordProgress.IncrementCountCompletionProcessing();
                    {
                        // Until the highest enabled channel has been read, the flow moves to the
                        // next enabled channel and asks for its data. The reply is handled by
                        // another call to this handler.
                        if (informationSequence.NumberChannelMaximumUsing != informationSequence.NumberChannelCurrentRead)
                        {
                            if (StatusProcessingSource.GetDataBufferingMonitor == informationSequence.StatusProcessingSource)
                            {
                                for (int numberChannel = informationSequence.NumberChannelCurrentRead + 1; numberChannel < dataMonitorBuffering.DataSettingChannel.CountChannel; numberChannel++)
                                {
                                    if (dataMonitorBuffering.DataSettingChannel.ContainsChannel(numberChannel))
                                    {
                                        informationSequence.NumberChannelCurrentRead = numberChannel;
                                        break;
                                    }
                                }
                                informationSequence.StatusTargetInquiring = StatusTargetInquiring.MonitorBuffering;
                            }
                            else
                            {
                                for (int numberChannel = informationSequence.NumberChannelCurrentRead + 1; numberChannel < dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel.CountChannel; numberChannel++)
                                {
                                    if (dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel.ContainsChannel(numberChannel))
                                    {
                                        informationSequence.NumberChannelCurrentRead = numberChannel;
                                        break;
                                    }
                                }
                                informationSequence.StatusTargetInquiring = StatusTargetInquiring.MonitorDriveRecorder;
                            }
                            SendPacketGetDataMonitoringLowSpeed(idSequence, route);
                        }
                        else
                        {
                            List<string> sendData = [];
                            sendData.Clear();
                            string[]? backupData = null;
                            if (StatusProcessingSource.GetDataDriveRecorderMonitor == informationSequence.StatusProcessingSource)
                            {
                                SetTimeAlarmOccurredGotDataDriveRecorder();
                                backupData = GetDriveRecorderDataList(informationSequence.ValueRegisterBufferingMonitorBuffer);
                                foreach (int idChannel in informationSequence.ValueRegisterBufferingMonitorBuffer.Keys)
                                {
                                    if (!dictionaryDataDriveRecorder[numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer.ContainsKey(idChannel))
                                    {
                                        // A channel's storage is created the first time it
                                        // appears, then the new records are added to it.
                                        dictionaryDataDriveRecorder[numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer.Add(idChannel, []);
                                    }
                                    dictionaryDataDriveRecorder[numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer[idChannel].AddRange(informationSequence.ValueRegisterBufferingMonitorBuffer[idChannel]);
                                }
                                sendData.Add(Properties.Resource_fll.MessageRequestGetting);
                                sendData.Add(Properties.Resource_fll.MessageRequestDriveRecorder);
                                sendData.Add(Properties.Resource_fll.MessageRequestData);
                                sendData.Add(GetNumberOfRecordsBeforeMonitoringTriggerSaveDriveRecorderData().ToString());
                                sendData.AddRange(backupData);
                            }
                            else
                            {
                                backupData = GetBufferingMonitorDataList(informationSequence.ValueRegisterBufferingMonitorBuffer);
                                foreach (int idChannel in informationSequence.ValueRegisterBufferingMonitorBuffer.Keys)
                                {
                                    // Here the channel list is expected to exist already; the
                                    // indexer throws KeyNotFoundException otherwise, which is
                                    // caught by the outer catch.
                                    dataMonitorBuffering.DataRegisterBufferingMonitorBuffer[idChannel].AddRange(informationSequence.ValueRegisterBufferingMonitorBuffer[idChannel]);
                                }
                                sendData.Add(Properties.Resource_fll.MessageRequestGetting);
                                sendData.Add(Properties.Resource_fll.MessageRequestBuffering);
                                sendData.Add(Properties.Resource_fll.MessageRequestData);
                                sendData.Add(GetInformationBufferingStart(idSequence));
                                sendData.AddRange(backupData);
                            }
                            // A partial result for each page chunk is sent as soon as every
                            // channel has been read, before the counters move on.
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, [.. sendData]));
                            informationSequence.ValueRegisterBufferingMonitorBuffer.Clear();
                            // Both counters grow by the number of registers in this reply, so the
                            // last channel's reply sets the record step for every channel. This
                            // assumes all channels returned the same count.
                            informationSequence.RecordsAquiredBufferingMonitorCurrentPage += e.RegistersReceived.GetLength(0);
                            informationSequence.RecordsAquiredBufferingMonitor += e.RegistersReceived.GetLength(0);
                            // A page counts as finished once the records read in it reach the page
                            // size read from the page-size register; an overshoot still counts as
                            // one page.
                            if (informationSequence.SizePageMonitoring <= informationSequence.RecordsAquiredBufferingMonitorCurrentPage)
                            {
                                informationSequence.PagesAquiredBufferingMonitor++;
                                // If more pages remain, the controller is told to switch the
                                // buffer page and the in-page record count goes back to zero, so
                                // the next addresses start at the top of each channel's page. The
                                // page number is cast to byte.
                                if (informationSequence.PagesAquiredBufferingMonitor != pagesBufferingMonitor)
                                {
                                    informationSequence.RecordsAquiredBufferingMonitorCurrentPage = 0;
                                    informationSequence.StatusProcessingSource = StatusProcessingSource.CommandChangePageBufferMonitoringArea;
                                    try
                                    {
                                        VirtualSlaveMachine.CommandChangePageBufferMonitoringArea(route, 0,
                                                                                                    (byte)informationSequence.PagesAquiredBufferingMonitor);
                                    }
                                    catch (Exception ex)
                                    {
                                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                                          ((ushort)0xCB24).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                                        return;
                                    }
                                }
                                else
                                {
                                    // After the last page the sequence is removed before the
                                    // completion message is sent, so later progress events for
                                    // this id find no sequence and are ignored.
                                    RemoveInformationSequence(idSequence);
                                    List<string> additionalData = [];
                                    additionalData.Clear();
                                    if (StatusProcessingSource.GetDataDriveRecorderMonitor == informationSequence.StatusProcessingSource)
                                    {
                                        additionalData.Add(Properties.Resource_fll.MessageRequestGot);
                                        additionalData.Add(Properties.Resource_fll.MessageRequestDriveRecorder);
                                        additionalData.Add(Properties.Resource_fll.MessageRequestData);
                                    }
                                    else
                                    {
                                        additionalData.Add(Properties.Resource_fll.MessageRequestGot);
                                        additionalData.Add(Properties.Resource_fll.MessageRequestBuffering);
                                        additionalData.Add(Properties.Resource_fll.MessageRequestData);
                                    }
                                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                      idSequence, [.. additionalData]));
                                }
                            }
                            else
                            {
                                // Within a page, the flow goes back to reading the record count,
                                // so each loop compares the controller's count against the records
                                // already fetched.
                                informationSequence.StatusProcessingSource = StatusProcessingSource.GetNumberMonitoredRecords;
                                try
                                {
                                    VirtualSlaveMachine.ReadRegisters(route, 3);
                                }
                                catch (Exception ex)
                                {
                                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                                      ((ushort)0xCB24).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                                    return;
                                }
                            }
                        }
                    }
                }
                else if (StatusProcessingSource.CommandActMonitoringStop == informationSequence.StatusProcessingSource)
                {
                    // Only one wait timer is created. It fires once, after 100 ms, with the
                    // sequence id as its state; later events while it exists do nothing.
                    if (timerWaitBufferingAbort == null)
                    {
                        TimerCallback timerDelegate = WaitBufferingAbortHandler;
                        timerWaitBufferingAbort = new Timer(timerDelegate, idSequence, Timeout.Infinite, Timeout.Infinite);
                        timerWaitBufferingAbort.Change(100, Timeout.Infinite);
                    }
                }
                else if (StatusTargetInquiring.StatusDriveRecorder == informationSequence.StatusTargetInquiring)
                {
                    // The state moves ahead before the read, so the reply to category 24 lands in
                    // the drive-recorder management branch.
                    informationSequence.StatusTargetInquiring = StatusTargetInquiring.CategoryDriveRecorderManagement;
                    try
                    {
                        VirtualSlaveMachine.ReadRegisters(route, 24);
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                          ((ushort)0xCB24).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                        return;
                    }
                }
                else if (StatusTargetInquiring.CategoryDriveRecorderManagement == informationSequence.StatusTargetInquiring)
                {
                    List<string> dataOut =
                    [
                        Properties.Resource_fll.MessageRequestGot,
                        Properties.Resource_fll.MessageRequestDriveRecorder,
                        Properties.Resource_fll.MessageRequestStatus
                    ];
                    dataOut.AddRange(GetMessageResponseDetailsGotDriveRecorderStatus(IdTarget, IdFunction, idSequence));
                    // The status details are gathered before the sequence is removed, because they
                    // are looked up by this sequence id.
                    RemoveInformationSequence(idSequence);
                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction,
                                      idSequence, [.. dataOut]));
                }
                else if (StatusTargetInquiring.CategoryMonitorControl == informationSequence.StatusTargetInquiring)
                {
                    if (StatusProcessingSource.CommandChangeServoMonitorMode == informationSequence.StatusProcessingSource)
                    {
                        RemoveInformationSequence(idSequence);
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction,
                                          idSequence, Properties.Resource_fll.MessageRequestSeted, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus));
                    }
                    else if ((informationSequence.TypeActionMonitoring == TypeActionMonitoring.Stop) || (informationSequence.TypeActionMonitoring == TypeActionMonitoring.Trigger)) // モニタ指示「監視ストップ」「トリガスタート」の場合
                    {
                        string targetMemory = Properties.Resource_fll.MessageRequestNormal;
                        if (informationSequence.TypeActionMonitoring == TypeActionMonitoring.Trigger)
                        {
                            targetMemory = Properties.Resource_fll.MessageRequestTrigger;
                        }
                        ProcessGetBufferingDataMachine(informationSequence, IdTarget, IdFunction, idSequence, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestBuffering,
                            Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestMachine, targetMemory);
                    }
                    else if (StatusProcessingSource.ChangeModeBuffering == informationSequence.StatusProcessingSource) // モニタ指示「監視モード変更指令」の場合
                    {
                        StartChangeTypeMonitoringData(idSequence);
                    }
                }
                else
                {
                    bool sendResponse = true;
                    List<string> addressSlaveConnected = GetListAddressSlaveConnected(idSequence);
                    string[]? dataListDriveData = null;
                    // Driver status is collected only when a gateway driver address is set.
                    if (addressSlaveGatewayDriverStatus.HasValue && addressSlaveGatewayDriverStatus.HasValue)
                    {
                        dataListDriveData = GetDataDriverStatus(informationSequence, idSequence, addressSlaveGatewayDriverStatus.Value, addressSlaveConnected);
                    }
                    List<string> informationRealtime = [];
                    informationRealtime.Clear();
                    if (StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorDriver == informationSequence.StatusProcessingSource)
                    {
                        // No realtime notice is sent for the driver stage; the mirror monitor is
                        // read next and the reply comes back to this handler in the Mirror state.
                        sendResponse = false;
                        informationSequence.StatusProcessingSource = StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorMirror;
                        try
                        {
                            VirtualSlaveMachine.ReadRegisters(route, (uint)GetIdCategoryMirrorMonitor());
                        }
                        catch (Exception ex)
                        {
                            ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                              ((ushort)0xCB30).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                            return;
                        }
                    }
                    else if (StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorMirror == informationSequence.StatusProcessingSource)
                    {
                        // If the MirrorMonitor9 category exists, one more read stage is added
                        // before the data is built and sent.
                        if (CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitor9))
                        {
                            sendResponse = false;
                            informationSequence.StatusProcessingSource = StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorMirror9;
                            ReadMirrorMonitor9(informationSequence, Properties.Resource_fll.MessageRequestRealtime);
                        }
                        else
                        {
                            try
                            {
                                InformationDataDriverStatus informationDriverStatus = GetInformationDataDriverStatus(informationSequence, idSequence, isFeedbackCurrentValid, isRippleCurrentValid, true,
                                								     null, dataListDriveData, addressSlaveConnected);
                                informationRealtime.AddRange(GetRealtimeMonitorDataSingleActuatorPattern(idSequence, informationDriverStatus).ToArray());
                            }
                            catch (MessageTriggerProcessingException exc)
                            {
                                ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, exc));
                                return;
                            }
                            catch (Exception ex)
                            {
                                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                  idSequence, ((ushort)0xCB30).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                                return;
                            }
                        }
                    }
                    else if (StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorMirror9 == informationSequence.StatusProcessingSource)
                    {
                        try
                        {
                            InformationDataDriverStatus informationDriverStatus = GetInformationDataDriverStatus(informationSequence, idSequence, isFeedbackCurrentValid, isRippleCurrentValid, true,
                                							     null, dataListDriveData, addressSlaveConnected);
                            informationRealtime.AddRange(GetRealtimeMonitorDataSingleActuatorPattern(idSequence, informationDriverStatus).ToArray());
                        }
                        catch (MessageTriggerProcessingException exc)
                        {
                            ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, exc));
                            return;
                        }
                    }
                    else if (StatusProcessingSource.MonitoringRealtimeMonitorGatewayGettingMonitorHardware == informationSequence.StatusProcessingSource)
                    {
                        try
                        {
                            if (informationSequence.IdCategoryMonitorRealtimeGateway == IdCategoryModbus.MonitorSystemHardware)
                            {
                                // Hardware data is combined with all-axis data when that category
                                // exists; otherwise only current consumption is built from the
                                // hardware registers.
                                if (CheckExistenceIdCategory(IdCategoryModbus.MonitorAllAxisGateway))
                                {
                                    sendResponse = false;
                                    informationSequence.StatusProcessingSource = StatusProcessingSource.MonitoringRealtimeMonitorGatewayGettingMonitorAllAxis;
                                    try
                                    {
                                        VirtualSlaveMachine.ReadRegisters(route, (ushort)IdCategoryModbus.MonitorAllAxisGateway);
                                    }
                                    catch (Exception ex)
                                    {
                                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                                          ((ushort)0xCB30).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                                        return;
                                    }
                                }
                                else
                                {
                                    Dictionary<string, ValueRegister[]> informationsHardware = GetInformationsRegister(IdCategoryModbus.MonitorSystemHardware, null, Properties.Resource_fll.MessageRequestRealtime);
                                    informationRealtime.AddRange(CreateDataMultipleCurrentConsumption(informationsHardware, 0x100D, addressSlaveConnected));
                                }
                            }
                            else
                            {
                                Dictionary<string, ValueRegister[]> informationsHardware = GetInformationsRegister(IdCategoryModbus.MonitorHardwareCurrentConsumption, null, Properties.Resource_fll.MessageRequestRealtime);
                                informationRealtime.AddRange(CreateDataMultipleCurrentConsumption(informationsHardware, 0x10033, addressSlaveConnected));
                            }
                        }
                        catch (MessageTriggerProcessingException exc)
                        {
                            ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, exc));
                            return;
                        }
                        catch (Exception ex)
                        {
                            ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction,
                                              idSequence, ((ushort)0xCB30).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                            return;
                        }
                    }
                    else if (StatusProcessingSource.MonitoringRealtimeMonitorGatewayGettingMonitorAllAxis == informationSequence.StatusProcessingSource)
                    {
                        try
                        {
                            Dictionary<string, ValueRegister[]> informationsHardware = GetInformationsRegister(IdCategoryModbus.MonitorSystemHardware, null, Properties.Resource_fll.MessageRequestRealtime);
                            Dictionary<string, ValueRegister[]> informationsAllAxis = GetInformationsRegister(IdCategoryModbus.MonitorAllAxisGateway, null, Properties.Resource_fll.MessageRequestRealtime);
                            informationRealtime.AddRange(CreateDataMultipleCurrentConsumptionAndActuator(idSequence, informationsHardware, informationsAllAxis, addressSlaveConnected));
                        }
                        catch (MessageTriggerProcessingException exc)
                        {
                            ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, exc));
                            return;
                        }
                        catch (Exception ex)
                        {
                            ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction,
                                              idSequence, ((ushort)0xCB30).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                            return;
                        }
                    }
                    else
                    {
                        // Any other state sends no realtime notice.
                        sendResponse = false;
                    }
                    if (sendResponse)
                    {
                        // The state goes back to its idle realtime value before the notice is
                        // sent, so the next monitor cycle starts from the beginning.
                        if ((StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorDriver == informationSequence.StatusProcessingSource) || (StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorMirror9 == informationSequence.StatusProcessingSource)
                                || (StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorMirror == informationSequence.StatusProcessingSource))
                        {
                            informationSequence.StatusProcessingSource = StatusProcessingSource.MonitoringRealtimeMonitor;
                        }
                        else if ((StatusProcessingSource.MonitoringRealtimeMonitorGatewayGettingMonitorHardware == informationSequence.StatusProcessingSource) || (StatusProcessingSource.MonitoringRealtimeMonitorGatewayGettingMonitorAllAxis == informationSequence.StatusProcessingSource))
                        {
                            informationSequence.StatusProcessingSource = StatusProcessingSource.MonitoringRealtimeMonitorGateway;
                        }
                        // The notice is sent on a pool task, so this handler returns without
                        // waiting for message delivery. The captured list is not changed after
                        // this point.
                        Task task = new(() =>
                        {
                            List<string> sendData = [];
                            sendData.Clear();
                            sendData.Add(Properties.Resource_fll.MessageRequestNotice);
                            sendData.Add(Properties.Resource_fll.MessageRequestRealtime);
                            sendData.Add(Properties.Resource_fll.MessageRequestData);
                            sendData.Add(informationSequence.TimeElapsedLastSendGetMonitorCommand.ToString());
                            sendData.AddRange(informationRealtime);
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                              [.. sendData]));
                        });
                        task.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                // Anything not handled by an inner catch is reported with code 0xCB24; the
                // sequence stays registered.
                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                  ((ushort)0xCB24).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
            }
        }
    }
}
