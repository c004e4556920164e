using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Class that processes the control of the press program
    /// </summary>
    public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine
    {
        #region Declaration of Method

        /// <summary>
        /// Method that gets and sets Press Data
        /// </summary>
        /// <param name="idTargetSource">Target identity information</param>
        /// <param name="idFunctionSource">Function identity information</param>
        /// <param name="idSequence">Sequence identity information</param>
        /// <param name="messageRequest">Request Message</param>
        /// <returns>Message response</returns>
        private string[] ExecuteSetPressData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            int countDataExceedMaximumNumber;
            Dictionary<byte, DataPressProgram> temporaryDictionaryPressProgram;
            List<string> listResponseMessage = new List<string>();
            listResponseMessage.Clear();

            InformationSequencePressProgramControl? informationSequence = GetInformationSequence<InformationSequencePressProgramControl>(idSequence);
            if (informationSequence is not null)
            {
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestMachine))
                {
                    CheckInformationSequenceAsynchronousProcessing(messageRequest[(int)IndexMessageCommon.IdTargetProcess], messageRequest[(int)IndexMessageCommon.OperationCommand], messageRequest[(int)IndexMessageCommon.TypeData]);

                    FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckPressStatusSetMachine(idSequence, Properties.Resource_fll.MessageRequestData);
                    CheckResultCheckCommand(resultCheck, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    temporaryDictionaryPressProgram = new Dictionary<byte, DataPressProgram>();
                    temporaryDictionaryPressProgram.Clear();

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestNormal) && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
                    {
                        // The program rows start two fields after the common header. Each row is
                        // comma separated, and its first field is the program number.
                        List<string> listPressProgramData = messageRequest.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2).ToList<string>();

                        // The upper bound passed here is 49152 for machine transfer. The file path
                        // further down uses 4096.
                        CheckPressProgramData(idSequence, listPressProgramData, 49152);

                        foreach (string pressProgramData in listPressProgramData)
                        {
                            DataPressProgram dataPressProgram = new DataPressProgram(dictionaryAttributeItemPressProgramMaster.Values.ToArray());
                            SetInstanceDataPressProgram(pressProgramData, dataPressProgram);
                            // The first field is parsed as a byte, so a program number outside 0
                            // to 255 throws. Dictionary.Add also throws if the same program number
                            // appears twice.
                            temporaryDictionaryPressProgram.Add(byte.Parse(pressProgramData.Split(Properties.Resource_fll.StringComma[0])[0]), dataPressProgram);
                        }
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestRegister) && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
                    {
                        int countPressProgram = 0;
                        Dictionary<ushort, ushort> dictionaryAddressAndRegisterValue = new Dictionary<ushort, ushort>();
                        dictionaryAddressAndRegisterValue.Clear();

                        try
                        {
                            // In register mode the first field after the header is the program
                            // count. The address and register value pairs follow it.
                            countPressProgram = int.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                            dictionaryAddressAndRegisterValue = ConvertAddressAndRegisterValueData(messageRequest.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3).ToArray<string>(), true);
                        }
                        catch
                        {
                            // A format error in the count or the register pairs is reported
                            // through IssueErrorFormatMessageImpropriety instead of being thrown
                            // from here.
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        try
                        {
                            // An offline virtual machine is built from the register values and the
                            // stored hex codes. The codes it ends up with are written back as hex
                            // strings so later file checks can use them.
                            virtualSlaveMachineFunctionControlPressProgram = GenerateVirtualSlaveMachineOffline(GetAddressSlave(), dictionaryAddressAndRegisterValue, byte.Parse(codeSystem, System.Globalization.NumberStyles.HexNumber), byte.Parse(codeUnit, System.Globalization.NumberStyles.HexNumber), ushort.Parse(version, System.Globalization.NumberStyles.HexNumber));
                            codeSystem = virtualSlaveMachineFunctionControlPressProgram.CodeSystem.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                            codeUnit = virtualSlaveMachineFunctionControlPressProgram.CodeUnit.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                            version = virtualSlaveMachineFunctionControlPressProgram.Version.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                        }
                        catch (Exception e)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(e, (ushort)ErrorLocal.SettingFileDataInconsistent, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [((byte)IdTarget).ToString(Properties.Resource_fll.HexadecimalFormatString001)]);
                        }

                        try
                        {
                            // The attributes must be set from the program count before
                            // GeneratePressProgramData reads the virtual machine, because it
                            // depends on them.
                            SetAttributeItemPressProgram(idSequence, countPressProgram);
                            temporaryDictionaryPressProgram = GeneratePressProgramData(virtualSlaveMachineFunctionControlPressProgram, null, idSequence);
                        }
                        catch
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorLocal.InquiryFailedPressProgram, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [virtualSlaveMachineFunctionControlPressProgram.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)]);
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // This counts the program numbers above the machine limit. Comparing the count
                    // with the total number of keys tells whether every program or only some of
                    // them are over.
                    countDataExceedMaximumNumber = GetCountDataPressProgramExceedMaximumNumber(temporaryDictionaryPressProgram.Keys.ToList<byte>());

                    // If every program number is over the limit, nothing could be sent, so the
                    // request fails here. A partial overshoot instead goes to the approval prompt
                    // in the task below.
                    if (countDataExceedMaximumNumber == temporaryDictionaryPressProgram.Keys.Count)
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorLocal.PressProgramDataOutsideRange, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                    }

                    // The status is set before the task starts. This keeps the sequence from being
                    // removed by the status check at the end of this method while the transfer is
                    // still running.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.TransferingPressProgram;

                    Task taskLibrary = new Task(() =>
                    {
                        if (countDataExceedMaximumNumber == 0 || (countDataExceedMaximumNumber != 0 && AskUserApproval(idTargetSource, idFunctionSource, idSequence, Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageCode9A0301, null)))
                        {
                            try
                            {
                                // After the user approves, programs whose number is above the last
                                // upper limit of the Number attribute are dropped. Only the rest
                                // are recorded and transferred.
                                if (countDataExceedMaximumNumber != 0)
                                {
                                    List<byte> listProgramNumber = new List<byte>(temporaryDictionaryPressProgram.Keys.ToList<byte>());
                                    int? maximumProgramNumber = dictionaryAttributeItemPressProgramMaster[TypeItemPressProgram.Number].UpperLimitValues.Last<int>();

                                    // The loop runs over a copy of the keys, so entries can be
                                    // removed from the dictionary while it iterates.
                                    foreach (byte programNumber in listProgramNumber)
                                    {
                                        if (maximumProgramNumber < programNumber)
                                        {
                                            temporaryDictionaryPressProgram.Remove(programNumber);
                                        }
                                    }
                                }

                                // The target numbers are recorded before the transfer so later
                                // responses on this sequence know which programs were sent.
                                informationSequence.ListTargetPressProgramNumber.AddRange(temporaryDictionaryPressProgram.Keys);
                                VirtualSlaveMachine.TransferRegisters(GenerateInformationRouteCommunication(informationSequence), 22u, ConvertDataTransferInformationPressProgram(idSequence, temporaryDictionaryPressProgram));
                            }
                            catch (Exception e)
                            {
                                // On a failed transfer the status goes back to None and the error
                                // is sent as a message. The task cannot throw back to the caller.
                                informationSequence.StatusProcessingSource = StatusProcessingSource.None;
                                ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)ErrorLocal.TransferPressProgramRegisterFailure).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, [VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)]));
                            }
                        }
                        else
                        {
                            // When the user declines, the sequence is dropped and the GUI still
                            // receives a completed-set response ending in "true".
                            RemoveInformationSequence(idSequence);

                            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(null, Properties.Resource_fll.IdFunctionGui, idSequence, [Properties.Resource_fll.MessageResponseSeted, Properties.Resource_fll.MessageResponsePress, Properties.Resource_fll.MessageResponseData, true.ToString().ToLower()]);
                            ExchangeMessage(this, messageExchangeEventArgs);
                        }
                    });

                    // The task runs in the background, so this method answers "processing"
                    // straight away. The final result comes later through ExchangeMessage.
                    taskLibrary.Start();

                    listResponseMessage.Add(Properties.Resource_fll.MessageResponseProcessing);
                    listResponseMessage.Add(Properties.Resource_fll.MessageResponsePress);
                    listResponseMessage.Add(Properties.Resource_fll.MessageResponseData);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestFile))
                {
                    // The field two after the header holds the file path. The check uses it to
                    // pick the error text when the extension is not supported.
                    FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckPressStatusSetFile(idSequence, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                    CheckResultCheckCommand(resultCheck, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestNormal) && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
                    {
                        string filePressProgram = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];

                        // An empty path is reported as a format error before the extension lookup
                        // runs.
                        if (string.IsNullOrEmpty(filePressProgram))
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        ExtensionPressProgramFile extensionSupported = GetExtensionSupported(GetExtensionPathFile(filePressProgram), messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], messageRequest[(int)IndexMessageCommon.IdTargetProcess], TypeRestrictionExtension.DisabledWrite);

                        // In file mode the program rows start one field after the path.
                        List<string> listPressProgramData = messageRequest.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3).ToList<string>();

                        CheckPressProgramData(idSequence, listPressProgramData, 4096);

                        Dictionary<byte, DataPressProgram> temporaryDictionaryPressProgramData = new Dictionary<byte, DataPressProgram>();
                        temporaryDictionaryPressProgramData.Clear();

                        foreach (string pressProgramData in listPressProgramData)
                        {
                            DataPressProgram dataPressProgram = new DataPressProgram(dictionaryAttributeItemPressProgramMaster.Values.ToArray());
                            SetInstanceDataPressProgram(pressProgramData, dataPressProgram);
                            // The program number is parsed as a byte, and a repeated number
                            // throws, as in the machine path.
                            temporaryDictionaryPressProgramData.Add(byte.Parse(pressProgramData.Split(Properties.Resource_fll.StringComma[0])[0]), dataPressProgram);
                        }

                        List<string> listTransferData = new List<string>();
                        listTransferData.Clear();

                        try
                        {
                            listTransferData.AddRange(CreatePressProgramRegisterData(idSequence, temporaryDictionaryPressProgramData));
                            VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

                            if (virtualSlaveMachine.IndexTable is not null)
                            {
                                listTransferData.AddRange(GenerateIndexTableInformation(virtualSlaveMachine));
                            }

                            // The data lines are sorted and the header is inserted afterwards.
                            // This keeps the header first in the file regardless of how the lines
                            // sort.
                            listTransferData.Sort();
                            listTransferData.InsertRange(0, SetDataHeader(idSequence, virtualSlaveMachine, extensionSupported.TypeFormatFile));

                            // The whole file is built in memory before it is written.
                            VirtualFile.WriteText(filePressProgram, listTransferData.ToArray(), false);
                        }
                        catch (Exception e)
                        {
                            // If writing fails, the path and all the text prepared for the file
                            // are attached to the error.
                            throw new FunctionProfile.MessageTriggerProcessingException(e, (ushort)ErrorLocal.FileWriteProgramDataFailure, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], string.Join(Properties.Resource_fll.StringNewLine, listTransferData)]);
                        }

                        listResponseMessage.Add(Properties.Resource_fll.MessageResponseSeted);
                        listResponseMessage.Add(Properties.Resource_fll.MessageResponsePress);
                        listResponseMessage.Add(Properties.Resource_fll.MessageResponseData);
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestLocal))
                {
                    FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckPressStatusSetLocal(idSequence, Properties.Resource_fll.MessageRequestData);
                    CheckResultCheckCommand(resultCheck, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestRegister) && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, false))
                    {
                        byte codeSystem = 0;
                        byte codeUnit = 0;
                        ushort version = 0;
                        byte addressSlave = 0;
                        int countPressProgram = 0;
                        Dictionary<ushort, ushort>? dictionaryAddressAndRegisterValue = null;

                        try
                        {
                            // The machine parameters are a comma-separated list of code system,
                            // code unit, version and slave address, all in hex.
                            string[] parameterMachine = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2].Split(Properties.Resource_fll.StringComma[0]);
                            // The code system must be exactly two hex digits. Any other length is
                            // treated as a format error.
                            if (parameterMachine[0].Length == 2)
                            {
                                codeSystem = byte.Parse(parameterMachine[0], System.Globalization.NumberStyles.HexNumber);
                            }
                            else
                            {
                                throw new FormatException();
                            }

                            if (parameterMachine[1].Length == 2)
                            {
                                codeUnit = byte.Parse(parameterMachine[1], System.Globalization.NumberStyles.HexNumber);
                            }
                            else
                            {
                                throw new FormatException();
                            }

                            // The length checked here is that of the code unit field, not the
                            // version field. As written, a version of any width that fits a ushort
                            // is accepted.
                            if (parameterMachine[1].Length == 2)
                            {
                                version = ushort.Parse(parameterMachine[2], System.Globalization.NumberStyles.HexNumber);
                            }
                            else
                            {
                                throw new FormatException();
                            }

                            // The slave address must be exactly two hex digits.
                            if (parameterMachine[3].Length == 2)
                            {
                                addressSlave = byte.Parse(parameterMachine[3], System.Globalization.NumberStyles.HexNumber);
                            }
                            else
                            {
                                throw new FormatException();
                            }

                            countPressProgram = int.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]);
                            // The register pairs start four fields after the header, following the
                            // parameter list and the count.
                            dictionaryAddressAndRegisterValue = ConvertAddressAndRegisterValueData(messageRequest.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4).ToArray<string>(), true);
                        }
                        catch
                        {
                            // If parsing fails partway, the values that were not parsed stay at 0
                            // or null before the machine is built.
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        try
                        {
                            virtualSlaveMachineFunctionControlPressProgram = GenerateVirtualSlaveMachineOffline(addressSlave, dictionaryAddressAndRegisterValue, codeSystem, codeUnit, version);
                            // The parsed local values are copied into the fields as hex strings.
                            // The qualifier this. keeps them apart from the local variables with
                            // the same names.
                            this.codeSystem = virtualSlaveMachineFunctionControlPressProgram.CodeSystem.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                            this.codeUnit = virtualSlaveMachineFunctionControlPressProgram.CodeUnit.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                            this.version = virtualSlaveMachineFunctionControlPressProgram.Version.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                        }
                        catch (Exception e)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(e, (ushort)ErrorLocal.SettingFileDataInconsistent, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [((byte)IdTarget).ToString(Properties.Resource_fll.HexadecimalFormatString001)]);
                        }

                        // The file extension is looked up in the virtual database from the system
                        // and unit codes. An empty result is reported as a database error.
                        ExtensionPressProgramFile[] extension = GetFileExtension(codeSystem, codeUnit);

                        if (extension.GetLength(0) == 0)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorCommon.VirtualDb, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [VirtualDb.Path, new ExtensionPressProgramFile(codeSystem, codeUnit).SqlCommand, extension.GetLength(0).ToString()]);
                        }

                        // The first extension found is remembered. ProcessCheckPressStatusSetFile
                        // narrows its choice to this extension later.
                        extensionRead = extension[0];

                        try
                        {
                            SetAttributeItemPressProgram(idSequence, countPressProgram);
                            UpdatePressProgramData(null, idSequence);
                        }
                        catch
                        {
                            // Any failure while applying the program count or updating the data is
                            // reported as an attempt to write past the machine limit.
                            throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorLocal.AttemptToWritePastMachineLimit, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                        }

                        listResponseMessage.Add(Properties.Resource_fll.MessageResponseSeted);
                        listResponseMessage.Add(Properties.Resource_fll.MessageResponsePress);
                        listResponseMessage.Add(Properties.Resource_fll.MessageResponseData);
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // A sequence is removed only once nothing is pending. A background transfer leaves
                // the status set, so the sequence stays until that transfer finishes.
                if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorApplication.IdNotFound, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [idSequence]);
            }

            return listResponseMessage.ToArray();
        }

        /// <summary>
        /// Method that executes Clear Press Data
        /// </summary>
        /// <param name="idTargetSource">Target identity information</param>
        /// <param name="idFunctionSource">Function identity information</param>
        /// <param name="idSequence">Sequence identity information</param>
        /// <param name="messageRequest">Request Message</param>
        /// <returns>Message response</returns>
        private string[] ExecuteClearPressData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> listResponseMessage = new List<string>();
            listResponseMessage.Clear();

            InformationSequencePressProgramControl? informationSequence = GetInformationSequence<InformationSequencePressProgramControl>(idSequence);

            if (informationSequence is not null)
            {
                // When online and no attribute master is loaded yet, the attributes are loaded
                // before the program numbers are parsed.
                if (VirtualSlaveMachine is not null && dictionaryAttributeItemPressProgramMaster.Count() == 0)
                {
                    SetAttributeItemPressProgram(idSequence, null);
                }

                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    List<byte> listProgramNumber = new List<byte>();
                    listProgramNumber.Clear();

                    try
                    {
                        // The program number list is taken from the first field after the common
                        // header.
                        listProgramNumber = GenerateListPressProgramNumber(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                    }
                    catch
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // The asynchronous check runs only after parsing, so a malformed request fails
                    // before it.
                    CheckInformationSequenceAsynchronousProcessing(messageRequest[(int)IndexMessageCommon.IdTargetProcess], messageRequest[(int)IndexMessageCommon.OperationCommand], messageRequest[(int)IndexMessageCommon.TypeData]);

                    // The clear is started here and this method returns "processing"; the outcome
                    // is not awaited here.
                    ProcessClearPressData(idSequence, listProgramNumber);

                    listResponseMessage.Add(Properties.Resource_fll.MessageResponseProcessing);
                    listResponseMessage.Add(Properties.Resource_fll.MessageResponsePress);
                    listResponseMessage.Add(Properties.Resource_fll.MessageResponseData);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorApplication.IdNotFound, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [idSequence]);
            }

            return listResponseMessage.ToArray();
        }

        /// <summary>
        /// Method that executes GotParameterPressData
        /// </summary>
        /// <param name="idTargetSource">Target identity information</param>
        /// <param name="idFunctionSource">Function identity information</param>
        /// <param name="idSequence">Sequence identity information</param>
        /// <param name="messageRequest">Request Message</param>
        /// <returns>Message response</returns>
        private string[] ExecuteGotParameterData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequencePressProgramControl? informationSequence = GetInformationSequence<InformationSequencePressProgramControl>(idSequence);

            if (informationSequence is not null)
            {
                try
                {
                    // A normal inquiry reads through ReadPressProgramNormal and reports its own
                    // error. Any other status triggers a register read from the machine.
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.InquiryPressProgramNormal)
                    {
                        try
                        {
                            ReadPressProgramNormal(informationSequence);
                        }
                        catch (Exception e)
                        {
                            ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)ErrorLocal.InquiryFailedPressProgram).ToString(Properties.Resource_fll.HexadecimalFormatString003), informationSequence.TargetProcessing, [VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)]));
                        }
                    }
                    else
                    {
                        VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), 22u);
                    }
                }
                catch (Exception e)
                {
                    ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)ErrorLocal.InquiryFailedPressProgram).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, [VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)]));
                }
                finally
                {
                    // This cleanup runs on both success and failure, so a finished sequence is
                    // always removed.
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }

            // The response is delivered through ExchangeMessage, so the array returned here is
            // always empty.
            return new string[] { };
        }

        /// <summary>
        /// Method for Execute Check Press Status(Get Machine)
        /// </summary>
        /// <param name="idSequence">Sequence identity information</param>
        /// <returns>Result check path command</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckPressStatusGetMachine(string idSequence)
        {
            return ProcessCheckPressStatus(idSequence);
        }

        /// <summary>
        /// Method for Execute Check Press Status(Get File)
        /// </summary>
        /// <param name="idSequence">Sequence identity information</param>
        /// <param name="typeData">Type data</param>
        /// <returns>Result check path command</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckPressStatusGetFile(string idSequence, string typeData)
        {
            FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckPressStatus(idSequence);

            // Reading press data from a file is refused while a machine is connected online.
            if (resultCheck.Status == StatusResultCheck.True && VirtualSlaveMachine is not null)
            {
                resultCheck = new FunctionProfile.ResultCheckCommand(StatusResultCheck.False, ErrorApplication.ExecutionForbiddenProcessOnline, Properties.Resource_fll.MessageRequestPress, [string.Empty, string.Empty, GetTypeProcessing(Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestGet, typeData)], new string[] { string.Empty });
            }

            return resultCheck;
        }

        /// <summary>
        /// Method for Execute Check Press Status(Check)
        /// </summary>
        /// <param name="idSequence">Sequence identity information</param>
        /// <returns>Result check path command</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckPressStatusCheck(string idSequence)
        {
            return ProcessCheckPressStatus(idSequence);
        }

        /// <summary>
        /// Method for Execute Check Press Status(Set Machine)
        /// </summary>
        /// <param name="idSequence">Sequence identity information</param>
        /// <param name="typeData">Type data</param>
        /// <returns>Result check path command</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckPressStatusSetMachine(string idSequence, string typeData)
        {
            FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckPressStatus(idSequence);

            if (resultCheck.Status == StatusResultCheck.True)
            {
                if (VirtualSlaveMachine is not null)
                {
                    // While online, the general operation status check decides whether the set is
                    // allowed. The processing type passed to it is built with the Clear request
                    // name.
                    resultCheck = this.GetResultCheckFunctionOperationStatus<InformationSequencePressProgramControl>(idSequence, Properties.Resource_fll.MessageRequestSet, GetTypeProcessing(Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestClear, typeData), true, true, true);
                }
                else
                {
                    // When offline, setting to a machine is always refused.
                    resultCheck = new FunctionProfile.ResultCheckCommand(StatusResultCheck.False, ErrorApplication.ExecutionForbiddenProcessOffline, Properties.Resource_fll.MessageRequestPress, [string.Empty, string.Empty, GetTypeProcessing(Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestSet, typeData)], new string[] { string.Empty });
                }
            }

            return resultCheck;
        }

        /// <summary>
        /// Method for Execute Check Press Status(Set File)
        /// </summary>
        /// <param name="idSequence">Sequence identity information</param>
        /// <param name="pathFile">Path of the file</param>
        /// <returns>Result check path command</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckPressStatusSetFile(string idSequence, string pathFile)
        {
            FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckPressStatus(idSequence);

            if (resultCheck.Status == StatusResultCheck.True)
            {
                byte codeSystem = 0;
                byte codeUnit = 0;
                string version = string.Empty;

                // The codes are taken from the first source available: the online machine, then
                // the offline virtual machine, then the stored hex strings. If none is available,
                // both codes stay 0.
                if (VirtualSlaveMachine is not null)
                {
                    codeSystem = VirtualSlaveMachine.CodeSystem;
                    codeUnit = VirtualSlaveMachine.CodeUnit;
                    version = GetCodeMachine(VirtualSlaveMachine);
                }
                else if (virtualSlaveMachineFunctionControlPressProgram is not null)
                {
                    codeSystem = virtualSlaveMachineFunctionControlPressProgram.CodeSystem;
                    codeUnit = virtualSlaveMachineFunctionControlPressProgram.CodeUnit;
                    version = GetCodeMachine(virtualSlaveMachineFunctionControlPressProgram);
                }
                else if (this.codeSystem != string.Empty && this.codeUnit != string.Empty)
                {
                    codeSystem = byte.Parse(this.codeSystem, System.Globalization.NumberStyles.HexNumber);
                    codeUnit = byte.Parse(this.codeUnit, System.Globalization.NumberStyles.HexNumber);
                    // The version string is the system code, then the unit code, then the version,
                    // with zero in the version format when no version is stored.
                    version = this.codeSystem + this.codeUnit + (this.version != string.Empty ? this.version : 0.ToString(Properties.Resource_fll.HexadecimalFormatString003));
                }

                ExtensionPressProgramFile[] extension = GetFileExtension(codeSystem, codeUnit);

                if (extension.GetLength(0) == 0)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorCommon.VirtualDb, Properties.Resource_fll.MessageRequestPress, [VirtualDb.Path, new ExtensionPressProgramFile().SqlCommand, extension.GetLength(0).ToString()]);
                }

                bool isWritable = false;

                // If an extension was read before, the candidates are narrowed to that one
                // extension, so its write rule decides.
                if (extensionRead is not null)
                {
                    IEnumerable<ExtensionPressProgramFile> enumerable = extension.Where(extensionPressProgramFile => extensionPressProgramFile.Extension == extensionRead.Extension);

                    if (0 < enumerable.Count())
                    {
                        extension = new ExtensionPressProgramFile[] { enumerable.First() };
                    }
                }

                // Setting to a file is allowed as soon as one candidate extension does not have
                // its write disabled.
                for (int i = 0; i < extension.GetLength(0); i++)
                {
                    if (!CheckAcceptingTypeRestrictionExtension(extension[i].TypeRestrictionExtension, TypeRestrictionExtension.DisabledWrite))
                    {
                        isWritable = true;
                        break;
                    }
                }

                if (!isWritable)
                {
                    // The error shows the file path, or the first candidate extension when the
                    // path is empty.
                    resultCheck = new FunctionProfile.ResultCheckCommand(StatusResultCheck.False, ErrorApplication.ExtensionFileNotSupport, Properties.Resource_fll.MessageRequestPress, [string.Empty, string.Empty, pathFile != string.Empty ? pathFile : extension[0].Extension, version], new string[] { string.Empty });
                }
            }

            return resultCheck;
        }

        /// <summary>
        /// Method for Execute Check Path Status(Set Local)
        /// </summary>
        /// <param name="idSequence">Sequence identity information</param>
        /// <param name="typeData">Type data</param>
        /// <returns>Result check path command</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckPressStatusSetLocal(string idSequence, string typeData)
        {
            FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckPressStatus(idSequence);

            // Loading local register data is refused while a machine is online. It only runs
            // offline.
            if (resultCheck.Status == StatusResultCheck.True && VirtualSlaveMachine is not null)
            {
                resultCheck = new FunctionProfile.ResultCheckCommand(StatusResultCheck.False, ErrorApplication.ExecutionForbiddenProcessOnline, Properties.Resource_fll.MessageRequestPress, [string.Empty, string.Empty, GetTypeProcessing(Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestGet, typeData)], new string[] { string.Empty });
            }

            return resultCheck;
        }

        /// <summary>
        /// Method for Execute Check Press Status(Clear)
        /// </summary>
        /// <param name="idSequence">Sequence identity information</param>
        /// <param name="typeData">Type data</param>
        /// <returns>Result check path command</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckPressStatusClear(string idSequence, string typeData)
        {
            FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckPressStatus(idSequence);

            if (resultCheck.Status == StatusResultCheck.True)
            {
                if (VirtualSlaveMachine is not null)
                {
                    // While online, clearing depends on the general operation status check. When
                    // offline, clearing is refused.
                    resultCheck = this.GetResultCheckFunctionOperationStatus<InformationSequencePressProgramControl>(idSequence, Properties.Resource_fll.MessageRequestClear, GetTypeProcessing(Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestClear, typeData), true, true, true);
                }
                else
                {
                    resultCheck = new FunctionProfile.ResultCheckCommand(StatusResultCheck.False, ErrorApplication.ExecutionForbiddenProcessOffline, Properties.Resource_fll.MessageRequestPress, [string.Empty, string.Empty, GetTypeProcessing(Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestSet, typeData)], new string[] { string.Empty });
                }
            }

            return resultCheck;
        }

        #endregion
    }
}
