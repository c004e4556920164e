using System;
using System.Globalization;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;
namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 単軸のスレーブ装置のプロファイル
    /// </summary>
    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        #region メソッド
        /// <summary>
        /// EASY-PROGRAMの実行（次ステップ）
        /// </summary>
        /// <param name="idSequence">連番</param>
        /// <param name="informationSequence">情報（シーケンス実行）</param>
        private void ExecuteEasyProgramNextStep(
            string idSequence,
            InformationSequenceSingleActuatorControl informationSequence)
        {
            // Advances the stored program by one step. It indexes into ListStepEasyProgram with
            // NumberNextStep and leaves NumberNextStep pointing at the step to run next, unless
            // the program completed or the step rewound to 0. A step entry is the RETURN symbol,
            // one of the T1–T5 pause symbols, or a position number given as a decimal string.
            try
            {
                // Set only when this call already positioned NumberNextStep, either by rewinding
                // to 0 or by a recursive call that advanced it. Without the flag, the increment at
                // the end would move the pointer one step too far after a RETURN.
                bool isSkipIncrementNumberNextStep = false;     // プログラムステップ番号加算スキップ有無フラグ

                // ステップ事前準備
                if (informationSequence.NumberNextStep < informationSequence.ListStepEasyProgram.Count)
                {
                    // True only when something was actually started, either a timed pause or a
                    // move command. A RETURN never sets it, so no "operating" message is sent for
                    // it.
                    bool isCommandSend = false;     // コマンド送信有無フラグ

                    // NumberNextStep is below Count here, so the cast and index are in range.
                    string idCommand = informationSequence.ListStepEasyProgram[(int)informationSequence.NumberNextStep];

                    // RETURN with a null loop counter repeats forever. With a counter of N, the
                    // body runs N more times after the first pass before the program ends on 0.
                    // For example, a counter of 2 gives 3 passes in total.
                    if (SymbolSpecificEasyProgram.R.ToString() == idCommand)
                    {
                        // RETURN -> 一連の処理を繰り返し実行する
                        if (informationSequence.CountLoopRemainingEasyProgram != null)
                        {
                            // A zero counter ends the program without resetting NumberNextStep.
                            // IsCompletionOperationProgram then blocks the final increment.
                            if (informationSequence.CountLoopRemainingEasyProgram == 0)
                            {
                                // ループカウンタがゼロ ->  EASY-PROGRAMの終了
                                informationSequence.CompleteOperationProgram();
                            }
                            else
                            {
                                // ループカウンタを減算する
                                informationSequence.CountLoopRemainingEasyProgram -=
                                    1;

                                // 以降、STEP 0から実行する。
                                informationSequence.NumberNextStep = 0;
                                // The recursive call executes STEP 0 immediately and itself
                                // increments to 1. Without the skip, this frame would increment
                                // again to 2, and step 1 would never run. A program made only of
                                // R, or R with a counter that is not zero, recurses without limit.
                                isSkipIncrementNumberNextStep = true;

                                // 次ステップを実行する。
                                ExecuteEasyProgramNextStep(
                                    idSequence,
                                    informationSequence);
                            }
                        }
                        else
                        {
                            // 以降、STEP 0から実行する。
                            informationSequence.NumberNextStep = 0;
                            // Same reasoning as the counted loop: the recursive call already
                            // advanced the pointer, so this frame must not increment it again.
                            isSkipIncrementNumberNextStep = true;

                            // 次ステップを実行する。
                            ExecuteEasyProgramNextStep(
                                idSequence,
                                informationSequence);
                        }
                    }
                    else if ((SymbolSpecificEasyProgram.T1.ToString() == idCommand)
                            || (SymbolSpecificEasyProgram.T2.ToString() == idCommand)
                            || (SymbolSpecificEasyProgram.T3.ToString() == idCommand)
                            || (SymbolSpecificEasyProgram.T4.ToString() == idCommand)
                            || (SymbolSpecificEasyProgram.T5.ToString() == idCommand))
                    {
                        // TIME -> 停止時間を稼動する
                        // 停止時間を決定する。
                        IndexListTimeStop indexListTimeStop = IndexListTimeStop.T1;
                        // The symbol text is parsed case-insensitively into IndexListTimeStop. Its
                        // numeric value is then used directly as the index into
                        // ListTimeStopEasyProgram, so that list's order must match the enum
                        // values.
                        indexListTimeStop = (IndexListTimeStop)
                            Enum.Parse(typeof(IndexListTimeStop), idCommand, true);
                        // ListTimeStopEasyProgram must have an entry for every T symbol. Otherwise
                        // this index throws ArgumentOutOfRangeException, which the
                        // MessageTriggerProcessingException catch does not handle.
                        informationSequence.TimeStopEasyProgram =
                            informationSequence.ListTimeStopEasyProgram[(int)indexListTimeStop];

                        // 待ち状態を開始する。
                        informationSequence.StopTimeMeasurementStartTime = DateTime.Now;
                        // The pause runs from this wall-clock start time. Elsewhere the waiting
                        // flag is expected to hold the program until TimeStopEasyProgram has
                        // elapsed. Nothing is sent to the device for a pause.
                        informationSequence.IsWaitingTimeStop = true;

                        // A pause still counts as a sent command, so the operating message is
                        // raised for the T step too.
                        isCommandSend = true;
                    }
                    else
                    {
                        // ステップ
                        ushort idStep = ushort.Parse(
                            informationSequence.ListStepEasyProgram[
                                (int)informationSequence.NumberNextStep]);

                        // アラームレベルが128以上である場合、動作プログラムの開始要求を実行できない。
                        if (CheckAlarmOccurrenceStatus(IdTarget, idSequence) < 128)
                        {
                            // 通信確認
                            ResultCheckCommand resultCheckCommand = null;

                            // 送信対象＝＝位置決め動作の場合
                            if (informationSequence.StatusProcessingSource == StatusProcessingSource.OperatePosition)
                            {
                                // When the sequence came from a direct position operation, the
                                // check runs as a position move and names the step as the position
                                // number. Otherwise it is checked as a program operation.
                                resultCheckCommand = ProcessCheckActuatorStatusOperateCommon(
                                idSequence,
                                Resource_fll.MessageRequestOperate,
                                TypeOperationActuator.Position,
                                idStep.ToString());
                            }
                            else
                            {
                                // Overload without a position argument, used for ordinary program
                                // runs.
                                resultCheckCommand = ProcessCheckActuatorStatusOperateCommon(
                                idSequence,
                                Resource_fll.MessageRequestOperate,
                                TypeOperationActuator.ProgramEasy);
                            }

                            // The third argument is true. A failed check presumably throws here,
                            // so the move command below is not sent after a failed status check.
                            CheckResultCheckCommand(
                                resultCheckCommand,
                                Resource_fll.MessageRequestOperate,
                                true);

                            //─────────────────────────────────────
                            // 位置番号 位置移動
                            // ------------------
                            // 《DIOで使用しているDO》
                            // なし
                            //
                            // 《DIOで使用しているDI》
                            // PEND(送信中)
                            // ALM(アラーム発生中)
                            // CEND(実行以来処理中)
                            //─────────────────────────────────────
                            VirtualSlaveMachine.CommandExecutePositionIndexMoveOverride(
                                GenerateInformationRouteCommunication(
                                    informationSequence),
                                0x00,
                                idStep,
                                rateSpeedOverride,
                                true);

                            // 送信中フラグをオンにする。
                            informationSequence.IsSendingPacket = true;

                            // The move step is only sent when the alarm level is below 128. When
                            // the alarm level is 128 or higher, isCommandSend stays false and no
                            // message is sent. The pointer still advances, so that step is
                            // skipped.
                            isCommandSend = true;
                        }
                    }

                    // コマンド送信した場合、実行要求メッセージを送信する。
                    if (isCommandSend)
                    {
                        // NumberNextStep has not yet been incremented here, so both messages
                        // report the step just started.
                        if (informationSequence.StatusProcessingSource == StatusProcessingSource.OperatePosition)
                        {
                            // 実行要求メッセージ送信
                            ExchangeMessage(
                                this,
                                new MessageExchangeEventArgs(
                                    informationSequence.InformationMessageCommunicationStart.IdTarget,
                                    informationSequence.InformationMessageCommunicationStart.IdFunction,
                                    idSequence,
                                    new string[]
                                    {
                                        Resource_fll.MessageRequestOperating,
                                        Resource_fll.MessageRequestActuator,
                                        LowercaseFirstLetter(TypeOperationActuator.Position.ToString()),
                                        informationSequence.ListStepEasyProgram[
                                            (int)informationSequence.NumberNextStep].ToString()
                                    }));
                        }
                        else
                        {
                            // リクエストコマンド
                            List<string> requestCommand = new List<string>();
                            // Fields sent in this order: operating, actuator, data type, step
                            // number, and the remaining loop count only when one is set. A
                            // receiver must accept both the 4-field and 5-field forms.
                            requestCommand.Clear();
                            requestCommand.Add(Resource_fll.MessageRequestOperating);
                            requestCommand.Add(Resource_fll.MessageRequestActuator);
                            requestCommand.Add(ConvertTypeOperationActuatorTypeData(informationSequence.TypeDataOperationActuator));
                            requestCommand.Add(informationSequence.NumberNextStep.ToString());
                            if (informationSequence.CountLoopRemainingEasyProgram != null)
                            {
                                requestCommand.Add(informationSequence.CountLoopRemainingEasyProgram.Value.ToString());
                            }

                            // 実行要求メッセージ送信
                            ExchangeMessage(
                                this,
                                new MessageExchangeEventArgs(
                                    informationSequence.InformationMessageCommunicationStart.IdTarget,
                                    informationSequence.InformationMessageCommunicationStart.IdFunction,
                                    idSequence,
                                    requestCommand.ToArray()));
                        }
                    }
                }
                else
                {
                    // 実行するプログラムステップがない場合、EASY-PROGRAMを終了する。
                    informationSequence.CompleteOperationProgram();
                }

                // EASY-PROGRAMの継続 and ジャンプ未使用時 -> プログラムステップ番号を増加する
                if ((informationSequence.IsCompletionOperationProgram == false)
                    && (isSkipIncrementNumberNextStep == false))
                {
                    // This runs after the message is built, so the message carries the step that
                    // was started and the stored value points at the following step.
                    informationSequence.NumberNextStep++;
                }
            }
            catch (MessageTriggerProcessingException exeception)
            {
                // 処理時例外発生通知送信
                ExchangeMessage(
                    this,
                    CreateErrorMessage(
                        informationSequence.InformationMessageCommunicationStart.IdTarget,
                        informationSequence.InformationMessageCommunicationStart.IdFunction,
                        idSequence,
                        exeception));
            }
        }

        /// <summary>
        /// [処理]アラーム発生状態の確認
        /// </summary>
        /// <param name="idTargetSource">宛先ID</param>
        /// <param name="idSequence">シーケンスNo</param>
        /// <returns>要求値</returns>
        private int CheckAlarmOccurrenceStatus(
            ushort? idTargetSource, string idSequence)
        {
            // Asks the alarm function for the current machine alarm. The value returned by this
            // method is compared against 128 by callers. A level of 128 or more blocks move
            // requests.
            MessageExchangeEventArgs messageExchangeEventArgs =
                new MessageExchangeEventArgs(
                    idTargetSource,
                    IdFunctionFunctionLayer.AlarmInformationControl.ToString(),
                    idSequence,
                    new string[] 
                        { 
                            Resource_fll.MessageRequestGet, 
                            Resource_fll.MessageRequestAlarm, 
                            Resource_fll.MessageRequestData, 
                            Resource_fll.MessageRequestMachine, 
                            Resource_fll.MessageRequestNow
                        });

            // Throws if the reply is not a "got" response, so the index below is reached only for
            // a valid reply.
            ExchangeMessageHasResponseCheck(
                this,
                messageExchangeEventArgs,
                Resource_fll.MessageResponseGot);

            // The first payload field comes right after the common header fields, whose count
            // equals the number of IndexMessageCommon names. It is parsed as hexadecimal, so "80"
            // gives 128.
            return int.Parse(
                messageExchangeEventArgs.MessageResponse[
                    Enum.GetNames(typeof(IndexMessageCommon)).Length],
                        System.Globalization.NumberStyles.HexNumber);
        }
        /// <summary>
        /// [取得]位置データ数
        /// </summary>
        /// <param name="idSequence">シーケンスNo</param>
        /// <returns>位置データ数</returns>
        private uint GetCountMaximumPosition(string idSequence)
        {
            // Reads the position attribute record from the position control function.
            MessageExchangeEventArgs messageExchangeEventArgs =
                new MessageExchangeEventArgs(
                    IdTarget,
                    IdFunctionFunctionLayer.PositionControl.ToString(),
                    idSequence,
                    new string[] 
                                 { 
                                    Resource_fll.MessageRequestGet, 
                                    Resource_fll.MessageRequestPosition, 
                                    Resource_fll.MessageRequestAttribute
                                 });

            ExchangeMessageHasResponseCheck(
                this,
                messageExchangeEventArgs,
                Resource_fll.MessageResponseGot);

            // The count is the second payload field, at header length + 1, and it is parsed as
            // decimal. A non-numeric or negative value throws FormatException or
            // OverflowException.
            return uint.Parse(
                messageExchangeEventArgs.MessageResponse[
                Enum.GetNames(typeof(IndexMessageCommon)).Length + 1]);
        }
        /// <summary>
        /// 処理要求元別のステータス監視間隔取得処理
        /// </summary>
        /// <param name="statusProcessingSource">処理状態</param>
        /// <returns>タイマーの動作時間間隔</returns>
        /// <exception cref="ArgumentOutOfRangeException">case文に記載されていない場合の未定義引数例外</exception>
        private int GetIntervalTimerWait(StatusProcessingSource statusProcessingSource)
        {
            // Every listed source currently maps to the jog monitoring interval. Any source that
            // is not listed throws, so a new StatusProcessingSource must be added here before it
            // can be monitored.
            IntervalOperateTimer intervalOperateTimer;
            if (statusProcessingSource == StatusProcessingSource.RefreshCommandPositionJog)
            {
                // 「JOG移動を要求された」場合、JOGのタイマーの動作時間間隔を取得する
                intervalOperateTimer = IntervalOperateTimer.IntervalTimerMonitorJog;
            }
            else if (statusProcessingSource == StatusProcessingSource.RefreshCommandPositionInching)
            {
                // 「Inching移動を要求された」場合、JOGのタイマーの動作時間間隔を取得する
                intervalOperateTimer = IntervalOperateTimer.IntervalTimerMonitorJog;
            }
            else if (statusProcessingSource == StatusProcessingSource.OperateProgram)
            {
                // 「動作プログラムを開始した」場合、JOGのタイマーの動作時間間隔を取得する
                intervalOperateTimer = IntervalOperateTimer.IntervalTimerMonitorJog;
            }
            else if (statusProcessingSource == StatusProcessingSource.OperateHome)
            {
                // 「原点復帰を要求された」場合、JOGのタイマーの動作時間間隔を取得する
                intervalOperateTimer = IntervalOperateTimer.IntervalTimerMonitorJog;
            }
            else if (statusProcessingSource == StatusProcessingSource.OperateStop)
            {
                // 「停止を要求された」場合、JOGのタイマーの動作時間間隔を取得する
                intervalOperateTimer = IntervalOperateTimer.IntervalTimerMonitorJog;
            }
            else if (statusProcessingSource == StatusProcessingSource.RefreshCommandPositionMove)
            {
                // 「随時指令位置変更による移動を要求された」場合、JOGのタイマーの動作時間間隔を取得する
                intervalOperateTimer = IntervalOperateTimer.IntervalTimerMonitorJog;
            }
            else if (statusProcessingSource == StatusProcessingSource.OperateHomePress)
            {
                // 「押付け原点復帰を要求された」場合、JOGのタイマーの動作時間間隔を取得する
                intervalOperateTimer = IntervalOperateTimer.IntervalTimerMonitorJog;
            }
            else if (statusProcessingSource == StatusProcessingSource.OperatePressProgram)
            {
                // 「押付け動作プログラムを開始した」場合、JOGのタイマーの動作時間間隔を取得する
                intervalOperateTimer = IntervalOperateTimer.IntervalTimerMonitorJog;
            }
            else if (statusProcessingSource == StatusProcessingSource.OperateRotate ||
                     statusProcessingSource == StatusProcessingSource.OperateStopRotate)
            {
                // 「回転を開始した」または、「回転停止を要求された」場合、JOGのタイマーの動作時間間隔を取得する
                intervalOperateTimer = IntervalOperateTimer.IntervalTimerMonitorJog;
            }
            else
            {
                // Reached for sources such as OperatePosition or ReadingRegisterMirrorMonitor,
                // which have no interval assigned.
                throw new System.ArgumentOutOfRangeException();
            }
            // The enum value itself is the interval, used as the timer's period.
            return (int)intervalOperateTimer;
        }
        /// <summary>
        /// 有効な位置番号を取得
        /// </summary>
        /// <param name="idSequence">シーケンスNo</param>
        /// <returns>要求値</returns>
        private List<int> GetNumberPositionValid(string idSequence)
        {
            // Returns position numbers whose target value is present and passes the decimal format
            // check. The order is the order of the response.
            List<int> listValidNumberPosition = new List<int>();
            listValidNumberPosition.Clear();

            // The dummy device does not communicate, so positions 0 and 1 are reported as valid
            // without a request.
            if (TypeSlaveMachine.Dummy == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // ダミー装置の場合、固定の位置番号を返す
                listValidNumberPosition.Add(0);
                // Fixed pair for the dummy device. Callers see the same list on every call.
                listValidNumberPosition.Add(1);
            }
            else
            {
                // Requests normal position data. The final "false" flag is sent as lowercase text,
                // because bool.ToString gives "False".
                MessageExchangeEventArgs messageExchangeEventArgs =
                    new MessageExchangeEventArgs(
                        IdTarget,
                        IdFunctionFunctionLayer.PositionControl.ToString(),
                        idSequence,
                        new string[] 
                                     { 
                                        Resource_fll.MessageRequestGet, 
                                        Resource_fll.MessageRequestPosition, 
                                        Resource_fll.MessageRequestData, 
                                        Resource_fll.MessageRequestMachine, 
                                        Resource_fll.MessageRequestNormal, 
                                        false.ToString().ToLower()
                                     });

                // Throws when the reply is not a "got" response, so an empty list here means the
                // device reported no usable positions, not a failed request.
                ExchangeMessageHasResponseCheck(
                    this,
                    messageExchangeEventArgs,
                    Resource_fll.MessageResponseGot);

                // Declared outside the loop. If TryParse fails it sets this to 0, and the error is
                // only reported, so a row with a bad number but a valid target may still add
                // position 0.
                int numberPosition = 0;

                // Each payload row after the header is "number,?,target,...", split on the first
                // character of the comma resource.
                for (int index = Enum.GetNames(
                        typeof(IndexMessageCommon)).Length;
                        index < messageExchangeEventArgs.MessageResponse.Length;
                        index++)
                {
                    // Field [2] is the target position. Rows with two fields or fewer, or with an
                    // empty target, are treated as unset positions.
                    string[] responformatIndex = messageExchangeEventArgs.MessageResponse[index].Split(
                        Resource_fll.StringComma.ToCharArray()[0]);

                    // 位置番号
                    if (int.TryParse(responformatIndex[0], out numberPosition) == false)
                    {
                        // フォーマット不正報告
                        IssueErrorFormatMessageImpropriety(
                            IdTarget,
                            IdFunction,
                            IdTarget,
                            IdFunctionFunctionLayer.PositionControl.ToString(),
                            messageExchangeEventArgs.MessageResponse);
                    }

                    // 動作目標位置の値が空の場合はスキップ
                    if ((responformatIndex.Length > 2) && (responformatIndex[2] != string.Empty))
                    {
                        // A target that fails the decimal format check (the "R×10" form) is
                        // silently dropped, and the scan continues with the next row.
                        try
                        {
                            // フォーマットチェック「R×10」
                            CheckValueFormatDecimal(responformatIndex[2]);

                            // 動作目標位置の値が有効な場合は保持
                            listValidNumberPosition.Add(numberPosition);
                        }
                        catch
                        {
                            // 例外が発生したら、その位置番号無視して、次の位置の確認に移る。
                        }
                    }
                }
            }

            // An empty list is possible when no row carries a valid target.
            return listValidNumberPosition;
        }
        /// <summary>
        /// レジスタ更新待ち(継続更新レジスタのみ)
        /// </summary>
        /// <param name="informationSequence">情報（シーケンス）</param>
        /// <param name="symbolRegister">レジスタのシンボル</param>
        /// <returns>結果</returns>
        private bool WaitCompleteContinuousUpdateMirrorMonitorRegister(InformationSequenceSingleActuatorControl informationSequence, string symbolRegister)
        {
            // Returns true once the mirror monitor value for symbolRegister is known to be newer
            // than the last communication completion. Callers keep polling while it returns false.
            bool isOperationCompletion = false;

            // The mirror monitor category is chosen once and used for both the synchronised path
            // and the explicit read path.
            IdCategoryModbus idCategoryModbus = GetIdCategoryMirrorMonitor();

            //--------------------------------------------------
            // ミラーモニタ領域更新周期(スレーブ／群構成によるマルチプル)が設定されている場合
            //--------------------------------------------------
            if (VirtualSlaveMachine.GetPeriodSynchronization(
                    (uint)idCategoryModbus) > 0)
            {
                // 通信完了時からの経過時間（ms）
                int diffTimeCompleteCommunicationMilliSeconds =
                    (int)(DateTime.Now - informationSequence.TimeCompleteCommunication).TotalMilliseconds;

                // レジスタを取得（最終更新値）
                Dictionary<string, ValueRegister[]> informationRegister = GetInformationsRegister(
                    idCategoryModbus,
                    new string[] { symbolRegister },
                    Resource_fll.MessageRequestActuator);

                // A failed register read returns false, meaning "not yet", so the caller polls
                // again rather than failing.
                if (GetValueRegister(
                    informationRegister,
                    VirtualSlaveMachine.AddressSlave,
                    (uint)idCategoryModbus,
                    symbolRegister,
                    0,
                    Resource_fll.MessageRequestActuator).Result == false)
                {
                    // Same as "not updated", so this path relies on the caller's repeated polling.
                    return false;
                }

                // 経過時間
                int diffTimeMilliSeconds = informationRegister[symbolRegister][0].TimeElapsed;

                // 更新待ち
                // ※通信完了検出後、経過時間よりも大きい値が更新されるまで、レジスタ情報のミラーモニタを取得する
                if (diffTimeMilliSeconds < diffTimeCompleteCommunicationMilliSeconds)
                {
                    // 取得した値は更新が完了
                    isOperationCompletion = true;
                }
            }
            else
            {
                // 全てのミラーモニタの取得が完了していない場合、
                if (informationSequence.StatusProcessingSource != StatusProcessingSource.ReadingRegisterMirrorMonitor)
                {
                    //--------------------------------------------------
                    // ミラーモニタ読み取り開始
                    //--------------------------------------------------

                    // 元に戻される要求元処理状態を保持
                    informationSequence.StatusProcessingSourceBeforeReadingRegisterMirrorMonitor =
                        informationSequence.StatusProcessingSource;

                    // 処理要求元「ミラーモニタ取得中」
                    informationSequence.IsCompletionReadingRegisterMirrorMonitor = false;
                    // The source is switched to the mirror read state, so later calls take the
                    // "wait for read" branch. The previous source is saved above, so it can be
                    // restored when the read finishes.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingRegisterMirrorMonitor;

                    // ルート要求情報
                    List<object> paramRouteRequest =
                        GenerateInformationRouteCommunication(informationSequence);

                    // Communication failures are rethrown as a MessageTriggerProcessingException
                    // of communication type. That lets the step executor's catch report them as an
                    // error message.
                    try
                    {
                        // ミラーモニタの読み出し要求
                        VirtualSlaveMachine.ReadRegisters(
                            paramRouteRequest,
                            (uint)idCategoryModbus,
                            false);
                    }
                    catch (Exception exception)
                    {
                        // 処理時例外発生通知送信
                        throw new MessageTriggerProcessingException(
                            exception,
                            (ushort)DecisionErrorApplication.Communication,
                            Resource_fll.MessageRequestActuator,
                            new string[]
                                        { 
                                            String.Join(Resource_fll.StringInputRangeJoin,
                                            new string[]{ IdFunction, Resource_fll.MessageRequestActuator,})
                                        });
                    }
                }
                else
                {
                    // The completion flag is set elsewhere when the asynchronous read finishes.
                    // Until then this returns false, and the source stays
                    // ReadingRegisterMirrorMonitor.
                    if (informationSequence.IsCompletionReadingRegisterMirrorMonitor)
                    {
                        // 復帰
                        informationSequence.StatusProcessingSource = informationSequence.StatusProcessingSourceBeforeReadingRegisterMirrorMonitor;
                        // The saved source is restored before reporting completion, so the next
                        // poll goes back to normal processing.
                        isOperationCompletion = true;
                    }
                }
            }

            return isOperationCompletion;
        }
        /// <summary>
        /// レジスタ更新待ち(DSS1)
        /// </summary>
        /// <param name="informationSequence">情報（シーケンス）</param>
        /// <returns>結果</returns>
        private bool WaitCompleteContinuousUpdateDss1Register(InformationSequenceSingleActuatorControl informationSequence)
        {
            bool isOperationCompletion = false;
            // When a gateway driver status address is present, DSS1 needs no mirror refresh and
            // counts as complete immediately.
            if (this.addressSlaveGatewayDriverStatus != null)
            {
                // ゲートウェイドライバ
                isOperationCompletion = true;
            }
            else
            {
                // ミラーモニタ
                isOperationCompletion = WaitCompleteContinuousUpdateMirrorMonitorRegister(informationSequence, Resource_fll.SymbolDss1);
            }

            return isOperationCompletion;
        }
        /// <summary>
        /// [取得]有効なステージ（押付け実行中）
        /// </summary>
        /// <returns>ステージ</returns>
        private string GetValidStageRunningPressControl()
        {
            // リターン
            List<string> retrun = new List<string>();
            retrun.Clear();

            // Each GetValueBit(...).Value below throws if no value is returned, so this method
            // needs readable mirror data.
            IdCategoryModbus idCategoryModbus = GetIdCategoryMirrorMonitor();

            // 押付けスイッチ信号
            // 接近動作
            if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpmn, Resource_fll.BitSymbolEapr, 0, Resource_fll.MessageRequestActuator).Value)
            {
                // Builds a comma-joined list of the press stages that are enabled, in fixed order:
                // approach, exploration, pressurization, stop, reduced pressure, return, waiting.
                retrun.Add(LowercaseFirstLetter(StagePressControl.ApproachAction.ToString()));
            }

            // 弱押し動作押し付け未完
            if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpmn, Resource_fll.BitSymbolEsrc, 0, Resource_fll.MessageRequestActuator).Value)
            {
                retrun.Add(LowercaseFirstLetter(StagePressControl.ExplorationAction.ToString()));
            }

            // 加圧動作（加圧中、加圧完了）
            retrun.Add(LowercaseFirstLetter(StagePressControl.PressurizationAction.ToString()));

            // 加圧停止
            if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpmn, Resource_fll.BitSymbolEstp, 0, Resource_fll.MessageRequestActuator).Value)
            {
                retrun.Add(LowercaseFirstLetter(StagePressControl.PressurizationStop.ToString()));
            }

            // 減圧動作未完
            if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpmn, Resource_fll.BitSymbolEdcp, 0, Resource_fll.MessageRequestActuator).Value)
            {
                retrun.Add(LowercaseFirstLetter(StagePressControl.ReducedPressureAction.ToString()));
            }

            // 復帰動作
            if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpmn, Resource_fll.BitSymbolErtn, 0, Resource_fll.MessageRequestActuator).Value)
            {
                retrun.Add(LowercaseFirstLetter(StagePressControl.ReturnAction.ToString()));
            }

            // 押付け指令値待ち
            if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpmn, Resource_fll.BitSymbolEwit, 0, Resource_fll.MessageRequestActuator).Value)
            {
                retrun.Add(LowercaseFirstLetter(StagePressControl.Waiting.ToString()));
            }

            // The join uses the comma resource, for example "approachAction,pressurizationAction".
            return string.Join(Resource_fll.StringComma, retrun);
        }
        /// <summary>
        /// [取得]単軸ステージ制御状態（押付け実行中）
        /// </summary>
        /// <returns>ステータス</returns>
        private string GetStageRunningPressControl()
        {
            // ステータス
            StagePressControl status = StagePressControl.Unexecuted;

            // The status bits are tested in priority order, and the first set bit wins. If no bit
            // is set, the result is "unexecuted".
            IdCategoryModbus idCategoryModbus = GetIdCategoryMirrorMonitor();

            // 押付けステータス信号
            if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpst, Resource_fll.BitSymbolAprc, 0, Resource_fll.MessageRequestActuator).Value)
            {
                // 接近動作
                status = StagePressControl.ApproachAction;
            }
            else if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpst, Resource_fll.BitSymbolSerc, 0, Resource_fll.MessageRequestActuator).Value)
            {
                // 弱押し動作
                status = StagePressControl.ExplorationAction;
            }
            else if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpst, Resource_fll.BitSymbolPrss, 0, Resource_fll.MessageRequestActuator).Value)
            {
                // 加圧動作
                status = StagePressControl.PressurizationAction;
            }
            else if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpst, Resource_fll.BitSymbolPstp, 0, Resource_fll.MessageRequestActuator).Value)
            {
                // 加圧停止
                status = StagePressControl.PressurizationStop;
            }
            else if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpst, Resource_fll.BitSymbolDcmp, 0, Resource_fll.MessageRequestActuator).Value)
            {
                // 減圧動作
                status = StagePressControl.ReducedPressureAction;
            }
            else if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpst, Resource_fll.BitSymbolRtrn, 0, Resource_fll.MessageRequestActuator).Value)
            {
                // 復帰動作
                status = StagePressControl.ReturnAction;
            }
            else if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpst, Resource_fll.BitSymbolWait, 0, Resource_fll.MessageRequestActuator).Value)
            {
                // 押付け指令値待ち
                status = StagePressControl.Waiting;
            }
            else if (GetValueBit(idCategoryModbus, Resource_fll.SymbolPpst, Resource_fll.BitSymbolMphm, 0, Resource_fll.MessageRequestActuator).Value)
            {
                // 動作プログラム移動中
                status = StagePressControl.HomeProgramMove;
            }

            // The enum name is returned with its first letter lowercased, for example
            // "pressurizationAction".
            return LowercaseFirstLetter(status.ToString());
        }
        /// <summary>
        /// ［取得］処理結果（処理）
        /// </summary>
        /// <param name="idTargetSource">宛先ID\送信先識別子</param>
        /// <param name="idSequence">シーケンスNo</param>
        /// <param name="command">送信要求</param>
        /// <param name="typeOperationActuator">実行オペレーション</param>
        /// <param name="isCheckAlarm">アラーム確認の実行有無</param>
        /// <param name="isCheckStatusOtherFunction">他要求処理状態機能の状態確認の実行有無</param>
        /// <param name="isCheckModeActionStatus">モード動作ステータス確認の実行有無</param>
        /// <returns>処理結果</returns>
        private ResultCheckCommand GetResultCheckFunctionOperationStatusFunctionSingleActuatorControl(
            ushort? idTargetSource, string idSequence, string command,
            TypeOperationActuator typeOperationActuator,
            bool isCheckAlarm,
            bool isCheckStatusOtherFunction,
            bool isCheckModeActionStatus)
        {
            // ステータス
            StatusResultCheck isTrue = StatusResultCheck.True;
            // Non stays as the result only when every enabled check passes. When a move is
            // prohibited, the code is set while isTrue stays True.
            ErrorApplication errorApplication = ErrorApplication.Non;
            string typeCommand = Resource_fll.MessageRequestActuator;
            List<string> listMessageStart = new List<string>();
            listMessageStart.Clear();                                  // メッセージ入力：前提
            List<string> listMessageEnd = new List<string>();
            listMessageEnd.Clear();                                    // メッセージ入力：終了

            // モード動作ステータス
            if (isCheckModeActionStatus &&
                (GetModeActionStatus(IdTarget, idSequence) == false))
            {
                // モード動作未対応エラー
                isTrue = StatusResultCheck.False;
                // Mode failure is reported on its own. The axis type, alarm and other-function
                // checks are skipped.
                errorApplication = ErrorApplication.OperationActuatorModeOperationAuto;
                listMessageEnd.Add(string.Empty);
                listMessageEnd.Add(string.Empty);
                listMessageEnd.Add(LowercaseFirstLetter(typeOperationActuator.ToString()));
            }
            else
            {
                // ステージ種再チェック
                bool isExceptionCommunication = false;
                // The servo operation skips the axis type check. For any other operation, a read
                // failure is treated as "axis type is fine", not as an error.
                if (typeOperationActuator != TypeOperationActuator.Servo)
                {
                    try
                    {
                        isExceptionCommunication = GetValueBit(
                            IdCategoryModbus.Axis, Resource_fll.SymbolAtyp,
                            Resource_fll.BitSymbolEfct, 0,
                            typeCommand).Value;
                    }
                    catch
                    {
                        isExceptionCommunication = false;
                    }
                }

                if (isExceptionCommunication)
                {
                    // ステージ種不正時の個別エラー
                    isTrue = StatusResultCheck.False;
                    errorApplication = ErrorApplication.NothingValidAxis;
                    listMessageEnd.Add(string.Empty);
                    listMessageEnd.Add(string.Empty);
                    // The error details carry two empty fields, then the slave address in
                    // hexadecimal, then the machine code.
                    listMessageEnd.Add(VirtualSlaveMachine.AddressSlave.ToString(
                            Resource_fll.HexadecimalFormatString001));
                    listMessageEnd.Add(GetCodeMachine(VirtualSlaveMachine));
                }
                else
                {
                    // A read alarm level of 128 or more fails the check with the stop-level alarm
                    // error.
                    if (isCheckAlarm)
                    {
                        // アラームステータス
                        int codeAlarm = CheckAlarmOccurrenceStatus(
                            idTargetSource, idSequence);

                        // アラームレベルチェック
                        if (128 <= codeAlarm)
                        {
                            // 動作アラーレベル停止発生
                            isTrue = StatusResultCheck.False;
                            errorApplication = ErrorApplication.OperationActuatorOccurredAlarmLevelStop;
                            listMessageEnd.Add(string.Empty);
                            listMessageEnd.Add(string.Empty);
                            listMessageEnd.Add(LowercaseFirstLetter(typeOperationActuator.ToString()));
                        }
                    }

                    if ((isTrue == StatusResultCheck.True)
                            && isCheckStatusOtherFunction)
                    {
                        // 移動ステータスチェック
                        try
                        {
                            // This throws when another function is moving the actuator. Only the
                            // move-prohibited code is converted into a result. Every other error
                            // propagates to the caller.
                            CheckExistenceMoveStatusFunction<InformationSequenceSingleActuatorControl>(
                                IdTarget,
                                CategoryFunction.SlaveMachine.ToString(),
                                Resource_fll.MessageRequestActuator,
                                GetTypeProcessing(
                                    Resource_fll.MessageRequestActuator,
                                    command,
                                    LowercaseFirstLetter(typeOperationActuator.ToString())),
                                new string[]{ IdFunction });
                        }
                        catch (MessageTriggerProcessingException exception)
                        {
                            // Only errorApplication and the details are set. isTrue remains True,
                            // so callers must inspect errorApplication as well.
                            if (exception.CodeDecision == (ushort)ErrorApplication.ActuatorMoveProhibited)
                            {
                                errorApplication = (ErrorApplication)exception.CodeDecision;
                                listMessageEnd.AddRange(exception.Details);
                            }
                            else
                            {
                                // This rethrow resets the exception's stack trace to this line.
                                throw exception;
                            }
                        }
                    }
                }
            }

            return new ResultCheckCommand(
                            isTrue,
                            errorApplication,
                            typeCommand,
                            listMessageEnd.ToArray(),
                            listMessageStart.ToArray());
        }

        /// <summary>
        /// [取得]システムパラメータ情報
        /// </summary>
        /// <param name="idSequence">シーケンスNo</param>
        /// <param name="idTarget">送信先識別子</param>
        /// <param name="dictionaryTarget">対象</param>
        /// <param name="listSymbolRequired">必須シンボル</param>
        /// <returns>システムパラメータ情報</returns>
        private Dictionary<string, uint> GetSystemParamter(
            string idSequence, ushort? idTarget, Dictionary<uint, List<string>> dictionaryTarget, List<string> listSymbolRequired)
        {
            // Maps each symbol to its parameter value, keeping only the entries requested in
            // dictionaryTarget.
            Dictionary<string, uint> category =
                new Dictionary<string, uint>();
            category.Clear();
            MessageExchangeEventArgs messageExchangeEventArgs =
                new MessageExchangeEventArgs(
                    idTarget,
                    IdFunctionFunctionLayer.ParameterControl.ToString(),
                    idSequence,
                    new string[]
                            { 
                                Resource_fll.MessageRequestGet, 
                                Resource_fll.MessageRequestParameter, 
                                Resource_fll.MessageRequestData,
                                Resource_fll.MessageRequestMachine,
                                Resource_fll.MessageRequestSystem,
                                false.ToString().ToLower()
                            });

            ExchangeMessageHasResponseCheck(
                this,
                messageExchangeEventArgs,
                Resource_fll.MessageResponseGot);

            // Each row is "index(hex),?,symbol,value(hex)". A missing field or a non-hex value
            // throws.
            for (int index = Enum.GetNames(
                    typeof(IndexMessageCommon)).Length;
                    index < messageExchangeEventArgs.MessageResponse.Length;
                    index++)
            {
                string[] responformatIndex = messageExchangeEventArgs.MessageResponse[index].Split(
                    Resource_fll.StringComma[0]);

                // コマンドインデックス
                uint indexCommand = uint.Parse(
                    responformatIndex[0],
                    NumberStyles.HexNumber); // B5-B4

                // シンボル
                string symbol = responformatIndex[2];     // B7

                // パラメータ値
                uint variableData = uint.Parse(responformatIndex[3],
                    NumberStyles.HexNumber);             // B10-B8

                // A symbol is accepted only under its own command index. Add throws
                // ArgumentException if the same symbol appears twice in the response.
                if (dictionaryTarget.ContainsKey(indexCommand) && dictionaryTarget[indexCommand].Contains(symbol))
                {
                    category.Add(symbol, variableData);
                }
            }

            // 必須シンボル
            foreach (string symbol in listSymbolRequired)
            {
                // A required symbol that is absent fails the whole read with NoDataSpecified,
                // reporting the slave address.
                if (category.ContainsKey(symbol) == false)
                {
                    // エラーステータス応答
                    throw new MessageTriggerProcessingException(
                        (ushort)ErrorApplication.NoDataSpecified,
                        Resource_fll.MessageRequestActuator,
                        new string[]{
                            VirtualSlaveMachine.AddressSlave.ToString(
                                Resource_fll.HexadecimalFormatString001) });
                }
            }

            return category;
        }
        /// <summary>
        /// 「パルス/φ」を考慮した全域変数の設定
        /// </summary>
        /// <param name="transferRegisterBuffer">転送レジスタバッファ</param>
        /// <param name="informationSystemParameter">システムパラメータ情報</param>
        /// <param name="idSequence">シーケンスNo</param>
        private void SetDataTransferCommonJogInching(
            Dictionary<string, uint?[]> transferRegisterBuffer,
            Dictionary<string, uint> informationSystemParameter,
            string idSequence)
        {
            // SetDataTransferCommonJogInching adds each register once. Add throws if
            // transferRegisterBuffer already holds any of these symbols, so the buffer must be new
            // for each call.
            transferRegisterBuffer.Add(Resource_fll.SymbolAcmd, new uint?[]{ informationSystemParameter[Resource_fll.SymbolAcmd] });

            // The Dcmd register is filled with the Acmd parameter value.
            transferRegisterBuffer.Add(Resource_fll.SymbolDcmd, new uint?[]{ informationSystemParameter[Resource_fll.SymbolAcmd] });

            // パルス
            if (GetStatusRelationPosition(
                IdTarget,
                idSequence,
                ObjectSupport.Unit,
                new string[]{ Resource_fll.BitSymbolPsdn },
                Resource_fll.MessageRequestPosition))
            {
                // パルス入力 × 10(単位が代わっても一致しなければならない)
                informationSystemParameter[Resource_fll.SymbolInp] *= 10;
            }
            // In pulse units the in-position value is scaled by 10 before it is sent. The
            // informationSystemParameter entry is updated in place, so the caller's dictionary
            // also holds the scaled value. For example, 5 becomes 50.
            transferRegisterBuffer.Add(Resource_fll.SymbolInp, new uint?[]{informationSystemParameter[Resource_fll.SymbolInp]});

            //--------------------------------------------------
            // 「逆走防止　ＯＦＦ」と、「逆走防止　ＯＮ」で、
            // パラメータ領域の定義は異なる。

            if (informationSystemParameter.ContainsKey(Resource_fll.SymbolSpow))
            {
                // With reverse-run protection the parameter area differs, and Spow may be absent.
                // When it is missing, the register is written as 0 instead of failing.
                transferRegisterBuffer.Add(Resource_fll.SymbolSpow, new uint?[]{informationSystemParameter[Resource_fll.SymbolSpow]});
            }
            else
            {
                transferRegisterBuffer.Add(Resource_fll.SymbolSpow, new uint?[]{ 0 });
            }
            if (informationSystemParameter.ContainsKey(Resource_fll.SymbolDpow))
            {
                transferRegisterBuffer.Add(Resource_fll.SymbolDpow, new uint?[]{informationSystemParameter[Resource_fll.SymbolDpow]});
            }
            else
            {
                transferRegisterBuffer.Add(Resource_fll.SymbolDpow, new uint?[]{ 0 });
            }
            //--------------------------------------------------

            transferRegisterBuffer.Add(Resource_fll.SymbolPpow, new uint?[]{ (uint)0 });
            // These power and Ctf2/Znmp/Znlp registers are always cleared to 0 for jog and
            // inching.
            transferRegisterBuffer.Add(Resource_fll.SymbolLpow, new uint?[]{ (uint)0 });

            transferRegisterBuffer.Add(Resource_fll.SymbolCtf2, new uint?[]{ (uint)0 });
            transferRegisterBuffer.Add(Resource_fll.SymbolZnmp, new uint?[]{ (uint)0 });
            transferRegisterBuffer.Add(Resource_fll.SymbolZnlp, new uint?[]{ (uint)0 });
        }
        #endregion
    }
}
