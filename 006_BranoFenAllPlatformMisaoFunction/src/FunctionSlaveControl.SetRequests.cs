using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Text;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Slave制御に関する機能をを提供するクラス
    /// </summary>
    public partial class FunctionSlaveControl
        : FunctionProfileSlaveMachine
    {
        #region メッセージ処理メソッド定義

        /// <summary>
        /// リクエストメッセージAxis番号の設定の実行メソッド
        /// </summary>
        /// <param name="idTargetSource">送信元のID</param>
        /// <param name="idFunctionSource">送信元「の機能のID</param>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <param name="messageRequest">リクエスト内容</param>
        /// <returns>プロダクトコントローラの制御メッセージに応答するメッセージ情報</returns>
        private string[] ExecuteSetAxisNumberData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Each handler in this region follows one pattern: it looks up the sequence record,
            // sets a pending state before sending to the slave, and lets the finally block remove
            // the record only if that state is back to None.
            List<string> listResult = new List<string>();
            listResult.Clear();

            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (null != informationSequence)
            {
                try
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckAxisNumberStatusSet(idSequence);
                    CheckResultCheckCommand(resultCheck, messageRequest[1], true);

                    // The assignable axis list is kept in a field and built only when it is empty,
                    // so the scan of up to fifteen other addresses runs once and later requests
                    // reuse its result.
                    if (0 == listAssignableAxis.Count)
                    {
                        listAssignableAxis = ProcessGetAxisNumberStatus(idSequence);
                    }

                    Byte initialValue = 0;
                    try
                    {
                        // The first argument after the common header sits at the index equal to
                        // the number of IndexMessageCommon names. It is parsed as hexadecimal, so
                        // "0A" gives 10.
                        initialValue = Byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], System.Globalization.NumberStyles.HexNumber);
                    }
                    catch (Exception ex)
                    {
                        IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // The check compares strings, so the argument must be formatted exactly as
                    // ProcessGetAxisNumberStatus formats addresses (HexadecimalFormatString001). A
                    // value that parses to the same number but is written differently is rejected
                    // here.
                    if (!listAssignableAxis.Contains(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]))
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(51331, messageRequest[1],
                            new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                    }

                    // Slot 0 holds the current address and slot 1 the requested one, both as hex
                    // text. They are kept for the error details below and for whatever handles the
                    // slave's reply.
                    informationSequence.AxisNumberChanging[0] = VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                    informationSequence.AxisNumberChanging[1] = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                    // The state is set before sending, so a reply that arrives during the call
                    // finds the sequence already marked as waiting.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.SendingSetAxisIndex;
                    try
                    {
                        VirtualSlaveMachine.CommandWriteAxisIndexNonVolatileArea(GenerateInformationRouteCommunication(informationSequence), 0, initialValue, false);
                    }
                    catch (Exception ex)
                    {
                        // Setting the state back to None makes the finally block discard the
                        // sequence, because no reply will follow a failed send.
                        informationSequence.StatusProcessingSource = StatusProcessingSource.None;
                        throw new FunctionProfile.MessageTriggerProcessingException(ex, 51383, messageRequest[1],
                            new string[] { informationSequence.AxisNumberChanging[0], informationSequence.AxisNumberChanging[1] });
                    }

                    listResult.Add(Properties.Resource_fll.MessageResponseProcessing);
                    listResult.Add(Properties.Resource_fll.MessageResponseAxisNumber);
                    listResult.Add(Properties.Resource_fll.MessageResponseData);
                }
                finally
                {
                    // A sequence still in a pending state is kept so that the reply handler can
                    // find it. Only finished or failed sequences are removed here.
                    if (StatusProcessingSource.None == informationSequence.StatusProcessingSource)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }

            return listResult.ToArray();
        }

        /// <summary>
        /// リクエストメッセージ名の設定の実行メソッド
        /// </summary>
        /// <param name="idTargetSource">送信元のID</param>
        /// <param name="idFunctionSource">送信元「の機能のID</param>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <param name="messageRequest">リクエスト内容</param>
        /// <returns>プロダクトコントローラの制御メッセージに応答するメッセージ情報</returns>
        private string[] ExecuteSetNameData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> listResult = new List<string>();
            listResult.Clear();

            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (null != informationSequence)
            {
                try
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckNameStatusSet(idSequence);
                    CheckResultCheckCommand(resultCheck, messageRequest[1], true);

                    String newControllerName = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                    int resultCheckName = ProcessCheckNameData(idSequence, newControllerName);
                    // A negative result from ProcessCheckNameData means the name is not accepted.
                    // The details carry two empty slots, then the name, then the maximum length,
                    // in the same order as the other over-length errors.
                    if (0 > resultCheckName)
                    {
                        List<string> listString = new List<string>();
                        listString.Clear();
                        listString.Add(string.Empty);
                        listString.Add(string.Empty);
                        listString.Add(newControllerName);
                        listString.Add(lengthMaximumName.ToString());

                        throw new FunctionProfile.MessageTriggerProcessingException(51297,
                            Properties.Resource_fll.MessageRequestName, listString.ToArray());
                    }

                    // The name is encoded in Shift-JIS, so a double-byte character takes two bytes
                    // of the register space.
                    List<Byte> listName = new List<byte>(Encoding.GetEncoding(Properties.Resource_fll.StringSJIS).GetBytes(newControllerName));
                    int i = listName.Count;
                    Byte value = 0x00;
                    // This pads the byte list with zeros up to the hex width of UInt16.MaxValue in
                    // HexadecimalFormatString003, multiplied by the number of name registers. That
                    // gives one fixed-size block per register, and any unused tail is zero-filled.
                    while (i < UInt16.MaxValue.ToString(Properties.Resource_fll.HexadecimalFormatString003).Length * listSymbolRegisterName.Count)
                    {
                        listName.Add(value);
                        i++;
                    }

                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (Byte characterCode in listName)
                    {
                        stringBuilder.Append(characterCode.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    }

                    String hex = stringBuilder.ToString();
                    List<String> hexGroupLengths = new List<string>();
                    hexGroupLengths.Clear();
                    // The hex text is cut into 8-character pieces, one piece for each register in
                    // listSymbolRegisterName and in the same order. The loop below indexes these
                    // pieces by register position.
                    for (int i2 = 0; i2 < hex.Length; i2 += 8)
                    {
                        hexGroupLengths.Add(hex.Substring(i2, 8));
                    }

                    List<string> list = new List<string>();
                    list.Clear();
                    list.Add(Properties.Resource_fll.MessageRequestSet);
                    list.Add(Properties.Resource_fll.MessageRequestParameter);
                    list.Add(Properties.Resource_fll.MessageRequestData);
                    list.Add(Properties.Resource_fll.MessageRequestMachine);
                    list.Add(Properties.Resource_fll.MessageRequestSystem);
                    list.Add(Properties.Resource_fll.MessageRequestOwn);

                    // A chuck-type slave keeps its name under the NameGateway category. All other
                    // types use ProductController.
                    IdCategoryModbus idCategoryModbusName = IdCategoryModbus.ProductController;
                    if (TypeSlaveMachine.TypeChuck == VirtualSlaveMachine.TypeSlaveMachine)
                    {
                        idCategoryModbusName = IdCategoryModbus.NameGateway;
                    }

                    for (int i2 = 0; i2 < listSymbolRegisterName.Count; i2++)
                    {
                        // Each parameter line has the form "category,0,register symbol,hex piece",
                        // with the category written in HexadecimalFormatString004.
                        list.Add(((UInt32)(idCategoryModbusName)).ToString(Properties.Resource_fll.HexadecimalFormatString004)
                            + Properties.Resource_fll.StringComma
                            + 0.ToString()
                            + Properties.Resource_fll.StringComma
                            + listSymbolRegisterName[i2]
                            + Properties.Resource_fll.StringComma
                            + hexGroupLengths[i2]);
                    }

                    // The requesting command is stored so that ExecuteSetedParameterData can
                    // choose which completion message to send back.
                    informationSequence.CommandRequestSource = messageRequest[1];
                    FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget
                        , IdFunctionFunctionLayer.ParameterControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
                    // The completion handler is registered on the sequence before the request goes
                    // out, so the parameter layer's "seted" notification is routed to
                    // ExecuteSetedParameterData.
                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestSeted,
                        Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, null, new FunctionProfile.MainProcessExecuteDelegate(ExecuteSetedParameterData));
                    informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
                    // RequestTransferParameter is the state that ExecuteSetedParameterData
                    // searches for. Because it is not None, the finally block keeps the sequence.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.RequestTransferParameter;
                    MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, list.ToArray());
                    ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);

                    listResult.Add(Properties.Resource_fll.MessageResponseProcessing);
                    listResult.Add(Properties.Resource_fll.MessageResponseName);
                    listResult.Add(Properties.Resource_fll.MessageResponseData);
                }
                finally
                {
                    if (StatusProcessingSource.None == informationSequence.StatusProcessingSource)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }

            return listResult.ToArray();
        }

        /// <summary>
        /// リクエストメッセージ駆動モードの設定の実行メソッド
        /// </summary>
        /// <param name="idTargetSource">送信元のID</param>
        /// <param name="idFunctionSource">送信元「の機能のID</param>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <param name="messageRequest">リクエスト内容</param>
        /// <returns>プロダクトコントローラの制御メッセージに応答するメッセージ情報</returns>
        private string[] ExecuteSetModeDriveData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> listResult = new List<string>();
            listResult.Clear();

            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            // The guard comes before the try block, so the finally block never touches a missing
            // sequence.
            if (null == informationSequence)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }

            try
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckModeDriveStatusSet(idSequence);
                CheckResultCheckCommand(resultCheck, messageRequest[1], true);

                TypeModeDrive modeDrive = TypeModeDrive.ModeA;
                try
                {
                    string valueArgument = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                    // The mode name is matched case-insensitively. A name that is not a
                    // TypeModeDrive member is reported as a format error.
                    modeDrive = (TypeModeDrive)Enum.Parse(typeof(TypeModeDrive), valueArgument, true);
                }
                catch (Exception ex)
                {
                    IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                try
                {
                    // The state is set inside the try block so that a failed send resets it to
                    // None and the sequence is removed.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.SendingSetModeDrive;
                    VirtualSlaveMachine.CommandChangeModeDrive(GenerateInformationRouteCommunication(informationSequence), 0, modeDrive, false);
                }
                catch (Exception ex)
                {
                    informationSequence.StatusProcessingSource = StatusProcessingSource.None;
                    throw new FunctionProfile.MessageTriggerProcessingException(ex, 51205, messageRequest[1], new string[]
                    {
                        GetTypeProcessing(Properties.Resource_fll.MessageRequestModeDrive, Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestData)
                    });
                }

                listResult.Add(Properties.Resource_fll.MessageResponseProcessing);
                listResult.Add(Properties.Resource_fll.MessageResponseModeDrive);
                listResult.Add(Properties.Resource_fll.MessageResponseData);
            }
            finally
            {
                if (StatusProcessingSource.None == informationSequence.StatusProcessingSource)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return listResult.ToArray();
        }

        /// <summary>
        /// リクエストメッセージ時刻の同期の実行メソッド
        /// </summary>
        /// <param name="idTargetSource">送信元のID</param>
        /// <param name="idFunctionSource">送信元「の機能のID</param>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <param name="messageRequest">リクエスト内容</param>
        /// <returns>プロダクトコントローラの制御メッセージに応答するメッセージ情報</returns>
        private string[] ExecuteSynchronizeTimeData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> listResult = new List<string>();
            listResult.Clear();

            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (null != informationSequence)
            {
                try
                {
                    FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckTimeStatusSynchronize(idSequence);
                    CheckResultCheckCommand(resultCheck, messageRequest[1], true);

                    // Synchronizing keeps the sequence alive until ExecuteGotTimeData has counted
                    // every time reply.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.Synchronizing;
                    ProcessSynchronizeTimeData(messageRequest[1], informationSequence);

                    listResult.Add(Properties.Resource_fll.MessageResponseProcessing);
                    listResult.Add(Properties.Resource_fll.MessageResponseTime);
                    listResult.Add(Properties.Resource_fll.MessageResponseData);
                }
                finally
                {
                    if (StatusProcessingSource.None == informationSequence.StatusProcessingSource)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }

            return listResult.ToArray();
        }

        /// <summary>
        /// リクエストメッセージ対ID登録をクリアの実行メソッド
        /// </summary>
        /// <param name="idTargetSource">送信元のID</param>
        /// <param name="idFunctionSource">送信元「の機能のID</param>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <param name="messageRequest">リクエスト内容</param>
        /// <returns>プロダクトコントローラの制御メッセージに応答するメッセージ情報</returns>
        private string[] ExecuteClearPairingData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> listResult = new List<string>();
            listResult.Clear();

            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (null != informationSequence)
            {
                try
                {
                    FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckPairingStatusClear(idSequence);
                    CheckResultCheckCommand(resultCheck, messageRequest[1], true);

                    // The state is set before the send, so a reply that arrives early finds the
                    // sequence waiting.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.SendingClearIdPairing;
                    try
                    {
                        VirtualSlaveMachine.CommandInitializeAbsolute(GenerateInformationRouteCommunication(informationSequence),
                            0, TypeInitializeAbsolute.Bcd, false);
                    }
                    catch (Exception ex)
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(ex, 51377, messageRequest[1],
                            new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                    }

                    listResult.Add(Properties.Resource_fll.MessageResponseProcessing);
                    listResult.Add(Properties.Resource_fll.MessageResponsePairing);
                    listResult.Add(Properties.Resource_fll.MessageResponseData);
                }
                finally
                {
                    if (StatusProcessingSource.None == informationSequence.StatusProcessingSource)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }

            return listResult.ToArray();
        }

        #endregion メッセージ処理メソッド定義

        #region トリガー処理メソッド定義

        /// <summary>
        /// 取得したパラメータ情報取得の実行メソッド
        /// </summary>
        /// <param name="idTargetSource">送信元のID</param>
        /// <param name="idFunctionSource">送信元「の機能のID</param>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <param name="messageRequest">リクエスト内容</param>
        /// <returns>プロダクトコントローラの制御メッセージに応答するメッセージ情報</returns>
        private string[] ExecuteGotParameterData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (null != informationSequence)
            {
                // Chuck-type slaves are read through the register-extension gateway. The newer
                // category is used when it exists, otherwise the old one. Other types read the
                // monitor controller.
                IdCategoryModbus idCategoryInformationSlaveMachine = IdCategoryModbus.Undefine;
                if (TypeSlaveMachine.TypeChuck == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingRegisterExtensionGateway;
                    if (CheckExistenceIdCategory(IdCategoryModbus.RegisterExtensionGateway))
                    {
                        idCategoryInformationSlaveMachine = IdCategoryModbus.RegisterExtensionGateway;
                    }
                    else
                    {
                        idCategoryInformationSlaveMachine = IdCategoryModbus.RegisterExtensionGatewayOld;
                    }
                }
                else
                {
                    informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingMonitorController;
                    idCategoryInformationSlaveMachine = IdCategoryModbus.MonitorController;
                }

                try
                {
                    VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (UInt32)idCategoryInformationSlaveMachine, false);
                }
                catch (Exception ex)
                {
                    // Trigger handlers do not return a reply. Failures are sent as an error
                    // message to the original requester of the sequence, with error code 51346 in
                    // HexadecimalFormatString003.
                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget,
                        informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((UInt16)51346).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                        string.Empty, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
                }
            }

            // An empty array means there is no direct response to the triggering message.
            return new string[0];
        }

        /// <summary>
        /// 設定したパラメータ登録される通知の実行メソッド
        /// </summary>
        /// <param name="idTargetSource">送信元のID</param>
        /// <param name="idFunctionSource">送信元「の機能のID</param>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <param name="messageRequest">リクエスト内容</param>
        /// <returns>プロダクトコントローラの制御メッセージに応答するメッセージ情報</returns>
        private string[] ExecuteSetedParameterData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // An empty string means no sequence waiting for a parameter transfer was found.
            string foundSequence = string.Empty;

            Dictionary<string, InformationSequenceSlaveControl> listInformationSequence = GetInformationSequence<InformationSequenceSlaveControl>();
            // Only the first sequence in RequestTransferParameter state is taken. With several
            // waiting at once, the one chosen depends on the dictionary's enumeration order.
            foreach (string strIdSequence in listInformationSequence.Keys)
            {
                if (StatusProcessingSource.RequestTransferParameter == listInformationSequence[strIdSequence].StatusProcessingSource)
                {
                    foundSequence = strIdSequence;//key:sequenceId
                    break;
                }
            }

            if (string.Empty != foundSequence)
            {
                // The completion message depends on which command started the transfer: name
                // setting or slave-machine data setting.
                if (Properties.Resource_fll.MessageRequestName == listInformationSequence[foundSequence].CommandRequestSource)
                {
                    ExchangeMessage(this, new MessageExchangeEventArgs(listInformationSequence[foundSequence].InformationMessageCommunicationStart.IdTarget,
                        listInformationSequence[foundSequence].InformationMessageCommunicationStart.IdFunction,
                        idSequence, new string[]
                        {
                            Properties.Resource_fll.MessageRequestSeted,
                            Properties.Resource_fll.MessageRequestName,
                            Properties.Resource_fll.MessageRequestData
                        }));
                }
                else if (Properties.Resource_fll.MessageRequestSlaveMachine == listInformationSequence[foundSequence].CommandRequestSource)
                {
                    ExchangeMessage(this, new MessageExchangeEventArgs(listInformationSequence[foundSequence].InformationMessageCommunicationStart.IdTarget,
                        listInformationSequence[foundSequence].InformationMessageCommunicationStart.IdFunction,
                        idSequence, new string[]
                        {
                        Properties.Resource_fll.MessageRequestSeted,
                        Properties.Resource_fll.MessageRequestSlaveMachine,
                        Properties.Resource_fll.MessageRequestData
                        }));
                }
                listInformationSequence[idSequence].StatusProcessingSource = StatusProcessingSource.None;
            }

            if (StatusProcessingSource.None == listInformationSequence[idSequence].StatusProcessingSource)
            {
                RemoveInformationSequence(idSequence);
            }

            return new string[0];
        }

        /// <summary>
        /// 取得した時刻の取得の実行メソッド
        /// </summary>
        /// <param name="idTargetSource">送信元のID</param>
        /// <param name="idFunctionSource">送信元「の機能のID</param>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <param name="messageRequest">リクエスト内容</param>
        /// <returns>プロダクトコントローラの制御メッセージに応答するメッセージ情報</returns>
        private string[] ExecuteGotTimeData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (null != informationSequence)
            {
                // Time replies count only while the sequence is setting or synchronizing time.
                // Replies in any other state are ignored.
                if ((StatusProcessingSource.SendingSetTime == informationSequence.StatusProcessingSource)
                        || (StatusProcessingSource.Synchronizing == informationSequence.StatusProcessingSource))
                {
                    // Each reply adds to the completion count. Nothing further happens until the
                    // expected number has arrived.
                    informationSequence.ControlProcessProgressGetTimeData.IncrementCountCompletionProcessing();
                    if (informationSequence.ControlProcessProgressGetTimeData.IsCompleted)
                    {
                        // After a time set, the time is read back from the gateway monitor, using
                        // the newer category when it exists. After a synchronization, completion
                        // is reported at once.
                        if (StatusProcessingSource.SendingSetTime == informationSequence.StatusProcessingSource)
                        {
                            if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                            {
                                informationSequence.IdCategoryInformationTimeGettingSource = IdCategoryModbus.MonitorUnitGateway;
                            }
                            else
                            {
                                informationSequence.IdCategoryInformationTimeGettingSource = IdCategoryModbus.MonitorUnitGatewayOld;
                            }

                            try
                            {
                                VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (UInt32)informationSequence.IdCategoryInformationTimeGettingSource, false);
                            }
                            catch (Exception ex)
                            {
                                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget,
                                    informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((UInt16)51344).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                    string.Empty, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
                            }
                        }
                        else
                        {
                            // The "synchronized" response goes to whoever started the sequence,
                            // and then the sequence is discarded.
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[]
                                {
                                    Properties.Resource_fll.MessageResponseSynchronized,
                                    Properties.Resource_fll.MessageResponseTime,
                                    Properties.Resource_fll.MessageResponseData
                                }));

                            RemoveInformationSequence(idSequence);
                        }
                    }
                }
            }

            return new string[0];
        }

        #endregion トリガー処理メソッド定義

        #region プロセス処理リファレンスメソッド定義

        /// <summary>
        /// スレーブ機械Axis番号attributeの取得メソッド
        /// </summary>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <returns>スレーブ機械Axis番号attribute</returns>
        private Byte? ProcessGetSlaveMachineAttribute(string idSequence)
        {
            Byte? slaveMachineAttribute = null;
            try
            {
                // The attribute comes from the Axif register of the monitor controller. If reading
                // it fails, the paired address is derived from the slave address instead.
                string[] listSymbol = new string[] { Properties.Resource_fll.SymbolAxif };
                Dictionary<string, ValueRegister[]> listInformationRegister = GetInformationsRegister(IdCategoryModbus.MonitorController, listSymbol, Properties.Resource_fll.MessageRequestSlaveMachine);
                FunctionProfile.GetValueRegisterResult result = GetValueRegister(listInformationRegister, VirtualSlaveMachine.AddressSlave, 3, Properties.Resource_fll.SymbolAxif, 0, Properties.Resource_fll.MessageRequestSlaveMachine);
                if (result.Result)
                {
                    // This compares everything except the lowest byte. A value whose upper part is
                    // 0x00000000FFFFFF is treated as holding no attribute, and the result stays
                    // null.
                    if ((result.Value & 0xFFffFFffFFffFF00) != 0x00000000FFFFFF00)
                    {
                        if (GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.Axis0))
                        {
                            // When Axis0 is supported, the attribute is in the second byte,
                            // otherwise in the low byte, and one is added in both cases. For a
                            // register value of 0x0203 this gives 0x02 + 1 = 3 with Axis0 support,
                            // and 0x03 + 1 = 4 without.
                            uint? functionSupport = (listInformationRegister[Properties.Resource_fll.SymbolAxif][0].Value >> 8) & 0x0000ff;
                            functionSupport = functionSupport + 1;

                            slaveMachineAttribute = (Byte)functionSupport;
                        }
                        else
                        {
                            uint? functionSupport = listInformationRegister[Properties.Resource_fll.SymbolAxif][0].Value & 0x0000ff;
                            functionSupport = functionSupport + 1;

                            slaveMachineAttribute = (Byte)functionSupport;
                        }
                    }
                }
                else
                {
                    // For a two-axis slave with no readable register, the partner address is the
                    // other member of an odd/even pair: address 4 gives 3, and address 5 gives 6.
                    // For other axis counts the result stays null.
                    if (2 == VirtualSlaveMachine.CountAxis)
                    {
                        if (0 == (VirtualSlaveMachine.AddressSlave % 2))
                        {
                            slaveMachineAttribute = (Byte)(VirtualSlaveMachine.AddressSlave - 1);
                        }
                        else
                        {
                            slaveMachineAttribute = (Byte)(VirtualSlaveMachine.AddressSlave + 1);
                        }
                    }
                }

            }
            catch
            {
                // The same pairing fallback applies when reading or decoding the register throws.
                if (2 == VirtualSlaveMachine.CountAxis)
                {
                    if (0 == (VirtualSlaveMachine.AddressSlave % 2))
                    {
                        slaveMachineAttribute = (Byte)(VirtualSlaveMachine.AddressSlave - 1);
                    }
                    else
                    {
                        slaveMachineAttribute = (Byte)(VirtualSlaveMachine.AddressSlave + 1);
                    }
                }
            }

            return slaveMachineAttribute;
        }

        /// <summary>
        /// Axis番号status取得メソッド
        /// </summary>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <returns>Axis番号status</returns>
        private List<string> ProcessGetAxisNumberStatus(string idSequence)
        {
            List<string> listResult = new List<string>();
            listResult.Clear();

            MessageExchangeEventArgs eventArgs = null;

            // The sequence record is held here so that it can be registered again if a query below
            // answers with code 52491.
            InformationSequenceSlaveControl informationDataDuplicateResource = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            // Slave addresses 1 through 16 are queried, excluding this slave's own address.
            for (int axisIndex = 1; axisIndex <= 16; axisIndex++)
            {
                if (axisIndex != VirtualSlaveMachine.AddressSlave)
                {
                    eventArgs = new MessageExchangeEventArgs((UInt16)axisIndex, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequence,
                        new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestSlaveMachine, Properties.Resource_fll.MessageRequestData, false.ToString().ToLower() });
                    try
                    {
                        ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);
                    }
                    catch (FunctionProfile.MessageTriggerProcessingException ex)
                    {
                        // Code 52491 is not treated as a failure. The sequence record is added
                        // back and the address is still listed. Any other code ends the scan.
                        if (52491 == ex.CodeDecision)
                        {
                            AddInformationSequence(idSequence, informationDataDuplicateResource);
                        }
                        else
                        {
                            throw ex;
                        }
                    }

                    // Every queried address whose query did not throw is added to the list,
                    // formatted with HexadecimalFormatString001 to match the comparison in
                    // ExecuteSetAxisNumberData.
                    listResult.Add(axisIndex.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    eventArgs = null;
                }
            }

            return listResult;
        }

        /// <summary>
        /// 時刻の同期処理メソッド
        /// </summary>
        /// <param name="targetProcessing">処理対象</param>
        /// <param name="informationSequence">処理シーケンス情報</param>
        private void ProcessSynchronizeTimeData(string targetProcessing, InformationSequenceSlaveControl informationSequence)
        {
            IdCategoryModbus idCategorySynchronizeRequirement = IdCategoryModbus.Undefine;
            // The presence of the MonitorUnitGateway category selects the newer control-gateway
            // register. Without it, the old register is used.
            if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
            {
                idCategorySynchronizeRequirement = IdCategoryModbus.RegisterControlGateway;
            }
            else
            {
                idCategorySynchronizeRequirement = IdCategoryModbus.RegisterControlGatewayOld;
            }

            try
            {
                // This sends the Tsdb bit to the selected control register, with the
                // PatternPause.TimeOut pattern.
                VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(informationSequence),
                    Properties.Resource_fll.BitSymbolTsdb, (UInt32)idCategorySynchronizeRequirement, 0x0000, true, false, PatternPause.TimeOut);
            }
            catch (Exception ex)
            {
                // A send failure is reported with the slave address in the error details.
                throw new FunctionProfile.MessageTriggerProcessingException(ex, 51360, targetProcessing, new string[]
                {
                    VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                });
            }
        }

        #endregion プロセス処理リファレンスメソッド定義

        #region プロセス処理確認メソッド定義

        /// <summary>
        /// 機械情報設定前提条件確認メソッド
        /// </summary>
        /// <param name="idSequence">処理シーケンスを一意に識別するためのID</param>
        /// <param name="codeSerial">設定する情報</param>
        /// <returns>確認結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckSlaveMachineData(string idSequence, string codeSerial)
        {
            FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckSlaveMachineStatus(idSequence);
            StatusResultCheck status = resultCheck.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string targetProcessing = Properties.Resource_fll.MessageRequestSlaveMachine;
            List<string> detailResult = new List<string>();
            detailResult.Clear();
            List<string> details = new List<string>();
            details.Clear();

            // The basic status check must pass before the status-check step runs. The first
            // failure decides the error code and details.
            if (StatusResultCheck.True != resultCheck.Status)
            {
                status = StatusResultCheck.Failure;
                codeErrorApplication = resultCheck.CodeErrorApplication;
                details.AddRange(resultCheck.Details);
            }
            else
            {
                resultCheck = ProcessCheckSlaveMachineStatusCheck(idSequence);
                status = resultCheck.Status;
                if (StatusResultCheck.True != resultCheck.Status)
                {
                    status = StatusResultCheck.Failure;
                    codeErrorApplication = resultCheck.CodeErrorApplication;
                    details.AddRange(resultCheck.Details);
                }
                else if (16 < Encoding.GetEncoding(Properties.Resource_fll.StringSJIS).GetBytes(codeSerial).GetLength(0))
                {
                    status = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.OverValueMaximum;
                    details.Add(string.Empty);
                    // The detail order is empty, empty, value, limit, the same layout used for the
                    // name-length error.
                    details.Add(string.Empty);
                    details.Add(codeSerial);
                    details.Add(16.ToString());
                }
                else
                {
                    status = StatusResultCheck.True;
                }
            }

            return new FunctionProfile.ResultCheckCommand(status, codeErrorApplication, targetProcessing, details.ToArray(), detailResult.ToArray());
        }

        #endregion プロセス処理確認メソッド定義
    }
}
