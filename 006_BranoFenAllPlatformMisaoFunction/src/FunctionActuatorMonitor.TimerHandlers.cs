using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;
using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfile;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        private uint? GetNumberBufferFram(uint numberHistoryAlarm)
        {
            // Both operands are uint, so the division is already integer division and the
            // remainder is dropped before Floor is applied. For example, alarm history entries 4
            // to 7 all map to index 1, so four history entries share one register symbol.
            var indexAma = (uint)Math.Floor((double)(numberHistoryAlarm / 4));
            var symbolAma = Resource_fll.SymbolAma + indexAma.ToString();
            var informationsRegister = GetInformationsRegister(VirtualSlaveMachine, IdCategoryModbus.DriveRecorderManagement, new string[] { symbolAma }, Resource_fll.MessageRequestDriveRecorder);
            uint? numberBufferFram = null;
            if (informationsRegister.ContainsKey(symbolAma))
            {
                // Only the bit field whose attribute symbol equals this base symbol plus the alarm
                // number is read. If no bit in the register matches, the result stays null.
                var symbolBitBias = Resource_fll.BitSymbolBaseBfno + numberHistoryAlarm.ToString(Resource_fll.DecimalFormatString001);
                foreach (var bit in informationsRegister[symbolAma][0].AttributeBits.Keys)
                {
                    if (symbolBitBias == informationsRegister[symbolAma][0].AttributeBits[bit].Symbol)
                    {
                        var resultGetValueRegister = GetValueRegister(informationsRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.DriveRecorderManagement, symbolAma, 0, Resource_fll.MessageRequestDriveRecorder);
                        if (!resultGetValueRegister.Result)
                        {
                            // A failed register read returns null, the same as when no symbol or
                            // bit matches. Callers cannot tell the two cases apart and treat both
                            // as "no FRAM buffer".
                            return null;
                        }
                        // Only the field of the matching bit's size, starting at that bit, is
                        // taken from the register value. The other alarm entries' fields in the
                        // same register are ignored.
                        var valueRegisterMasked = GetMaskedValue(resultGetValueRegister.Value, bit, informationsRegister[symbolAma][0].AttributeBits[bit].Size);
                        numberBufferFram = valueRegisterMasked;
                        break;
                    }
                }
            }
            return numberBufferFram;
        }

        /// <summary>
        /// Returns the maximum record count of the buffer that applies to this alarm entry. It uses
        /// the RAM buffer when RAM is enabled, and otherwise the FRAM buffer named by the entry. It
        /// returns 0 when there is no FRAM buffer, when the entry holds the "none" marker, or when
        /// anything throws.
        /// </summary>
        private uint GetNumberOfRecordsDriveRecorderData(uint numberHistoryAlarm)
        {
            uint numberRecordsBufferingMonitor = 0;
            // Every exception is swallowed here, so a communication failure reads as 0 records
            // instead of an error. The caller cannot tell "no records" from "read failed".
            try
            {
                // RAMが有効場合
                if (IsEnableBufferRam(numberHistoryAlarm))
                {
                    // M群RAMの収録数最大を読出す
                    numberRecordsBufferingMonitor = (uint)GetInformationBufferingMonitor(IdCategoryModbus.DriveRecorderManagement, Resource_fll.SymbolRama, symbolBitDriveRecorderBufferingMonitorRecords, Resource_fll.MessageRequestDriveRecorder).Value;
                }
                else
                {
                    // M群FRAMの収録数最大を読出す(存在する場合のみ)
                    var bufferFram = GetNumberBufferFram(numberHistoryAlarm);
                    // Null covers both a failed read and a missing bit. The "none" marker means
                    // the entry has no FRAM buffer. In both cases the count stays 0.
                    if (bufferFram != null && bufferFram != NumberBufferFramHistoryAlarmNone)
                    {
                        // The FRAM buffer number is written into the symbol in the hexadecimal
                        // resource format, so the symbol must match how the register map names
                        // each buffer.
                        string symbolMirrorBufferRom = string.Format(Resource_fll.SymbolFormatBufferFram, bufferFram.Value.ToString(Resource_fll.HexadecimalFormatString006));
                        numberRecordsBufferingMonitor = (uint)GetInformationBufferingMonitor(IdCategoryModbus.DriveRecorderManagement, symbolMirrorBufferRom, symbolBitDriveRecorderBufferingMonitorRecords, Resource_fll.MessageRequestDriveRecorder).Value;
                    }
                }
            }
            catch
            {
            }
            return numberRecordsBufferingMonitor;
        }

        /// <summary>
        /// Returns false whenever graph data is not retained. Otherwise it returns true when
        /// nothing is cached for this alarm, when the alarm time on the device differs from the
        /// cached one, or when any cached register buffer holds fewer records than the buffer
        /// maximum.
        /// </summary>
        private bool IsRequiredUpdateDriveRecorderGraphData(bool isRetentionDriveRecorderGraphData, uint numberHistoryAlarm)
        {
            var isRequiredUpdate = false;
            if (isRetentionDriveRecorderGraphData)
            {
                // ドライブレコーダグラフデータを保持する場合

                // 前回の値と同一であり、収録数がバッファ収録数最大に満たない場合は、更新の必要がないと判断する
                if (dictionaryDataDriveRecorder.ContainsKey(numberHistoryAlarm))
                {
                    var informationsRegister = GetInformationsRegister(VirtualSlaveMachine, IdCategoryModbus.DriveRecorderManagement, new string[] { Resource_fll.SymbolAltl }, Resource_fll.MessageRequestDriveRecorder);
                    var timeAlarmOccurred = GetValueRegister(informationsRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.DriveRecorderManagement, Resource_fll.SymbolAltl, 0, Resource_fll.MessageRequestDriveRecorder).Value;
                    // A different alarm occurrence time means the cached data belongs to an older
                    // alarm, so it must be read again.
                    if (dictionaryDataDriveRecorder[numberHistoryAlarm].TimeAlarmOccurredGotDataDriveRecorder == timeAlarmOccurred)
                    {
                        foreach (int register in dictionaryDataDriveRecorder[numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer.Keys)
                        {
                            // Reading stops at the first register with fewer records than the
                            // maximum. One incomplete register is enough to require an update.
                            if (dictionaryDataDriveRecorder[numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer[register].Count < dictionaryDataDriveRecorder[numberHistoryAlarm].RecordsBufferingMonitorMaximum)
                            {
                                isRequiredUpdate = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        isRequiredUpdate = true;
                    }

                }
                else
                {
                    isRequiredUpdate = true;
                }
            }
            return isRequiredUpdate;
        }

        /// <summary>
        /// Fails when the servo's current buffering monitor mode differs from the expected mode. On
        /// success both message lists are empty.
        /// </summary>
        private ResultCheckCommand CheckModeBufferingMonitorCurrent(ModeBufferingMonitor modeMonitorCheckTarget, string targetProcessing)
        {
            var statusResultCheck = StatusResultCheck.True;
            var errorApplication = ErrorApplication.Non;
            var informationsCommandAbort = new List<string>();
            informationsCommandAbort.Clear();
            var messageErrorApplicationCheck = new List<string>();
            messageErrorApplicationCheck.Clear();

            var modeBufferingMonitor = GetModeBufferingMonitor();
            if (modeBufferingMonitor != modeMonitorCheckTarget)
            {
                statusResultCheck = StatusResultCheck.False;
                errorApplication = ErrorApplication.ValueSettingMonitorBufferingServoImpropriety;
                // The message slots are positional. The first two stay empty, the third names the
                // setting and the fourth carries the current mode with a lowercase first letter.
                // Keep this order for whatever formats the error text.
                messageErrorApplicationCheck.Add(string.Empty);
                messageErrorApplicationCheck.Add(string.Empty);
                messageErrorApplicationCheck.Add(TypeValueSettingMonitorBufferingServo.ModeBufferingMonitor.ToString());
                messageErrorApplicationCheck.Add(LowercaseFirstLetter(modeBufferingMonitor.ToString()));
            }

            return new ResultCheckCommand(statusResultCheck, errorApplication, targetProcessing, messageErrorApplicationCheck.ToArray(), informationsCommandAbort.ToArray());
        }

        /// <summary>
        /// Returns 0 when the symbol is absent from the map, so an absent register cannot be told
        /// apart from a register whose value is 0.
        /// </summary>
        private uint GetValueRegisterCheckExistence(Dictionary<string, ValueRegister[]> informationsRegister, byte addressSlave, uint idCategory, string symbol, int numberList, string targetProcessing)
        {
            uint valueRegister = 0;
            if (informationsRegister.ContainsKey(symbol))
            {
                valueRegister = GetValueRegister(informationsRegister, addressSlave, idCategory, symbol, numberList, targetProcessing).Value;
            }
            return valueRegister;
        }

        /// <summary>
        /// Timer callback. Each run does at most one monitor read, then either re-arms the one-shot
        /// timer or, once the timer is cleared, answers a pending stop request.
        /// </summary>
        private void MonitorRealtimeMonitorHandler(object idSequence)
        {
            var informationSequence = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceActuatorMonitor>(timerRealtimeMonitor, idSequence as string);
            if (informationSequence != null)
            {
                var isInterruputMonitorRealtime = informationSequence.IsInterruputMonitorRealtime;
                try
                {
                    var isContinuedMonitorRealtimeConnecting = true;
                    if (isInterruputMonitorRealtime)
                    {
                        // リアルタイムモニタ中断中のイベントハンドラが動作している場合

                        // リアルタイムモニタ中断中の場合は接続を確認する
                        var idSequenceCheckConnecting = Guid.NewGuid().ToString(Resource_fll.StringGuidFormat);
                        // A temporary sequence is registered only for the connection check and
                        // removed straight afterward, so it never remains in the sequence table.
                        AddInformationSequence(idSequenceCheckConnecting, new InformationSequenceActuatorMonitor(idSequenceCheckConnecting, IdTarget, IdFunctionFunctionLayer.CommunicationControl.ToString(), informationMessageTriggerProcessing));
                        var listAddressSlaveConnected = GetListAddressSlaveConnected(idSequenceCheckConnecting);
                        RemoveInformationSequence(idSequenceCheckConnecting);

                        // 接続できていない場合は処理を中止する
                        if (!listAddressSlaveConnected.Contains(VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)))
                        {
                            isContinuedMonitorRealtimeConnecting = false;
                        }
                    }

                    if (isContinuedMonitorRealtimeConnecting)
                    {
                        if (informationSequence.StatusProcessingSource == StatusProcessingSource.MonitoringRealtimeMonitor)
                        {
                            // 元通信がリアルタイムモニタ

                            if (!isInterruputMonitorRealtime)
                            {
                                // リアルタイムモニタ中断中でない場合

                                // 取得周期が経過した場合は、サーボドライバのモニタ値の読出しを行う
                                if (periodGettingData <= (DateTime.Now - informationSequence.TimeLastGetMonitorRealtime).TotalMilliseconds)
                                {
                                    // アクチュエータ || 電動ハンド || ドライブボード || (シリアルゲートウェイ && サーボドライバのデータが取得できていない)
                                    if (TypeSlaveMachine.Actuator == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.ElectricHand == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.DriveBoard == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.SerialGateway == VirtualSlaveMachine.TypeSlaveMachine && addressSlaveGatewayDriverStatus == null)
                                    {
                                        // ジ群読出しを行う
                                        informationSequence.StatusProcessingSource = StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorDriver;
                                        VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)IdCategoryModbus.MonitorWrite, false);
                                        SetTimeGetMonitor(informationSequence);
                                    }
                                    // (シリアルゲートウェイ && サーボドライバのデータが取得できている)
                                    else if (TypeSlaveMachine.SerialGateway == VirtualSlaveMachine.TypeSlaveMachine && addressSlaveGatewayDriverStatus != null)
                                    {
                                        // ドライバ状態情報まで読出し
                                        var listAddressSlaveConnected = GetListAddressSlaveConnected(idSequence as string);
                                        string[] dataDriverStatus = null;
                                        if (addressSlaveGatewayDriverStatus != null && addressSlaveGatewayDriverStatus != null)
                                        {
                                            dataDriverStatus = GetDataDriverStatus(informationSequence, idSequence as string, addressSlaveGatewayDriverStatus.Value, listAddressSlaveConnected);
                                        }
                                        var informationDataDriverStatus = GetInformationDataDriverStatus(informationSequence, idSequence as string, isFeedbackCurrentValid, isRippleCurrentValid, true, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected);
                                        SetTimeGetMonitor(informationSequence);

                                        var monitorRealtimeDataSingleActuatorsPattern = GetRealtimeMonitorDataSingleActuatorPattern(idSequence as string, informationDataDriverStatus).ToArray();

                                        var messages = new List<string>();
                                        messages.Clear();
                                        messages.Add(Resource_fll.MessageRequestNotice);
                                        messages.Add(Resource_fll.MessageRequestRealtime);
                                        messages.Add(Resource_fll.MessageRequestData);
                                        // Fixed header order: the notice, realtime and data
                                        // keywords, then the elapsed time. The per-actuator values
                                        // follow after that.
                                        messages.Add(informationSequence.TimeElapsedLastSendGetMonitorCommand.ToString());
                                        messages.AddRange(monitorRealtimeDataSingleActuatorsPattern);
                                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence as string, messages.ToArray()));
                                    }
                                }
                            }
                            else
                            {
                                // If a sequence started as a realtime monitor is still interrupted
                                // here, the connection check has already passed, but monitoring
                                // does not resume and is aborted.
                                isContinuedMonitorRealtimeConnecting = false;
                            }
                        }
                        else if (informationSequence.StatusProcessingSource == StatusProcessingSource.MonitoringRealtimeMonitorGateway)
                        {
                            // 元通信がリアルタイムモニタゲートウェイ

                            if (!isInterruputMonitorRealtime)
                            {
                                // リアルタイムモニタ中断中でない場合

                                if (periodGettingData <= (DateTime.Now - informationSequence.TimeLastGetMonitorRealtime).TotalMilliseconds)
                                {
                                    // スレーブの切替+ジ群のみの読出し
                                    ReadRegistersRealtimeMonitorGateway(informationSequence);
                                    // データ取得時刻を更新
                                    SetTimeGetMonitor(informationSequence);
                                }
                            }
                            else
                            {
                                isContinuedMonitorRealtimeConnecting = false;
                            }
                        }
                    }

                    // The abort path clears the timer, so the tail of this method answers any
                    // pending stop request instead of re-arming.
                    if (!isContinuedMonitorRealtimeConnecting)
                    {
                        // 通信接続が確認できない場合は、
                        // リアルタイムモニタの通信を中断する
                        Abort(idSequence as string);
                        timerRealtimeMonitor = null;
                    }
                }
                catch (MessageTriggerProcessingException ex)
                {
                    // 通信エラーメッセージが返却された
                    ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence as string, ex));
                    // リアルタイムモニタタイマを初期化(削除)(モニタ要求停止まで取得処理しない)
                    timerRealtimeMonitor = null;
                }
                catch (Exception ex)
                {
                    // リアルタイムモニタ処理シーケンスエラーを返却
                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence as string, ((uint)ErrorApplication.RealtimeMonitorProcessingSequenceFailed).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { string.Join(Resource_fll.StringInputRangeJoin, [IdFunction, Resource_fll.MessageRequestRealtime]) }));
                    // リアルタイムモニタタイマを初期化(削除)(モニタ要求停止まで取得処理しない)
                    timerRealtimeMonitor = null;
                }
            }
            else
            {
                // If no sequence matches this timer, the timer is dropped and any pending stop
                // request is answered below.
                timerRealtimeMonitor = null;
            }

            if (timerRealtimeMonitor != null)
            {
                // リアルタイムモニタタイマを再設定
                timerRealtimeMonitor.Change(100, Timeout.Infinite);
            }
            else
            {
                // Only the first sequence waiting for a stop is removed and answered on each run.
                // Any other stop requests stay pending.
                var informationSequenceList = GetInformationSequence<InformationSequenceActuatorMonitor>();
                foreach (var keyInformationSequence in informationSequenceList.Keys)
                {
                    if (informationSequenceList[keyInformationSequence].StatusProcessingSource == StatusProcessingSource.StopMonitorRealtime)
                    {
                        // 処理情報情報を破棄
                        RemoveInformationSequence(keyInformationSequence);
                        // 中止完了メッセージを返却
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceList[keyInformationSequence].InformationMessageCommunicationStart.IdTarget, informationSequenceList[keyInformationSequence].InformationMessageCommunicationStart.IdFunction, keyInformationSequence, [Resource_fll.MessageResponseStopped, Resource_fll.MessageRequestRealtime, Resource_fll.MessageRequestData]));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Polls every 100 ms until the device no longer reports buffering. Only then is the abort
        /// confirmed and the sequence removed.
        /// </summary>
        private void WaitBufferingAbortHandler(object idSequence)
        {
            var informationSequence = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceActuatorMonitor>(timerWaitBufferingAbort, idSequence as string);
            if (informationSequence != null)
            {
                try
                {
                    bool isBusyBuffering = false;
                    if (addressSlaveGatewayDriverStatus != null)
                    {
                        var dataDriverStatus = GetDataDriverStatus(informationSequence, idSequence as string, addressSlaveGatewayDriverStatus.Value, GetListAddressSlaveConnected(idSequence as string));
                        // Element 9 of the driver status data is parsed as hexadecimal. A missing
                        // element or a non-hex value throws, and the catch below reports it.
                        isBusyBuffering = ExtractBitValue(GetIdCategoryMirrorMonitor(), Resource_fll.SymbolStat, Resource_fll.BitSymbolMoni, uint.Parse(dataDriverStatus[9], NumberStyles.HexNumber), informationSequence.TargetProcessing).Value;
                    }
                    else
                    {
                        // モニタ中
                        isBusyBuffering = VirtualSlaveMachine.GetBits((uint)GetIdCategoryMirrorMonitor(), Resource_fll.BitSymbolMoni)[0].Value;
                    }
                    if (isBusyBuffering)
                    {
                        // The timer may already have been cleared elsewhere, so it is re-armed
                        // only while it still exists.
                        if (timerWaitBufferingAbort != null)
                        {
                            timerWaitBufferingAbort.Change(100, Timeout.Infinite);
                        }
                    }
                    else
                    {
                        // データ収録前回要求で開始したリアルタイムモニタの動作中止が完了したと判断する

                        // 処理情報のバッファリング状態を無しに設定
                        informationSequence.StatusBuffering = StatusBuffering.Idle;
                        // 処理情報情報を破棄
                        RemoveInformationSequence(idSequence as string);
                        // 中止完了メッセージを返却
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence as string, [Resource_fll.MessageRequestAborted, Resource_fll.MessageRequestBuffering, Resource_fll.MessageRequestData]));
                        // バッファリング中状態解除待ち中止タイマを初期化(削除)
                        timerWaitBufferingAbort = null;
                    }
                }
                catch (Exception ex)
                {
                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence as string, ((uint)ErrorApplication.ProcessingSequenceFailureWaitState).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { string.Join(Resource_fll.StringInputRangeJoin, [IdFunction, Resource_fll.MessageRequestBuffering]) }));
                    // バッファリング中状態解除待ち中止タイマを初期化(削除)
                    timerWaitBufferingAbort = null;
                }
            }
        }

        /// <summary>
        /// Both command result variants resolve the sequence from the route and share one result
        /// handler.
        /// </summary>
        private void CommandResultNoticeEventHandler(object sender, ControlCommandReceivedEventArgs e)
        {
            var idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
            CommandResultNotice(sender, idSequence);
        }

        private void Command2ResultNoticeEventHandler(object sender, ControlCommand2ReceivedEventArgs e)
        {
            var idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
            CommandResultNotice(sender, idSequence);
        }
    }
}
