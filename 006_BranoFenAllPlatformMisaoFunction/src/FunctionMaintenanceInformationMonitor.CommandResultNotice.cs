using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// メンテナンス情報モニタを表すクラス
    /// </summary>
    public partial class FunctionMaintenanceInformationMonitor : FunctionProfileSlaveMachine
    {
        #region メソッド

        /// <summary>
        /// プログラムの診断情報データ定期送信要求 (処理の起点)
        /// Method_016
        /// 引数:識別子
        /// 戻り値:なし
        /// </summary>
        /// <param name="idSequence"></param>
        private void GetDiagnosisPeriodicHandler(object idSequence)
        {
            // 処理中固有文字列が有効かチェック
            InformationSequenceMaintenanceInformationMonitor informationProcessing =
                GetInformationSequenceStartProcessingTimerHandler<InformationSequenceMaintenanceInformationMonitor>(
                    timerGettingDiagnosis, (string)idSequence);
            // The lookup validates the sequence identifier for this timer tick. When it yields
            // null nothing is sent, but the timer below is still re-armed while it is non-null, so
            // the periodic cycle continues.
            if (informationProcessing != null)
            {
                // 診断情報の問合せメッセージを送信する。
                try
                {
                    // ------------------------------
                    // 診断情報の問合せメッセージ
                    List<string> listOutputEventMessageDiagnosis = new()
                    {
                        Properties.Resource_fll.MessageRequestNotice,
                        Properties.Resource_fll.MessageRequestDiagnosis,
                        Properties.Resource_fll.MessageRequestData
                    };

                    // 各項目を設定
                    List<string> listDataAttribute = new List<string>();
                    listDataAttribute.Clear();
                    // レジスタの値を取得
                    var registers = VirtualSlaveMachine.GetRegisters(
                        (uint)informationProcessing.IdCategoryTargetDiagnosis, informationProcessing.ListSymbolDiagnosis.ToArray());
                    // Only symbols present in dictionaryDataDiagnosis can be handled here. An
                    // unknown key throws inside the try, and the catch then ends the periodic
                    // cycle by clearing the timer.
                    foreach (var register in registers.Keys)
                    {
                        // 取得したレジスタ情報により、キャッシュを更新
                        dictionaryDataDiagnosis[register].Address = registers[register][0].Address;
                        dictionaryDataDiagnosis[register].SizeData = registers[register][0].SizeDataWord;
                        // Value is read through .Value. If it holds no value, the resulting
                        // exception is handled like any other failure: an error is reported and
                        // the periodic timer is stopped.
                        dictionaryDataDiagnosis[register].ValueRegister = registers[register][0].Value.Value;

                        // 属性シンボル名と値を結合してリストに保持
                        listDataAttribute.Add(string.Join(
                            Properties.Resource_fll.StringComma, [
                                dictionaryDataDiagnosis[register].AttributeMaintenance.SymbolData,
                                dictionaryDataDiagnosis[register].ValueFormat]));
                    }

                    // This is the elapsed time since the previous diagnosis message, in whole
                    // milliseconds, truncated toward zero. For example, 1500.7 ms becomes 1500.
                    int timeLastSendingMessageDiagnosis =
                        (int)(DateTime.Now - informationProcessing.TimeLastSendingMessageDiagnosis).TotalMilliseconds;
                    // The message layout is fixed: the three header words, then the elapsed
                    // milliseconds, then one "symbol,value" pair per register. The receiver
                    // depends on this order.
                    listOutputEventMessageDiagnosis.Add(timeLastSendingMessageDiagnosis.ToString());
                    listOutputEventMessageDiagnosis.AddRange(listDataAttribute);

                    // プログラム出力
                    var eventArgsApparatusControl = new MessageExchangeEventArgs(
                        informationProcessing.InformationMessageCommunicationStart.IdTarget,   // 送信先識別子
                        informationProcessing.InformationMessageCommunicationStart.IdFunction, // 送信先機能の識別子
                        (string)idSequence,          // 識別子
                        listOutputEventMessageDiagnosis.ToArray()); // メッセージ
                    // This runs only after the message has been handed off, so the next elapsed
                    // value measures the time between two successful sends.
                    ExchangeMessage(this, eventArgsApparatusControl);
                    // If the send throws, this line is skipped and the catch clears the timer, so
                    // no later tick reads a stale timestamp.
                    informationProcessing.TimeLastSendingMessageDiagnosis = DateTime.Now;
                }
                catch (Exception e)
                {
                    // プログラム出力
                    ExchangeMessage(this, CreateErrorMessage(e,
                        informationProcessing.InformationMessageCommunicationStart.IdTarget,// 送信先識別子
                        informationProcessing.InformationMessageCommunicationStart.IdFunction, // 送信先機能の識別子
                        (string)idSequence,                     // 識別子
                        // 例外コードを16進文字列に変換
                        ((ushort)0xCB03).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                        string.Empty,
                        new string[] { string.Join(Properties.Resource_fll.StringInputRangeJoin, IdFunction, Properties.Resource_fll.MessageRequestDiagnosis) }));

                    // エラーが発生した場合は、資源管理子を無効
                    timerGettingDiagnosis = null;
                }
            }

            // The timer is one-shot, with Timeout.Infinite as its period, and it is re-armed at
            // the end of each tick so that ticks never overlap. Once an error has set it to null,
            // the cycle stops for good.
            if (timerGettingDiagnosis != null)
            {   // 次回の診断情報送信を設定
                // 資源管理子を有効化
                timerGettingDiagnosis.Change(periodSynchronizationDiagnosis, Timeout.Infinite);
            }
        }

        /// <summary>
        /// スレーブマシンのコントロールコマンドの受信イベント ハンドラー
        /// Method_017
        /// 引数:sender:イベント発生元
        /// 　　:e:受信したコントロールコマンドの情報
        /// 戻り値:なし
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">受信したコントロールコマンドの情報</param>
        private void CommandResultNoticeEventHandler(object sender, ControlCommandReceivedEventArgs e)
        {
            // The route of the received command is mapped back to the sequence identifier that
            // started the request. All later state is looked up by that identifier.
            string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e);
            CommandResultNotice(idSequence);
        }

        /// <summary>
        /// スレーブマシンのコントロールコマンド2の受信イベント ハンドラー
        /// Method_018
        /// 引数:sender:イベント発生元
        /// 　　:e:受信したコントロールコマンド2の情報
        /// 戻り値:なし
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">受信したコントロールコマンド2の情報</param>
        private void Command2ResultNoticeEventHandler(object sender, ControlCommand2ReceivedEventArgs e)
        {
            // The identifier comes from the route in the same way as for the first control
            // command, so both handlers share one sequence table.
            string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e);

            // 変数宣言
            bool isSuccess;

            // メンテナンス情報の更新要求処理中情報を取得
            InformationSequenceMaintenanceInformationMonitor informationSequence =
                GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            // Results for unknown or already finished sequences are ignored.
            if (informationSequence == null)
                return;

            // メンテナンス情報モニタの更新要求処理中情報の状態から、完了したコマンドを判断
            // Areg更新中かチェック
            if (StatusProcessingSource.UpdatingEncoderMaintenance == informationSequence.StatusProcessingSource)
            {   // Areg更新中
                // 送信すべき余寿命情報更新があるか
                if (0 == informationSequence.ListTypeEncoderMaintenanceNotSend.Count)
                {   // 情報なし
                    // This stays false when the check throws. The error is then reported, and
                    // execution also falls through into the "not needed" branch, which sends the
                    // completion message with NecessaryUnexecuted.
                    isSuccess = false;
                    // ソフトウェアリセットの実行が必要かチェック
                    try
                    {
                        isSuccess = CheckExecutabilitySoftwareReset(idSequence);
                    }
                    catch (MessageTriggerProcessingException ePap)
                    {
                        ExchangeMessage(this, CreateErrorMessage(IdTarget, IdFunction, idSequence, ePap));
                    }

                    // The three reset branches in this file follow the same order: wait for the
                    // encoder memory write, register the trigger that handles the "Reseted"
                    // response, change the status, then send the reset request.
                    if (isSuccess)
                    {   // 実行が必要
                        // エンコーダーメモリへのデータ書込み完了までの時間 (ミリ秒) ウェイト
                        WaitProcessingAsync(TimeWaitWriteCompletionEncoderFram).ConfigureAwait(true).GetAwaiter().GetResult();

                        // トリガー処理情報を作成する
                        InformationMessageCommunication informationMessageCommunication =
                            new InformationMessageCommunication(
                                IdTarget,
                                IdFunctionFunctionLayer.SoftwareReset.ToString(),
                                new List<InformationMessageTriggerProcessing>());

                        // トリガー処理情報を通信メッセージ処理情報に追加
                        AddTriggerProcessingInformationMessageCommunication(
                            informationMessageCommunication,
                            Properties.Resource_fll.MessageResponseReseted,
                            Properties.Resource_fll.MessageResponseSoftwareReset,
                            Properties.Resource_fll.MessageResponseMachine,
                            null,
                            ExecuteResetedSoftwareresetMachine);

                        // メンテナンス情報モニタ、スレーブマシン内に、ソフトウェアリセット要求進行中情報を生成し、処理情報を設定
                        informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
                        // The status must change before the request is sent, so that the reset
                        // response is recognized as belonging to the reset stage of an encoder
                        // maintenance update.
                        informationSequence.StatusProcessingSource = StatusProcessingSource.ResettingSoftwareEncoderMaintenanceUpdate;

                        // メンテナンス情報モニタは、メンテナンス情報の機能にソフトウェアリセット要求メッセージを送信
                        MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(
                            IdTarget,
                            IdFunctionFunctionLayer.SoftwareReset.ToString(),
                            informationSequence.IdSequenceSource,
                            new string[] {
                                Properties.Resource_fll.MessageRequestReset,
                                Properties.Resource_fll.MessageRequestSoftwareReset,
                                Properties.Resource_fll.MessageRequestMachine,
                                false.ToString().ToLower(),
                                false.ToString().ToLower(),
                                true.ToString().ToLower()
                            });
                        // The request is sent under the source sequence identifier. A response
                        // other than the "processing" reply is checked by the callee.
                        ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
                        // The return is needed so that no completion message goes out here. The
                        // registered trigger handles the reset response instead.
                        return;
                    }
                    else
                    {   // 実行不要
                        // 更新要求を行ったメンテナンス情報の機能に、更新完了をメッセージを送信
                        RemoveInformationSequence(idSequence);
                        ExchangeMessage(this, new MessageExchangeEventArgs(
                            informationSequence.InformationMessageCommunicationStart.IdTarget,// 送信先識別子
                            informationSequence.InformationMessageCommunicationStart.IdFunction, // 送信先機能の識別子
                            idSequence,  // 識別子
                            new string[] {
                                Properties.Resource_fll.MessageResponseSeted,
                                Properties.Resource_fll.MessageRequestMaintenance,
                                Properties.Resource_fll.MessageRequestData,
                                false.ToString().ToLower(),
                                LowercaseFirstLetter(StatusSoftwareResetExecute.NecessaryUnexecuted.ToString()) // ソフトウェアリセットが必要でリセット未実行
                            }));
                    }
                }
                else
                {   // 情報あり
                    // １個取り出し、取り出した項目を削除
                    TypeMaintenanceInformationAreg argTypeMaintenanceInformation = informationSequence.ListTypeEncoderMaintenanceNotSend[0];
                    // The list is worked as a queue. The first item is removed before it is sent,
                    // so each type is sent at most once, even if the send throws. Each completed
                    // command then triggers the next item, until the list is empty.
                    informationSequence.ListTypeEncoderMaintenanceNotSend.RemoveAt(0);
                    // 更新要求メソッド
                    try
                    {
                        SendUpdateEncoderMaintenanceInformation(
                            argTypeMaintenanceInformation,
                            informationSequence.InformationDataTransferEncoderMaintenance[argTypeMaintenanceInformation],
                            idSequence,
                            informationSequence.TargetProcessing);
                    }
                    catch (MessageTriggerProcessingException ePap)
                    {
                        ExchangeMessage(this, CreateErrorMessage(
                            informationSequence.InformationMessageCommunicationStart.IdTarget,
                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                            idSequence,
                            ePap));
                    }
                }
            }
            else if (informationSequence.StatusProcessingSource == StatusProcessingSource.UpdateRefuelingTime)
            {   // HcのAReg更新(燃料補給時刻)中
                // HcのAReg更新(移動距離初期化)に移行
                informationSequence.StatusProcessingSource = StatusProcessingSource.InitializeTravelDistanceAfterRefueling;
                // The status advances before the send, so the next command result for this
                // sequence is treated as the travel-distance initialization step. That step clears
                // OilLimitZeroClear by writing the value 0.
                try
                {
                    SendUpdateEncoderMaintenanceInformation(
                        TypeMaintenanceInformationAreg.OilLimitZeroClear,
                        0,
                        idSequence,
                        informationSequence.TargetProcessing);
                }
                catch (MessageTriggerProcessingException ePap)
                {
                    ExchangeMessage(this, CreateErrorMessage(
                        informationSequence.InformationMessageCommunicationStart.IdTarget,
                        informationSequence.InformationMessageCommunicationStart.IdFunction,
                        idSequence,
                        ePap));
                }
            }
            else if (informationSequence.StatusProcessingSource == StatusProcessingSource.InitializeTravelDistanceAfterRefueling)
            {   // HcのAReg更新(移動距離初期化)中
                // ------------------------------
                // ソフトウェアリセットの実行が必要かチェック
                isSuccess = false;
                // The steps after the distance initialization match those used when an encoder
                // update list has run empty: check whether a reset is needed, then either reset or
                // report completion.
                try
                {
                    isSuccess = CheckExecutabilitySoftwareReset(idSequence);
                }
                catch (MessageTriggerProcessingException ePap)
                {
                    ExchangeMessage(this, CreateErrorMessage(IdTarget, IdFunction, idSequence, ePap));
                }
                if (isSuccess)
                {   // 実行が必要
                    // エンコーダーメモリへのデータ書込み完了までの時間 (ミリ秒) ウェイト
                    WaitProcessingAsync(TimeWaitWriteCompletionEncoderFram).ConfigureAwait(true).GetAwaiter().GetResult();
                    // ------------------------------
                    // トリガー処理情報を作成する
                    InformationMessageCommunication informationMessageCommunication =
                        new InformationMessageCommunication(
                            IdTarget,
                            IdFunctionFunctionLayer.SoftwareReset.ToString(), // "SoftwareReset",
                            new List<InformationMessageTriggerProcessing>());

                    // ------------------------------
                    // トリガー処理情報を通信メッセージ処理情報に追加
                    AddTriggerProcessingInformationMessageCommunication(
                        informationMessageCommunication,
                        Properties.Resource_fll.MessageResponseReseted,
                        Properties.Resource_fll.MessageResponseSoftwareReset,
                        Properties.Resource_fll.MessageResponseMachine,
                        null,
                        ExecuteResetedSoftwareresetMachine);

                    // ------------------------------
                    // プログラム内に、進行中情報を生成、処理情報を設定
                    informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
                    // This status marks a reset that follows a maintenance reset, as opposed to
                    // one that follows an update. Reset responses are told apart by this value.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.ResettingSoftwareEncoderMaintenanceReset;

                    // ------------------------------
                    // ソフトウェアリセットを行う機能(SoftwareReset)にメッセージを送信
                    MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(
                        IdTarget,
                        IdFunctionFunctionLayer.SoftwareReset.ToString(), // SoftwareReset,
                        informationSequence.IdSequenceSource,
                        new string[] {
                            Properties.Resource_fll.MessageRequestReset,
                            Properties.Resource_fll.MessageRequestSoftwareReset,
                            Properties.Resource_fll.MessageRequestMachine,
                            false.ToString().ToLower(),
                            false.ToString().ToLower(),
                            true.ToString().ToLower()
                        });
                    ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
                    return;
                }
                else
                {   // 実行不要
                    // 更新要求を行ったメンテナンス情報の機能に、更新完了をメッセージを送信
                    RemoveInformationSequence(idSequence);
                    ExchangeMessage(this, new MessageExchangeEventArgs(
                        informationSequence.InformationMessageCommunicationStart.IdTarget,// 送信先識別子
                        informationSequence.InformationMessageCommunicationStart.IdFunction, // 送信先機能の識別子
                        idSequence,  // 識別子
                        new string[] {
                            Properties.Resource_fll.MessageResponseReseted,
                            Properties.Resource_fll.MessageRequestMaintenance,
                            Properties.Resource_fll.MessageRequestData,
                            false.ToString().ToLower(),
                            LowercaseFirstLetter(StatusSoftwareResetExecute.NecessaryUnexecuted.ToString())
                        }));
                }
            }
            else
            {   // メンテナンス情報更新中以外
                // For all other states, the result is handled like a response to the first control
                // command.
                CommandResultNotice(idSequence);
            }
        }

        /// <summary>
        /// スレーブマシン結果通知 
        /// Method_019
        /// 引数:付属情報
        /// 戻り値:なし
        /// </summary>
        /// <param name="idSequence">付属情報</param>
        private void CommandResultNotice(string idSequence)
        {
            // 処理中情報を取得
            InformationSequenceMaintenanceInformationMonitor informationSequence =
                GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            // Results for an unknown sequence identifier are dropped without a reply.
            if (informationSequence == null)
                return;

            // メンテナンス情報モニタの更新要求処理中情報の状態から、完了したコマンドを判断
            try
            {
                // In this state each completed command either sends the next pending item or, once
                // the list is empty, ends the whole request.
                if (StatusProcessingSource.UpdatingMaintenance == informationSequence.StatusProcessingSource)
                {   // メンテナンス情報更新中
                    // 送信すべき余寿命情報更新があるか
                    if (0 == informationSequence.ListTypeMaintenanceNotSend.Count)
                    {   // 情報なし
                        // 全体処理が完了し、通知元(本処理機能への依頼元)にメッセージを送信
                        RemoveInformationSequence(idSequence);
                        ExchangeMessage(this, new MessageExchangeEventArgs(
                            informationSequence.InformationMessageCommunicationStart.IdTarget,  // 送信先識別子
                            informationSequence.InformationMessageCommunicationStart.IdFunction,// 送信先機能の識別子
                            idSequence,     // 識別子
                            new string[] {
                                    Properties.Resource_fll.MessageResponseSeted, // "Seted",
                                    Properties.Resource_fll.MessageRequestMaintenance,// "Maintenance",
                                    Properties.Resource_fll.MessageRequestData,// "Data",
                                    false.ToString().ToLower(),
                                    LowercaseFirstLetter(StatusSoftwareResetExecute.Unnecessary.ToString())
                            }));
                    }
                    else
                    {   // 情報あり
                        // 送信メソッドに戻る
                        UpdateMaintenanceInformation(idSequence, informationSequence.TargetProcessing);
                    }
                }
                else if (StatusProcessingSource.ResettingMaintenance == informationSequence.StatusProcessingSource)
                {   // メンテナンス情報リセット中
                    // The reset runs as a fixed chain: OilLimitDistance, then StopTime, then
                    // StartNumbering, then PowerSwitchingCount, then AcUpdateTime, then the final
                    // step. Each step records its type before sending, so the next result selects
                    // the step that follows.
                    if (TypeMaintenanceInformation.OilLimitDistance == informationSequence.TypeMaintenanceLastReset)
                    {   // メンテナンス情報の給油指示移動距離を送信済みであれば、停止時間を送信
                        // ------------------------------
                        // ステータス取得
                        var register = VirtualSlaveMachine.GetRegisters(
                            (uint)CategoryTargetStatusCheck.Status,
                            new string[] { SymbolMonitorMaintenance.Odom.ToString().ToUpper() })[SymbolMonitorMaintenance.Odom.ToString().ToUpper()];

                        // ステータスコード(本体ステータス)の停止時間のレジスタ情報で更新処理呼び出し
                        informationSequence.TypeMaintenanceLastReset = TypeMaintenanceInformation.StopTime;
                        // The stop time is written with the value just read from the register, not
                        // with zero.
                        SendUpdateMaintenanceInformation(
                            TypeMaintenanceInformation.StopTime,
                            new uint[] { register[0].Value.Value },
                            idSequence,
                            informationSequence.TargetProcessing);
                    }
                    else if (TypeMaintenanceInformation.StopTime == informationSequence.TypeMaintenanceLastReset)
                    {   // メンテナンス情報の停止時間を送信済みであれば、切換時動力停止再計測回数を送信
                        // The measurement count is reset by writing 0.
                        informationSequence.TypeMaintenanceLastReset = TypeMaintenanceInformation.StartNumbering;
                        SendUpdateMaintenanceInformation(
                            TypeMaintenanceInformation.StartNumbering,
                            new uint[] { 0x00000000 },
                            idSequence,
                            informationSequence.TargetProcessing);
                    }
                    else if (TypeMaintenanceInformation.StartNumbering == informationSequence.TypeMaintenanceLastReset)
                    {   // メンテナンス情報の切換時動力停止時間計測回数を送信済みであれば、動力切換回数を送信
                        // The power switching count is reset by writing 0.
                        informationSequence.TypeMaintenanceLastReset = TypeMaintenanceInformation.PowerSwitchingCount;
                        SendUpdateMaintenanceInformation(
                            TypeMaintenanceInformation.PowerSwitchingCount,
                            new uint[] { 0x00000000 },
                            idSequence,
                            informationSequence.TargetProcessing);
                    }
                    else if (TypeMaintenanceInformation.PowerSwitchingCount == informationSequence.TypeMaintenanceLastReset)
                    {   // メンテナンス情報の動力切換回数を送信済みであれば、AC更新日付を送信
                        // The AC update date is set to the current time. The format is applied
                        // with the invariant culture, so it does not depend on the machine locale.
                        informationSequence.TypeMaintenanceLastReset = TypeMaintenanceInformation.AcUpdateTime;
                        // ------------------------------
                        // 日付データ作成
                        var registerDataAc = new DataMaintenance(new AttributeMaintenance(SymbolMonitorMaintenance.Acht.ToString().ToLower(), TypeInformationAttributeData.TypeDate, true));
                        registerDataAc.ValueFormat = DateTime.Now.ToString(Properties.Resource_fll.DateFormat01, CultureInfo.InvariantCulture);
                        // This flag chooses the path. With actuator recognition, the date goes to
                        // the encoder maintenance area; without it, the date goes to the normal
                        // maintenance item.
                        if (informationSequence.IsControllerMaintenanceActuatorRecognition)
                        {   // アクチュエータ機種を認識させる
                            // 日付のレジスタ値で更新処理呼び出し
                            SendUpdateEncoderMaintenanceInformation(
                                TypeMaintenanceInformationAreg.SetDateAc,
                                registerDataAc.ValueRegister,
                                idSequence,
                                informationSequence.TargetProcessing);
                        }
                        else
                        {   // 日付のレジスタ値で更新処理呼び出し
                            SendUpdateMaintenanceInformation(
                                TypeMaintenanceInformation.AcUpdateTime,
                                new uint[] { registerDataAc.ValueRegister },
                                idSequence,
                                informationSequence.TargetProcessing);
                        }
                    }
                    else if (TypeMaintenanceInformation.AcUpdateTime == informationSequence.TypeMaintenanceLastReset
                        || TypeMaintenanceInformation.ZInformationClear == informationSequence.TypeMaintenanceLastReset)
                    {
                        // With actuator recognition, the sequence is kept alive. The controller is
                        // reset after waiting for the encoder memory write, and the reset response
                        // is handled by the registered trigger.
                        if (informationSequence.IsControllerMaintenanceActuatorRecognition)
                        {   // アクチュエータ機種を認識させる
                            // エンコーダーメモリへのデータ書込み完了までの時間 (ミリ秒) ウェイト
                            WaitProcessingAsync(TimeWaitWriteCompletionEncoderFram).ConfigureAwait(true).GetAwaiter().GetResult();
                            // ------------------------------
                            // リセットに移行
                            informationSequence.StatusProcessingSource = StatusProcessingSource.ResettingMaintenanceReset;
                            // トリガー処理情報を作成する
                            InformationMessageCommunication informationMessageCommunication =
                                new InformationMessageCommunication(
                                    IdTarget,
                                    IdFunctionFunctionLayer.SoftwareReset.ToString(),
                                    new List<InformationMessageTriggerProcessing>());

                            // トリガー処理情報を通信メッセージ処理情報に追加
                            AddTriggerProcessingInformationMessageCommunication(
                                informationMessageCommunication,
                                Properties.Resource_fll.MessageResponseReseted,
                                Properties.Resource_fll.MessageResponseSoftwareReset,
                                Properties.Resource_fll.MessageResponseMachine,
                                null,
                                ExecuteResetedSoftwareresetMachine);

                            informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

                            // ソフトウェアリセットを行う機能(SoftwareReset)にメッセージを送信
                            MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(
                                IdTarget,
                                IdFunctionFunctionLayer.SoftwareReset.ToString(),
                                informationSequence.IdSequenceSource,
                                new string[] {
                                Properties.Resource_fll.MessageRequestReset,
                                Properties.Resource_fll.MessageRequestSoftwareReset,
                                Properties.Resource_fll.MessageRequestMachine,
                                false.ToString().ToLower(),
                                false.ToString().ToLower(),
                                true.ToString().ToLower()
                                });
                            ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
                        }
                        else
                        {   // アクチュエータ機種を認識させない
                            // 処理中情報を削除
                            RemoveInformationSequence(idSequence);

                            // プログラム出力
                            MessageExchangeEventArgs eventArgsResult = new(
                                informationSequence.InformationMessageCommunicationStart.IdTarget,// 送信先識別子
                                informationSequence.InformationMessageCommunicationStart.IdFunction, // 送信先機能の識別子
                                idSequence,                             // 識別子
                                new string[] {
                                    Properties.Resource_fll.MessageResponseReseted, // "Reseted",
                                    Properties.Resource_fll.MessageRequestMaintenance,// "Maintenance",
                                    Properties.Resource_fll.MessageRequestData,// "Data",
                                    false.ToString().ToLower(),
                                    LowercaseFirstLetter(StatusSoftwareResetExecute.Unnecessary.ToString())
                                });
                            ExchangeMessage(this, eventArgsResult);
                        }
                    }
                }
                else if (StatusProcessingSource.ChangingMaintenance == informationSequence.StatusProcessingSource)
                {   // 変更中
                    // 送信項目を取得
                    SymbolMonitorMaintenance symbolMonitorMaintenance = SymbolMonitorMaintenance.Acht;
                    if (CodeCommandChangeUpdateModeMaintenanceInformation.ChangeMode == informationSequence.CodeCommandChangeUpdateModeMaintenanceInformation)
                    {   // モード変更
                        // A TypeChangeMode of 0 selects normal mode. Any other value selects auto
                        // mode.
                        if (0 == informationSequence.TypeChangeMode)
                        {   // 通常モード
                            // The initial limit value is sent first, while it is still pending.
                            // After that, the running limit is sent.
                            if (informationSequence.ListTypeMaintenanceNotSend.Contains(SymbolMonitorMaintenance.Ldmx))
                            {   // 走行距離積算リミット初期値
                                symbolMonitorMaintenance = SymbolMonitorMaintenance.Ldmx;
                            }
                            else
                            {   // 走行距離積算リミット
                                symbolMonitorMaintenance = SymbolMonitorMaintenance.Tldm;
                            }
                        }
                        else
                        {   // オートモード
                            // Auto mode follows the same rule with the time limits: the initial
                            // value is sent first, then the running limit.
                            if (informationSequence.ListTypeMaintenanceNotSend.Contains(SymbolMonitorMaintenance.Tlmx))
                            {   // 時間積算リミット初期値
                                symbolMonitorMaintenance = SymbolMonitorMaintenance.Tlmx;
                            }
                            else
                            {   // 時間積算リミット
                                symbolMonitorMaintenance = SymbolMonitorMaintenance.Ttlm;
                            }
                        }
                    }
                    else
                    {   // コントローラの受電回数の変更
                        // A change of the power receiving count always sends Tlmt.
                        symbolMonitorMaintenance = SymbolMonitorMaintenance.Tlmt;
                    }

                    // 送信実行
                    // 送信すべき余寿命情報更新があるか
                    informationSequence.StatusProcessingSource = StatusProcessingSource.UpdatingMaintenance;
                    // Remove has no effect if the symbol is not pending. The value is still sent.
                    informationSequence.ListTypeMaintenanceNotSend.Remove(symbolMonitorMaintenance);
                    SendUpdateMaintenanceInformation(
                        dataTypeMaintenanceInformation[symbolMonitorMaintenance],
                        informationSequence.InformationDataTransferMaintenance[symbolMonitorMaintenance].ToArray(),
                        idSequence,
                        informationSequence.TargetProcessing);
                }
            }
            catch (MessageTriggerProcessingException ePap)
            {
                ExchangeMessage(this, CreateErrorMessage(
                    informationSequence.InformationMessageCommunicationStart.IdTarget,
                    informationSequence.InformationMessageCommunicationStart.IdFunction,
                    idSequence,
                    ePap));
            }
        }
        #endregion

        #region レジスタ関連

        /// <summary>
        /// スレーブマシンレジスタ格納状況通知イベント ハンドラー
        /// Method_020
        /// 引数:sender:イベント発生元
        /// 　　:e:受信したメッセージ付属情報
        /// 戻り値:なし
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">受信したメッセージ付属情報</param> 
        private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e)
        {
            // レジスタ取得開始時に出力したメッセージの識別子を取得
            string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, null);

            // 自ドライバ内に保存された、処理中情報を取得
            InformationSequenceMaintenanceInformationMonitor informationSequence = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            if (informationSequence == null)
                return;

            try
            {
                List<string> listOutputEventMessage = new();
                listOutputEventMessage.Clear();

                // Reading is complete when the number of received registers equals the planned
                // count. The same test is repeated below to choose the body of the message.
                if (e.CountRegisterPlanned == e.RegistersReceived.GetLength(0))
                {   // 計画したレジスタの数と、登録したレジスタの数が一致すれば、取得完了
                    listOutputEventMessage.Add(Properties.Resource_fll.MessageRequestGot);
                }
                else
                {   // 取得進行中
                    listOutputEventMessage.Add(Properties.Resource_fll.MessageRequestGetting);
                }
                listOutputEventMessage.Add(Properties.Resource_fll.MessageRequestMaintenance);
                listOutputEventMessage.Add(Properties.Resource_fll.MessageRequestData);

                if (e.CountRegisterPlanned == e.RegistersReceived.GetLength(0))
                {   // 計画したレジスタの数と、登録したレジスタの数が一致すれば、取得完了
                    if (StatusProcessingSource.ReadingMaintenanceNormal == informationSequence.StatusProcessingSource)
                    {   // メンテナンス情報更新中
                        foreach (ValueRegister valueRegister in e.RegistersReceived)
                        {   // 取得したレジスタ情報を、管理ディクショナリの内容を使用して内容変換する
                            // 取得項目のチェック
                            if (dictionaryDataMaintenance.ContainsKey(valueRegister.Symbol))
                            {   // 自ドライバ内の取得対象である場合
                                // キャッシュされたレジスタ情報を入力対象の段数により、変換実行する
                                // 通信メッセージに変換したレジスタ情報を追加
                                listOutputEventMessage.Add(GetDataMaintenanceFormatNormal(valueRegister.Symbol, valueRegister));

                                // An empty string means the symbol has no companion round-trip
                                // item, so no extra entry is added.
                                string totalRoundTripSymbol = GetTotalRoundTripSymbol(valueRegister.Symbol, idSequence);
                                if (totalRoundTripSymbol != string.Empty)
                                    listOutputEventMessage.Add(GetDataMaintenanceFormatNormal(totalRoundTripSymbol, valueRegister));
                            }
                        }
                    }
                    else if (StatusProcessingSource.ReadingEncoderMaintenanceNormal == informationSequence.StatusProcessingSource)
                    {   // エンコーダメンテナンス情報更新中
                        foreach (ValueRegister valueRegister in e.RegistersReceived)
                        {   // 取得したレジスタ情報を、管理ディクショナリの内容を使用して内容変換する
                            // 取得項目のチェック
                            if (dictionaryDataEncoderMaintenance.ContainsKey(valueRegister.Symbol))
                            {   // 自ドライバ内の取得対象である場合
                                // キャッシュされたレジスタ情報を入力対象の段数により、変換実行する
                                SetEncoderMaintenanceInormation(valueRegister);

                                // 通信メッセージに変換したレジスタ情報を追加
                                listOutputEventMessage.Add(string.Join(
                                    Properties.Resource_fll.StringComma, new string[]{
                                        dictionaryDataEncoderMaintenance[valueRegister.Symbol].AttributeMaintenance.SymbolData,
                                        dictionaryDataEncoderMaintenance[valueRegister.Symbol].ValueFormat
                                    }));
                            }
                        }
                    }
                    else if (StatusProcessingSource.ReadingMaintenanceRegister == informationSequence.StatusProcessingSource
                        || StatusProcessingSource.ReadingEncoderMaintenanceRegister == informationSequence.StatusProcessingSource)
                    {   // メンテナンス情報レジスタ表示中
                        // 通信メッセージに変換したレジスタ情報を追加
                        foreach (ValueRegister valueRegister in e.RegistersReceived)
                        {
                            // In register display states, every received register is output
                            // whether or not it is cached.
                            listOutputEventMessage.AddRange(ConvertRegisterInformation(valueRegister));
                        }
                    }

                    // 処理中情報リストから、該当する処理中情報の削除
                    RemoveInformationSequence(idSequence);
                }
                else
                {   // 小数点以下を丸めた進捗 (a / b * 100)
                    // The progress is an integer percentage. For example, 3 of 8 registers gives
                    // 300 / 8 = 37. A planned count of 0 with nothing received takes the
                    // completion branch, so this division is not reached in that case.
                    listOutputEventMessage.Add(RoundMaximumRateProgress((e.RegistersReceived.GetLength(0) * 100) / e.CountRegisterPlanned));
                }

                // 取得対象レジスタの取得進捗をプログラム出力
                var eventArgsApparatusControl = new MessageExchangeEventArgs(
                    informationSequence.InformationMessageCommunicationStart.IdTarget,   // 送信先識別子
                    informationSequence.InformationMessageCommunicationStart.IdFunction, // 送信先機能の識別子
                    idSequence,          // 識別子
                    listOutputEventMessage.ToArray()); // メッセージ
                // Both progress and completion messages go to the original requester.
                ExchangeMessage(this, eventArgsApparatusControl);
            }
            catch (MessageTriggerProcessingException ePap)
            {
                ExchangeMessage(this, CreateErrorMessage(
                    informationSequence.InformationMessageCommunicationStart.IdTarget,
                    informationSequence.InformationMessageCommunicationStart.IdFunction,
                    idSequence, ePap));
            }
            catch (Exception e1)
            {   // レジスタ情報取得疎通異常状態(共通)
                // プログラム出力
                ExchangeMessage(this, CreateErrorMessage(e1,
                    informationSequence.InformationMessageCommunicationStart.IdTarget,// 送信先識別子
                    informationSequence.InformationMessageCommunicationStart.IdFunction, // 送信先機能の識別子
                    idSequence,     // 識別子
                    // 例外コード
                    ((ushort)0xCB40).ToString(),
                    string.Empty,
                    new string[]{
                                VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                    }));
            }
        }
        #endregion
    }
}
