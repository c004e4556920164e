using FamDll;
using OffBrdTuneDll;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// アクチュエータモニタ機能
    /// </summary>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// アクチュエータモニタ機能の要求を処理する
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能種別識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // シーケンス情報を追加する
            AddInformationSequence(idSequence, new InformationSequenceActuatorMonitor(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing));

            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// リアルタイムモニタ状態を確認する
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>確認処理実行結果</returns>
        private ResultCheckCommand ProcessCheckRealtimeStatus(string idSequence)
        {
            var status = StatusResultCheck.False;
            var cause = ErrorApplication.Non;
            var messageTriggerProcessingHistory = new List<string>();
            messageTriggerProcessingHistory.Clear();
            var details = new List<string>();
            details.Clear();

            if (VirtualSlaveMachine == null)
            {
                // 仮想スレーブ機器が未接続の場合 不正状態
                status = StatusResultCheck.False;
                cause = ErrorApplication.ExecutionForbiddenProcessOffline;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(GetTypeProcessing(Resource_fll.MessageRequestRealtime, string.Empty, string.Empty));
            }
            else
            {
                // Realtime monitoring needs both the support code from the device and a supported
                // driver type. The support check comes first, so an unsupported device reports
                // "not supported" rather than a wrong type.
                var supportRealtimeMonitor = false;
                foreach (var supportProcessing in VirtualSlaveMachine.InformationSupportProcessing)
                {
                    // Only the first matching support entry matters. Duplicate entries change
                    // nothing.
                    if (supportProcessing.Code == CodeSupport97000001)
                    {
                        // リアルタイムモニタ機能のサポート情報は有効
                        supportRealtimeMonitor = true;
                        break;
                    }
                }

                if (!supportRealtimeMonitor)
                {
                    // リアルタイムモニタ機能のサポート情報は無効
                    status = StatusResultCheck.False;
                    cause = ErrorApplication.ExecutionNotSupportProcess;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(GetTypeProcessing(Resource_fll.MessageRequestRealtime, string.Empty, string.Empty));
                }
                else if (TypeSlaveMachine.FENROREXDriverExtendedClosedLoop == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverSIOConverter == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverPnpClosedLoop == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverSimpleClosedLoop == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverStandardClosedLoop == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    status = StatusResultCheck.True;
                }
                else
                {
                    status = StatusResultCheck.False;
                    cause = ErrorApplication.TypeSlaveMachineImpropriety;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                    details.Add(GetCodeMachine(VirtualSlaveMachine));
                    details.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }

            return new ResultCheckCommand(status, cause, Resource_fll.MessageRequestRealtime, details.ToArray(), messageTriggerProcessingHistory.ToArray());
        }

        /// <summary>
        /// モニタバッファリング機能状態を確認する
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>確認処理実行結果</returns>
        private ResultCheckCommand ProcessCheckBufferingStatus(string idSequence)
        {
            var status = StatusResultCheck.True;
            var cause = ErrorApplication.Non;
            var messageTriggerProcessingHistory = new List<string>();
            messageTriggerProcessingHistory.Clear();
            var details = new List<string>();
            details.Clear();

            // With no slave connected, buffering reports True with no details. This differs from
            // the realtime check, which reports offline.
            if (VirtualSlaveMachine != null)
            {
                if (TypeSlaveMachine.FENROREXDriverSIOConverter != VirtualSlaveMachine.TypeSlaveMachine && TypeSlaveMachine.FENROREXDriverPnpClosedLoop != VirtualSlaveMachine.TypeSlaveMachine && TypeSlaveMachine.FENROREXDriverSimpleClosedLoop != VirtualSlaveMachine.TypeSlaveMachine && TypeSlaveMachine.FENROREXDriverStandardClosedLoop != VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // 対象ドライバ以外 不正状態
                    status = StatusResultCheck.False;
                    cause = ErrorApplication.TypeSlaveMachineImpropriety;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                    details.Add(GetCodeMachine(VirtualSlaveMachine));
                    details.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
                else if (GetSupportFunctionStatus(idSequence, ObjectSupport.GraphDisplayDriveRecorder))
                {
                    // ドライブレコーダの場合
                    if (!CanUseStatusMonitor(ModeBufferingMonitor.DRIVERECORDER, Resource_fll.MessageRequestBuffering))
                    {
                        // モニタバッファリング設定表示不可状態
                        status = StatusResultCheck.False;
                        cause = ErrorApplication.ValueSettingMonitorBufferingServoImpropriety;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(TypeValueSettingMonitorBufferingServo.ModeBufferingMonitor.ToString());
                        details.Add(ModeBufferingMonitor.DRIVERECORDER.ToString());
                    }
                }
                else if (GetSupportFunctionStatus(idSequence, ObjectSupport.Monitoring))
                {
                    var maxRecord = GetCountRecordEach1Channel(Resource_fll.MessageRequestBuffering, true);
                    var maxPage = GetInformationBufferingMonitor(IdCategoryModbus.MonitorController, Resource_fll.SymbolMnmx, symbolBitMaxBufferingMonitorPages, Resource_fll.MessageRequestBuffering).Value;
                    // Any zero among the record count, channel count or page count makes buffering
                    // unusable. Only the first zero found, in that order, is reported in details.
                    if (maxRecord == 0 || channelBufferingMonitor == 0 || maxPage == 0)
                    {
                        // モニタバッファリング設定不正状態
                        status = StatusResultCheck.False;
                        cause = ErrorApplication.ValueSettingMonitorBufferingServoImpropriety;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        if (maxRecord == 0)
                        {
                            details.Add(TypeValueSettingMonitorBufferingServo.CountRecordMaximum.ToString());
                            details.Add(maxRecord.ToString());
                        }
                        else if (channelBufferingMonitor == 0)
                        {
                            details.Add(TypeValueSettingMonitorBufferingServo.CountChannelMaximum.ToString());
                            details.Add(channelBufferingMonitor.ToString());
                        }
                        else
                        {
                            details.Add(TypeValueSettingMonitorBufferingServo.CountPageMaximum.ToString());
                            details.Add(maxPage.ToString());
                        }
                    }
                    else
                    {

                        var monitorMode = GetInformationBufferingMonitor(IdCategoryModbus.ControlController, Resource_fll.SymbolFmnt, symbolBitMonitoringMode, Resource_fll.MessageRequestBuffering).Value;
                        // The mode must be a defined enum value and must not be zero, which is the
                        // disabled value. Undefined raw values are rejected too.
                        if (Enum.IsDefined(typeof(OptionMonitoringMode), monitorMode) && monitorMode != 0)
                        {
                            // モニタ動作仕様 無効を除く 正常状態
                            status = StatusResultCheck.True;
                        }
                        else
                        {
                            // モニタ動作仕様 未選択の場合
                            status = StatusResultCheck.False;
                            cause = ErrorApplication.ValueSettingMonitorBufferingServoImpropriety;
                            details.Add(string.Empty);
                            details.Add(string.Empty);
                            details.Add(TypeValueSettingMonitorBufferingServo.ModeMonitoring.ToString());
                            details.Add(monitorMode.ToString());
                        }
                    }
                }
                else
                {
                    // 機能未サポートの場合
                    status = StatusResultCheck.False;
                    cause = ErrorApplication.ExecutionNotSupportProcess;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(GetTypeProcessing(Resource_fll.MessageRequestBuffering, string.Empty, string.Empty));
                }
            }

            return new ResultCheckCommand(status, cause, Resource_fll.MessageRequestBuffering, details.ToArray(), messageTriggerProcessingHistory.ToArray());
        }

        /// <summary>
        ///  ドライブレコーダ状態を確認する
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>確認処理実行結果</returns>
        private ResultCheckCommand ProcessCheckDriveRecorderStatus(string idSequence)
        {
            var status = StatusResultCheck.True;
            var cause = ErrorApplication.Non;
            var messageTriggerProcessingHistory = new List<string>();
            messageTriggerProcessingHistory.Clear();
            var details = new List<string>();
            details.Clear();

            // As in the buffering check, a missing slave leaves the result True.
            if (VirtualSlaveMachine != null)
            {
                if (TypeSlaveMachine.FENROREXDriverSIOConverter == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverPnpClosedLoop == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverSimpleClosedLoop == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverStandardClosedLoop == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // The drive recorder can be used only while the buffering monitor can enter
                    // the monitoring mode.
                    if (!CanUseStatusMonitor(ModeBufferingMonitor.MONITORING, Resource_fll.MessageRequestDriveRecorder))
                    {
                        // モニタ動作可能状態以外 不正状態
                        status = StatusResultCheck.False;
                        cause = ErrorApplication.ExecutionNotSupportProcess;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(GetTypeProcessing(Resource_fll.MessageRequestDriveRecorder, string.Empty, string.Empty));
                    }
                }
                else
                {
                    // 対象ドライバ以外 不正状態
                    status = StatusResultCheck.False;
                    cause = ErrorApplication.TypeSlaveMachineImpropriety;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                    details.Add(GetCodeMachine(VirtualSlaveMachine));
                    details.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }

            return new ResultCheckCommand(status, cause, Resource_fll.MessageRequestDriveRecorder, details.ToArray(), messageTriggerProcessingHistory.ToArray());
        }

        /// <summary>
        /// リアルタイムモニタデータ要求を実行する
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能種別識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteStartRealtimeData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            var messageResponse = new List<string>();
            messageResponse.Clear();

            messageResponse.Add(Resource_fll.MessageResponseStarted);
            messageResponse.Add(Resource_fll.MessageResponseRealtime);
            messageResponse.Add(Resource_fll.MessageResponseData);

            // 受信メッセージの要素数チェック
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 不正 判定の場合、不正送信要求メッセージ
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // The option must be either the monitor request or the record request. Anything else
            // is reported as a malformed message.
            if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestMonitor) && !CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestRecord))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            var informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            if (informationSequence != null)
            {
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestMonitor))
                {
                    // リアルタイムモニタデータ要求
                    // 受信メッセージの要素数チェック
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        // 不正 判定の場合、不正送信要求メッセージ
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // リアルタイムモニタ内部保持記録結果のクリア
                    foreach (var keyTemp in recordsRealtimeMonitorInternalHolding.Keys)
                    {
                        // Earlier internal-holding results are cleared before a new realtime
                        // session starts, so record counts begin at zero.
                        recordsRealtimeMonitorInternalHolding[keyTemp].Clear();
                    }

                    // ドライバ:未接続 中断処理中モード 不正状態確認
                    var resultCheckCommand = ProcessCheckRealtimeStatusStart(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

                    // If the check reports a failure, it is expected to raise here. The timer and
                    // sequence setup below run only for an allowed start.
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    try
                    {
                        // 親シーケンス識別子を取得
                        var idParentSequence = messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1];

                        // タイマ生成
                        System.Threading.TimerCallback timerCallback = new System.Threading.TimerCallback(MonitorRealtimeMonitorHandler);
                        // The timer is created disarmed. It is armed only after every register
                        // read and setup step has succeeded, so a failed start never fires the
                        // handler.
                        timerRealtimeMonitor = new Timer(timerCallback, idParentSequence, Timeout.Infinite, Timeout.Infinite);

                        // リアルタイムモニタ情報種別を生成
                        var informationSequenceEntity = new InformationSequenceActuatorMonitor(idParentSequence, idTargetSource, idFunctionSource, null);

                        // 親シーケンス識別子を登録
                        SetInformationSequenceMonitor(idParentSequence, informationSequenceEntity, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

                        // Any failure after the parent sequence is registered removes it again, so
                        // no orphaned monitor sequence remains. Other exceptions are wrapped with
                        // their function and command so that the outer catch sees one exception
                        // type.
                        try
                        {
                            if (TypeSlaveMachine.FENROREXDriverPnpClosedLoop == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverSIOConverter == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverSimpleClosedLoop == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverStandardClosedLoop == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                // モニタドライバ情報取得状態
                                informationSequenceEntity.StatusProcessingSource = StatusProcessingSource.MonitoringRealtimeMonitor;

                                // ドライバ同時取得情報の有効状態を初期化
                                addressSlaveGatewayDriverStatus = null;

                                if (TypeSlaveMachine.FENROREXDriverSIOConverter == VirtualSlaveMachine.TypeSlaveMachine)
                                {
                                    // ゲートウェイ経由のドライバ状態取得を開始
                                    addressSlaveGatewayDriverStatus = StartDriverStatus(idSequence);
                                }

                                // A null here means no gateway status read was started. The
                                // monitor-driver area is then read directly, and the source state
                                // marks that read as in progress.
                                if (addressSlaveGatewayDriverStatus == null)
                                {
                                    // ドライバ状態を取得していない場合
                                    informationSequenceEntity.StatusProcessingSource = StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorDriver;

                                    try
                                    {
                                        // モニタドライバ領域の取得要求を実行
                                        VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequenceEntity), 4, false);
                                    }
                                    catch (Exception exception)
                                    {
                                        throw new MessageTriggerProcessingException(exception, 0xCB30, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                                    }
                                }

                                try
                                {
                                    // Period synchronisation for mirror 9 applies only to the
                                    // Standard driver and the SIO converter, and only when that
                                    // category exists.
                                    if (TypeSlaveMachine.FENROREXDriverStandardClosedLoop == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.FENROREXDriverSIOConverter == VirtualSlaveMachine.TypeSlaveMachine)
                                    {
                                        if (CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitor9))
                                        {
                                            // ミラー9:為 リアルタイムモニタ領域 の周期同期を設定
                                            VirtualSlaveMachine.SetPeriodSynchronization(identifierSynchronization, 270, periodGettingData);
                                        }
                                    }
                                }
                                catch (Exception exception)
                                {
                                    throw new MessageTriggerProcessingException(exception, 0xCB30, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                                }

                                var informationsRegisterStupMonitorDriver = GetInformationsRegister(VirtualSlaveMachine, IdCategoryModbus.MonitorDriver, null, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

                                // Command current is assumed valid unless the gateway path with
                                // feedback current below clears it.
                                isFeedbackCurrentValid = false;
                                isCommandCurrentValueValid = true;
                                // フィードバック電流のアクセス可能状態を判定
                                foreach (var symbolRegister in informationsRegisterStupMonitorDriver.Keys)
                                {
                                    if (Resource_fll.SymbolCnwf == symbolRegister)
                                    {
                                        // フィードバック電流を検出したので有効状態設定
                                        isFeedbackCurrentValid = true;
                                        // For a driver that is not polled through the gateway,
                                        // finding the feedback current is enough. When gateway
                                        // driver status is active, the command current value is
                                        // also marked invalid.
                                        if (addressSlaveGatewayDriverStatus == null)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // 指令値:定 無効状態
                                            isCommandCurrentValueValid = false;
                                            break;
                                        }
                                    }
                                }

                                // リップル電流のアクセス可能状態を判定
                                isRippleCurrentValid = informationsRegisterStupMonitorDriver.ContainsKey(Resource_fll.SymbolCrpl);

                                // モータ定格電流値の取得
                                valueMotorRatedCurrent = GetValueMotorRatedCurrent(messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

                                // 最高速度
                                var symbolMaximum = Resource_fll.SymbolMaxv;
                                // The scale is the number of decimal places applied to the raw
                                // register value. For the Pnp and Simple drivers the speed comes
                                // from a different register and is used without decimals.
                                // ExecuteGetRealtimeStatus repeats this same rule, so the two
                                // places must stay in step.
                                var numberScale = 2;
                                if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FENROREXDriverPnpClosedLoop || VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FENROREXDriverSimpleClosedLoop)
                                {
                                    symbolMaximum = Resource_fll.SymbolMaxr;
                                    numberScale = 0;
                                }

                                // Both the maximum speed and the lead are requested in one call.
                                // The lead is read from this same result later, during pulse
                                // conversion.
                                var informationRegisterMaximum = GetInformationsRegister(IdCategoryModbus.Axis, new string[] { symbolMaximum, Resource_fll.SymbolLead }, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                                // 最大速度の取得
                                if (informationRegisterMaximum.ContainsKey(symbolMaximum))
                                {
                                    GetValueRegisterResult getValueRegister = GetValueRegister(informationRegisterMaximum, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.Axis, symbolMaximum, 0, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                                    if (!getValueRegister.Result)
                                    {
                                        throw new MessageTriggerProcessingException(getValueRegister.Exception.CodeDecision, getValueRegister.Exception.HistoryTargetProcess, getValueRegister.Exception.Details);
                                    }

                                    speedMaximumMilliMeter = (int)getValueRegister.Value;
                                    speedMaximum = GetStringValueCalculatedDigitsDecimalPlaces(speedMaximumMilliMeter.Value, numberScale);
                                }

                                isSupportSafeTorqueOff = GetSupportFunctionStatus(idSequence, ObjectSupport.SafeTorqueOff);
                                isSupportPulseDriver = GetSupportFunctionStatus(idSequence, ObjectSupport.PulseDrive);

                                // パルス駆動時はパルス値をセット
                                if (isSupportPulseDriver && speedMaximumMilliMeter != null)
                                {
                                    // リード値取得
                                    var getValueRegisterLeadDat = GetValueRegister(informationRegisterMaximum, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.Axis, Resource_fll.SymbolLead, 0, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                                    if (!getValueRegisterLeadDat.Result)
                                    {
                                        throw new MessageTriggerProcessingException(getValueRegisterLeadDat.Exception.CodeDecision, getValueRegisterLeadDat.Exception.HistoryTargetProcess, getValueRegisterLeadDat.Exception.Details);
                                    }
                                    lengthBallScrewLead = getValueRegisterLeadDat.Value;

                                    // エンコーダパルス数の取得
                                    var informationRegisterEncoderPulse = GetInformationsRegister(IdCategoryModbus.ControlDriver, new string[] { Resource_fll.SymbolEpls }, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                                    getValueRegisterLeadDat = GetValueRegister(informationRegisterEncoderPulse, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.ControlDriver, Resource_fll.SymbolEpls, 0, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                                    if (!getValueRegisterLeadDat.Result)
                                    {
                                        throw new MessageTriggerProcessingException(getValueRegisterLeadDat.Exception.CodeDecision, getValueRegisterLeadDat.Exception.HistoryTargetProcess, getValueRegisterLeadDat.Exception.Details);
                                    }
                                    // The value read for the lead is reused here to hold the
                                    // encoder pulse count. Each read is checked separately before
                                    // its value is used.
                                    pulseEncoder = (int)getValueRegisterLeadDat.Value;
                                    // Integer math: the stored maximum speed is divided by 100
                                    // first, so any remainder below 100 is dropped before it is
                                    // multiplied by the encoder pulse count. The lead is then
                                    // scaled down by 10^2. Example: speed 30000, pulses 800, lead
                                    // 1000 gives 30000/100*800 = 240000, divided by 10.0, so 24000
                                    // pulses. A lead of zero divides by zero in double arithmetic,
                                    // and the cast of that result to int does not throw.
                                    speedMaximumPulse = (int)((((int)speedMaximumMilliMeter) / 100 * pulseEncoder) / (lengthBallScrewLead / Math.Pow(10, 2)));
                                    speedMaximum = speedMaximumPulse.ToString();
                                }
                            }
                            else if (TypeSlaveMachine.FENROREXDriverExtendedClosedLoop == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                if (CheckExistenceIdCategory(IdCategoryModbus.MonitorSystemHardware))
                                {
                                    // システムハードウェアモニタがある場合、選択カテゴリ は システムハードウェアモニタ
                                    informationSequenceEntity.IdCategoryMonitorRealtimeGateway = IdCategoryModbus.MonitorSystemHardware;
                                }
                                else
                                {
                                    // それ以外の場合、選択カテゴリは ハードウェア電流消費
                                    informationSequenceEntity.IdCategoryMonitorRealtimeGateway = IdCategoryModbus.MonitorHardwareCurrentConsumption;
                                }

                                // モニタ領域の取得要求を実行
                                ReadRegistersRealtimeMonitorGateway(informationSequenceEntity);
                            }

                            // 最終リアルタイムモニタ取得時刻を設定
                            informationSequenceEntity.TimeLastGetMonitorRealtime = DateTime.Now;

                            // タイマ 次回起動を開始
                            timerRealtimeMonitor.Change(periodGettingData, Timeout.Infinite);
                        }
                        catch (MessageTriggerProcessingException exceptionMessageTriggerProcessing)
                        {
                            RemoveInformationSequence(idParentSequence);
                            throw exceptionMessageTriggerProcessing;
                        }
                        catch (Exception exception)
                        {
                            RemoveInformationSequence(idParentSequence);
                            throw new MessageTriggerProcessingException(exception, 0xCB00, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { String.Join(Resource_fll.StringInputRangeJoin, new string[] { IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess] }) });
                        }
                    }
                    catch (MessageTriggerProcessingException exceptionMessageTriggerProcessing)
                    {
                        // リアルタイムモニタ タイマ破棄
                        if (timerRealtimeMonitor != null)
                        {
                            timerRealtimeMonitor.Change(Timeout.Infinite, Timeout.Infinite);
                        }
                        timerRealtimeMonitor = null;

                        throw exceptionMessageTriggerProcessing;
                    }
                }
                else
                {
                    // リアルタイムモニタ内部保持記録開始 要求

                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                    {
                        // 不正 判定の場合、不正送信要求メッセージ
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // リアルタイムモニタ内部保持記録結果のクリア
                    foreach (var keyTemp in recordsRealtimeMonitorInternalHolding.Keys)
                    {
                        recordsRealtimeMonitorInternalHolding[keyTemp].Clear();
                    }

                    // Internal holding starts on a recording request without creating a timer or a
                    // monitor sequence.
                    isSavingRealtimeMonitorInternalHolding = true;
                }

                // A sequence still in its start-function state is finished by this request and
                // removed. A sequence in any other state stays registered.
                switch (informationSequence.StatusProcessingSource)
                {
                    case StatusProcessingSource.StartFunction:
                        RemoveInformationSequence(idSequence);
                        break;
                }
            }
            else
            {
                // An unknown sequence id is an error, and no monitor state is touched.
                throw new MessageTriggerProcessingException(0xCD00, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { idSequence });
            }

            return messageResponse.ToArray();
        }

        /// <summary>
        /// 機能状態取得要求を実行する
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能種別識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetFunctionStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            var messageResponse = new List<string>();
            messageResponse.Clear();

            var informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);

            if (informationSequence == null)
            {
                throw new MessageTriggerProcessingException(0xCD00, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { idSequence });
            }

            // 受信メッセージの要素数チェック
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 受信メッセージの要素数が送信メッセージの要素数と合致
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestMode))
                {
                    // モニタバッファリング機能動作状態
                    messageResponse.Add(Resource_fll.MessageResponseGot);
                    messageResponse.Add(Resource_fll.MessageResponseFunction);
                    messageResponse.Add(Resource_fll.MessageResponseStatus);
                    messageResponse.Add(LowercaseFirstLetter(GetModeBufferingMonitor().ToString()));
                }
                else
                {
                    // 不正 判定の場合、不正送信要求メッセージ
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                RemoveInformationSequence(idSequence);
            }
            else
            {
                messageResponse.AddRange(GetFunctionStatus(idTargetSource, idFunctionSource, idSequence, messageRequest));
            }

            return messageResponse.ToArray();
        }

        /// <summary>
        /// リアルタイムモニタに関するパラメータを取得する
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能種別識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetRealtimeParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The sequence is consumed as soon as parameters are requested. The values come from
            // fields, not from the sequence.
            RemoveInformationSequence(idSequence);

            // リアルタイムモニタに関するパラメータ情報要求
            var messageResponse = new string[]
            {
                Resource_fll.MessageResponseGot,
                Resource_fll.MessageResponseRealtime,
                Resource_fll.MessageResponseParameter,
                periodGettingData.ToString(),
                countMaxRecord.ToString(),
            };

            return messageResponse;
        }

        /// <summary>
        /// リアルタイムモニタ状態を取得する
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能種別識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetRealtimeStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            var informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>();
            var status = false;
            // Status is true when any registered monitor sequence is in one of the realtime
            // monitoring states, including the gateway sub-states.
            foreach (var idSequenceRealtimeMonitor in informationSequence.Keys)
            {
                if (StatusProcessingSource.MonitoringRealtimeMonitor == informationSequence[idSequenceRealtimeMonitor].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorDriver == informationSequence[idSequenceRealtimeMonitor].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorMirror == informationSequence[idSequenceRealtimeMonitor].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGettingMonitorMirror9 == informationSequence[idSequenceRealtimeMonitor].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGateway == informationSequence[idSequenceRealtimeMonitor].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGatewayGettingMonitorHardware == informationSequence[idSequenceRealtimeMonitor].StatusProcessingSource || StatusProcessingSource.MonitoringRealtimeMonitorGatewayGettingMonitorAllAxis == informationSequence[idSequenceRealtimeMonitor].StatusProcessingSource)
                {
                    status = true;
                    var informationSequenceMonitorRealtime = informationSequence[idSequenceRealtimeMonitor];

                    break;
                }
            }

            // This count uses the current-speed item as the record count for the whole internal
            // holding.
            var recordCountVelocityNowMm = recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.VelocityNowMm].Count.ToString();

            string velocityNowUnit = string.Empty;
            if (isSupportPulseDriver)
            {
                velocityNowUnit = Resource_fll.UnitPulse;
            }
            else
            {
                velocityNowUnit = Resource_fll.UnitMm;
            }

            var typeAxisUnit = GetTypeAxisUnit(idSequence);

            var ratioMaximumRatedCurrent = RatioMaximumRatedCurrent.ToString();

            var secletIdCategoryStr = string.Empty;
            var ratedCurrentValeStr = string.Empty;
            if (TypeSlaveMachine.FENROREXDriverExtendedClosedLoop == VirtualSlaveMachine.TypeSlaveMachine)
            {
                var selectDriverType = new List<string>();
                selectDriverType.Clear();

                // For the extended driver, this call fills selectDriverType and returns the
                // selected category. The joined list then takes the place of the rated current.
                secletIdCategoryStr = GetRealtimeMonitorStatusGateway(idSequence, selectDriverType);

                ratedCurrentValeStr = String.Join(Resource_fll.StringComma, selectDriverType);
            }
            else
            {
                var valueSpeedMaximumMilliMeter = string.Empty;
                var valueSpeedMaximumPulse = string.Empty;

                if (speedMaximumMilliMeter != null)
                {
                    // The decimal places follow the same driver rule used when the speed was read
                    // at start, so the text matches speedMaximum.
                    var ratedDecimal = 2;
                    if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FENROREXDriverPnpClosedLoop || VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FENROREXDriverSimpleClosedLoop)
                    {
                        ratedDecimal = 0;
                    }

                    valueSpeedMaximumMilliMeter = GetStringValueCalculatedDigitsDecimalPlaces((int)speedMaximumMilliMeter, ratedDecimal);
                }
                if (speedMaximumPulse != null)
                {
                    // パルス換算の最高速度
                    valueSpeedMaximumPulse = (speedMaximumPulse).ToString();
                }

                // If both values are empty, the field stays empty rather than becoming a lone
                // comma. If only one is present, the other side of the comma is empty.
                if (valueSpeedMaximumMilliMeter != string.Empty || valueSpeedMaximumPulse != string.Empty)
                {
                    secletIdCategoryStr = String.Join(Resource_fll.StringComma, new[] { valueSpeedMaximumMilliMeter, valueSpeedMaximumPulse });
                }
                ratedCurrentValeStr = valueMotorRatedCurrent.ToString();
            }

            RemoveInformationSequence(idSequence);

            return new string[]
            {
                Resource_fll.MessageResponseGot,
                Resource_fll.MessageResponseRealtime,
                Resource_fll.MessageResponseStatus,
                status.ToString().ToLower(),
                recordCountVelocityNowMm,
                String.Join(Resource_fll.StringComma, velocityNowUnit, LowercaseFirstLetter(typeAxisUnit.ToString())),
                secletIdCategoryStr,
                ratioMaximumRatedCurrent,
                ratedCurrentValeStr,
            };
        }
    }
}
