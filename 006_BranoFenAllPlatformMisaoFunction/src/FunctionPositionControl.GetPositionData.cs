using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Represents a function that controls the position in a pc software.
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Performs position control processing.
        /// </summary>
        /// <param name="idTargetSource">The identifier of the transmission source target.</param>
        /// <param name="idFunctionSource">The identifier of the transmission source function.</param>
        /// <param name="idSequence">Identifier of the sequence.</param>
        /// <param name="messageRequest">The contents corresponding to the request message.</param>
        /// <returns>The contents corresponding to the response message.</returns>
        string[] ExecuteGetPositionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Builds the reply for a position-data request in one of two modes: read the table
            // from the connected device, or load it from a saved file. The reply always starts
            // with three status words, then the mode-specific payload.
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // A sequence that is not registered is rejected with error 52480 before anything else
            // runs. The finally block below removes the sequence unless a step left it waiting on
            // an asynchronous reply.
            InformationSequencePositionControl? informationSequencePositionControl = GetInformationSequence<InformationSequencePositionControl>(idSequence);
            if (informationSequencePositionControl != null)
            {
                try
                {
                    // IssueErrorFormatMessageImpropriety is called here as a plain statement, so
                    // processing goes on after it only if it returns. In the file branch, the
                    // outer catch only rethrows if it throws instead.
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // Option1 chooses the source. The machine branch reads live data or cached
                    // data, and the file branch parses a saved file. Any other value is a format
                    // error.
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestMachine))
                    {

                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        // The sequence and status checks run before any device access, so a busy
                        // or conflicting sequence is refused without touching the device.
                        CheckInformationSequenceAsynchronousProcessing(messageRequest);

                        FunctionProfile.ResultCheckCommand result = ProcessCheckPositionStatusGetMachine(idSequence);
                        CheckResultCheckCommand(result, messageRequest[1], true);

                        // Converting position data needs the default attribute table. If it was
                        // never built, the request fails with 51492 instead of failing later
                        // inside conversion.
                        if (dictionaryAttributeItemPositionDefault == null)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(51492, messageRequest[1], string.Empty);
                        }

                        // Option2 picks the output shape: Normal gives converted, human-readable
                        // entries, and Register gives raw register values. The same two values
                        // also select which asynchronous status is stored below.
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestNormal) || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestRegister))
                        {
                            bool isCommunicate = false;
                            try
                            {
                                // The communicate flag sits just past the common header fields:
                                // index = number of IndexMessageCommon names + 2. For example,
                                // with 3 common names it is messageRequest[5]. A value that is not
                                // "True" or "False" is reported as a format error, and
                                // isCommunicate stays false.
                                isCommunicate = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                            }
                            catch (Exception ex)
                            {
                                IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }

                            // Communication happens only when a device is attached and the caller
                            // asked for it. Otherwise the data already held is returned.
                            if (VirtualSlaveMachine != null && isCommunicate)
                            {

                                bool isProcedureRequired = false;
                                // Messages with consecutive transmission/reception of data must be transmitted following the addition of jog registration 0 
                                if (VirtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.Dnebt)
                                {
                                    // For this series, the position table may be read only after
                                    // the device parameters are present. If they are missing, the
                                    // parameters are requested first, and the position read
                                    // follows from the parameter reply.
                                    isProcedureRequired = CheckStatusGotParameter(idSequence);
                                }
                                else
                                {
                                    isProcedureRequired = true;
                                }

                                if (isProcedureRequired)
                                {
                                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestNormal))
                                    {
                                        // The stored status tells the reply handler which output
                                        // shape to build when the registers arrive. Leaving it set
                                        // also keeps the finally block from removing the sequence
                                        // while the read is still running.
                                        informationSequencePositionControl.StatusProcessingSource = StatusProcessingSource.InquiryInformationPositionValidNormal;
                                    }
                                    else
                                    {
                                        informationSequencePositionControl.StatusProcessingSource = StatusProcessingSource.InquiryInformationPositionValidRegister;
                                    }
                                    try
                                    {
                                        // The read is asynchronous, so this call only starts it. A
                                        // failure to start becomes error 51488, tagged with the
                                        // low byte of the target id in hex.
                                        VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequencePositionControl), 3u, false);
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new FunctionProfile.MessageTriggerProcessingException(ex, 51488, messageRequest[1], (IdTarget!.Value & 0xFF).ToString(Properties.Resource_fll.HexadecimalFormatString001));
                                    }
                                }
                                else
                                {
                                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestNormal))
                                    {
                                        informationSequencePositionControl.StatusProcessingSource = StatusProcessingSource.InquiryParameterNormal;
                                    }
                                    else
                                    {
                                        informationSequencePositionControl.StatusProcessingSource = StatusProcessingSource.InquiryParameterRegister;
                                    }
                                    // Parameters are fetched first. The Parameter status makes the
                                    // reply handler continue with the position read afterwards.
                                    SendGetParameterData(idSequence);
                                }

                                // Only a "processing" acknowledgement goes back now, and the data
                                // follows in a later message for the same sequence.
                                messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
                                messageResponse.Add(Properties.Resource_fll.MessageResponsePosition);
                                messageResponse.Add(Properties.Resource_fll.MessageResponseData);
                            }
                            else
                            {
                                List<string> messageAdditional = new List<string>();
                                messageAdditional.Clear();

                                // Cached data is returned only when the status check reports no
                                // error. messageAdditional carries any details for the error text.
                                ErrorApplication errorApplication = CheckStatusGettingDataPosition(messageAdditional);
                                if (errorApplication != ErrorApplication.Non)
                                {
                                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)errorApplication, messageRequest[1], messageAdditional.ToArray());
                                }

                                messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
                                messageResponse.Add(Properties.Resource_fll.MessageResponsePosition);
                                messageResponse.Add(Properties.Resource_fll.MessageResponseData);
                                // A live device or a position-only virtual device supplies
                                // register values. Failing both, a table previously loaded from a
                                // file is used, which is the dictionaryDataPosition branch.
                                if (VirtualSlaveMachine != null || virtualSlaveMachineFunctionControlPosition != null)
                                {
                                    bool isSyncRegisteringMemory = true;
                                    Dictionary<string, ValueRegister[]> informationsPosition = new Dictionary<string, ValueRegister[]>();
                                    informationsPosition.Clear();
                                    if (VirtualSlaveMachine != null)
                                    {
                                        // Attributes are refreshed from the device before
                                        // conversion, because units and decimal places can differ
                                        // between connected devices.
                                        UpdateAttributeItemPosition(idSequence);
                                        informationsPosition = GetInformationsRegister(IdCategoryModbus.TablePosition, null, Properties.Resource_fll.MessageRequestPosition);
                                    }
                                    else
                                    {
                                        informationsPosition = GetInformationsRegister(virtualSlaveMachineFunctionControlPosition!, IdCategoryModbus.TablePosition, null, Properties.Resource_fll.MessageRequestPosition);
                                        // The position-only virtual device does not mirror its
                                        // registers to memory, so conversion must not sync them
                                        // back.
                                        isSyncRegisteringMemory = false;
                                    }

                                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestNormal))
                                    {
                                        List<string> informationPositionJson = new List<string>();
                                        informationPositionJson.Clear();

                                        Dictionary<string, int>? dictionaryInstructionCodeDataEc16Word = null;
                                        // The RC formats differ only in word width, which is the
                                        // bool argument. EC16 instead needs instruction-code
                                        // parameters to decode each entry.
                                        if (formatPositionData == FormatPositionData.Rc13Word)
                                        {
                                            informationPositionJson = ConvertInformationPositionDataRegisterRc(informationsPosition, false, isSyncRegisteringMemory, null, null);
                                        }
                                        else if (FormatPositionData.Rc32Word == formatPositionData)
                                        {
                                            informationPositionJson = ConvertInformationPositionDataRegisterRc(informationsPosition, true, isSyncRegisteringMemory, null, null);
                                        }
                                        else
                                        {
                                            dictionaryInstructionCodeDataEc16Word = GetParameterUsedConvertEc16Word(idSequence);
                                            // This replaces the shared dictionaryDataPosition. A
                                            // later file-less request then answers from this
                                            // table.
                                            dictionaryDataPosition = GetInstanceDataPositionEc16Word(dictionaryInstructionCodeDataEc16Word, dictionaryAttributeItemPosition!, true, idSequence);
                                            informationPositionJson = ConvertInformationPositionDataRegisterEc16Word(idSequence, isSyncRegisteringMemory, informationsPosition, dictionaryDataPosition);
                                        }

                                        if (FormatPositionData.Ec16Word != formatPositionData)
                                        {
                                            GenerateDataPositionRc(idSequence, informationPositionJson, false);
                                            messageResponse.AddRange(CreateResponseMessagePositionDataNormal(idSequence));
                                        }
                                        else
                                        {
                                            // In EC16 the converted rows are first stored in the
                                            // position table, and the response is built from that
                                            // table and then edited for EC16.
                                            SetListDataPositionEc16Word(idSequence, dictionaryInstructionCodeDataEc16Word!, informationPositionJson, dictionaryDataPosition!, false, GetTargetListTypeItemPositionData(null, TypeListItemPositionData.All));
                                            messageResponse.AddRange(EditDataPositionResponseMessageGetNormalEc16Word(idSequence, CreateResponseMessagePositionDataNormal(idSequence)));
                                        }
                                    }
                                    else
                                    {
                                        messageResponse.AddRange(CreateResponseMessagePositionDataRegister(informationsPosition));
                                    }
                                }
                                else if (dictionaryDataPosition != null)
                                {
                                    // A table loaded from a file holds only converted entries, so
                                    // a Register request is a format error here.
                                    if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestNormal))
                                    {
                                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                                    }
                                    if (FormatPositionData.Ec16Word != formatPositionData)
                                    {
                                        messageResponse.AddRange(CreateResponseMessagePositionDataNormal(idSequence));
                                    }
                                    else
                                    {
                                        messageResponse.AddRange(EditDataPositionResponseMessageGetNormalEc16Word(idSequence, CreateResponseMessagePositionDataNormal(idSequence)));
                                    }
                                }
                                else
                                {
                                    // There is no device and no loaded table, so there is nothing
                                    // to return. This is error 51488 with the low byte of the
                                    // target id.
                                    throw new FunctionProfile.MessageTriggerProcessingException(51488, messageRequest[1], (IdTarget!.Value & 0xFF).ToString(Properties.Resource_fll.HexadecimalFormatString001));
                                }
                            }
                        }
                        else
                        {
                            // Option2 is neither Normal nor Register.
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestFile))
                    {
                        try
                        {
                            // A file request needs fewer fields than a machine request. The path
                            // is at the common-field count + 1.
                            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                            {
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }

                            FunctionProfile.ResultCheckCommand result = ProcessCheckPositionStatusGetFile(idSequence, Properties.Resource_fll.MessageRequestData);
                            CheckResultCheckCommand(result, messageRequest[1], true);

                            // A missing file is error 51272, which carries the path so the caller
                            // can show it.
                            if (!VirtualFile.ExistFile(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]))
                            {
                                throw new FunctionProfile.MessageTriggerProcessingException(51272, messageRequest[1], messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                            }
                            string extensionPathFile = GetExtensionPathFile(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                            // Validates the extension and gives the data format. It is checked
                            // again after the header is read, once the model codes are known.
                            ExtensionPositionFile extensionPositionFile = GetExtensionSupported(extensionPathFile, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], messageRequest[1], null, null, null);

                            formatPositionData = extensionPositionFile.FormatPositionData;

                            // The list of item types sets how many fields a data row must have.
                            // Rows with any other count are dropped silently.
                            TypeItemPositionData[] target = GetListTypeItemPositionDataContentFile(TypeListItemPositionData.All);

                            string[]? sourceData = null;
                            try
                            {
                                sourceData = VirtualFile.ReadText(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                            }
                            catch (Exception ex)
                            {
                                throw new FunctionProfile.MessageTriggerProcessingException(ex, 51275, messageRequest[1], messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                            }

                            if (sourceData != null)
                            {
                                // Clear file's header information.
                                dictionaryFileInformationHeader.Clear();

                                // Classify header information and data position file.
                                List<string> positionFileData = new List<string>();
                                positionFileData.Clear();
                                foreach (var source in sourceData)
                                {
                                    // Header lines are gathered apart from data rows. A line that
                                    // is neither is skipped, so comments and blank lines do no
                                    // harm.
                                    if (CheckStringFormatFileHeaderIdentifier(source))
                                    {
                                        GetInformationHeaderFile(source);
                                        continue;
                                    }

                                    if (GetListStringDataPositionItemDivided(source).GetLength(0) == target.GetLength(0))
                                    {
                                        positionFileData.Add(source);
                                        continue;
                                    }
                                }

                                // If the header lacks what this file type needs, the error is
                                // 51491 and carries the whole file text.
                                if (!GetFileInformationHeader(extensionPositionFile.TypeFormatFile))
                                {
                                    throw new FunctionProfile.MessageTriggerProcessingException(51491, messageRequest[1], new string[] { messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], string.Join(Properties.Resource_fll.StringNewLine, sourceData) });
                                }

                                // An explicit decimal-places entry takes priority over the ATYP
                                // flag. Both are hex, and a parse failure leaves
                                // digitDecimalPlaceFile as it was.
                                if (dictionaryFileInformationHeader.ContainsKey(FunctionProfileSlaveMachine.IdentifierFileOriginalHeader.Lendec_Pos.ToString().ToUpper()))
                                {
                                    try
                                    {
                                        digitDecimalPlaceFile = int.Parse(dictionaryFileInformationHeader[FunctionProfileSlaveMachine.IdentifierFileOriginalHeader.Lendec_Pos.ToString().ToUpper()], NumberStyles.HexNumber);
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolAtyp))
                                {
                                    try
                                    {
                                        int symbolAtypToInt = int.Parse(dictionaryFileInformationHeader[Properties.Resource_fll.SymbolAtyp], NumberStyles.HexNumber);
                                        // Only bit 0x1000 of ATYP counts: clear means 2 decimal
                                        // places and set means 3. For example, ATYP "1000" gives
                                        // 3, and "0FFF" gives 2.
                                        int symbolAtyp = symbolAtypToInt & 0x1000;
                                        digitDecimalPlaceFile = (symbolAtyp == 0) ? 2 : 3;
                                    }
                                    catch
                                    {
                                    }
                                }

                                SetTypeFunctionalExtensionEc(null);

                                IsSupportCollisionDetectionACServo = IsSupportCollisionDetectionAcServoFromInformationHeader(dictionaryFileInformationHeader);

                                // Defaults are rebuilt for the file's format, which may differ
                                // from the connected device's format.
                                dictionaryAttributeItemPositionDefault = GetAttributeItemPositionDefault(formatPositionData);

                                // Clear the database content of position data.
                                dictionaryDataPosition = new Dictionary<int, DataPosition>();
                                dictionaryDataPosition.Clear();

                                Dictionary<string, int>? dictionaryInstructionCodeDataEc16Word = null;
                                {
                                    // For this one system/unit code pair, the model code is
                                    // converted according to the file extension before the
                                    // extension is checked again.
                                    if (codeSystem == ((byte)0xAE).ToString(Properties.Resource_fll.HexadecimalFormatString001))
                                    {
                                        if (codeUnit == ((byte)0x69).ToString(Properties.Resource_fll.HexadecimalFormatString001))
                                        {
                                            ConversionAdtbModelCode(extensionPathFile);
                                        }
                                    }
                                }
                                // byte.Parse throws if codeSystem or codeUnit is not hex. The
                                // outer catch then turns that into error 51275 and clears the file
                                // state.
                                extensionPositionFile = GetExtensionSupported(extensionPathFile, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], messageRequest[1], null, byte.Parse(codeSystem, NumberStyles.HexNumber), byte.Parse(codeUnit, NumberStyles.HexNumber));

                                // The default digits for the extension are used only when the
                                // header set neither entry above.
                                if (digitDecimalPlaceFile == null)
                                {
                                    digitDecimalPlaceFile = extensionPositionFile.DigitsDecimalPlacesDefault;
                                }

                                if (FormatPositionData.Rc13Word == formatPositionData || FormatPositionData.Rc32Word == formatPositionData)
                                {
                                    uint valueBitFlagControl = 0;
                                    // Only RC32 has the control-flag word. The bit read from CTLF
                                    // changes the attributes, and a missing CTLF key throws here,
                                    // giving error 51275.
                                    if (formatPositionData == FormatPositionData.Rc32Word)
                                    {
                                        // Acquisition of the data for which to check the flag.
                                        valueBitFlagControl = GetValueBitFlagControl(
                                            valueCtlf: uint.Parse(dictionaryFileInformationHeader[Properties.Resource_fll.SymbolCtlf], NumberStyles.HexNumber),
                                            symbolBit: Properties.Resource_fll.BitSymbolExt0,
                                            lengthBits: LengthBitsExtractingDataControlFlag.ModeStop,
                                            isDataPosition: false);
                                    }

                                    // Create instance of information for discriminating position data.
                                    dictionaryAttributeItemPosition = GetAttributeItemPositionModeFileRc(is32Word: formatPositionData == FormatPositionData.Rc32Word, typeAreaSelectParamater: valueBitFlagControl, digitDecimalPlace: digitDecimalPlaceFile!.Value, dictionaryAttributeItemPositionDefault);

                                    // true marks the rows as coming from a file and not from
                                    // registers.
                                    GenerateDataPositionRc(idSequence, positionFileData, true);
                                }
                                else if (FormatPositionData.Ec16Word == formatPositionData)
                                {
                                    // Create instances used for data conversion.
                                    dictionaryAttributeItemPosition = CopyDictionaryAttributeItemPosition(dictionaryAttributeItemPositionDefault);

                                    dictionaryInstructionCodeDataEc16Word = GetParameterUsedConvertEc16Word(idSequence);
                                    // A file with 3 decimal places is taken as the unit-system
                                    // variant in EC16 conversion.
                                    isUnitSystem = digitDecimalPlaceFile == 3;

                                    // When position 3 is not in use, middle-position rows are
                                    // removed so they do not become entries. A copy is iterated
                                    // because rows are removed from positionFileData during the
                                    // loop.
                                    if (!CheckSettingPosition3())
                                    {
                                        // Do not read position No.3 data when not using position No.3 (SET POSITION 3)
                                        try
                                        {
                                            List<string> positionFileDataTemp = new List<string>();
                                            positionFileDataTemp.AddRange(positionFileData);
                                            foreach (var positionFileDataItem in positionFileDataTemp)
                                            {
                                                // The position number is the first comma-separated
                                                // field. If any row fails to parse, the catch stops
                                                // the filtering, and rows already removed stay
                                                // removed.
                                                int number = int.Parse(positionFileDataItem.Split(Properties.Resource_fll.StringComma[0])[0]);
                                                if (CheckNumberPositionMiddleEc16Word(number))
                                                {
                                                    positionFileData.Remove(positionFileDataItem);
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    dictionaryDataPosition = GetInstanceDataPositionEc16Word(dictionaryInstructionCodeDataEc16Word, dictionaryAttributeItemPosition, true, idSequence);

                                    // Generate database.
                                    SetListDataPositionEc16Word(idSequence, dictionaryInstructionCodeDataEc16Word, positionFileData, dictionaryDataPosition, false, target);
                                }

                                if (FormatPositionData.Ec16Word == formatPositionData)
                                {
                                    // Tuning correction runs only when the file has a CTL header
                                    // and tuning is available. The model codes and
                                    // instruction-code parameters are packed into a request of the
                                    // same shape as a real parameter update.
                                    if (dictionaryFileInformationHeader.ContainsKey(FunctionProfileSlaveMachine.IdentifierFileOriginalHeader.Ctl.ToString().ToUpper()) && canUseFunctionTuningEc16Word)
                                    {
                                        List<string> messageRequestTemp = new List<string>();
                                        messageRequestTemp.Clear();
                                        messageRequestTemp.Add(Properties.Resource_fll.MessageRequestCodeModel);
                                        messageRequestTemp.Add(codeSystem);
                                        messageRequestTemp.Add(codeUnit);
                                        messageRequestTemp.Add(version);

                                        List<string> pseudoParameter = new List<string>();
                                        pseudoParameter.Clear();
                                        foreach (var dictionaryInstructionCodeDataItem in dictionaryInstructionCodeDataEc16Word!.Keys)
                                        {
                                            // Each entry has the form "name;value", with the value
                                            // in 4-digit hex format. For example, a key with value
                                            // 26 becomes "KEY;001A".
                                            pseudoParameter.Add(dictionaryInstructionCodeDataItem + Properties.Resource_fll.StringSemicolon + dictionaryInstructionCodeDataEc16Word[dictionaryInstructionCodeDataItem].ToString(Properties.Resource_fll.HexadecimalFormatString004));
                                        }
                                        messageRequestTemp.Add(string.Join(Properties.Resource_fll.StringComma, pseudoParameter));

                                        try
                                        {
                                            // Tuning failures are ignored, and the uncorrected
                                            // table is still returned.
                                            UpdateParameterFunctionTuning(idSequence, messageRequestTemp.ToArray());
                                            CorrectAttributePositionTuningEc16Word(idSequence, dictionaryInstructionCodeDataEc16Word, dictionaryDataPosition);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }

                                // File reply layout after the three status words: the program
                                // list, the stop values, the return cycle, the actuator type, the
                                // home direction, the return mode, the positioning width, the
                                // voltage type, the current rate, the force rate, the force unit,
                                // the model codes, and the extension type. Each field is an empty
                                // string when it is missing or fails to parse, so every field
                                // keeps its position.
                                messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
                                messageResponse.Add(Properties.Resource_fll.MessageResponsePosition);
                                messageResponse.Add(Properties.Resource_fll.MessageResponseData);

                                List<string> parameterFunctionPosition = new List<string>();
                                parameterFunctionPosition.Clear();
                                List<string> parameterIntegratedOriginPosition = new List<string>();
                                parameterIntegratedOriginPosition.Clear();
                                List<string> valueParameterFunctionPosition = new List<string>();
                                valueParameterFunctionPosition.Clear();
                                string returnCycleParameterFunctionPosition = string.Empty;

                                if (FormatPositionData.Rc13Word == formatPositionData || FormatPositionData.Rc32Word == formatPositionData)
                                {
                                    try
                                    {
                                        // PRG1 and PRG2 each hold 8 four-hex-digit words, so 32
                                        // characters each. Entry i is Substring(i*4, 4). For
                                        // example, "0001..." gives 1 for entry 0. Any failure
                                        // clears both lists so they stay the same length.
                                        for (int index = 0; index < 8; index++)
                                        {
                                            short positionDataSpeed1 = short.Parse(dictionaryFileInformationHeader[Enum.GetName(typeof(IdentifierDataFileHeaderPositionRc), IdentifierDataFileHeaderPositionRc.Prg1)!.ToUpper()].Substring(index * 4, 4), NumberStyles.HexNumber);
                                            short positionDataSpeed2 = short.Parse(dictionaryFileInformationHeader[Enum.GetName(typeof(IdentifierDataFileHeaderPositionRc), IdentifierDataFileHeaderPositionRc.Prg2)!.ToUpper()].Substring(index * 4, 4), NumberStyles.HexNumber);

                                            parameterFunctionPosition.Add(GetStringUsingEasyProgram(positionDataSpeed1));
                                            parameterIntegratedOriginPosition.Add(GetStringUsingEasyProgram(positionDataSpeed2));
                                        }
                                    }
                                    catch
                                    {
                                        parameterFunctionPosition.Clear();
                                        parameterIntegratedOriginPosition.Clear();
                                    }

                                    try
                                    {
                                        // STP holds 5 four-hex-digit words, given back as decimal.
                                        // For example, "000A" becomes "10".
                                        for (int index = 0; index < 5; index++)
                                        {
                                            valueParameterFunctionPosition.Add(int.Parse(dictionaryFileInformationHeader[Enum.GetName(typeof(IdentifierDataFileHeaderPositionRc), IdentifierDataFileHeaderPositionRc.Stp)!.ToUpper()].Substring(index * 4, 4), NumberStyles.HexNumber).ToString());
                                        }
                                    }
                                    catch
                                    {
                                        valueParameterFunctionPosition.Clear();
                                    }

                                    try
                                    {
                                        if (dictionaryFileInformationHeader.ContainsKey(Enum.GetName(typeof(IdentifierDataFileHeaderPositionRc), IdentifierDataFileHeaderPositionRc.Rpt)!.ToUpper()))
                                        {
                                            returnCycleParameterFunctionPosition = int.Parse(dictionaryFileInformationHeader[Enum.GetName(typeof(IdentifierDataFileHeaderPositionRc), IdentifierDataFileHeaderPositionRc.Rpt)!.ToUpper()], NumberStyles.HexNumber).ToString();
                                        }
                                    }
                                    catch
                                    {
                                        returnCycleParameterFunctionPosition = string.Empty;
                                    }
                                }

                                // Both program lists are sent together as one comma-joined field
                                // with 16 values, or an empty field if either is missing.
                                if (parameterFunctionPosition.Count != 0 && parameterIntegratedOriginPosition.Count != 0)
                                {
                                    List<string> temp = new List<string>();
                                    temp.Clear();
                                    temp.AddRange(parameterFunctionPosition);
                                    temp.AddRange(parameterIntegratedOriginPosition);
                                    messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, temp));
                                }
                                else
                                {
                                    messageResponse.Add(string.Empty);
                                }

                                messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, valueParameterFunctionPosition));
                                messageResponse.Add(returnCycleParameterFunctionPosition);

                                string valueParameterPositionActuatorType = string.Empty;
                                string valueParameterPosition = string.Empty;
                                try
                                {
                                    if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolAkid))
                                    {
                                        uint akidCodeTemp = uint.Parse(dictionaryFileInformationHeader[(Properties.Resource_fll.SymbolAkid)], NumberStyles.HexNumber);
                                        // AKID bits 0 to 7 are the actuator code, and bit 8 is the
                                        // return-one-cycle flag. For example, 0x0102 gives code 2
                                        // and return mode. A code that is not a named TypeActuator
                                        // leaves the type field empty.
                                        byte akidActuatorCode = (byte)GetMaskedValue(akidCodeTemp, 0, 8);
                                        bool akidReturn1Cycle = Convert.ToBoolean(GetMaskedValue(akidCodeTemp, 8, 1));

                                        if (Enum.GetNames(typeof(TypeActuator)).Contains(((TypeActuator)akidActuatorCode).ToString()))
                                        {
                                            valueParameterPositionActuatorType = LowercaseFirstLetter(((TypeActuator)akidActuatorCode).ToString());
                                        }

                                        if (akidReturn1Cycle)
                                        {
                                            valueParameterPosition = LowercaseFirstLetter(TypeReturnActuator.Return.ToString());
                                        }
                                        else
                                        {
                                            valueParameterPosition = LowercaseFirstLetter(TypeReturnActuator.Normal.ToString());
                                        }
                                    }
                                }
                                catch
                                {
                                    valueParameterPositionActuatorType = string.Empty;
                                    valueParameterPosition = string.Empty;
                                }

                                messageResponse.Add(valueParameterPositionActuatorType);
                                string valueDirectionChangingOriginPosition = string.Empty;

                                try
                                {
                                    if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolOrg))
                                    {
                                        uint direction = uint.Parse(dictionaryFileInformationHeader[(Properties.Resource_fll.SymbolOrg)], NumberStyles.HexNumber);
                                        FunctionProfileSlaveMachine.HomeReturnDirection homeReturnDirection = GetHomeReturnDirection(direction);
                                        if (homeReturnDirection == FunctionProfileSlaveMachine.HomeReturnDirection.CounterClockWise)
                                        {
                                            valueDirectionChangingOriginPosition = Properties.Resource_fll.HomeReturnDirectionCounterClockWise;
                                        }
                                        else if (homeReturnDirection == FunctionProfileSlaveMachine.HomeReturnDirection.ClockWise)
                                        {
                                            valueDirectionChangingOriginPosition = Properties.Resource_fll.HomeReturnDirectionClockWise;
                                        }
                                        else
                                        {
                                            valueDirectionChangingOriginPosition = string.Empty;
                                        }
                                    }
                                }
                                catch
                                {
                                    valueDirectionChangingOriginPosition = string.Empty;
                                }

                                messageResponse.Add(valueDirectionChangingOriginPosition);
                                messageResponse.Add(valueParameterPosition);

                                string valueParameterFunctionTipPushingYTransferWidth = string.Empty;
                                try
                                {
                                    if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolInp))
                                    {
                                        uint valueParameterFunctionTipPushingYTransferWidthToHex = uint.Parse(dictionaryFileInformationHeader[(Properties.Resource_fll.SymbolInp)], NumberStyles.HexNumber);
                                        // INP is converted using the positioning-width attribute,
                                        // so decimal places follow the file. The hex round-trip
                                        // with "X4"-style formatting leaves the value the same.
                                        valueParameterFunctionTipPushingYTransferWidth = ConvertDataPositionDataRegisterNumeric(uint.Parse(valueParameterFunctionTipPushingYTransferWidthToHex.ToString(Properties.Resource_fll.HexadecimalFormatString004), NumberStyles.HexNumber), dictionaryAttributeItemPosition![TypeItemPositionData.WidthPositioning]);
                                    }
                                }
                                catch
                                {
                                    valueParameterFunctionTipPushingYTransferWidth = string.Empty;
                                }

                                messageResponse.Add(valueParameterFunctionTipPushingYTransferWidth);

                                string valueParameterFunctionTipPushingVoltage = string.Empty;
                                try
                                {
                                    if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolCtlf))
                                    {
                                        uint ctlfCodeTemp = uint.Parse(dictionaryFileInformationHeader[(Properties.Resource_fll.SymbolCtlf)], NumberStyles.HexNumber);
                                        // CTLF bits 6 and 7 hold the signal voltage type. For
                                        // example, 0xC0 gives 3. Values that are not named in the
                                        // enum give an empty field.
                                        byte ctlfSignalVoltage = (byte)GetMaskedValue(ctlfCodeTemp, 6, 2);

                                        if (Enum.GetNames(typeof(OffBrdTuneDll.TypeDrive)).Contains(((OffBrdTuneDll.TypeDrive)ctlfSignalVoltage).ToString()))
                                        {
                                            valueParameterFunctionTipPushingVoltage = LowercaseFirstLetter((((OffBrdTuneDll.TypeDrive)ctlfSignalVoltage).ToString()));
                                        }
                                    }
                                }
                                catch
                                {
                                    valueParameterFunctionTipPushingVoltage = string.Empty;
                                }

                                messageResponse.Add(valueParameterFunctionTipPushingVoltage);

                                string valueParameterFunctionTipPushingCurrentRestrictionRateReferenceValue = string.Empty;
                                try
                                {
                                    if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolMnpp))
                                    {
                                        uint valueParameterFunctionTipPushingCurrentRestrictionRateReferenceValueToHex = uint.Parse(dictionaryFileInformationHeader[(Properties.Resource_fll.SymbolMnpp)], NumberStyles.HexNumber);
                                        // MNPP and MXPP are given back as decimal integers taken
                                        // from their hex header values.
                                        valueParameterFunctionTipPushingCurrentRestrictionRateReferenceValue = valueParameterFunctionTipPushingCurrentRestrictionRateReferenceValueToHex.ToString();
                                    }
                                }
                                catch
                                {
                                    valueParameterFunctionTipPushingCurrentRestrictionRateReferenceValue = string.Empty;
                                }

                                messageResponse.Add(valueParameterFunctionTipPushingCurrentRestrictionRateReferenceValue);

                                // Parameter: Tip pushing, force restriction rate setting value (MXPP)
                                string valueParameterFunctionTipPushingForceRestrictionRateSettingValue = string.Empty;
                                try
                                {
                                    if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolMxpp))
                                    {
                                        uint valueParameterFunctionTipPushingForceRestrictionRateSettingValueToHex = uint.Parse(dictionaryFileInformationHeader[(Properties.Resource_fll.SymbolMxpp)], NumberStyles.HexNumber);
                                        valueParameterFunctionTipPushingForceRestrictionRateSettingValue = valueParameterFunctionTipPushingForceRestrictionRateSettingValueToHex.ToString();
                                    }
                                }
                                catch
                                {
                                    valueParameterFunctionTipPushingForceRestrictionRateSettingValue = string.Empty;
                                }

                                messageResponse.Add(valueParameterFunctionTipPushingForceRestrictionRateSettingValue);

                                string functionForceSupportUnit = string.Empty;
                                try
                                {
                                    if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolFfrc))
                                    {
                                        uint ffrcCodeTemp = uint.Parse(dictionaryFileInformationHeader[(Properties.Resource_fll.SymbolFfrc)], NumberStyles.HexNumber);
                                        // FFRC bits 24 to 26 hold the force unit. Zero is treated
                                        // as "no unit" and gives an empty field.
                                        byte ffrcUnitForce = (byte)GetMaskedValue(ffrcCodeTemp, 24, 3);
                                        if (Enum.GetNames(typeof(TypeUnitForce)).Contains(((TypeUnitForce)ffrcUnitForce).ToString()) && ffrcUnitForce != 0)
                                        {
                                            functionForceSupportUnit = LowercaseFirstLetter(((TypeUnitForce)ffrcUnitForce).ToString());
                                        }
                                    }
                                }
                                catch
                                {
                                    functionForceSupportUnit = string.Empty;
                                }

                                messageResponse.Add(functionForceSupportUnit);
                                messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, new List<string> { codeSystem, codeUnit, version }));

                                extensionRead = extensionPathFile;
                                // Run again after the header and extension are final, so the
                                // reported extension type matches this file.
                                SetTypeFunctionalExtensionEc(null);
                                string typeFunctionalExtensionEcEnum = !typeFunctionalExtensionEc.HasValue ? string.Empty : LowercaseFirstLetter(typeFunctionalExtensionEc.ToString());
                                messageResponse.Add(typeFunctionalExtensionEcEnum);
                            }
                            else
                            {
                                throw new FunctionProfile.MessageTriggerProcessingException(51275, messageRequest[1], messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure discards the partly loaded file state, so later cached
                            // requests cannot return a half-built table. Errors that are already
                            // typed keep their code, and the rest become 51275.
                            ClearInformationFileFunctionPosition();
                            if (ex is FunctionProfile.MessageTriggerProcessingException)
                            {
                                throw (FunctionProfile.MessageTriggerProcessingException)ex;
                            }
                            else
                            {
                                throw new FunctionProfile.MessageTriggerProcessingException(ex, 51275, messageRequest[1], messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                            }
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                finally
                {
                    // A sequence left at None has nothing still pending and is removed. One
                    // waiting on a device reply is kept for the asynchronous handler.
                    if (informationSequencePositionControl.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], idSequence);
            }

            return messageResponse.ToArray();
        }
    }
}
