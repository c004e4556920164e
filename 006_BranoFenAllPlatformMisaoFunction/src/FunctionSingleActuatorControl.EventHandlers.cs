using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 単軸制御に関する機能クラス
    /// </summary>
    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 完了待ちハンドラ
        /// </summary>
        /// <param name="informationWaitOperateFinish">完了待ち処理用情報</param>
        private void WaitCommonOperateFinishHandler(object informationWaitOperateFinish)
        {
            // The state object is always an InformationWaitOperateFinish; any other type throws
            // here, outside the try, so no error response is sent.
            var idSequence = ((InformationWaitOperateFinish)informationWaitOperateFinish).IdSequence;

            var informationSequence = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceSingleActuatorControl>(timerWaitCommonOperateFinish, idSequence);
            if (informationSequence != null)
            {
                try
                {
                    // 電カセ装置ステータスを継続応答配置で受信するように登録
                    if (WaitCompletionContinuousUpdateRegister(informationSequence))
                    {
                        // アラーム発生状況が発生中
                        // 又は完了動作状況判定
                        // ――を満たした場合
                        var statusAlarmOccurrence = CheckAlarmOccurrenceStatus(IdTarget, idSequence);
                        // A status of 128 or more counts as an alarm. An alarm or a completed
                        // operation both end the wait, and the alarm decides the reported result.
                        if (128 <= statusAlarmOccurrence ||
                            CheckCompletionOperateStatus(idSequence, informationSequence))
                        {
                            // The alarm status is read a second time instead of reusing
                            // statusAlarmOccurrence, so an alarm raised between the two reads is
                            // still reported as an error.
                            var isError = 128 <= CheckAlarmOccurrenceStatus(IdTarget, idSequence); // アラーム発生状況取得
                            // 通信系列情報削除
                            RemoveInformationSequence(idSequence);
                            // Clearing the field stops the re-arm step below, because the re-arm
                            // only runs while the field is non-null and matches this call's
                            // TargetTimer.
                            timerWaitCommonOperateFinish = null;
                            // メイン機能完了応答メッセージ
                            ExchangeMessage(this,
                                new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                    informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                    new[] { Resource_fll.MessageRequestOperated, Resource_fll.MessageRequestActuator, ConvertTypeOperationActuatorTypeData(informationSequence.TypeDataOperationActuator), isError.ToString().ToLower() }));

                            // Returning skips the per-source switch and the re-arm, so this
                            // sequence gets no second completion message.
                            return;
                        }

                        // Only homing has an extra finish check here. Every other source just
                        // waits for the alarm or completion check on a later tick.
                        switch (informationSequence.StatusProcessingSource)
                        {
                            // 原点復帰動作
                            case StatusProcessingSource.OperateHome:
                                // スレーブ装置アドレスリスト
                                var listAddressSlaveConnected = GetListAddressSlaveConnected(idSequence);

                                // This stays null when there is no gateway.
                                // GetBitValueDriverStatus then gets the gateway address as null
                                // together with null data.
                                string[] dataDriverStatus = null;
                                // Both operands test the same HasValue, so this is a single check
                                // for a gateway address.
                                if (addressSlaveGatewayDriverStatus.HasValue && addressSlaveGatewayDriverStatus.HasValue)
                                {
                                    // ドライバ装置ステータスデータ取得（中継装置経由）
                                    dataDriverStatus = GetDataDriverStatus(informationSequence, idSequence, addressSlaveGatewayDriverStatus.Value, listAddressSlaveConnected);
                                }

                                // 下記項目のビット値を取得
                                // ▼ドライバ装置ステータス
                                // 原点復帰中
                                var resultGetBitValue = GetBitValueDriverStatus(informationSequence, idSequence,
                                    Resource_fll.SymbolDsse, Resource_fll.BitSymbolGhms, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected);
                                // A failed bit read is turned into the same exception type that
                                // the catch below changes into an error response to the requester.
                                if (!resultGetBitValue.Result)
                                {
                                    // The original decision code, history and details are kept so
                                    // the error response carries what the bit read reported.
                                    throw new MessageTriggerProcessingException(resultGetBitValue.Exception.CodeDecision,
                                        resultGetBitValue.Exception.HistoryTargetProcess, resultGetBitValue.Exception.Details);
                                }
                                // 原点復帰中でない場合
                                if (!resultGetBitValue.Value)
                                {
                                    // 通信系列情報削除
                                    RemoveInformationSequence(idSequence);
                                    // Homing is over once the homing bit drops. That is reported
                                    // with the result flag set to true, the same value the alarm
                                    // path sends as isError.
                                    timerWaitCommonOperateFinish = null;
                                    // メイン機能完了応答メッセージ
                                    ExchangeMessage(this,
                                        new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                            informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                            new[] { Resource_fll.MessageRequestOperated, Resource_fll.MessageRequestActuator, ConvertTypeOperationActuatorTypeData(informationSequence.TypeDataOperationActuator), true.ToString().ToLower() }));
                                    // The return prevents the timer from being re-armed for a
                                    // sequence that was already removed.
                                    return;
                                }

                                // Homing still in progress falls through to the re-arm, so the
                                // check repeats 100 ms later.
                                break;
                        }
                    }
                    // 完了待ち処理用タイマ継続繰り返し設定
                    if (timerWaitCommonOperateFinish != null && ((InformationWaitOperateFinish)informationWaitOperateFinish).TargetTimer == timerWaitCommonOperateFinish)
                    {
                        // The timer is one-shot (period Infinite), so each tick arms only the next
                        // tick. The check against TargetTimer stops a handler from an older timer
                        // re-arming a newer one.
                        timerWaitCommonOperateFinish.Change(100, Timeout.Infinite);
                    }
                }
                catch (MessageTriggerProcessingException ex)
                {
                    // メイン機能エラー応答メッセージ
                    ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget,
                        informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ex));
                    // On an error path the timer is not re-armed, because the field is cleared, so
                    // polling stops after the error response.
                    timerWaitCommonOperateFinish = null;
                }
                catch
                {
                    // メイン機能エラー応答メッセージ
                    ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget,
                        informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                        new MessageTriggerProcessingException((ushort)CodeError.CommunicationProcessingNotice, Resource_fll.MessageRequestActuator,
                            new[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) })));
                    // Any other exception is reported as a communication-notice error carrying the
                    // slave address in hex, and polling stops here too.
                    timerWaitCommonOperateFinish = null;
                }
            }
        }
        /// <summary>
        /// 簡易プログラム監視処理
        /// </summary>
        /// <param name="idSequence">通信系列として有効な処理系列の識別子</param>
        private void MonitorEasyProgram(object idSequence)
        {
            // Each tick ends in exactly one way: continue (re-arm after 100 ms), error (remove the
            // sequence and report), or step the program forward.
            var isContinue = false;
            var isError = false;

            // If this returns null the else branch at the bottom stops the timer, so a removed
            // sequence never keeps polling.
            var informationSequence = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceSingleActuatorControl>(
                timerMonitorEasyProgram, (string)idSequence);
            if (informationSequence != null)
            {
                try
                {
                    // 停止時間待ち中の場合
                    if (informationSequence.IsWaitingTimeStop)
                    {
                        // 停止時間が経過していない場合
                        if ((int)(DateTime.Now - informationSequence.StopTimeMeasurementStartTime).TotalMilliseconds < informationSequence.TimeStopEasyProgram)
                        {
                            isContinue = true;
                        }
                    }
                    // パケットを送信中の場合
                    else if (informationSequence.IsSendingPacket)
                    {
                        // No status is read while a packet is still being sent.
                        // CommandResultNotice clears IsSendingPacket when the send finishes
                        // without a gateway.
                        isContinue = true;
                    }
                    else
                    {
                        // 電カセ装置ステータスを継続応答配置で受信するように登録
                        if (!WaitCompleteContinuousUpdateDss1Register(informationSequence))
                        {
                            // If the status registration is not in place yet, this tick only waits
                            // and does not count as an error.
                            isContinue = true;
                        }
                        else
                        {
                            // アラーム発生状況が発生中
                            if (128 <= CheckAlarmOccurrenceStatus(IdTarget, (string)idSequence))
                            {
                                // An alarm of 128 or more ends the program right away, without
                                // running any further steps.
                                isError = true;
                            }
                            else
                            {
                                // スレーブ装置アドレスリスト
                                var listAddressSlaveConnected = GetListAddressSlaveConnected((string)idSequence);

                                string[] dataDriverStatus = null;
                                // Both operands test the same HasValue, so this is one gateway
                                // check. With no gateway the data stays null.
                                if (addressSlaveGatewayDriverStatus.HasValue && addressSlaveGatewayDriverStatus.HasValue)
                                {
                                    // ドライバ装置ステータスデータ取得（中継装置経由）
                                    dataDriverStatus = GetDataDriverStatus(informationSequence, (string)idSequence, addressSlaveGatewayDriverStatus.Value, listAddressSlaveConnected);
                                }

                                // 位置決め完了していない場合
                                 if (!PositioningCompleteConfirmation(informationSequence, (string)idSequence, addressSlaveGatewayDriverStatus, dataDriverStatus,
                                     listAddressSlaveConnected))
                                {
                                    isContinue = true;
                                }
                            }
                        }
                    }

                    if (!isContinue && !isError)
                    {
                        // The stop-wait flag is cleared before the next step runs, so a step that
                        // starts a new stop time can set it again.
                        informationSequence.IsWaitingTimeStop = false;

                        // 簡易プログラムの次のステップ実行
                        ExecuteEasyProgramNextStep((string)idSequence, informationSequence);

                        // 簡易プログラム動作完了の場合
                        if (informationSequence.IsCompletionOperationProgram)
                        {
                            // The field is cleared before the completion message so the re-arm
                            // branch below cannot restart the timer for a removed sequence.
                            timerMonitorEasyProgram = null;

                            // 通信系列情報削除
                            RemoveInformationSequence((string)idSequence);
                            // メイン機能完了応答メッセージ
                            ExchangeMessage(this,
                                new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                    informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence,
                                    new[] { Resource_fll.MessageRequestOperated, Resource_fll.MessageRequestActuator, ConvertTypeOperationActuatorTypeData(informationSequence.TypeDataOperationActuator), false.ToString().ToLower() }));
                        }
                        // 継続動作が必要な場合
                        else
                        {
                            // 完了状況継続取得
                            isContinue = true;
                        }
                    }

                    // The error path cannot run after a step, because steps only run when isError
                    // is false.
                    if (isError)
                    {
                        // 通信系列情報削除
                        RemoveInformationSequence((string)idSequence);
                        // メイン機能完了応答メッセージ
                        ExchangeMessage(this,
                            new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence,
                                new[] { Resource_fll.MessageRequestOperated, Resource_fll.MessageRequestActuator, ConvertTypeOperationActuatorTypeData(informationSequence.TypeDataOperationActuator), isError.ToString().ToLower() }));

                        timerMonitorEasyProgram = null;
                    }
                    // 完了状況継続取得の場合
                    else if (isContinue && timerMonitorEasyProgram != null)
                    {
                        // 簡易プログラム監視用監視時間用タイマ継続繰り返し設定
                        timerMonitorEasyProgram.Change(100, Timeout.Infinite);
                    }
                }
                catch (MessageTriggerProcessingException ex)
                {
                    // メイン機能エラー応答メッセージ
                    ExchangeMessage(this,
                        CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget,
                            informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ex));

                    // Only MessageTriggerProcessingException is caught here. Other exceptions
                    // leave this timer callback unhandled.
                    timerMonitorEasyProgram = null;
                }
            }
            else
            {
                if (timerMonitorEasyProgram != null)
                {
                    // The timer is stopped explicitly here because the sequence is gone and no
                    // further tick should run.
                    timerMonitorEasyProgram.Change(Timeout.Infinite, Timeout.Infinite);
                }

                timerMonitorEasyProgram = null;
            }
        }
        
        /// <summary>
        /// 吸着開放状態判定
        /// </summary>
        /// <param name="informationSequence">処理系列情報</param>
        /// <param name="idSequence">通信系列識別子</param>
        /// <param name="addressSlaveGateway">スレーブ装置アドレス（中継装置）</param>
        /// <returns>判定結果</returns>
        private bool SuctionReleaseCompleteConfirmation(InformationSequenceSingleActuatorControl informationSequence, string idSequence, byte? addressSlaveGateway)
        {
            // The result is true only when the chosen Dss2 bit is set. It is false when the bit is
            // clear.
            var result = false;

            // 押し付け完了応答ビット
            var bitSymbolPe = Resource_fll.BitSymbolPe1;
            // 押し付け完了条件応答データが'0'の場合
            if (informationSequence.ListStepEasyProgram.First() == 0.ToString())
            {
                // 押し付け解除完了応答ビット
                bitSymbolPe = Resource_fll.BitSymbolPe0;
            }

            // スレーブ装置アドレスリスト
            var listAddressSlaveConnected = GetListAddressSlaveConnected(idSequence);

            string[] dataDriverStatus = null;
            // Both operands test the same HasValue, so this is a single check on the passed
            // gateway address.
            if (addressSlaveGateway.HasValue && addressSlaveGateway.HasValue)
            {
                // ドライバ装置ステータスデータ取得（中継装置経由）
                dataDriverStatus = GetDataDriverStatus(informationSequence, idSequence, addressSlaveGateway.Value, listAddressSlaveConnected);
            }

            // ドライバ装置ステータスの応答ビット値が立っている場合
            if (GetBitValueDriverStatus(informationSequence, idSequence,
                        Resource_fll.SymbolDss2, bitSymbolPe, addressSlaveGateway, dataDriverStatus, listAddressSlaveConnected).Value)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// 停止完了待ちハンドラ
        /// </summary>
        /// <param name="idSequence">処理系列識別子</param>
        private void WaitStopFinishHandler(object idSequence)
        {
            // The sequence is fetched outside the main try so that a lookup failure ends the
            // repeat quietly instead of sending an error message.
            InformationSequenceSingleActuatorControl informationSequence = null;

            try
            {
                informationSequence = GetInformationSequence<InformationSequenceSingleActuatorControl>((string)idSequence);
            }
            catch
            {
                // 既に通信系列が無くなっていたケースを想定し
                // 以降の処理は行わず、繰り返し処理を抜ける
                return;
            }

            try
            {
                if (informationSequence != null)
                {
                    // The stop timer is halted first, and it is restarted at the end of this pass
                    // only if the pass has not finished the sequence.
                    informationSequence.StopTimerStop();

                    // 電カセ装置ステータスを継続応答配置で受信するように登録
                    if (WaitCompleteContinuousUpdateDss1Register(informationSequence))
                    {
                        // null means still waiting, false means stopped normally, and true means
                        // an alarm occurred.
                        bool? isError = null;
                        // スレーブ装置アドレスリスト
                        var listAddressSlaveConnected = GetListAddressSlaveConnected((string)idSequence);

                        string[] dataDriverStatus = null;
                        if (addressSlaveGatewayDriverStatus.HasValue && addressSlaveGatewayDriverStatus.HasValue)
                        {
                            // ドライバ装置ステータスデータ取得（中継装置経由）
                            dataDriverStatus = GetDataDriverStatus(informationSequence, (string)idSequence, addressSlaveGatewayDriverStatus.Value, listAddressSlaveConnected);
                        }

                        // 位置決め完了を確認
                        // _または
                        // アラーム発生を確認
                        if (PositioningCompleteConfirmation(informationSequence, (string)idSequence, addressSlaveGatewayDriverStatus, dataDriverStatus,
                            listAddressSlaveConnected))
                        {
                            // 処理完了
                            isError = false;
                        }
                        else if (128 <= CheckAlarmOccurrenceStatus(IdTarget, (string)idSequence))
                        {
                            // 処理失敗（エラー終了）
                            isError = true;
                        }

                        // 処理が完了か処理失敗の場合
                        if (isError != null)
                        {
                            // 通信系列情報削除
                            RemoveInformationSequence((string)idSequence);
                            // メイン機能完了応答メッセージ
                            ExchangeMessage(this,
                                new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                    informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence,
                                    new[] { Resource_fll.MessageRequestOperated, Resource_fll.MessageRequestActuator, LowercaseFirstLetter(TypeOperationActuator.Stop.ToString()), isError.Value.ToString().ToLower() }));

                            // After the completion message the timer instance is disposed.
                            // StartTimerStop below still runs on the same instance afterwards.
                            informationSequence.DisposeInstanceTimerStop();
                        }
                    }

                    // The repeat interval is 100 ms. It is reached both while waiting and after
                    // completion, as the code is written.
                    informationSequence.StartTimerStop(100);
                }
            }
            catch (MessageTriggerProcessingException ex)
            {
                // メイン機能エラー応答メッセージ
                ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget,
                    informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ex));

                // An exception here means the lookup succeeded, so informationSequence is not null
                // at this point.
                informationSequence.DisposeInstanceTimerStop();
            }
        }
        
        /// <summary>
        /// 結果通知イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">ControlCommandReceivedイベントの引数</param>
        private void CommandResultNoticeEventHandler(object sender, ControlCommandReceivedEventArgs e)
        {
            // Both command result events are resolved to a sequence id through the route and then
            // handled by CommandResultNotice.
            var idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);

            CommandResultNotice(idSequence, e.Status);
        }

        /// <summary>
        /// 結果通知イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">ControlCommand2ReceivedイベントArgs引数</param>
        private void Command2ResultNoticeEventHandler(object sender, ControlCommand2ReceivedEventArgs e)
        {
            var idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);

            // The multi-status event passes only its first status word on, so an empty Status
            // throws.
            CommandResultNotice(idSequence, e.Status.First());
        }

        /// <summary>
        /// 結果通知
        /// </summary>
        /// <param name="idSequence">処理系列識別子</param>
        /// <param name="status">ステータス</param>
        private void CommandResultNotice(string idSequence, uint status)
        {
            // A result that arrives after its sequence was removed is ignored.
            var informationSequence = GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);

            // 通信系列が存在しない場合
            if (informationSequence == null)
            {
                return;
            }

            // サーボ1軸操作
            if (StatusProcessingSource.OperateServo1Axis == informationSequence.StatusProcessingSource)
            {
                // 現在日時を状態変更開始時間
                informationSequence.TimeStartChangeServoStatus = DateTime.Now;

                // スレーブ装置アドレス（中継装置）が有る場合
                if (addressSlaveGatewayDriverStatus.HasValue)
                {
                    // 電カセ装置ステータス情報取得リクエスト
                    var informationMessageCommunication = new InformationMessageCommunication(
                        addressSlaveGatewayDriverStatus,
                        IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                        new List<InformationMessageTriggerProcessing>());
                    // With a gateway, servo completion is found through the driver status reply
                    // handled by ExecuteGotDriverStatusData, not through a local timer.
                    AddTriggerProcessingInformationMessageCommunication(
                        informationMessageCommunication, // 通信トリガー処理情報
                        Resource_fll.MessageRequestGot, // メッセージ名
                        Resource_fll.MessageRequestDriverStatus, // リクエスト名
                        Resource_fll.MessageRequestData, // データ名
                        null, // 通信が完了した後に実行する処理
                        ExecuteGotDriverStatusData); // 利用者トリガー処理
                    informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
                    // The last array entry is this axis's slave address in hex, which the gateway
                    // uses to pick the reply slot.
                    ExchangeMessageHasResponseCheck(
                        this,
                        new MessageExchangeEventArgs(addressSlaveGatewayDriverStatus,
                            // 電カセ機能識別子
                            IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                            idSequence,
                            new[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestData, // メッセージ
                                true.ToString().ToLower(), // 応答結果期待判定
                                // 応答配置アドレスに対応するスレーブ装置アドレス（中継装置接続先アドレス）
                                VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)
                            }),
                        Resource_fll.MessageResponseProcessing // 登録キー
                    );
                }
                else
                {
                    //サーボ状態変更待ちセットアップ
                    informationSequence.TimeCompleteCommunication = DateTime.Now;
                    TimerCallback callback = WaitServoChangeFinishHandler;
                    // Without a gateway a one-shot timer polls the servo change after 100 ms. It
                    // replaces any earlier timer in the field without stopping it.
                    timerWaitServoChangeFinish = new Timer(callback, idSequence, 100, Timeout.Infinite);
                }
            }
            // サーボ2軸操作、サーボ状態取得中
            else if (StatusProcessingSource.OperateServo2Axis == informationSequence.StatusProcessingSource ||
                     informationSequence.StatusProcessingSource == StatusProcessingSource.GettingServoStatus)
            {
                // The start time is reset only on the first 2-axis result. Later status results
                // keep the original start so the timeout keeps counting.
                if (StatusProcessingSource.OperateServo2Axis == informationSequence.StatusProcessingSource)
                {
                    // 現在日時を状態変更開始時間
                    informationSequence.TimeStartChangeServoStatus = DateTime.Now;
                }

                // サーボ状態取得中
                if (StatusProcessingSource.GettingServoStatus == informationSequence.StatusProcessingSource)
                {
                    // 目標状態とステータスが合致した場合
                    if ((informationSequence.IsOperateServoOn && (status & 102u) == 102u)
                        || (!informationSequence.IsOperateServoOn && (status & 102u) == 0))
                    {
                        // Rotation is aborted before the sequence is removed and the servo
                        // completion is reported.
                        AbortDuplicationOperateRotate(idSequence);

                        RemoveInformationSequence(idSequence);

                        // メイン機能正常完了応答メッセージ
                        ExchangeMessage(this,
                            new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                new[] { Resource_fll.MessageRequestOperated, Resource_fll.MessageRequestActuator, LowercaseFirstLetter(TypeOperationActuator.Servo.ToString()) }));
                        return;
                    }
                }
                // サーボ状態取得中へ変更
                informationSequence.StatusProcessingSource = StatusProcessingSource.GettingServoStatus;

                // 状態変更開始時間を起点としてサーボ監視時間を経過
                if ((DateTime.Now - informationSequence.TimeStartChangeServoStatus).TotalMilliseconds > informationSequence.TimeWaitChangeServoStatus)
                {
                    // メイン機能エラー応答メッセージ
                    ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget,
                        informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                        new MessageTriggerProcessingException((ushort)CodeError.CommunicationProcessingNotice, Resource_fll.MessageRequestActuator,
                            new[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) })));
                    return;
                }
                try
                {
                    // サーボ状態取得コマンドを送信
                    VirtualSlaveMachine.CommandStatusServo2Axis(GenerateInformationRouteCommunication(informationSequence), 0, true);
                }
                catch (Exception ex)
                {
                    // A failed send is rethrown as a communication-notice error. The caller of
                    // this event handler receives it, because this method does not catch it.
                    throw new MessageTriggerProcessingException(ex, (ushort)CodeError.CommunicationProcessingNotice,
                        Resource_fll.MessageRequestActuator, new[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                }
            }
            // 原点復帰動作、プレス動原点復帰・プレス動作、押し付け動作
            else if (StatusProcessingSource.OperateHome == informationSequence.StatusProcessingSource ||
                     StatusProcessingSource.OperateHomePress == informationSequence.StatusProcessingSource ||
                     StatusProcessingSource.OperatePressProgram == informationSequence.StatusProcessingSource)
            {
                // 完了待ち起動
                try
                {
                    // A failure to start the wait is reported as an error, but the code still goes
                    // on to the status update below.
                    SetTimerWaitCommonOperateFinish(idSequence, informationSequence.StatusProcessingSource);
                }
                catch (MessageTriggerProcessingException ex)
                {
                    // メイン機能エラー応答メッセージ
                    ExchangeMessage(this,
                        CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget,
                            informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ex));
                }

                // スレーブ装置アドレス（中継装置）が有る場合
                if (addressSlaveGatewayDriverStatus.HasValue)
                {
                    // ドライバ装置ステータスを継続更新
                    GetDataDriverStatusWithUpdate(idSequence, addressSlaveGatewayDriverStatus.Value);
                }
                else
                {
                    // Without a gateway the finish wait runs on the local timer, which is re-armed
                    // with the interval for this source.
                    informationSequence.TimeCompleteCommunication = DateTime.Now;

                    // 完了待ち処理用タイマ継続繰り返し設定
                    if (timerWaitCommonOperateFinish != null)
                    {
                        timerWaitCommonOperateFinish.Change(GetIntervalTimerWait(informationSequence.StatusProcessingSource), Timeout.Infinite);
                    }
                }
            }
            // 位置決め動作、プログラム動作
            else if (IsOperatePositionOrOperateProgramStatus(informationSequence))
            {
                // スレーブ装置アドレス（中継装置）が有る場合
                if (addressSlaveGatewayDriverStatus != null)
                {
                    // ドライバ装置ステータスを継続更新
                    GetDataDriverStatusWithUpdate(idSequence, addressSlaveGatewayDriverStatus.Value);
                }
                else
                {
                    // Clearing this flag lets MonitorEasyProgram start reading the status on its
                    // next tick.
                    informationSequence.IsSendingPacket = false;
                    informationSequence.TimeCompleteCommunication = DateTime.Now;
                }

            }
            // 正逆回転動作
            else if (StatusProcessingSource.OperateRotate == informationSequence.StatusProcessingSource ||
                    StatusProcessingSource.OperateStopRotate == informationSequence.StatusProcessingSource)
            {
                // A new rotate result aborts any rotation still running for a duplicate sequence
                // before the finish wait starts.
                AbortDuplicationOperateRotate(idSequence);

                // This call is outside any try, so a MessageTriggerProcessingException from it
                // reaches the event raiser instead of being turned into an error response.
                SetTimerWaitCommonOperateFinish(idSequence, informationSequence.StatusProcessingSource);

                informationSequence.TimeCompleteCommunication = DateTime.Now;

                // 完了待ち処理用タイマ継続繰り返し設定
                if (timerWaitCommonOperateFinish != null)
                {
                    timerWaitCommonOperateFinish.Change(GetIntervalTimerWait(informationSequence.StatusProcessingSource), Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// 位置決め動作又はプログラム動作ステータスであるか判定
        /// </summary>
        /// <param name="informationSequence">処理系列情報</param>
        /// <returns>判定結果（位置決め動作又はプログラム動作ステータスである場合にtrue、位置決め動作又はプログラム動作ステータス以外はfalse）</returns>
        private bool IsOperatePositionOrOperateProgramStatus(
            InformationSequenceSingleActuatorControl informationSequence)
        {
            var result = false;

            // These are the states that count as positioning or program motion.
            var processingIdentificationList = new List<StatusProcessingSource>();
            processingIdentificationList.Add(StatusProcessingSource.OperatePosition); // 位置決め動作
            processingIdentificationList.Add(StatusProcessingSource.OperateProgram); // プログラム動作
            if (processingIdentificationList.Contains(informationSequence.StatusProcessingSource))
            {
                result = true;
            }
            // レジスタミラー監視読み込み中の場合は、読み込み前のステータスで判定
            if (StatusProcessingSource.ReadingRegisterMirrorMonitor == informationSequence.StatusProcessingSource)
            {
                var statusProcessingSourceBeforeReadingRegisterMirrorMonitor =
                    informationSequence.StatusProcessingSourceBeforeReadingRegisterMirrorMonitor;
                if (processingIdentificationList.Contains(statusProcessingSourceBeforeReadingRegisterMirrorMonitor))
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// レジスタ読み込み進捗状況変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">レジスタ読み込み進捗状況変更の引数</param>
        private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e)
        {
            // Register read progress advances a chain of states: mirror monitor, then control IO,
            // then MirrorMonitor9, then the actuator data reply. Steps whose category is absent
            // are skipped.
            var idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);

            var informationSequence = GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            if (informationSequence != null)
            {
                // レジスタミラー監視の読み込み完了の場合
                if (StatusProcessingSource.InquiryMonitorMirror == informationSequence.StatusProcessingSource)
                {
                    // コントローラ入出力情報が存在する場合
                    if (CheckExistenceIdCategory(IdCategoryModbus.ControlIo))
                    {
                        // コントローラ入出力読み込みに進捗状況を変更
                        informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryGettingControlIo;

                        try
                        {
                            VirtualSlaveMachine.ReadRegisters(
                                GenerateInformationRouteCommunication(informationSequence), // 中継情報利用の有無と中継情報
                                (uint)AddressControlIoSection.StartOperateDeviceCommandControl, // アドレス
                                false // 逆転要求フラグ
                            );
                        }
                        catch (Exception ex)
                        {
                            // A failed read is reported as a progress-inquiry error that names the
                            // function and the actuator request.
                            throw new MessageTriggerProcessingException(ex, (ushort)CodeError.CommunicationProcessingProgressInquire,
                                Resource_fll.MessageRequestActuator,
                                new[] { string.Join(Resource_fll.StringInputRangeJoin,  IdFunction, Resource_fll.MessageRequestActuator) });
                        }
                    }
                    // コントローラ入出力情報が存在しない場合
                    else
                    {
                        // コントローラ動作電流負荷率監視情報が存在する場合
                        if (CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitor9))
                        {
                            // コントローラ動作電流負荷率監視に進捗状況を変更
                            informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingRegisterMirrorMonitor9;
                            ReadMirrorMonitor9(informationSequence, Resource_fll.MessageRequestActuator);
                        }
                        // コントローラ動作電流負荷率監視情報が存在しない場合
                        else
                        {
                            // アクチュエータ情報要求応答メッセージ
                            ExchangeMessageGotActuatorData(informationSequence, idSequence);
                        }
                    }
                }
                // コントローラ入出力読み込み完了の場合
                else if (StatusProcessingSource.InquiryGettingControlIo == informationSequence.StatusProcessingSource)
                {
                    // コントローラ動作電流負荷率監視情報が存在する場合
                    if (CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitor9))
                    {
                        // コントローラ動作電流負荷率監視に進捗状況を変更
                        informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingRegisterMirrorMonitor9;
                        ReadMirrorMonitor9(informationSequence, Resource_fll.MessageRequestActuator);
                    }
                    // コントローラ動作電流負荷率監視情報が存在しない場合
                    else
                    {
                        // アクチュエータ情報要求応答メッセージ
                        ExchangeMessageGotActuatorData(informationSequence, idSequence);

                    }
                }
                // コントローラ入出力操作前の読み込み完了の場合
                else if (StatusProcessingSource.InquiryOperatingControlIo == informationSequence.StatusProcessingSource)
                {
                    // ブレーキ強制解除のビット値
                    var brakeForceReleaseOn = GetValueBit(IdCategoryModbus.ControlIo,
                        Resource_fll.SymbolDrg1, Resource_fll.BitSymbolBkrl, 0, Resource_fll.MessageRequestActuator).Value;

                    // If the brake bit already matches the requested On or Off, the request
                    // completes at once without writing.
                    if (brakeForceReleaseOn && informationSequence.OperationBrakeForceRelease == Resource_fll.MessageRequestOn ||
                        !brakeForceReleaseOn && informationSequence.OperationBrakeForceRelease == Resource_fll.MessageRequestOff)
                    {
                        RemoveInformationSequence(idSequence);
                        // メイン機能完了応答メッセージ
                        ExchangeMessage(this, new MessageExchangeEventArgs(
                            informationSequence.InformationMessageCommunicationStart.IdTarget,
                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                            idSequence,
                            new[] { Resource_fll.MessageRequestOperated, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestBrakeForceRelease }));

                        return;
                    }

                    // ステータス
                    informationSequence.StatusProcessingSource = StatusProcessingSource.OperateBrakeForceRelease;

                    try
                    {
                        VirtualSlaveMachine.TransferBit(
                            GenerateInformationRouteCommunication(informationSequence), // 中継情報利用の有無と中継情報
                            Resource_fll.BitSymbolBkrl, // ビット項目略記
                            (uint)AddressControlIoSection.StartOperateDeviceCommandControl, // アドレス
                            0, // 逆転要求フラグ
                            informationSequence.OperationBrakeForceRelease == Resource_fll.MessageRequestOn, // ビット値条件
                            false, // 即時実行判定
                            default(PatternPause) // パタン停止設定信号
                        );
                    }
                    catch (Exception ex)
                    {
                        // A failed bit write is rethrown as a transfer-data-write error. This
                        // handler does not catch it.
                        throw new MessageTriggerProcessingException(ex, (ushort)CodeError.DeviceCommandControlTransferDataWrite,
                            Resource_fll.MessageRequestActuator, new[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                    }
                }
                else if (StatusProcessingSource.ReadingRegisterMirrorMonitor == informationSequence.StatusProcessingSource)
                {
                    // レジスタ読み込み完了
                    informationSequence.IsCompletionReadingRegisterMirrorMonitor = true;

                }
                else if (StatusProcessingSource.ReadingRegisterMirrorMonitor9 == informationSequence.StatusProcessingSource)
                {
                    // メイン機能完了応答メッセージ
                    ExchangeMessageGotActuatorData(informationSequence, idSequence);

                }
            }
        }
    }
}
