using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfile;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// パラメータコントローラ
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {


        #region エンコーダパラメータ設定

        /// <summary>
        /// エンコーダパラメータ設定の処理を行う
        /// </summary>
        /// <param name="idTargetSource">コマンドのターゲットID</param>
        /// <param name="idFunctionSource">コマンドの機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ情報</param>
        /// <param name="informationSequence">シーケンス情報オブジェクト</param>
        private string[] ProcessSetParameterDataEncoderRegister(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest, InformationSequenceParameterControl informationSequence)
        {
            // メッセージ要求及びメッセージ外部パラメータの取得を開始
            int indexMessageRespons = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3;

            #region エンコーダパラメータ取得及びデータ設定
            // リストの初期化
            listWriteAreaInformationActuatorAreg.Clear();
            // Both lists are cleared before parsing, so a request replaces rather than extends the
            // area set of any earlier request.
            listTransferAreaInformationActuatorAreg.Clear();
            // 設定情報（対象情報・計画情報リスト）取得
            for (int i = indexMessageRespons; i < messageRequest.GetLength(0); i++)
            {
                // 送信コマンドの要素を「,」で区切ってリスト化
                var regElements = messageRequest[i].Split(Properties.Resource_fll.StringComma.ToCharArray()[0]);
                // 処理成功フラグのリセット
                var status = false;
                // An element with fewer than two comma fields or with non-hex text lands in the
                // catch, which reports a format error; status stays false, so the exception below
                // is thrown as well.
                try
                {
                    // アクチュエータ認識、エンコーダオフセットを取得
                    var address = Convert.ToUInt16(regElements[0], int.Parse(Properties.Resource_fll.NumberConvertBaseHex));
                    var value = Convert.ToUInt16(regElements[1], int.Parse(Properties.Resource_fll.NumberConvertBaseHex));
                    foreach (var val in Enum.GetValues(typeof(AreaInformationActuatorAreg)))
                    {
                        // Each area value is tried in enum order and the first area whose register
                        // table holds the address receives the value, so an address shared by
                        // several areas is written only to the earliest one.
                        var encoders = VirtualSlaveMachine.GetRegistersEncoder((uint)(AreaInformationActuatorAreg)val);
                        if (encoders.ContainsKey(address))
                        {
                            // ファイル入力エンコーダー情報から取得したデータをアクチュエータ認識情報へ写す
                            status = true;
                            // The register dictionary returned for the area is updated in place;
                            // the write to the encoder happens later, area by area, from
                            // listTransferAreaInformationActuatorAreg.
                            encoders[address] = value;
                            // An area is listed once however many of its registers are set, so
                            // countTargetAreaEncoder counts distinct areas, not registers. For
                            // example, three addresses in one area and one in another give a count
                            // of 2.
                            if (listWriteAreaInformationActuatorAreg.Contains((AreaInformationActuatorAreg)val))
                            {
                                break;
                            }
                            listWriteAreaInformationActuatorAreg.Add((AreaInformationActuatorAreg)val);
                            break;
                        }
                    }
                }
                catch
                {
                    // フォーマット不正
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // Any element that fails to parse or whose address is in no area stops the whole
                // request with code 51456. Areas already updated by earlier elements keep their
                // new register values.
                if (status != true)
                {
                    throw new MessageTriggerProcessingException(51456, Properties.Resource_fll.MessageRequestParameter, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                }
            }

            // アクチュエータ認識情報に書込エリア情報を追加
            listTransferAreaInformationActuatorAreg.AddRange(listWriteAreaInformationActuatorAreg);
            // 対象エリア数を取得
            countTargetAreaEncoder = listWriteAreaInformationActuatorAreg.Count;
            #endregion

            #region 設定内容、通り数のチェック
            // The check and the user prompt run on a separate task so this handler returns an
            // empty response at once; completion or cancellation is reported later through
            // ExchangeMessage on the starting communication of the sequence.
            Task ts = new Task(() =>
            {
                bool isCancelled = false;
                // エンコーダパラメータ数チェック
                if (!CheckEncoderParameterListVersion() && !AskUserApproval(idTargetSource, idFunctionSource, idSequence, Properties.Resource_fll.MessageRequestParameter,Properties.Resource_fll.MessageCode910306, null))
                {
                    // The prompt is shown only when the version check fails; a failed check
                    // followed by user approval proceeds as if the check had passed.
                    isCancelled = true;
                }
                // メッセージ確認が拒否された場合
                if (isCancelled)
                {
                    // シーケンスの削除
                    RemoveInformationSequence(idSequence);
                    // シーケンス終了通知メッセージの生成
                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] {
                    Properties.Resource_fll.MessageResponseSeted,
                    Properties.Resource_fll.MessageResponseParameter,
                    Properties.Resource_fll.MessageResponseData,
                    Properties.Resource_fll.MessageResponseTrue,
                }));
                    // After cancellation the sequence is removed and finished with a true
                    // response, so the caller sees normal completion with nothing sent to the
                    // encoder.
                    return;
                }
                // エンコーダデータの準備処理を開始
                try
                {
                    ProcessPrepareEncoderData(idTargetSource, idFunctionSource, idSequence);
                }
                catch (MessageTriggerProcessingException ex)
                {
                    ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ex));
                }
                return;

            });
            ts.Start();
            #endregion

            return new string[0];
        }

        /// <summary>
        /// エンコーダデータの準備の処理を行う
        /// </summary>
        /// <param name="idTargetSource">コマンドのターゲットID</param>
        /// <param name="idFunctionSource">コマンドの機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        private void ProcessPrepareEncoderData(ushort? idTargetSource, string idFunctionSource, string idSequence)
        {
            // 内部通信用にシーケンスを新規生成しシーケンスIDを発行
            string tempId = Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
            // The temporary id maps back to the caller's sequence, and
            // GetInformationSequence(idSequence) in the completion handlers uses this map to
            // resolve it. Adding the same id twice would throw, which the fresh GUID avoids.
            dictionaryTempSequence.Add(tempId, idSequence);
            // シーケンスの生成
            InformationSequenceParameterControl sequenceInfo = new InformationSequenceParameterControl(tempId, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList);
            // The internal sequence must be registered before the prepare request goes out so that
            // the Prepared response can find its trigger.
            AddInformationSequence(tempId, sequenceInfo);

            // 送正常トリガパラメータ設定通信に対する受信正常用、受正常トリガパラメータ設定通信、エンコーダ情報取得通信に対する送正常のトリガ要素の生成
            // 送正常トリガパラメータ設定通信
            FunctionProfile.InformationMessageCommunication prepareEncoderSet = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.ActuatorRecognition.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing> { });
            // 正準備完了トリガパラメータ設定エンコーダ情報完了通知
            AddTriggerProcessingInformationMessageCommunication(prepareEncoderSet, Properties.Resource_fll.MessageResponsePrepared, Properties.Resource_fll.MessageResponseEncoder, Properties.Resource_fll.MessageResponseData, null, ExecutePreparedEncoderData);
            sequenceInfo.AddInformationMessageCommunication(prepareEncoderSet);

            // 送契機トリガパラメータ設定通信
            MessageExchangeEventArgs prepareEncoders = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorRecognition.ToString(), tempId, new string[] {
                Properties.Resource_fll.MessageRequestPrepare, //メッセージ要求
                Properties.Resource_fll.MessageRequestEncoder, //要求外部パラメータ１
                Properties.Resource_fll.MessageRequestData, //要求外部パラメータ２
                Properties.Resource_fll.MessageRequestTrue, //要求外部パラメータ３
            });
            // メッセージ交換用応答登録確認――　メッセージ交換関数を、応答登録を行うように変更した。
            ExchangeMessageHasResponseCheck(this, prepareEncoders, Properties.Resource_fll.MessageResponseProcessing);
        }

        /// <summary>
        /// エンコーダデータ準備完了処理を実行する
        /// </summary>
        /// <param name="idTargetSource">コマンドのターゲットID</param>
        /// <param name="idFunctionSource">コマンドの機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ情報</param>
        /// <returns>メッセージ情報</returns>
        /// <exception cref="MessageTriggerProcessingException">処理中に発生した例外</exception>
        private string[] ExecutePreparedEncoderData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // This turns the temporary id back into the caller's sequence id; from here on every
            // lookup, removal and reply uses the caller's sequence.
            idSequence = GetInformationSequence(idSequence);
            var sequences = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            if (sequences == null)
            {
                // If the sequence has already been removed, for example after a cancellation, the
                // late reply is rejected with code 52480.
                throw new MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }

            var status = false;
            try
            {
                // The flag sits at the first element after the common header fields. A missing or
                // non-boolean value is reported as a format error and then treated as false, which
                // takes the else branch.
                status = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
            }
            catch (Exception ex)
            {
                IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // A true flag ends the sequence at once with a true response and writes nothing.
            if (status == true)
            {
                // シーケンスの削除
                RemoveInformationSequence(idSequence);
                // シーケンス終了通知メッセージの生成
                ExchangeMessage(this, new MessageExchangeEventArgs(sequences.InformationMessageCommunicationStart.IdTarget, sequences.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] {
                    Properties.Resource_fll.MessageResponseSeted,
                    Properties.Resource_fll.MessageResponseParameter,
                    Properties.Resource_fll.MessageResponseData,
                    Properties.Resource_fll.MessageResponseTrue,
                    string.Empty,       //外部パラメータ２
                }));
                return new string[0];
            }
            else
            {
                // status1 is the progress value sent to the caller: 20 after the first preparation
                // stage and 60 after the second. Any other state leaves it at 0, so no progress
                // message is sent.
                var status1 = 0;
                if (sequences.StatusProcessingSource == StatusProcessingSource.PreparingEncoderData1)
                {
                    // 進捗率の設定
                    status1 = 20;
                    // ブレーキ関連であるかを確認する
                    if (sequences.IsChangeBrake)
                    {
                        // ブレーキの設定メッセージ作成
                        if (GetControllerType(VirtualSlaveMachine) == ControllerType.SCON)
                        {
                            // ブレーキ関連であればブレーキ設定
                            string[] messageRespons = CreateMessageRequestSetParameterDataMachineSystemOwnByBrake(sequences.IsAttachmentBrake);
                            // パラメータ設定機構
                            ProcessSetParameterDataMachine(idTargetSource, idFunctionSource, idSequence, messageRespons.ToArray(), sequences);
                        }
                        else
                        {
                            // ブレーキの設定メッセージ作成
                            string[] messageRespons = CreateMessageRequestSetParameterDataEncoderRegisterByBrake(sequences.IsAttachmentBrake);
                            // ステータスの更新
                            sequences.StatusProcessingSource = StatusProcessingSource.PreparingEncoderData2;
                            // パラメータ設定機構
                            ProcessSetParameterDataEncoderRegister(idTargetSource, idFunctionSource, idSequence, messageRespons.ToArray(), sequences);
                        }
                    }
                    else
                    {
                        // 以降、「WriteEncoderFramAreg」関数の引数の「isWriteFixedRead」がFalseの場合の処理
                        SendWriteEncoderAreg(sequences);
                    }
                }
                else if (sequences.StatusProcessingSource == StatusProcessingSource.PreparingEncoderData2)
                {
                    // The second stage goes straight to the area write with no brake handling.
                    status1 = 60;
                    SendWriteEncoderAreg(sequences);
                }
                if (0 < status1)
                {
                    // エンコーダデータを設定メッセージの作成
                    ExchangeMessage(this, new MessageExchangeEventArgs(sequences.InformationMessageCommunicationStart.IdTarget, sequences.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] {
                    Properties.Resource_fll.MessageRequestSetting,
                    Properties.Resource_fll.MessageRequestParameter,
                    Properties.Resource_fll.MessageRequestData,
                    status1.ToString(),       //外部パラメータ２
                }));
                }
            }
            return new string[0];
        }

        /// <summary>
        /// アクチュエータ認識情報変更完了処理を実行する
        /// </summary>
        /// <param name="idTargetSource">コマンドのターゲットID</param>
        /// <param name="idFunctionSource">コマンドの機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ情報</param>
        /// <returns>メッセージ情報</returns>
        private string[] ExecuteWaitedEncoderStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceParameterControl sequences = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            // Replies for an unknown sequence, or replies arriving in any state other than
            // WaitingEncoderStatus, are ignored and get no response.
            if (sequences == null || sequences.StatusProcessingSource != StatusProcessingSource.WaitingEncoderStatus)
            {
                return new string[0];
            }
            // Each call writes one area to encoder FRAM and removes it from the front of the list.
            // Later calls write the rest, and once the list is empty the sequence ends.
            if (0 < listTransferAreaInformationActuatorAreg.Count)
            {
                // エンコーダFRAM書込通信
                sequences.StatusProcessingSource = StatusProcessingSource.WritingEncoderFramAreg;
                try
                {
                    // The area is removed only after a successful write, so when the write throws
                    // (code 51457), that area stays at the head of the list.
                    VirtualSlaveMachine.WriteEncoderFramAreg(GenerateInformationRouteCommunication(sequences), listTransferAreaInformationActuatorAreg.First(), false);
                }
                catch (Exception ex)
                {
                    throw new MessageTriggerProcessingException(ex, 51457, Properties.Resource_fll.MessageRequestParameter, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                }
                listTransferAreaInformationActuatorAreg.RemoveAt(0);
            }
            else
            {
                // シーケンスの削除
                RemoveInformationSequence(idSequence);
                // コマンドのメッセージ要求
                List<string> messageRequests = new List<string>();
                messageRequests.Clear();
                messageRequests.Add(Properties.Resource_fll.MessageResponseSeted);
                messageRequests.Add(Properties.Resource_fll.MessageResponseParameter);
                messageRequests.Add(Properties.Resource_fll.MessageResponseData);
                // This final response carries false as its state, and it adds a power-reset word
                // only when the brake setting was changed.
                messageRequests.Add(Properties.Resource_fll.MessageResponseFalse); //応答状態
                if (sequences.IsChangeBrake)
                {
                    messageRequests.Add(Properties.Resource_fll.MessageResponsePowerReset); // パワーリセット
                }
                // シーケンス終了通知メッセージの生成
                ExchangeMessage(this, new MessageExchangeEventArgs(sequences.InformationMessageCommunicationStart.IdTarget, sequences.InformationMessageCommunicationStart.IdFunction, idSequence, messageRequests.ToArray()));
            }
            return new string[0];
        }
        #endregion

        #region ソフトウエアリセット設定

        /// <summary>
        /// ソフトウエアリセット設定の処理を行う
        /// </summary>
        /// <param name="idTargetSource">コマンドのターゲットID</param>
        /// <param name="idFunctionSource">コマンドの機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationSequence">シーケンス情報オブジェクト</param>
        private void ProcessPrepareSoftwareResetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, InformationSequenceParameterControl informationSequence)
        {
            // 送正常トリガパラメータ設定通信に対する受信正常用、受正常トリガパラメータ設定通信、送契機トリガパラメータ設定通信に対する送正常のトリガ要素の生成
            // 正準備完了トリガパラメータ設定メッセージ完了通知
            FunctionProfile.InformationMessageCommunication settingProgress = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing> { });
            // The trigger must be added before the prepare request is sent so that the Prepared
            // reply is routed to ExecutePreparedSoftwareResetMachine.
            AddTriggerProcessingInformationMessageCommunication(settingProgress, Properties.Resource_fll.MessageRequestPrepared, Properties.Resource_fll.MessageResponseSoftwareReset, Properties.Resource_fll.MessageResponseMachine, null, ExecutePreparedSoftwareResetMachine);
            informationSequence.AddInformationMessageCommunication(settingProgress);

            // ステータスの更新
            informationSequence.StatusProcessingSource = StatusProcessingSource.PreparingSowfwareResetMachine;

            // パワーリセット設定メッセージ作成
            MessageExchangeEventArgs prepareSetting = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), idSequence, new string[] {
                Properties.Resource_fll.MessageRequestPrepare, //メッセージ要求
                Properties.Resource_fll.MessageRequestSoftwareReset, //要求外部パラメータ１
                Properties.Resource_fll.MessageRequestMachine, //要求外部パラメータ１
                Properties.Resource_fll.MessageRequestTrue, //要求外部パラメータ２
            });
            // メッセージ交換用応答登録確認――　メッセージ交換関数を、応答登録を行うように変更した。
            ExchangeMessageHasResponseCheck(this, prepareSetting, Properties.Resource_fll.MessageResponseProcessing);
        }

        /// <summary>
        /// ソフトウエアリセット設定準備完了処理を実行する
        /// </summary>
        /// <param name="idTargetSource">コマンドのターゲットID</param>
        /// <param name="idFunctionSource">コマンドの機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ情報</param>
        /// <returns>メッセージ情報</returns>
        /// <exception cref="MessageTriggerProcessingException">処理中に発生した例外</exception>
        private string[] ExecutePreparedSoftwareResetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // シーケンス情報保存オブジェクト取得
            InformationSequenceParameterControl sequences = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            // The reply counts only while the sequence is still in the preparing-reset state, so
            // duplicate or late replies are dropped without a response.
            if (sequences != null && sequences.StatusProcessingSource == StatusProcessingSource.PreparingSowfwareResetMachine)
            {
                // ブレーキ使用情報
                bool status = false;
                try
                {
                    status = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                }
                catch (Exception ex)
                {
                    // フォーマット不正
                    IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // A true flag finishes at once; otherwise the brake setting is written as
                // machine-system parameters under the same sequence.
                if (status == true)
                {
                    // シーケンスの削除
                    RemoveInformationSequence(idSequence);
                    // シーケンス終了通知メッセージの生成
                    ExchangeMessage(this, new MessageExchangeEventArgs(sequences.InformationMessageCommunicationStart.IdTarget, sequences.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] {
                    Properties.Resource_fll.MessageResponseSeted,
                    Properties.Resource_fll.MessageResponseParameter,
                    Properties.Resource_fll.MessageResponseData,
                    Properties.Resource_fll.MessageResponseTrue,
                    string.Empty,       //外部パラメータ２
                }));
                    return new string[0];
                }

                // ブレーキ設定内容参照
                string[] messageRespons = CreateMessageRequestSetParameterDataMachineSystemOwnByBrake(sequences.IsAttachmentBrake);
                // パラメータ設定機構
                ProcessSetParameterDataMachine(idTargetSource, idFunctionSource, idSequence, messageRespons.ToArray(), sequences);
            }
            return new string[0];
        }

        /// <summary>
        /// ソフトウエアリセット設定通知完了処理を実行する
        /// </summary>
        /// <param name="idTargetSource">コマンドのターゲットID</param>
        /// <param name="idFunctionSource">コマンドの機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationSequence">シーケンス情報オブジェクト</param>
        private void ProcessResetSoftwareResetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, InformationSequenceParameterControl informationSequence)
        {
            // ステータスの更新
            informationSequence.StatusProcessingSource = StatusProcessingSource.WaitingSoftwareResetMachine;

            #region 内部状態処理中の内部通信メッセージ

            // 内部通信用にシーケンスを新規生成しシーケンスIDを発行
            string tempId = Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
            // As with encoder preparation, the temporary id maps back to the caller's sequence for
            // the reset reply.
            dictionaryTempSequence.Add(tempId, idSequence);
            // シーケンスの生成
            InformationSequenceParameterControl sequenceInfo = new InformationSequenceParameterControl(tempId, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList);
            AddInformationSequence(tempId, sequenceInfo);

            // 送正常トリガエンコーダデイジーチェン接続要求通信に対する受信正常用、受正常トリガエンコーダデイジーチェン接続要求通信、エンコーダデイジーチェン接続要求完了通知エンコーダデイジーチェン接続要求判定に対する送正常のトリガ要素の生成
            // 送正常トリガエンコーダデイジーチェン接続要求通信
            FunctionProfile.InformationMessageCommunication resetEncoder = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing> { });
            // リセット完了トリガエンコーダデイジーチェン接続要求完了通知
            AddTriggerProcessingInformationMessageCommunication(resetEncoder, Properties.Resource_fll.MessageResponseReseted, Properties.Resource_fll.MessageResponseSoftwareReset, Properties.Resource_fll.MessageResponseMachine, null, ExecuteResetedSoftwareresetMachine);
            sequenceInfo.AddInformationMessageCommunication(resetEncoder);

            // 送契機トリガエンコーダデイジーチェン接続要求通信を送信する事で、待機状態となる。
            // リセット命令をエンドポイントを4として送信する
            MessageExchangeEventArgs resetParameter1 = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), tempId, new string[] {
                Properties.Resource_fll.MessageRequestReset, //メッセージ要求
                Properties.Resource_fll.MessageRequestSoftwareReset,//外部パラメータ１
                Properties.Resource_fll.MessageRequestMachine,//外部パラメータ２
                false.ToString().ToLower(),//外部パラメータ３
                false.ToString().ToLower(),//外部パラメータ４
                true.ToString().ToLower(),//外部パラメータ５
            });
            // A failure to send the reset request is returned to the caller as an error message on
            // the original sequence instead of being thrown.
            try
            {
                // メッセージ交換用応答登録確認――　メッセージ交換関数を、応答登録を行うように変更した。
                ExchangeMessageHasResponseCheck(this, resetParameter1, Properties.Resource_fll.MessageResponseProcessing);
            }
            catch (MessageTriggerProcessingException ex)
            {
                ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ex));
            }
            #endregion
        }

        /// <summary>
        /// ソフトウエアリセット設定通知完了処理を実行する
        /// </summary>
        /// <param name="idTargetSource">コマンドのターゲットID</param>
        /// <param name="idFunctionSource">コマンドの機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ情報</param>
        /// <returns>メッセージ情報</returns>
        /// <exception cref="MessageTriggerProcessingException">処理中に発生した例外</exception>
        private string[] ExecuteResetedSoftwareresetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            idSequence = GetInformationSequence(idSequence);
            // シーケンス情報保存オブジェクト取得
            InformationSequenceParameterControl sequences = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            if (sequences == null)
            {
                throw new MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }
            // Replies in any other state are ignored. In the waiting state the sequence always
            // ends, and the parsed flag is passed back, lowercased. A bad flag is sent as false.
            if(sequences.StatusProcessingSource == StatusProcessingSource.WaitingSoftwareResetMachine)
            {
                // ブレーキ使用情報
                bool status = false;
                try
                {
                    status = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                }
                catch (Exception ex)
                {
                    // フォーマット不正
                    IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // シーケンスの削除
                RemoveInformationSequence(idSequence);

                // 応答メッセージ作成
                ExchangeMessage(this, new MessageExchangeEventArgs(sequences.InformationMessageCommunicationStart.IdTarget, sequences.InformationMessageCommunicationStart.IdFunction,
                    idSequence, new string[] {
                    Properties.Resource_fll.MessageResponseSeted, //メッセージ応答
                    Properties.Resource_fll.MessageResponseParameter,//外部パラメータ１
                    Properties.Resource_fll.MessageResponseData,//要求外部パラメータ２
                    status.ToString().ToLower(), //外部パラメータ３
                    Properties.Resource_fll.MessageResponseSoftwareReset,//要求外部パラメータ４
                }));
            }
            return new string[0];
        }
        #endregion

        #region ステータスチェック用関数
        /// <summary>
        /// パラメータコントローラから、マシン共通パラメータを取得するための、PLC状態確認処理
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>PLC状態確認結果</returns>
        private ResultCheckCommand ProcessCheckParameterStatusGetMachine(string idSequence)
        {
            // PLC状態確認処理(パラメータコントローラの共通処理)
            ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatus(idSequence);

            // 結果
            var resultStatus = resultCheckCommand.Status;
            // ErrorApplication
            var resultError = ErrorApplication.Non;
            // メッセージ要求
            string resultMessageRequest = Properties.Resource_fll.MessageRequestConnection;
            // メッセージ応答
            List<string> resultMessageResponse = new List<string>();
            resultMessageResponse.Clear();
            // 詳細情報
            List<string> details = new List<string>();
            details.Clear();

            // A failed common check is passed on with its own error code and details. Online, the
            // parameter-read state check decides the result.
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                resultError = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            else if (VirtualSlaveMachine != null)
            {
                // PLC状態確認結果
                resultError = CheckStatusGettingDataParameter(details);
                // エラーのみNG判定とする（警告は使用制限上NG）
                if (resultError != ErrorApplication.Non)
                {
                    resultStatus = StatusResultCheck.False;
                }
            }
            else if (virtualSlaveMachineFileMode == null)
            {
                resultStatus = StatusResultCheck.False;
                resultError = ErrorApplication.NotReadingFile;
                details.Add(string.Empty);       //エラー対象情報１
                details.Add(string.Empty);       //エラー対象情報２
            }
            //マシン共通情報の取得に対して、は情報取得対象は存在しないので、何も行わない。
            // PLC状態確認結果
            ResultCheckCommand result = new ResultCheckCommand(resultStatus, resultError, resultMessageRequest, details.ToArray(), resultMessageResponse.ToArray());
            return result;
        }

        /// <summary>
        /// パラメータコントローラから、マシンシステム固有パラメータを取得するための、PLC状態確認処理
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>PLC状態確認結果</returns>
        private ResultCheckCommand ProcessCheckParameterStatusGetMachineSystem(string idSequence)
        {
            // PLC状態確認処理(パラメータコントローラの共通処理)
            ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatusGetMachine(idSequence);

            // 結果
            var resultStatus = resultCheckCommand.Status;
            // ErrorApplication
            var resultError = ErrorApplication.Non;
            // メッセージ要求
            string resultMessageRequest = Properties.Resource_fll.MessageRequestConnection;
            // メッセージ応答
            List<string> resultMessageResponse = new List<string>();
            resultMessageResponse.Clear();
            // 詳細情報
            List<string> details = new List<string>();
            details.Clear();
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                resultError = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            else if (VirtualSlaveMachine == null && informationExtensionRead != null)
            {
                var extensions = GetFileExtension(virtualSlaveMachineFileMode.CodeSystem, virtualSlaveMachineFileMode.CodeUnit);
                if (extensions != null && 0 < extensions.GetLength(0))
                {
                    for (int i = 0; i < extensions.GetLength(0); i++)
                    {
                        // ファイル情報の拡張子が合致するとき
                        if (informationExtensionRead.Extensions == extensions[i].Extensions)
                        {
                            // Only the first matching extension is checked. A file extension that
                            // matches no entry in a non-empty list passes.
                            if (CheckAcceptingTypeRestrictionExtension(extensions[i].TypeRestrictionExtension, TypeRestrictionExtension.DisabledSystemParameter))
                            {
                                resultStatus = StatusResultCheck.False;
                                resultError = ErrorApplication.ExtensionFileNotSupport;
                                details.Add(string.Empty);                                  //エラー対象情報１
                                details.Add(string.Empty);                                  //エラー対象情報２
                                details.Add(extensions[i].Extensions);                      //エラー対象情報３（拡張子）
                                details.Add(GetCodeMachine(virtualSlaveMachineFileMode));   //エラー対象情報４（マシンコード）
                            }
                            break;
                        }
                    }
                }
                else
                {
                    resultStatus = StatusResultCheck.False;
                    resultError = ErrorApplication.ExtensionFileNotSupport;
                    details.Add(string.Empty);                                      //エラー対象情報１
                    details.Add(string.Empty);                                      //エラー対象情報２
                    details.Add(string.Empty);                                      //エラー対象情報３（拡張子）
                    details.Add(GetCodeMachine(virtualSlaveMachineFileMode));       //エラー対象情報４（マシンコード）
                }
            }
            // PLC状態確認結果
            ResultCheckCommand result = new ResultCheckCommand(resultStatus, resultError, resultMessageRequest, details.ToArray(), resultMessageResponse.ToArray());
            return result;
        }

        /// <summary>
        /// パラメータコントローラから、マシンユーザ定義パラメータを取得するための、PLC状態確認処理
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>PLC状態確認結果</returns>
        private ResultCheckCommand ProcessCheckParameterStatusGetMachineUser(string idSequence)
        {
            // PLC状態確認処理(パラメータコントローラの共通処理)
            ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatusGetMachine(idSequence);

            // PLC状態確認結果
            return resultCheckCommand;
        }

        /// <summary>
        /// パラメータコントローラから、エンコーダを取得および設定するための、PLC状態確認処理
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>PLC状態確認結果</returns>
        private ResultCheckCommand ProcessCheckParameterStatusGetEncoder(string idSequence, string typeData)
        {
            // PLC状態確認処理(パラメータコントローラの共通処理)
            ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatus(idSequence);

            // 結果
            var resultStatus = resultCheckCommand.Status;
            // ErrorApplication
            var resultError = ErrorApplication.Non;
            // メッセージ応答
            List<string> resultMessageResponse = new List<string>();
            resultMessageResponse.Clear();
            // 詳細情報
            List<string> details = new List<string>();
            details.Clear();

            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                resultError = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            else if (VirtualSlaveMachine != null)
            {
                // Encoder access is allowed only on these four slave machine types, and only when
                // the actuator recognition function is supported.
                if (TypeSlaveMachine.Mechanical_Endpoint == VirtualSlaveMachine.TypeSlaveMachine ||
           TypeSlaveMachine.PgCp25_Ep == VirtualSlaveMachine.TypeSlaveMachine ||
           TypeSlaveMachine.Mechanical_Endpoint2 == VirtualSlaveMachine.TypeSlaveMachine ||
           TypeSlaveMachine.PgCp25_Ep3 == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // 現在値取得、至近目標エリアをサポートしているか
                    if (!GetSupportFunctionStatus(idSequence, ObjectSupport.ActuatorRecognitionFunction))
                    {
                        resultStatus = StatusResultCheck.False;
                        resultError = ErrorApplication.ExecutionNotSupportProcess;
                        details.Add(string.Empty);                                      //エラー対象情報１
                        details.Add(string.Empty);                                      //エラー対象情報２
                        details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestGet, typeData));      //エラー対象情報３（処理種別）
                    }
                }
                else
                {
                    resultStatus = StatusResultCheck.False;
                    resultError = ErrorApplication.TypeSlaveMachineImpropriety;
                    details.Add(string.Empty);                                      //エラー対象情報１
                    details.Add(string.Empty);                                      //エラー対象情報２
                    details.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));     //エラー対象情報３（物理アドレス）
                    details.Add(GetCodeMachine(VirtualSlaveMachine));               //エラー対象情報４（マシンコード）
                    details.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());               //エラー対象情報５（マシン種別）
                }
            }
            else
            {
                // Encoder access needs a connected machine, so offline mode always fails here.
                resultStatus = StatusResultCheck.False;
                resultError = ErrorApplication.ExecutionForbiddenProcessOffline;
                details.Add(string.Empty);              //エラー対象情報１
                details.Add(string.Empty);              //エラー対象情報２
                details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestGet, typeData));      //エラー対象情報３（処理種別）
            }
            // PLC状態確認結果
            ResultCheckCommand result = new ResultCheckCommand(resultStatus, resultError, Properties.Resource_fll.MessageRequestParameter, details.ToArray(), resultMessageResponse.ToArray());
            return result;
        }

        /// <summary>
        /// パラメータコントローラから、ブレーキ情報を取得するための、PLC状態確認処理
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>PLC状態確認結果</returns>
        private ResultCheckCommand ProcessCheckParameterStatusGetBrake(string idSequence)
        {
            // PLC状態確認処理(パラメータコントローラの共通処理)
            ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatus(idSequence);

            // 結果
            var resultStatus = resultCheckCommand.Status;
            // ErrorApplication
            var resultError = ErrorApplication.Non;
            // メッセージ応答
            List<string> resultMessageResponse = new List<string>();
            resultMessageResponse.Clear();
            // 詳細情報
            List<string> details = new List<string>();
            details.Clear();
            string typeData = GetTypeProcessing(Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestBrake);

            if (StatusResultCheck.True == resultCheckCommand.Status)
            {
                if (VirtualSlaveMachine != null)
                {
                    if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Mechanical_Endpoint ||
                    VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.PgCp25_Ep ||
                    VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Mechanical_Endpoint2 ||
                    VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.PgCp25_Ep3)
                    {
                        // Brake information can be read only from SCON controllers among the
                        // supported slave types.
                        if (GetControllerType(VirtualSlaveMachine) != ControllerType.SCON)
                        {
                            resultStatus = StatusResultCheck.False;
                            resultError = ErrorApplication.ExecutionNotSupportProcess;
                            details.Add(string.Empty);                                      //エラー対象情報１
                            details.Add(string.Empty);                                      //エラー対象情報２
                            details.Add(typeData);      //エラー対象情報３（処理種別）
                        }
                    }
                    else
                    {
                        resultStatus = StatusResultCheck.False;
                        resultError = ErrorApplication.TypeSlaveMachineImpropriety;
                        details.Add(string.Empty);                                      //エラー対象情報１
                        details.Add(string.Empty);                                      //エラー対象情報２
                        details.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));     //エラー対象情報３（物理アドレス）
                        details.Add(GetCodeMachine(VirtualSlaveMachine));               //エラー対象情報４（マシンコード）
                        details.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());               //エラー対象情報５（マシン種別）
                    }
                }
                else
                {
                    resultStatus = StatusResultCheck.False;
                    resultError = ErrorApplication.ExecutionForbiddenProcessOffline;
                    details.Add(string.Empty);              //エラー対象情報１
                    details.Add(string.Empty);              //エラー対象情報２
                    details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestBrake));      //エラー対象情報３（処理種別）
                }
            }
            else
            {
                resultError = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }

            // PLC状態確認結果
            ResultCheckCommand result = new ResultCheckCommand(resultStatus, resultError, Properties.Resource_fll.MessageRequestParameter, details.ToArray(), resultMessageResponse.ToArray());
            return result;
        }

        /// <summary>
        /// パラメータコントローラから、ファイルを読み込むための、PLC状態確認処理
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>PLC状態確認結果</returns>
        private ResultCheckCommand ProcessCheckParameterStatusGetFile(string idSequence, string typeData)
        {
            // PLC状態確認処理(パラメータコントローラの共通処理)
            ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatus(idSequence);

            // 結果
            var resultStatus = resultCheckCommand.Status;
            var resultError = ErrorApplication.Non;
            // メッセージ応答
            List<string> resultMessageResponse = new List<string>();
            resultMessageResponse.Clear();
            // 詳細情報
            List<string> details = new List<string>();
            details.Clear();

            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                resultError = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            else if (VirtualSlaveMachine != null)
            {
                // 実機が存在する場合はファイル読み込みは禁止
                resultStatus = StatusResultCheck.False;
                resultError = ErrorApplication.ExecutionForbiddenProcessOnline;
                details.Add(string.Empty);          //エラー対象情報１
                details.Add(string.Empty);          //エラー対象情報２
                details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestGet, typeData));      //エラー対象情報３（処理種別）
            }
            // PLC状態確認結果
            ResultCheckCommand result = new ResultCheckCommand(resultStatus, resultError, Properties.Resource_fll.MessageRequestParameter, details.ToArray(), resultMessageResponse.ToArray());
            return result;
        }

        /// <summary>
        /// パラメータコントローラから、動作確認を行うための、PLC状態確認処理
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>PLC状態確認結果</returns>
        private ResultCheckCommand ProcessCheckParameterStatusCheck(string idSequence)
        {
            // PLC状態確認処理(パラメータコントローラの共通処理)
            ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatus(idSequence);

            // 結果
            var resultStatus = resultCheckCommand.Status;
            // ErrorApplication
            var resultError = ErrorApplication.Non;
            // メッセージ応答
            List<string> resultMessageResponse = new List<string>();
            resultMessageResponse.Clear();
            // 詳細情報
            List<string> details = new List<string>();
            details.Clear();

            // This check adds no condition of its own; it passes on the common check result with
            // the parameter request word.
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                resultError = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            // PLC状態確認結果
            ResultCheckCommand result = new ResultCheckCommand(resultStatus, resultError, Properties.Resource_fll.MessageRequestParameter, details.ToArray(), resultMessageResponse.ToArray());
            return result;
        }
        #endregion
    }
}
