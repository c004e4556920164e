using System;
using System.Collections.Generic;
using System.Threading;

using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using FunctionsLayerLibrary = global::FunctionsLayerLibrary.Properties.Resource_fll;

    /// <summary>
    /// メンテナンス情報監視機能実装クラス
    /// </summary>
    public partial class FunctionMaintenanceInformationMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Set 処理ソフトウエアリセット機能使用中送信メッセージ処理
        /// </summary>
        /// <remarks>
        /// Get の代用
        /// </remarks>
        /// <param name="idTargetSource">応答先のターゲットID</param>
        /// <param name="idFunctionSource">応答先の機能ID</param>
        /// <param name="idSequence">シーケンスID（応答先のシーケンスID）</param>
        /// <param name="messageRequest">依頼メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteResetedSoftwareresetMachine(
            UInt16? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // シーケンスＩＤに関連付いた情報を取得する
            InformationSequenceMaintenanceInformationMonitor informationSequence =
                    GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            if (informationSequence != null)
            {
                // The finally block always removes the sequence, whichever branch ran and even if
                // ExchangeMessage throws. No software-reset completion leaves the sequence
                // registered.
                try
                {
                    // Encoder update and encoder reset share this completion path and differ only
                    // in the response verb. The flag is read from the first element after the
                    // common header: Enum.GetNames(IndexMessageCommon) gives the header length, so
                    // a header of 4 names puts the flag at index 4.
                    if (StatusProcessingSource.ResettingSoftwareEncoderMaintenanceUpdate == informationSequence.StatusProcessingSource ||
                            StatusProcessingSource.ResettingSoftwareEncoderMaintenanceReset == informationSequence.StatusProcessingSource)
                    {
                        // The "set" verb is the default for the update case. The reset case
                        // overwrites it with the "reseted" verb just below.
                        string stringMessageLowercaseBegin = FunctionsLayerLibrary.MessageRequestSeted;
                        // リセット機能の場合
                        if (StatusProcessingSource.ResettingSoftwareEncoderMaintenanceReset == informationSequence.StatusProcessingSource)
                        {
                            // リセット完了を通知
                            stringMessageLowercaseBegin = FunctionsLayerLibrary.MessageResponseReseted;
                        }

                        // ソフトウェアリセット処理の状態を[完了]へ変更
                        ExchangeMessage(
                                this,
                                new MessageExchangeEventArgs(
                                        informationSequence.InformationMessageCommunicationStart.IdTarget,
                                        informationSequence.InformationMessageCommunicationStart.IdFunction,
                                        idSequence,
                                        new string[]
                                        {
                                            stringMessageLowercaseBegin,
                                            FunctionsLayerLibrary.MessageRequestMaintenance,
                                            FunctionsLayerLibrary.MessageRequestData,
                                            messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)],
                                            LowercaseFirstLetter(StatusSoftwareResetExecute.NecessaryExecuted.ToString())
                                        }
                                )
                        );
                    }
                    else if (StatusProcessingSource.ResettingMaintenanceReset == informationSequence.StatusProcessingSource)
                    {
                        // メンテナンス情報監視機能のリセット処理シーケンスに関連付いた情報を消去
                        RemoveInformationSequence(idSequence);

                        // メンテナンス情報のリセット完了を通知
                        ExchangeMessage(
                                this,
                                new MessageExchangeEventArgs(
                                        informationSequence.InformationMessageCommunicationStart.IdTarget,
                                        informationSequence.InformationMessageCommunicationStart.IdFunction,
                                        idSequence,
                                        new string[]
                                        {
                                            FunctionsLayerLibrary.MessageResponseReseted,
                                            FunctionsLayerLibrary.MessageRequestMaintenance,
                                            FunctionsLayerLibrary.MessageRequestData,
                                            false.ToString().ToLower(),
                                            LowercaseFirstLetter(StatusSoftwareResetExecute.Unnecessary.ToString())
                                        }
                                )
                        );
                    }
                }
                finally
                {
                    // メンテナンス情報監視機能のリセット処理シーケンスに関連付いた情報を消去
                    RemoveInformationSequence(idSequence);
                }
            }

            // All replies go out through ExchangeMessage. The empty array only satisfies the
            // handler signature, and an unknown sequence ID is silently ignored here.
            return new string[] { };

        }// ExecuteResetedSoftwareresetMachine

        /// <summary>
        /// Set 処理ソフトウエアリセット機能準備中送信メッセージ処理
        /// </summary>
        /// <param name="idTargetSource">応答先のターゲットID</param>
        /// <param name="idFunctionSource">応答先の機能ID</param>
        /// <param name="idSequence">シーケンスID（応答先のシーケンスID）</param>
        /// <param name="messageRequest">依頼メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecutePreparedSoftwareresetMachine(
                UInt16? idTargetSource,
                string idFunctionSource,
                string idSequence,
                string[] messageRequest
        )
        {
            // シーケンスＩＤに関連付いた情報を取得する
            InformationSequenceMaintenanceInformationMonitor informationSequence =
                    GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            if (informationSequence != null)
            {
                try
                {
                    // エンコーダのメンテ情報の更新処理を実行中の場合
                    if (StatusProcessingSource.PreparingSoftwareResetEncoderMaintenanceUpdate == informationSequence.StatusProcessingSource)
                    {
                        // ソフトウェアリセット状態フラグ
                        bool softwareResetExecute = false;
                        // If parsing fails, the error is reported but the flag stays false.
                        // Execution then continues down the no-reset path below.
                        try
                        {
                            // ソフトウェアリセット状態フラグ
                            softwareResetExecute = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                        }
                        catch (Exception exception)
                        {
                            // 要求メッセージ型異常のエラーメッセージを送受信メッセージ交換処理へ通知
                            IssueErrorFormatMessageImpropriety(
                                    exception,
                                    idTargetSource,
                                    idFunctionSource,
                                    IdTarget,
                                    IdFunction,
                                    messageRequest
                            );
                        }

                        // False means no software reset is pending, so the encoder update goes
                        // ahead. The pending list must hold at least one entry here, because
                        // indexing [0] on an empty list throws ArgumentOutOfRangeException.
                        if (!softwareResetExecute)
                        {
                            // エンコーダのメンテ情報更新中へ変更
                            informationSequence.StatusProcessingSource = StatusProcessingSource.UpdatingEncoderMaintenance;

                            // メンテメンテ情報リストの先頭の情報を取得し、リストから消去
                            TypeMaintenanceInformationAreg typeMaintenanceInformationAreg = informationSequence.ListTypeEncoderMaintenanceNotSend[0];
                            // The entry is removed before it is sent, so the next round of this
                            // sequence picks up the following entry rather than resending this
                            // one.
                            informationSequence.ListTypeEncoderMaintenanceNotSend.RemoveAt(0);

                            // エンコーダのメンテ情報更新送信処理
                            SendUpdateEncoderMaintenanceInformation(
                                    typeMaintenanceInformationAreg,
                                    informationSequence.InformationDataTransferEncoderMaintenance[typeMaintenanceInformationAreg],
                                    idSequence,
                                    informationSequence.TargetProcessing
                            );
                        }
                        else
                        {
                            // ソフトウェアリセット状態フラグが [true] の場合、[要実施・未実施]を通知
                            ExchangeMessage(
                                    this,
                                    new MessageExchangeEventArgs(
                                            informationSequence.InformationMessageCommunicationStart.IdTarget,
                                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                                            idSequence,
                                            new string[]
                                            {
                                                FunctionsLayerLibrary.MessageResponseSeted,
                                                FunctionsLayerLibrary.MessageRequestMaintenance,
                                                FunctionsLayerLibrary.MessageRequestData,
                                                true.ToString().ToLower(),
                                                LowercaseFirstLetter(StatusSoftwareResetExecute.NecessaryUnexecuted.ToString())
                                            }
                                    )
                            );
                            // Setting None makes the finally block release the sequence, since a
                            // pending software reset ends this request.
                            informationSequence.StatusProcessingSource = StatusProcessingSource.None;
                        }
                    }
                    // エンコーダのメンテ情報をリセット中の場合
                    else if (StatusProcessingSource.PreparingSoftwareResetEncoderMaintenanceReset == informationSequence.StatusProcessingSource)
                    {
                        // ソフトウェアリセット状態フラグ
                        bool softwareResetExecute = false;
                        try
                        {
                            softwareResetExecute = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                        }
                        catch (Exception exception)
                        {
                            // 要求メッセージ型異常のエラーメッセージを送受信メッセージ交換処理へ通知
                            IssueErrorFormatMessageImpropriety(
                                    exception,
                                    idTargetSource,
                                    idFunctionSource,
                                    IdTarget,
                                    IdFunction,
                                    messageRequest
                            );
                        }

                        if (!softwareResetExecute)
                        {
                            // リセット対象種別が[給油/グリースアップ]の場合
                            if (informationSequence.TypeResetMaintenanceInformationEncoder == TypeResetMaintenanceInformationEncoder.GreaseUp)
                            {
                                // 給油/グリースアップ時刻更新
                                informationSequence.StatusProcessingSource = StatusProcessingSource.UpdateRefuelingTime;
                                // For grease-up, the encoder's last refuelling time is rewritten
                                // instead of a maintenance register being cleared. The sequence
                                // therefore waits in UpdateRefuelingTime rather than
                                // ResettingEncoderMaintenance.
                                try
                                {
                                    // 2000年1月1日からの経過秒を算出
                                    TimeSpan ts = DateTime.Now - new DateTime(2000, 1, 1, 0, 0, 0);

                                    // 給油/グリースアップ時刻の更新送信処理
                                    SendUpdateEncoderMaintenanceInformation(
                                            TypeMaintenanceInformationAreg.Oillasttime, // 給油/グリースアップの経過時間
                                            (UInt32)ts.TotalSeconds, // 給油/グリースアップの時刻(取得日時)
                                            idSequence,
                                            informationSequence.TargetProcessing
                                    );
                                }
                                catch (MessageTriggerProcessingException exception)
                                {
                                    // 送受信メッセージ交換処理(ExchangeMessage)にエラー情報を通知
                                    ExchangeMessage(
                                            this,
                                            CreateErrorMessage(
                                                    informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                    informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                    idSequence,
                                                    exception
                                            )
                                    );
                                }
                            }
                            else
                            {
                                // リセット実行中へ変更
                                informationSequence.StatusProcessingSource = StatusProcessingSource.ResettingEncoderMaintenance;

                                // Encoder and controller counters are cleared through different
                                // calls. Any failure is reported to the requester together with
                                // the slave address, and the state is left at
                                // ResettingEncoderMaintenance.
                                try
                                {
                                    // リセット対象種別が[エンコーダ]の場合
                                    if (TypeResetMaintenanceInformationEncoder.Encoder == informationSequence.TypeResetMaintenanceInformationEncoder)
                                    {
                                        // エンコーダーのメンテナンスリセット
                                        VirtualSlaveMachine.ClearEncoderInformationMaintenanceAreg(
                                                GenerateInformationRouteCommunication(informationSequence),
                                                false
                                        );
                                    }
                                    else
                                    {
                                        // コントローラのメンテナンスリセット
                                        VirtualSlaveMachine.ClearControllerInformationMaintenanceAreg(
                                                GenerateInformationRouteCommunication(informationSequence),
                                                false
                                        );
                                    }
                                }
                                catch (Exception exception)
                                {
                                    // エラーメッセージを送受信メッセージ交換処理へ通知
                                    ExchangeMessage(
                                            this,
                                            CreateErrorMessage(
                                                    exception,
                                                    informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                    informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                    idSequence,
                                                    ((UInt16)0xCB41).ToString(FunctionsLayerLibrary.HexadecimalFormatString003),
                                                    string.Empty,
                                                    new string[]
                                                    {
                                                        VirtualSlaveMachine.AddressSlave.ToString(FunctionsLayerLibrary.HexadecimalFormatString001)
                                                    }
                                            )
                                    );
                                }
                            }
                        }
                        else
                        {
                            // ソフトウェアリセット状態フラグが [true] の場合、[要実施・未実施]を通知
                            ExchangeMessage(
                                    this,
                                    new MessageExchangeEventArgs(
                                            informationSequence.InformationMessageCommunicationStart.IdTarget,
                                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                                            idSequence,
                                            new string[]
                                            {
                                                FunctionsLayerLibrary.MessageResponseReseted,
                                                FunctionsLayerLibrary.MessageRequestMaintenance,
                                                FunctionsLayerLibrary.MessageRequestData,
                                                true.ToString().ToLower(),
                                                LowercaseFirstLetter(StatusSoftwareResetExecute.NecessaryUnexecuted.ToString())
                                            }
                                    )
                            );
                            // None lets the finally block drop the sequence after reporting that a
                            // software reset is still required.
                            informationSequence.StatusProcessingSource = StatusProcessingSource.None;
                        }
                    }
                    // メンテナンスをリセット中の場合
                    else if (StatusProcessingSource.ResettingMaintenance == informationSequence.StatusProcessingSource)
                    {
                        // ソフトウェアリセット状態フラグ
                        bool softwareResetExecute = false;
                        try
                        {
                            // ソフトウェアリセット状態フラグ
                            softwareResetExecute = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                        }
                        catch (Exception exception)
                        {
                            // 要求メッセージ型異常のエラーメッセージを送受信メッセージ交換処理へ通知
                            IssueErrorFormatMessageImpropriety(
                                    exception,
                                    idTargetSource,
                                    idFunctionSource,
                                    IdTarget,
                                    IdFunction,
                                    messageRequest
                            );
                        }

                        // The polarity is reversed compared with the encoder branches above: true
                        // reports that a reset is required, and false goes on to reset the running
                        // time.
                        if (softwareResetExecute)
                        {
                            // ソフトウェアリセット状態フラグが [true] の場合、[要実施・未実施]を通知
                            ExchangeMessage(
                                    this,
                                    new MessageExchangeEventArgs(
                                            informationSequence.InformationMessageCommunicationStart.IdTarget,
                                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                                            idSequence,
                                            new string[]
                                            {
                                                FunctionsLayerLibrary.MessageResponseReseted,
                                                FunctionsLayerLibrary.MessageRequestMaintenance,
                                                FunctionsLayerLibrary.MessageRequestData,
                                                true.ToString().ToLower(),
                                                LowercaseFirstLetter(StatusSoftwareResetExecute.NecessaryUnexecuted.ToString())
                                            }
                                    )
                            );
                            // Returning to None ends the sequence in the finally block.
                            informationSequence.StatusProcessingSource = StatusProcessingSource.None;
                        }
                        else
                        {
                            // エラーレジスタ の値を取得
                            Dictionary<string, ValueRegister[]> dictionaryError = VirtualSlaveMachine.GetRegisters(
                                    (Int32)TypeAddressAxisMachine.MonitorStatus,
                                    new string[] { SymbolMonitorMaintenance.Tlmc.ToString().ToUpper() }
                            );

                            // 稼働時間リセット
                            informationSequence.TypeMaintenanceLastReset = TypeMaintenanceInformation.Monem;

                            // メンテナンス情報通知
                            SendUpdateMaintenanceInformation(
                                    TypeMaintenanceInformation.Monem,
                                    new UInt32[] { (UInt32)dictionaryError[SymbolMonitorMaintenance.Tlmc.ToString().ToUpper()][0].Value },
                                    idSequence,
                                    messageRequest[1]
                            );
                        }
                    }
                }
                finally
                {
                    // The sequence is removed only when a branch has put it back to None. When a
                    // branch has moved it to a working state (updating, resetting, refuelling
                    // time), it stays registered so the device's next response can find it. If an
                    // exception escapes before any state change, the sequence keeps its preparing
                    // state.
                    if (StatusProcessingSource.None == informationSequence.StatusProcessingSource)
                    {
                        // メンテナンス情報監視機能のリセット処理シーケンスに関連付いた情報を消去
                        RemoveInformationSequence(idSequence);
                    }
                }
            }

            // Responses reach the requester through ExchangeMessage, so the returned array is
            // always empty.
            return new string[] { };

        }// ExecutePreparedSoftwareresetMachine

        /// <summary>
        /// Set 処理エンコーダのメンテ情報送信メッセージ処理
        /// </summary>
        /// <remarks>
        /// Get の代用
        /// </remarks>
        /// <param name="idTargetSource">応答先のターゲットID</param>
        /// <param name="idFunctionSource">応答先の機能ID</param>
        /// <param name="idSequence">シーケンスID（応答先のシーケンスID）</param>
        /// <param name="messageRequest">依頼メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecutePreparedEncoderData(
            UInt16? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // シーケンスＩＤに関連付いた情報を取得する
            InformationSequenceMaintenanceInformationMonitor informationSequence =
                    GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            // Unlike the software-reset handlers, an unknown sequence ID here throws
            // MessageTriggerProcessingException with event code 0xCD00 and the request keyword at
            // index 1.
            if (informationSequence != null)
            {
                // エンコーダのメンテ情報をリセット中（リセット準備中）の場合
                if (StatusProcessingSource.PreparingSoftwareResetEncoderMaintenanceReset == informationSequence.StatusProcessingSource)
                {
                    // ソフトウェアリセット状態フラグ
                    bool softwareResetExecute = false;
                    try
                    {
                        // ソフトウェアリセット状態フラグ
                        softwareResetExecute = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                    }
                    catch (Exception exception)
                    {
                        // 要求メッセージ型異常のエラーメッセージを送受信メッセージ交換処理へ通知
                        IssueErrorFormatMessageImpropriety(
                                exception,
                                idTargetSource,
                                idFunctionSource,
                                IdTarget,
                                IdFunction,
                                messageRequest
                        );
                    }

                    // A true flag ends the request: the requester is told a reset is needed, and
                    // the sequence is removed in this branch because there is no finally block.
                    if (softwareResetExecute)
                    {
                        // ソフトウェアリセット状態フラグが [true] の場合、[要実施・未実施]を通知
                        ExchangeMessage(
                                this,
                                new MessageExchangeEventArgs(
                                        informationSequence.InformationMessageCommunicationStart.IdTarget,
                                        informationSequence.InformationMessageCommunicationStart.IdFunction,
                                        idSequence,
                                        new string[]
                                        {
                                            FunctionsLayerLibrary.MessageResponseReseted,
                                            FunctionsLayerLibrary.MessageRequestMaintenance,
                                            FunctionsLayerLibrary.MessageRequestData,
                                            FunctionsLayerLibrary.MessageResponseTrue,
                                            LowercaseFirstLetter(StatusSoftwareResetExecute.NecessaryUnexecuted.ToString())
                                        }
                                )
                        );

                        // メンテナンス情報監視機能のリセット処理シーケンスに関連付いた情報を消去
                        RemoveInformationSequence(idSequence);
                    }
                    else
                    {
                        // リセット実行中へ変更
                        informationSequence.StatusProcessingSource = StatusProcessingSource.ResettingEncoderMaintenance;

                        // This path always clears the encoder counters. No grease-up or controller
                        // choice is made here, unlike the matching branch in
                        // ExecutePreparedSoftwareresetMachine.
                        try
                        {
                            // エンコーダーのメンテナンスリセット
                            VirtualSlaveMachine.ClearEncoderInformationMaintenanceAreg(
                                    GenerateInformationRouteCommunication(informationSequence),
                                    false
                            );
                        }
                        catch (Exception exception)
                        {
                            // エラーメッセージを送受信メッセージ交換処理へ通知
                            ExchangeMessage(
                                    this,
                                    CreateErrorMessage(
                                            exception,
                                            informationSequence.InformationMessageCommunicationStart.IdTarget,
                                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                                            idSequence,
                                            ((UInt16)0xCB41).ToString(FunctionsLayerLibrary.HexadecimalFormatString003),
                                            string.Empty,
                                            new string[]
                                            {
                                                VirtualSlaveMachine.AddressSlave.ToString(FunctionsLayerLibrary.HexadecimalFormatString001)
                                            }
                                    )
                            );
                        }
                    }
                }
                else
                {
                    // A response that arrives in the wrong state is reported as a format error.
                    // The sequence is left registered in its current state.
                    IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest
                    );
                }
            }
            else
            {
                // messageRequest must have at least two elements, or building this exception
                // throws IndexOutOfRangeException instead.
                throw new MessageTriggerProcessingException(
                        (UInt16)0xCD00,
                        messageRequest[1],
                        new string[] { idSequence }
                );
            }

            return new string[] { };

        }// ExecutePreparedEncoderData

        /// <summary>
        /// Set 処理ソフトウエアリセット機能(エンコーダ)応答完了確認メッセージ処理
        /// </summary>
        /// <remarks>
        /// Get の代用
        /// </remarks>
        /// <param name="idTargetSource">応答先のターゲットID</param>
        /// <param name="idFunctionSource">応答先の機能ID</param>
        /// <param name="idSequence">シーケンスID（応答先のシーケンスID）</param>
        /// <param name="messageRequest">依頼メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteWaitedEncoderStatus(
            UInt16? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // シーケンスＩＤに関連付いた情報を取得する
            InformationSequenceMaintenanceInformationMonitor informationSequence = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            // Only a sequence waiting for encoder reset completion is accepted. Any other state is
            // treated as a malformed request.
            if (informationSequence != null)
            {
                // エンコーダのメンテ情報リセット中（リセット完了確認中）の場合
                if (StatusProcessingSource.ResettingSoftwareEncoderMaintenanceReset == informationSequence.StatusProcessingSource)
                {
                    // ソフトウェアリセット状態フラグが [false] 固定の　[要実施・実施済]を通知
                    List<string> listMessageResponse = new List<string>();
                    listMessageResponse.Clear();
                    // The field order is fixed: verb, category, data keyword, software-reset flag
                    // (always false here), and status.
                    listMessageResponse.Add(FunctionsLayerLibrary.MessageResponseReseted);
                    listMessageResponse.Add(FunctionsLayerLibrary.MessageRequestMaintenance);
                    listMessageResponse.Add(FunctionsLayerLibrary.MessageResponseData);
                    listMessageResponse.Add(FunctionsLayerLibrary.MessageResponseFalse);
                    listMessageResponse.Add(LowercaseFirstLetter(StatusSoftwareResetExecute.NecessaryExecuted.ToString()));

                    // The response goes to the original requester recorded at the start of the
                    // sequence, not to the sender of this message.
                    ExchangeMessage(
                            this,
                            new MessageExchangeEventArgs(
                                    informationSequence.InformationMessageCommunicationStart.IdTarget,
                                    informationSequence.InformationMessageCommunicationStart.IdFunction,
                                    idSequence,
                                    listMessageResponse.ToArray()
                            )
                    );

                    // メンテナンス情報監視機能のリセット処理シーケンスに関連付いた情報を消去
                    RemoveInformationSequence(idSequence);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest
                    );
                }
            }
            else
            {
                // This uses the same unknown-sequence handling as ExecutePreparedEncoderData.
                throw new MessageTriggerProcessingException(
                        (UInt16)0xCD00,
                        messageRequest[1],
                        new string[] { idSequence }
                );
            }

            return new string[] { };

        }// ExecuteWaitedEncoderStatus

        /// <summary>
        /// メンテナンス情報定期取得中処理
        /// </summary>
        private void ProcessStopMaintenanceData()
        {
            // メンテナンス情報定期取得中のシーケンスID
            string idSequence = string.Empty;
            // Only the first sequence found in periodic maintenance polling is stopped, because
            // the loop breaks after handling it.
            Dictionary<string,
                    InformationSequenceMaintenanceInformationMonitor> dictionaryInformationSequence = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>();
            foreach (string containsKey in dictionaryInformationSequence.Keys)
            {
                // メンテナンス情報定期取得中のシーケンスＩＤを取得できた場合
                if (StatusProcessingSource.GettingMaintenancePeriodic == dictionaryInformationSequence[containsKey].StatusProcessingSource)
                {
                    // シーケンスＩＤ格納
                    idSequence = containsKey;

                    // 定周期エンコーダーのメンテナンス情報取得用Timerを停止して解放
                    if (null != timerGettingEncoderMaintenance)
                    {
                        // Change(Infinite, Infinite) stops further callbacks. The field is then
                        // set to null, and ProcessCheckMaintenanceStatusStart relies on that null
                        // to allow a new start.
                        timerGettingEncoderMaintenance.Change(Timeout.Infinite, Timeout.Infinite);
                        timerGettingEncoderMaintenance = null;
                    }

                    // 定周期メンテナンス情報取得用Timerを停止して解放
                    if (null != timerGettingMaintenance)
                    {
                        // The general and encoder polling timers are stopped together, because one
                        // periodic sequence drives both of them.
                        timerGettingMaintenance.Change(Timeout.Infinite, Timeout.Infinite);
                        timerGettingMaintenance = null;
                    }

                    // シーケンスＩＤで識別される情報を解放
                    Abort(containsKey);

                    // The loop exits right after Abort, so enumeration does not resume once the
                    // sequence has been released.
                    break;
                }
            }

            // メンテナンス情報定期取得中のシーケンスＩＤを取得できた場合
            if (string.Empty != idSequence)
            {
                // 機能「メンテナンス管理機能(eagle)」を搭載している場合
                if (CheckExistenceIdCategory(VirtualSlaveMachine, IdCategoryModbus.MaintenanceFunctionManageInformation))
                {
                    // 周期同期化設定（入力のみ、一括、レイテンシ 0）
                    VirtualSlaveMachine.SetPeriodSynchronization(
                            identifierSynchronization,
                            (UInt32)TypeAddressAxisMachine.GeneralPurposeCommunication,
                            0
                    );
                }

                // 周期同期化設定（入出力、個別、レイテンシ 0）
                VirtualSlaveMachine.SetPeriodSynchronization(
                        identifierSynchronization,
                        (UInt32)TypeAddressAxisMachine.MonitorStatus,
                        0
                );
            }

        }// ProcessStopMaintenanceData

        /// <summary>
        /// 診断情報定期取得中処理
        /// </summary>
        private void ProcessStopDiagnosisData()
        {
            // 診断情報定期取得中のシーケンスID
            string idSequence = string.Empty;
            // This does the same as ProcessStopMaintenanceData, but for diagnosis polling and its
            // single timer.
            Dictionary<string, InformationSequenceMaintenanceInformationMonitor>
                dictionaryInformationSequence = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>();
            foreach (string containsKey in dictionaryInformationSequence.Keys)
            {
                // 診断情報定期取得中のシーケンスＩＤを取得できた場合
                if (StatusProcessingSource.GettingDiagnosisPeriodic == dictionaryInformationSequence[containsKey].StatusProcessingSource)
                {
                    // シーケンスＩＤを格納
                    idSequence = containsKey;

                    // 定周期診断情報取得用Timerを停止して解放
                    if (null != timerGettingDiagnosis)
                    {
                        // Setting the field to null marks diagnosis polling as stopped for other
                        // checks.
                        timerGettingDiagnosis.Change(Timeout.Infinite, Timeout.Infinite);
                        timerGettingDiagnosis = null;
                    }

                    // シーケンスＩＤで識別される情報を解放
                    Abort(containsKey);

                    // Only the first periodic diagnosis sequence is stopped.
                    break;
                }
            }

            // 診断情報定期取得中のシーケンスＩＤを取得できた場合
            if (string.Empty != idSequence)
            {
                // 機能「統合ユニット通信ゲートウェイ機能(eagle)」を搭載している場合
                if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                {
                    // 周期同期化設定（入力のみ、一括、レイテンシ 0）
                    VirtualSlaveMachine.SetPeriodSynchronization(
                            identifierSynchronization,
                            (UInt32)TypeAddressAxisMachine.ActuatorAlarmResetAndBrakeRelease,
                            0
                    );
                }
                else
                {
                    // コントローラの場合

                    // 周期同期化設定（入力のみ、一括、レイテンシ 0）
                    VirtualSlaveMachine.SetPeriodSynchronization(
                            identifierSynchronization,
                            (UInt32)TypeAddressAxisMachine.TargetPositionCurrentPositionError,
                            0
                    );
                }
            }

        }// ProcessStopDiagnosisData

        /// <summary>
        /// メンテナンス情報取得実行開始処理
        /// </summary>
        /// <remarks>
        /// Get の代用
        /// </remarks>
        /// <param name="idSequence">メンテナンス情報取得実行開始処理のシーケンスID</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>メンテナンス情報取得実行開始処理判定結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckMaintenanceStatusStart(
                string idSequence,
                string typeData
        )
        {
            // 共通チェック処理を実行
            FunctionProfile.ResultCheckCommand resultCheckCommandCommon = ProcessCheckMaintenanceStatus(idSequence);

            List<string> details = new List<string>();
            details.Clear();

            // A failed common check is passed through unchanged. A parallel-run refusal is only
            // possible when the common check succeeds.
            StatusResultCheck statusResultCheck = resultCheckCommandCommon.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = FunctionsLayerLibrary.MessageRequestMaintenance;

            // 共通チェック処理で異常な結果の場合
            if (StatusResultCheck.True != resultCheckCommandCommon.Status)
            {
                // 共通チェック処理の結果を格納
                codeErrorApplication = resultCheckCommandCommon.CodeErrorApplication;
                // History comes from the common check only when that check failed. Otherwise it
                // stays as the maintenance keyword.
                historyTargetProcess = resultCheckCommandCommon.HistoryTargetProcess;
                details.AddRange(resultCheckCommandCommon.Details);
            }
            else
            {
                // メンテナンス情報定期取得中の場合
                if (null != timerGettingMaintenance)
                {
                    // 判定結果を更新
                    statusResultCheck = StatusResultCheck.False;
                    // Starting is refused while the maintenance timer exists, that is, while
                    // periodic polling has not been stopped.
                    codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;

                    // コードを格納
                    details.Add(string.Empty);  // 要求メッセージの行
                    // The details layout is two empty placeholders (line and column of the
                    // request), then two history strings: the generic data type and the requested
                    // type.
                    details.Add(string.Empty);  // 要求メッセージの文字位置

                    // 履歴情報作成
                    details.Add(GetTypeProcessing(
                            FunctionsLayerLibrary.MessageRequestMaintenance,
                            FunctionsLayerLibrary.MessageRequestStart,
                            FunctionsLayerLibrary.MessageRequestData
                    ));
                    details.Add(GetTypeProcessing(
                            FunctionsLayerLibrary.MessageRequestMaintenance,
                            FunctionsLayerLibrary.MessageRequestStart,
                            typeData
                    ));
                }
            }

            return new FunctionProfile.ResultCheckCommand(
                    statusResultCheck,
                    codeErrorApplication,
                    historyTargetProcess,
                    details.ToArray(),
                    new string[] { }
            );

        }// ProcessCheckMaintenanceStatusStart

        /// <summary>
        /// メンテナンス情報取得実行確認処理
        /// </summary>
        /// <param name="idSequence">メンテナンス情報取得実行確認処理のシーケンスID</param>
        /// <returns>メンテナンス情報取得実行確認処理判定結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckMaintenanceStatusCheck(string idSequence)
        {
            // 共通チェック処理を実行
            return ProcessCheckMaintenanceStatus(idSequence);

        }// ProcessCheckMaintenanceStatusCheck

        /// <summary>
        /// Get 処理メンテナンス情報取得実行機器チェック処理
        /// </summary>
        /// <param name="idSequence">応答先のシーケンスID</param>
        /// <returns>メンテナンス機能使用前提条件取得・設定処理判定結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckMaintenanceStatusGetMachine(string idSequence)
        {
            // 共通チェック処理を実行
            return ProcessCheckMaintenanceStatus(idSequence);

        }// ProcessCheckMaintenanceStatusGetMachine

        /// <summary>
        /// Get 処理メンテナンス情報取得実行エンコーダ値チェック処理
        /// </summary>
        /// <param name="idSequence">応答先のシーケンスID</param>
        /// <param name="command">実行処理</param>
        /// <param name="typeData">データ種別</param>
        /// <param name="typeResetMaintenanceInformationEncoder">エンコーダのリセット対象</param>
        /// <returns>メンテナンス支援情報取得・設定処理判定結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckMaintenanceStatusGetEncoder(
                string idSequence,
                string command,
                string typeData,
                string typeResetMaintenanceInformationEncoder
        )
        {
            // 共通チェック処理を実行
            FunctionProfile.ResultCheckCommand resultCheckCommandCommon = ProcessCheckMaintenanceStatus(idSequence);

            // The error code starts at Non here even when the common check failed. The failure
            // branch below copies in the common code.
            StatusResultCheck statusResultCheck = resultCheckCommandCommon.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            List<string> historyInformation = new List<string>();
            historyInformation.Clear();

            List<string> details = new List<string>();
            details.Clear();

            // 共通チェック処理で異常な結果の場合
            if (StatusResultCheck.True != resultCheckCommandCommon.Status)
            {
                // 共通チェック処理の結果を格納
                codeErrorApplication = resultCheckCommandCommon.CodeErrorApplication;
                details.AddRange(resultCheckCommandCommon.Details);
            }
            else
            {
                // メンテ情報管理機能のリセット処理シーケンスに関連付いた情報取得
                InformationSequenceMaintenanceInformationMonitor informationSequence =
                        GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
                if (informationSequence != null)
                {
                    // エンコーダーのリセット対象が与えられている場合
                    if (!string.IsNullOrEmpty(typeResetMaintenanceInformationEncoder))
                    {
                        // The parse only validates the value and its result is discarded. It is
                        // case-insensitive, so "encoder" and "Encoder" both pass.
                        try
                        {
                            // リセット対象チェック
                            TypeResetMaintenanceInformationEncoder typeResetMaintenanceInformationEncoderOperation = (TypeResetMaintenanceInformationEncoder)Enum.Parse(
                                    typeof(TypeResetMaintenanceInformationEncoder),
                                    typeResetMaintenanceInformationEncoder,
                                    true
                            );
                        }
                        catch
                        {
                            // 判定結果を更新
                            statusResultCheck = StatusResultCheck.False;
                            // The details layout for a bad reset target is: source sequence,
                            // source function, this target, this function, and the rejected text.
                            // IdTarget must have a value here.
                            codeErrorApplication = ErrorApplication.FormatMessageImpropriety;

                            // コードを格納
                            details.Add(informationSequence.IdSequenceSource);
                            details.Add(informationSequence.IdFunctionSource);
                            details.Add(IdTarget.Value.ToString());
                            details.Add(IdFunction.ToString());
                            details.Add(typeResetMaintenanceInformationEncoder);
                        }
                    }

                    // The support query runs only when the reset-target check passed or was
                    // skipped because the string was empty.
                    if (ErrorApplication.Non == codeErrorApplication)
                    {
                        // Get処理使用可否状態取得
                        bool getStatus = false;
                        try
                        {
                            // Support is judged by the controller maintenance actuator recognition
                            // bit.
                            getStatus = GetSupportFunctionStatus(
                                    IdTarget,
                                    idSequence,
                                    ObjectSupport.ControllerMaintenanceActuatorRecognition
                            );
                        }
                        catch (Exception exception)
                        {
                            // An exception while reading support gives Failure rather than False,
                            // so a communication error can be told apart from "unsupported".
                            statusResultCheck = StatusResultCheck.Failure;
                            codeErrorApplication = ErrorApplication.NothingBitTarget;

                            // メッセージ抽出処理
                            List<string> stackEventCode = new List<string>();
                            stackEventCode.Clear();
                            List<string> stackInformationException = new List<string>();
                            stackInformationException.Clear();
                            ExtractInformationException(exception, stackEventCode, stackInformationException);

                            // コードを格納
                            details.Add(string.Join(FunctionsLayerLibrary.StringDelimiterInformationException, stackEventCode));  // イベントコードスタック
                            details.Add(string.Join(FunctionsLayerLibrary.StringDelimiterInformationException, stackInformationException));  // 例外情報スタック
                            details.Add(VirtualSlaveMachine.AddressSlave.ToString(FunctionsLayerLibrary.HexadecimalFormatString001));   // エラー発生ノード
                            // The error axis is always reported as axis 1.
                            details.Add(((UInt16)TypeAxis.Axis1).ToString(FunctionsLayerLibrary.HexadecimalFormatString004));   // エラー発生軸
                            details.Add(FunctionsLayerLibrary.SymbolAehs);  // サポート情報
                            // 判定記号および対象ビット取得
                            details.Add(GetSymbolBitCorrespondingCodeSupport(ObjectSupport.ControllerMaintenanceActuatorRecognition)[1]);
                        }

                        if (ErrorApplication.Non == codeErrorApplication)
                        {
                            // The support bit maps directly to True or False.
                            if (getStatus) { statusResultCheck = StatusResultCheck.True; }
                            else { statusResultCheck = StatusResultCheck.False; }

                            // 判定結果が異常の場合
                            if (StatusResultCheck.False == statusResultCheck)
                            {
                                // 判定結果を更新
                                codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;

                                // コードを格納
                                details.Add(string.Empty);  // 要求メッセージの行
                                details.Add(string.Empty);  // 要求メッセージの文字位置

                                // 履歴情報作成
                                details.Add(GetTypeProcessing(
                                        FunctionsLayerLibrary.MessageRequestMaintenance,
                                        FunctionsLayerLibrary.MessageRequestGet,
                                        typeData
                                ));
                            }
                        }
                    }
                }
                else
                {
                    // シーケンスＩＤが不明の場合

                    // 判定結果を更新
                    statusResultCheck = StatusResultCheck.Failure;
                    // An unknown sequence ID is reported as Failure with the details: row, column,
                    // sequence ID.
                    codeErrorApplication = ErrorApplication.FailureGettingInformationSequence;

                    // コードを格納
                        details.Add(string.Empty);  // 要求メッセージの行
                        details.Add(string.Empty);  // 要求メッセージの文字位置
                        details.Add(idSequence);    // シーケンスＩＤ
                }
            }

            return new FunctionProfile.ResultCheckCommand(
                    statusResultCheck,
                    codeErrorApplication,
                    FunctionsLayerLibrary.MessageRequestMaintenance,
                    details.ToArray(),
                    historyInformation.ToArray()
            );

        }// ProcessCheckMaintenanceStatusGetEncoder

        /// <summary>
        /// Set 処理メンテナンス支援情報取得・設定機器チェック処理
        /// </summary>
        /// <remarks>
        /// Get の代用
        /// </remarks>
        /// <param name="idSequence">応答先のシーケンスID</param>
        /// <returns>メンテナンス機能使用前提条件取得・設定処理判定結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckMaintenanceStatusSetMachine(string idSequence)
        {
            // 共通チェック処理を実行
            return ProcessCheckMaintenanceStatusGetMachine(idSequence);

        }// ProcessCheckMaintenanceStatusSetMachine

        /// <summary>
        /// Set 処理メンテナンス支援情報取得・設定エンコーダ値チェック処理
        /// </summary>
        /// <remarks>
        /// Get の代用
        /// </remarks>
        /// <param name="idSequence">応答先のシーケンスID</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>メンテナンス支援情報取得・設定処理判定結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckMaintenanceStatusSetEncoder(
            string idSequence,
            string typeData
        )
        {
            // 共通チェック処理を実行
            return ProcessCheckMaintenanceStatusGetEncoder(
                    idSequence,
                    FunctionsLayerLibrary.MessageRequestSet,
                    typeData,
                    string.Empty
            );

        }// ProcessCheckMaintenanceStatusSetEncoder

        /// <summary>
        /// メンテナンス支援情報取得・設定機器チェック処理
        /// </summary>
        /// <param name="idSequence">応答先のシーケンスID</param>
        /// <param name="typeResetMaintenanceInformation">リセット対象</param>
        /// <returns>メンテナンス支援情報取得・設定処理判定結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckMaintenanceStatusResetMachine(
            string idSequence,
            string typeResetMaintenanceInformation
        )
        {
            // 共通チェック処理を実行
            FunctionProfile.ResultCheckCommand resultCheckCommandCommon = ProcessCheckMaintenanceStatus(idSequence);

            StatusResultCheck statusResultCheck = resultCheckCommandCommon.Status;
            // This check starts from the common error code, unlike the encoder check, which starts
            // from Non.
            ErrorApplication codeErrorApplication = resultCheckCommandCommon.CodeErrorApplication;
            List<string> historyInformation = new List<string>();
            historyInformation.Clear();

            List<string> details = new List<string>();
            details.Clear();

            // 共通チェック処理で異常な結果の場合
            if (StatusResultCheck.True != resultCheckCommandCommon.Status)
            {
                // 共通チェック処理の結果を格納
                codeErrorApplication = resultCheckCommandCommon.CodeErrorApplication;
                details.AddRange(resultCheckCommandCommon.Details);
            }
            else
            {
                // アクチュエーター機種チェック
                if (SeriesSlaveMachine.Aianp == VirtualSlaveMachine.SeriesSlaveMachine)
                {
                    // 判定結果を更新
                    statusResultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.SeriesSlaveMachineImpropriety;

                    // コードを格納
                    details.Add(string.Empty);  // 要求メッセージの行
                    details.Add(string.Empty);  // 要求メッセージの文字位置
                    details.Add(VirtualSlaveMachine.AddressSlave.ToString(FunctionsLayerLibrary.HexadecimalFormatString001));   // エラー発生ノード
                    details.Add(GetCodeMachine(VirtualSlaveMachine));   // コード機種
                    details.Add(VirtualSlaveMachine.SeriesSlaveMachine.ToString());
                }
                else
                {
                    // エラー種別(本体ファンのみ)
                    if (TypeResetMaintenanceInformation.Fan.ToString() == typeResetMaintenanceInformation)
                    {
                        // Fan support is detected only by whether the fan symbol comes back as a
                        // key in the register dictionary.
                        if (!VirtualSlaveMachine.GetRegisters(
                                (Int32)TypeAddressAxisMachine.MonitorStatus,
                                new string[] { FunctionsLayerLibrary.SymbolTfan }
                        ).ContainsKey(FunctionsLayerLibrary.SymbolTfan))
                        {
                            // 判定結果を更新
                            statusResultCheck = StatusResultCheck.False;
                            codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;

                            // コードを格納
                            details.Add(string.Empty);  // 要求メッセージの行
                            details.Add(string.Empty);  // 要求メッセージの文字位置

                            // 履歴情報作成
                            details.Add(GetTypeProcessing(
                                    FunctionsLayerLibrary.MessageRequestMaintenance,
                                    FunctionsLayerLibrary.MessageRequestGet,
                                    string.Empty
                            ));
                        }
                    }
                    // ターゲット機器判定(マシン制御ユニット判定)                        
                    else if (TypeSlaveMachine.MachineControlUnit == VirtualSlaveMachine.TypeSlaveMachine)
                    {
                        // 判定結果を更新
                        statusResultCheck = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;

                        // コードを格納
                        details.Add(string.Empty);  // 要求メッセージの行
                        details.Add(string.Empty);  // 要求メッセージの文字位置
                        details.Add(VirtualSlaveMachine.AddressSlave.ToString(FunctionsLayerLibrary.HexadecimalFormatString001));   // エラー発生ノード
                        details.Add(GetCodeMachine(VirtualSlaveMachine));   // コード機種
                        details.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                    }
                    else
                    {
                        // エラーレジスタ の値を取得
                        Dictionary<string, ValueRegister[]> dictionaryError = VirtualSlaveMachine.GetRegisters(
                                (Int32)TypeAddressAxisMachine.MonitorStatus,
                                null
                        );
                        // All five maintenance symbols must be present. If any one is missing, the
                        // whole reset is reported as unsupported.
                        if (!dictionaryError.ContainsKey(SymbolMonitorMaintenance.Tlmc.ToString().ToUpper()) ||
                                !dictionaryError.ContainsKey(SymbolMonitorMaintenance.Odom.ToString().ToUpper()) ||
                                !dictionaryError.ContainsKey(SymbolMonitorMaintenance.Odo3.ToString().ToUpper()) ||
                                !dictionaryError.ContainsKey(SymbolMonitorMaintenance.Tlm3.ToString().ToUpper()) ||
                                !dictionaryError.ContainsKey(SymbolMonitorMaintenance.Acht.ToString().ToUpper()))
                        {
                            // 判定結果を更新
                            statusResultCheck = StatusResultCheck.False;
                            codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;

                            // コードを格納
                            details.Add(string.Empty);  // 要求メッセージの行
                            details.Add(string.Empty);  // 要求メッセージの文字位置

                            // 履歴情報作成
                            details.Add(GetTypeProcessing(
                                    FunctionsLayerLibrary.MessageRequestMaintenance,
                                    FunctionsLayerLibrary.MessageRequestGet,
                                    string.Empty
                            ));
                        }
                    }
                }
            }

            // The history array is always empty from this check. The cause is carried in details.
            return new FunctionProfile.ResultCheckCommand(
                    statusResultCheck,
                    codeErrorApplication,
                    FunctionsLayerLibrary.MessageRequestMaintenance,
                    details.ToArray(),
                    historyInformation.ToArray()
            );

        }// ProcessCheckMaintenanceStatusResetMachine

        /// <summary>
        /// Reset 処理メンテナンス支援情報取得・設定エンコーダ値チェック処理
        /// </summary>
        /// <remarks>
        /// Get の代用
        /// </remarks>
        /// <param name="idSequence">応答先のシーケンスID</param>
        /// <param name="typeData">データ種別</param>
        /// <param name="typeResetMaintenanceInformationEncoder">エンコーダのリセット対象</param>
        /// <returns>メンテナンス支援情報取得・設定処理判定結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckMaintenanceStatusResetEncoder(
                string idSequence,
                string typeData,
                string typeResetMaintenanceInformationEncoder
        )
        {
            // 共通チェック処理を実行
            return ProcessCheckMaintenanceStatusGetEncoder(
                    idSequence,
                    FunctionsLayerLibrary.MessageRequestReset,
                    typeData,
                    typeResetMaintenanceInformationEncoder
            );

        }// ProcessCheckMaintenanceStatusResetEncoder
    }
}
