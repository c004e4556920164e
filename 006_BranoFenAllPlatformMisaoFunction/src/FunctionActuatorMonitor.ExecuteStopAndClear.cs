using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;
namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Execute the request realtime stop command.
        /// </summary>
        /// <param name="idTargetSource">Identifier target source</param>
        /// <param name="idFunctionSource">Identifier function source</param>
        /// <param name="idSequence">Identifier sequence</param>
        /// <param name="messageRequest">Message request</param>
        /// <returns>Message response</returns>
        private string[] ExecuteStopRealtimeData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Builds the reply to a realtime stop request. A monitor stop may run asynchronously,
            // while a record stop only ends internal holding. The reply always ends with the
            // realtime and data tokens.
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            // The format check issues an error but does not return here, so the later checks still
            // run on a short request. Any early exit must come from
            // IssueErrorFormatMessageImpropriety itself.
            if(!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            // Option1 must be either the monitor option or the record option. Any other value is
            // reported as a format impropriety.
            if(!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMonitor) && !CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRecord))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            if(CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMonitor))
            {
                bool isWaitStop = false;
                try
                {
                    // The wait flag is the element just past the common header. Its index is the
                    // count of IndexMessageCommon names plus one, so with N common fields it is
                    // read from index N + 1. Adding a member to IndexMessageCommon shifts this
                    // index.
                    isWaitStop = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                }
                catch (Exception exception)
                {
                    // If the flag cannot be parsed, isWaitStop keeps its default of false, and the
                    // request is handled as an immediate stop.
                    IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // When the stop is waited for, the first reply token reports "processing", because
                // the final "stopped" notice is sent later by ProcessStopRealtimeDataMonitor.
                if(isWaitStop)
                {
                    messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseProcessing);
                }
                else
                {
                    messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseStopped);
                }
                // This call runs after the reply tokens are chosen. If it throws, no reply array
                // is returned, and the caller sees only the exception.
                ProcessStopRealtimeDataMonitor(idSequence, isWaitStop);
            }
            else
            {
                messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseStopped);
                // A record stop only turns off internal holding and drops this sequence. No device
                // command is sent.
                isSavingRealtimeMonitorInternalHolding = false;
                RemoveInformationSequence(idSequence);
            }
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseRealtime);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
            string[] messageResponseExecution = messageResponse.ToArray();
            return messageResponseExecution;
        }
        /// <summary>
        /// Execute the request buffering abort command.
        /// </summary>
        /// <param name="idTargetSource">Identifier target source</param>
        /// <param name="idFunctionSource">Identifier function source</param>
        /// <param name="idSequence">Identifier sequence</param>
        /// <param name="messageRequest">Message request</param>
        /// <returns>Message response</returns>
        private string[] ExecuteAbortBufferingData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Aborts a buffering capture. This sequence is marked as the stop owner first, so the
            // parallel check below can tell it apart from other sequences.
            Dictionary<string, InformationSequenceActuatorMonitor> informationSequences = GetInformationSequence<InformationSequenceActuatorMonitor>();
            if(informationSequences.ContainsKey(idSequence))
            {
                // The status is set before the parallel check. If the check throws, this sequence
                // keeps the CommandActMonitoringStop status.
                informationSequences[idSequence].StatusProcessingSource = StatusProcessingSource.CommandActMonitoringStop;
                string functionSectionName;
                ResultCheckCommand result;
                foreach(var item in informationSequences.Keys)
                {
                    if(idSequence != item)
                    {
                        // Only one sequence may own a monitoring stop at a time. A second abort
                        // that arrives while another is pending is rejected as parallel running.
                        if(StatusProcessingSource.CommandActMonitoringStop == informationSequences[item].StatusProcessingSource)
                        {
                            throw new MessageTriggerProcessingException(ErrorApplicationCodeCommon.ExecutionForbiddenProcessParallelRunning, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[]{GetTypeProcessing(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBuffering, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestAbort, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData), GetTypeProcessing(messageRequest[(int)IndexMessageCommon.IdTargetProcess], messageRequest[(int)IndexMessageCommon.OperationCommand], messageRequest[(int)IndexMessageCommon.TypeData])});
                        }
                    }
                }
                functionSectionName = global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBuffering;
                // The abort is allowed only if the buffering status check passes.
                // CheckResultCheckCommand with true is expected to throw when it fails, which
                // stops the method before any sequence is removed.
                result = ProcessCheckBufferingStatusAbort(idSequence, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData);
                CheckResultCheckCommand(result, functionSectionName, true);
                // This loop removes entries from the dictionary while iterating its Keys.
                // RemoveInformationSequence must not change this same dictionary instance, or
                // enumeration throws InvalidOperationException.
                foreach(var item in informationSequences.Keys)
                {
                    // These statuses cover every sequence that starts, pages or reads buffered
                    // monitor data. Once the capture is stopped they have nothing left to serve,
                    // so they are dropped.
                    if(StatusProcessingSource.CommandActMonitoringStartNormal == informationSequences[item].StatusProcessingSource || StatusProcessingSource.CommandActMonitoringStartTrigger == informationSequences[item].StatusProcessingSource || StatusProcessingSource.CommandChangePageBufferMonitoringArea == informationSequences[item].StatusProcessingSource || StatusProcessingSource.GetNumberMonitoredRecords == informationSequences[item].StatusProcessingSource || StatusProcessingSource.GetDataBufferingMonitor == informationSequences[item].StatusProcessingSource || StatusProcessingSource.GetDateTimeBufferingStart == informationSequences[item].StatusProcessingSource)
                    {
                        RemoveInformationSequence(item);
                    }
                }
                try
                {
                    // The device is sent a Stop action for the monitoring, routed through the
                    // abort sequence. informationSequences[idSequence] is read again here, so this
                    // sequence must not be among the removed statuses.
                    VirtualSlaveMachine.CommandActMonitoring(GenerateInformationRouteCommunication(informationSequences[idSequence]), 0, TypeActionMonitoring.Stop, 0, false);
                }
                catch (Exception exception)
                {
                    // A communication failure is wrapped, with the function id and the IO token
                    // joined as detail.
                    throw new MessageTriggerProcessingException(exception, ErrorApplicationCodeCommon.CommunicationErrorInstruction, functionSectionName, new string[]{string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringInputRangeJoin, new string[]{IdFunction, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestIo})});
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(ErrorApplicationCodeCommon.TargetForProcessingNotSpecified, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBuffering, new string[]{idSequence});
            }
            // The reply is "processing", because completion is observed later.
            // ExecuteGotDriverStatusData then arms a wait timer for sequences in
            // CommandActMonitoringStop.
            string[] messageResponseExecution = (new string[]{global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseProcessing, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseBuffering, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData});
            return messageResponseExecution;
        }
        /// <summary>
        /// Execute the request driver recorder abort command.
        /// </summary>
        /// <param name="idTargetSource">Identifier target source</param>
        /// <param name="idFunctionSource">Identifier function source</param>
        /// <param name="idSequence">Identifier sequence</param>
        /// <param name="messageRequest">Message request</param>
        /// <returns>Message response</returns>
        private string[] ExecuteAbortDriveRecorderData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Aborts a drive recorder capture. The status check runs first, so nothing is reset
            // when the abort is not allowed.
            Dictionary<string, InformationSequenceActuatorMonitor> informationSequences = GetInformationSequence<InformationSequenceActuatorMonitor>();
            if(informationSequences.ContainsKey(idSequence))
            {
                ResultCheckCommand result = ProcessCheckDriveRecorderStatusAbort(idSequence);
                CheckResultCheckCommand(result, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseDriveRecorder, true);
                // As with the buffering abort, entries are removed while their keys are
                // enumerated. This depends on RemoveInformationSequence leaving this dictionary
                // instance unchanged.
                foreach(var item in informationSequences.Keys)
                {
                    if(StatusProcessingSource.GetNumberMonitoredRecords == informationSequences[item].StatusProcessingSource || StatusProcessingSource.GetStatusDriveRecorder == informationSequences[item].StatusProcessingSource || StatusProcessingSource.GetDataDriveRecorderMonitor == informationSequences[item].StatusProcessingSource || StatusProcessingSource.GetDataDriveRecorderMachine == informationSequences[item].StatusProcessingSource || StatusProcessingSource.CommandSelectHistoryDriveRecorderAlarm == informationSequences[item].StatusProcessingSource || StatusProcessingSource.CommandChangePageBufferMonitoringArea == informationSequences[item].StatusProcessingSource || StatusProcessingSource.CommandChangeServoMonitorMode == informationSequences[item].StatusProcessingSource)
                    {
                        // The recorder status is reset to Idle on each sequence before that
                        // sequence is dropped.
                        informationSequences[item].StatusDriveRecorder = StatusDriveRecorder.Idle;
                        RemoveInformationSequence(item);
                    }
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(ErrorApplicationCodeCommon.TargetForProcessingNotSpecified, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseDriveRecorder, new string[]{idSequence});
            }
            // Unlike the buffering abort, this reply is "aborted" at once, because no further
            // device command is awaited here.
            string[] messageResponseExecution = (new string[]{global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseAborted, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseDriveRecorder, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData});
            return messageResponseExecution;
        }
        /// <summary>
        /// Execute the request realtime data clear command.
        /// </summary>
        /// <param name="idTargetSource">Identifier target source</param>
        /// <param name="idFunctionSource">Identifier function source</param>
        /// <param name="idSequence">Identifier sequence</param>
        /// <param name="messageRequest">Message request</param>
        /// <returns>Message response</returns>
        private string[] ExecuteClearRealtimeData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            // The status check runs before the reply is built. A failed check throws, so no reply
            // is returned in that case.
            ResultCheckCommand result = ProcessCheckRealtimeStatusClear(idSequence, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData);
            CheckResultCheckCommand(result, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseRealtime);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
            InformationSequenceActuatorMonitor? informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            if(informationSequence != null)
            {
                // The status marks this sequence as clearing the maximum of the total current
                // consumption. That status is what later handlers key on.
                informationSequence.StatusProcessingSource = StatusProcessingSource.ClearDrivePowerComsumptionCurrentTotalMaximum;
                IdCategoryModbus idCategoryModbus = IdCategoryModbus.Undefine;
                // Newer controllers expose the RegisterControlGateway category. When it is absent,
                // the old gateway category is used instead.
                if(CheckExistenceIdCategory(IdCategoryModbus.RegisterControlGateway))
                {
                    idCategoryModbus = IdCategoryModbus.RegisterControlGateway;
                }
                else
                {
                    idCategoryModbus = IdCategoryModbus.RegisterControlGatewayOld;
                }
                try
                {
                    // A single bit is written to true without pausing. The reply already says
                    // "processing", since completion is not awaited.
                    VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(informationSequence), global::FunctionsLayerLibrary.Properties.Resource_fll.BitSymbolCpcl, (uint)idCategoryModbus, 0, true, false, PatternPause.None);
                }
                catch (Exception exception)
                {
                    // The error detail is the slave address, formatted with the resource's
                    // hexadecimal format.
                    throw new MessageTriggerProcessingException(exception, ErrorApplicationCodeCommon.CommunicationErrorAccessPerformance, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[]{VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001)});
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(ErrorApplicationCodeCommon.TargetForProcessingNotSpecified, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[]{idSequence});
            }
            string[] messageResponseExecution = messageResponse.ToArray();
            return messageResponseExecution;
        }
        /// <summary>
        /// Execute the request driver recorder data clear command.
        /// </summary>
        /// <param name="idTargetSource">Identifier target source</param>
        /// <param name="idFunctionSource">Identifier function source</param>
        /// <param name="idSequence">Identifier sequence</param>
        /// <param name="messageRequest">Message request</param>
        /// <returns>Message response</returns>
        private string[] ExecuteClearDriveRecorderData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            // Here the fill check passes true, unlike the realtime stop. Only the local option is
            // accepted.
            if(!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            if(CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestLocal))
            {
                // Only the in-memory recorder data is cleared. Nothing is sent to the device.
                dictionaryDataDriveRecorder.Clear();
                messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseCleared);
                messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseDriveRecorder);
                messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
            }
            else
            {
                // For any option other than local, the list stays empty, and an empty reply is
                // returned if the error call does not throw.
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            string[] messageResponseExecution = messageResponse.ToArray();
            return messageResponseExecution;
        }
        /// <summary>
        /// Execute the request got driver status data command.
        /// </summary>
        /// <param name="idTargetSource">Identifier target source</param>
        /// <param name="idFunctionSource">Identifier function source</param>
        /// <param name="idSequence">Identifier sequence</param>
        /// <param name="messageRequest">Message request</param>
        /// <returns>Message response</returns>
        private string[] ExecuteGotDriverStatusData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Used as a status notification. When a buffering abort is pending on this sequence, a
            // one-shot poll is armed to wait for the abort to finish.
            InformationSequenceActuatorMonitor? informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            if(informationSequence != null)
            {
                if(StatusProcessingSource.CommandActMonitoringStop == informationSequence.StatusProcessingSource)
                {
                    // Only one wait timer exists at a time. Repeated notifications while it is
                    // armed do not create more timers.
                    if(timerWaitBufferingAbort == null)
                    {
                        TimerCallback timerCallback = new TimerCallback(WaitBufferingAbortHandler);
                        // The timer is created with both times set to -1, so it is disabled. It is
                        // armed afterward, firing once after 100 ms with no repeat, and the
                        // sequence id is passed as its state.
                        timerWaitBufferingAbort = new Timer(timerCallback, idSequence, -1, -1);
                        timerWaitBufferingAbort.Change(100, -1);
                    }
                }
            }
            // A notification produces no reply, so an empty array is returned.
            string[] messageResponseExecution = new string[0];
            return messageResponseExecution;
        }
        /// <summary>
        /// Execute the request reseted softwarereset machine command.
        /// </summary>
        /// <param name="idTargetSource">Identifier target source</param>
        /// <param name="idFunctionSource">Identifier function source</param>
        /// <param name="idSequence">Identifier sequence</param>
        /// <param name="messageRequest">Message request</param>
        /// <returns>Message response</returns>
        private string[] ExecuteResetedSoftwareresetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // After a software reset, if buffering is already Normal, the change of monitoring
            // type starts directly. Otherwise a mode change to Normal is sent first.
            if(GetModeBufferingMonitor() == ModeBufferingMonitor.Normal)
            {
                StartChangeTypeMonitoringData(idSequence);
            }
            else
            {
                SendCommandChangeModeBufferingMonitor(idSequence, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFunction, ModeBufferingMonitor.Normal);
            }
            string[] messageResponseExecution = new string[0];
            return messageResponseExecution;
        }
        /// <summary>
        /// Processes the stop realtime data monitor.
        /// </summary>
        /// <param name="idSequence">Identifier sequence</param>
        /// <param name="isWaitStop">Whether to wait for stop or not</param>
        private void ProcessStopRealtimeDataMonitor(string idSequence, bool isWaitStop)
        {
            // Stops realtime monitoring. With isWaitStop, the running monitor sequence is
            // interrupted and "stopped" is sent later. Without it, the polling timer is simply
            // halted.
            InformationSequenceActuatorMonitor? informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            if(informationSequence != null)
            {
                // The status is set before the parallel check, so a second waiting stop on another
                // sequence sees this one and is rejected.
                informationSequence.StatusProcessingSource = StatusProcessingSource.StopMonitorRealtime;
                Dictionary<string, InformationSequenceActuatorMonitor> informationSequences = GetInformationSequence<InformationSequenceActuatorMonitor>();
                if(isWaitStop)
                {
                    foreach(var item in informationSequences.Keys)
                    {
                        if(idSequence != item)
                        {
                            if(StatusProcessingSource.StopMonitorRealtime == informationSequences[item].StatusProcessingSource)
                            {
                                throw new MessageTriggerProcessingException(ErrorApplicationCodeCommon.ExecutionForbiddenProcessParallelRunning, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, new string[]{GetTypeProcessing(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStop, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData), GetTypeProcessing(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStop, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData)});
                            }
                        }
                    }
                    // Only the first sequence found in any realtime monitoring state is
                    // interrupted. Its id is recorded so the stop can be matched when that monitor
                    // ends.
                    foreach(var item in informationSequences.Keys)
                    {
                        if(StatusProcessingSource.MonitoringRealtimeMonitor == informationSequences[item].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorDriver == informationSequences[item].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorMirror == informationSequences[item].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorMirror9 == informationSequences[item].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGateway == informationSequences[item].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGatewayGettingMonitorHardware == informationSequences[item].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGatewayGettingMonitorAllAxis == informationSequences[item].StatusProcessingSource)
                        {
                            informationSequence.IdSequenceTargetInterruputMonitorRealtime = item;
                            informationSequences[item].InterruputMonitorRealtime();
                            break;
                        }
                    }
                    // If no monitor was found, or it is already gone, nothing will finish on its
                    // own. A task therefore removes this sequence and sends the "stopped" notice
                    // at once.
                    if(GetInformationSequence<InformationSequenceActuatorMonitor>(informationSequence.IdSequenceTargetInterruputMonitorRealtime) == null)
                    {
                        // The task runs the notice outside the request path, so it is sent after
                        // the "processing" reply has been returned.
                        Task stopNoticeTask = new Task(() =>
                        {
                            RemoveInformationSequence(idSequence);
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[]{global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseStopped, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData}));
                        }
                        );
                        stopNoticeTask.Start();
                    }
                }
                else
                {
                    if(timerRealtimeMonitor != null)
                    {
                        // Due time and period of -1 disable the timer before the reference is
                        // dropped. The timer is not disposed here.
                        timerRealtimeMonitor.Change(-1, -1);
                    }
                    timerRealtimeMonitor = null;
                }
                try
                {
                    // Controllers that have the MirrorMonitor9 category get their synchronization
                    // period reset to 270. Errors are swallowed, so the stop still completes.
                    if(CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitor9))
                    {
                        VirtualSlaveMachine.SetPeriodSynchronization(identifierSynchronization, 270u, 0);
                    }
                }
                catch
                {
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(ErrorApplicationCodeCommon.TargetForProcessingNotSpecified, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, new string[]{idSequence});
            }
        }
        /// <summary>
        /// Processes the check function status set mode.
        /// </summary>
        /// <param name="idSequence">Identifier sequence</param>
        /// <returns>Processing result</returns>
        private ResultCheckCommand ProcessCheckFunctionStatusSetMode(string idSequence)
        {
            // The mode can be set only when the controller is online, the recorder check passes,
            // and then the buffering check passes. The first failure decides the result.
            StatusResultCheck result = StatusResultCheck.True;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            List<string> details = new List<string>();
            details.Clear();
            List<string> options = new List<string>();
            options.Clear();
            if(null == VirtualSlaveMachine)
            {
                result = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(GetTypeProcessing(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFunction, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCheck, string.Empty));
            }
            else
            {
                ResultCheckCommand resultDriveRecorder = ProcessCheckDriveRecorderStatus(idSequence);
                result = resultDriveRecorder.Status;
                // A check can fail in two ways. An error code fills the details, while a plain
                // false status fills the options.
                if(ErrorApplication.Non != resultDriveRecorder.CodeErrorApplication)
                {
                    codeErrorApplication = resultDriveRecorder.CodeErrorApplication;
                    details.AddRange(resultDriveRecorder.Details);
                }
                else if(StatusResultCheck.True != resultDriveRecorder.Status)
                {
                    options.AddRange(resultDriveRecorder.Options);
                }
                else
                {
                    ResultCheckCommand resultBufferingStatus = ProcessCheckBufferingStatus(idSequence);
                    result = resultBufferingStatus.Status;
                    if(ErrorApplication.Non != resultBufferingStatus.CodeErrorApplication)
                    {
                        codeErrorApplication = resultBufferingStatus.CodeErrorApplication;
                        details.AddRange(resultBufferingStatus.Details);
                    }
                    else if(StatusResultCheck.True != resultBufferingStatus.Status)
                    {
                        options.AddRange(resultBufferingStatus.Options);
                    }
                }
            }
            ResultCheckCommand execution = new ResultCheckCommand(result, codeErrorApplication, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFunction, details.ToArray(), options.ToArray());
            return execution;
        }
        /// <summary>
        /// Processes the check realtime status start.
        /// </summary>
        /// <param name="idSequence">Identifier sequence</param>
        /// <param name="typeData">Type data</param>
        /// <returns>Processing result</returns>
        private ResultCheckCommand ProcessCheckRealtimeStatusStart(string idSequence, string typeData)
        {
            // Adds start rules on top of the general realtime check: gateway hardware support, and
            // no monitor already running.
            ResultCheckCommand resultRealtimeStatus = ProcessCheckRealtimeStatus(idSequence);
            StatusResultCheck result = resultRealtimeStatus.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime;
            List<string> options = new List<string>();
            options.Clear();
            List<string> details = new List<string>();
            details.Clear();
            if(StatusResultCheck.True != resultRealtimeStatus.Status)
            {
                codeErrorApplication = resultRealtimeStatus.CodeErrorApplication;
                historyTargetProcess = resultRealtimeStatus.HistoryTargetProcess;
                details.AddRange(resultRealtimeStatus.Details);
            }
            else
            {
                // A gateway without all-axis monitoring must expose system hardware, or the older
                // hardware current consumption category, with both the Cpal and Cpam registers.
                if(TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine && !CheckExistenceIdCategory(IdCategoryModbus.MonitorAllAxisGateway))
                {
                    IdCategoryModbus idCategoryModbus = IdCategoryModbus.MonitorHardwareCurrentConsumption;
                    if(CheckExistenceIdCategory(IdCategoryModbus.MonitorSystemHardware))
                    {
                        idCategoryModbus = IdCategoryModbus.MonitorSystemHardware;
                    }
                    if(CheckExistenceIdCategory(idCategoryModbus))
                    {
                        Dictionary<string, ValueRegister[]> inforationsRegister = GetInformationsRegister(idCategoryModbus, new string[]{global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolCpal, global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolCpam}, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime);
                        if(!inforationsRegister.ContainsKey(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolCpal) || !inforationsRegister.ContainsKey(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolCpam))
                        {
                            result = StatusResultCheck.False;
                            codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                            details.Add(string.Empty);
                            details.Add(string.Empty);
                            details.Add(GetTypeProcessing(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStart, typeData));
                        }
                    }
                    else
                    {
                        result = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(GetTypeProcessing(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStart, typeData));
                    }
                }
                // A live timerRealtimeMonitor means a realtime monitor is already running, so a
                // second start is reported as parallel running.
                if(StatusResultCheck.True == result)
                {
                    if(timerRealtimeMonitor != null)
                    {
                        result = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(GetTypeProcessing(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStart, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData));
                        details.Add(GetTypeProcessing(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStart, typeData));
                    }
                }
            }
            ResultCheckCommand execution = new ResultCheckCommand(result, codeErrorApplication, historyTargetProcess, details.ToArray(), options.ToArray());
            return execution;
        }
        /// <summary>
        /// Processes the check realtime status get.
        /// </summary>
        /// <param name="idSequence">Identifier sequence</param>
        /// <returns>Processing result</returns>
        private ResultCheckCommand ProcessCheckRealtimeStatusGet(string idSequence)
        {
            ResultCheckCommand resultRealtimeStatus = ProcessCheckRealtimeStatus(idSequence);
            StatusResultCheck result = resultRealtimeStatus.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime;
            List<string> options = new List<string>();
            options.Clear();
            List<string> details = new List<string>();
            details.Clear();
            if(StatusResultCheck.True != resultRealtimeStatus.Status)
            {
                codeErrorApplication = resultRealtimeStatus.CodeErrorApplication;
                historyTargetProcess = resultRealtimeStatus.HistoryTargetProcess;
                details.AddRange(resultRealtimeStatus.Details);
                options.AddRange(resultRealtimeStatus.Options);
            }
            else
            {
                // A get is allowed only while the polling timer exists. Otherwise the result is
                // NotMonitoring.
                if(timerRealtimeMonitor == null)
                {
                    result = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.NotMonitoring;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringInputRangeJoin, new string[]{IdFunction, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime}));
                }
            }
            ResultCheckCommand execution = new ResultCheckCommand(result, codeErrorApplication, historyTargetProcess, details.ToArray(), options.ToArray());
            return execution;
        }
        /// <summary>
        /// Processes the check realtime status set.
        /// </summary>
        /// <param name="idSequence">Identifier sequence</param>
        /// <returns>Processing result</returns>
        private ResultCheckCommand ProcessCheckRealtimeStatusSet(string idSequence)
        {
            ResultCheckCommand resultRealtimeStatus = ProcessCheckRealtimeStatus(idSequence);
            StatusResultCheck result = resultRealtimeStatus.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            List<string> options = new List<string>();
            options.Clear();
            if(StatusResultCheck.True == resultRealtimeStatus.Status)
            {
                // Setting from realtime data is limited to the listed servo controller types. It
                // also needs at least one held VelocityNowMm record.
                if(TypeSlaveMachine.ServoFieldNetwork == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.ServoGateway == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.ServoGateway9 == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.ServoNotice == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    if(0 >= recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.VelocityNowMm].Count)
                    {
                        result = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.NothingDataMonitorRealTime;
                        options.Add(string.Empty);
                        options.Add(string.Empty);
                        options.Add(VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                    }
                    else
                    {
                        result = StatusResultCheck.True;
                    }
                }
                else
                {
                    result = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                    options.Add(string.Empty);
                    options.Add(string.Empty);
                    options.Add(VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                    options.Add(GetCodeMachine(VirtualSlaveMachine));
                    options.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }
            else
            {
                codeErrorApplication = resultRealtimeStatus.CodeErrorApplication;
                // The underlying details are passed as the details argument here, and the options
                // argument is left empty.
                options.AddRange(resultRealtimeStatus.Details);
            }
            ResultCheckCommand execution = new ResultCheckCommand(result, codeErrorApplication, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, options.ToArray(), new string[0]);
            return execution;
        }
        /// <summary>
        /// Processes the check realtime status clear.
        /// </summary>
        /// <param name="idSequence">Identifier sequence</param>
        /// <param name="typeData">Type data</param>
        /// <returns>Processing result</returns>
        private ResultCheckCommand ProcessCheckRealtimeStatusClear(string idSequence, string typeData)
        {
            ResultCheckCommand resultRealtimeStatus = ProcessCheckRealtimeStatus(idSequence);
            StatusResultCheck result = resultRealtimeStatus.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            List<string> options = new List<string>();
            options.Clear();
            List<string> details = new List<string>();
            details.Clear();
            // An error code takes precedence over a false status. Only when both pass does the
            // controller type decide.
            if(ErrorApplication.Non != resultRealtimeStatus.CodeErrorApplication)
            {
                codeErrorApplication = resultRealtimeStatus.CodeErrorApplication;
                details.AddRange(resultRealtimeStatus.Details);
            }
            else if(StatusResultCheck.True != resultRealtimeStatus.Status)
            {
                options.AddRange(resultRealtimeStatus.Options);
            }
            else if(TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // Only gateways support the clear, and only when the TotalConsumptionCurrentClear
                // function is reported as supported.
                if(GetSupportFunctionStatus(idSequence, ObjectSupport.TotalConsumptionCurrentClear))
                {
                    result = StatusResultCheck.True;
                }
                else
                {
                    result = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(GetTypeProcessing(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestClear, typeData));
                }
            }
            else
            {
                result = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                details.Add(GetCodeMachine(VirtualSlaveMachine));
                details.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }
            ResultCheckCommand execution = new ResultCheckCommand(result, codeErrorApplication, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, details.ToArray(), options.ToArray());
            return execution;
        }
    }
}
