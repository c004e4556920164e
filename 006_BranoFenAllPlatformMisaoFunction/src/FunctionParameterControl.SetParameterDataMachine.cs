namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    using System.Collections.Generic;
    using System.Globalization;
    using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
    using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
    using static FunctionProfile;
    using static global::FunctionsLayerLibrary.Properties.Resource_fll;

    /// <summary>
    /// (En)Parameter Control
    /// (Ja)パラメーター制御
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine {
        /// <summary>
        /// (En)It deals with the parameter setting instruction from Thin PLC
        /// (Ja)Thin PLCからのパラメーター設定指示に対する処置をします。
        /// </summary>
        /// <param name="idTargetSource">(En)Message sending source. A value will be set if there is a transmission source, otherwise NULL.
        ///                            (Ja)メッセージの送信元。送信元があれば値、無ければNULLを設定します。</param>
        /// <param name="idFunctionSource">(En)Identifier of the function. The value is Fixed.
        ///                            (Ja)機能の識別子。値は固定です。</param>
        /// <param name="idSequence">(En)Identifier of the sequence.
        ///                            (Ja)シーケンスの識別子。</param>
        /// <param name="messageRequest">(En)Request Message
        ///                            (Ja)リクエストメッセージ</param>
        private string[] ProcessSetParameterDataMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest, InformationSequenceParameterControl informationSequence) {
            #region SystemParameterURegister
            informationSequence.DataTransferSystemParameter.Clear();

            // Seeding every system category with an empty map lets the Own branch index
            // DataTransferSystemParameter[idCategory] directly. Categories still empty at the end
            // are removed before the send.
            foreach (var symbol in GetIdCategoriesSystemParameter(VirtualSlaveMachine, true)) {
                informationSequence.DataTransferSystemParameter.Add((uint)symbol, []);
            }

            bool isAskTransferRegister = false;

            #endregion SystemParameterURegister

            string[] messageRequestSystemParameter = null;

            #region SystemParameterRegister
            byte? transferDestinationRegister = null;
            byte? transferSourceRegister = null;

            #endregion SystemParameterRegister

            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestSystem)) {//set parameter system
                int indexOptions = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3;

                Dictionary<string, string> dictionaryAttributeOtherElement = null;
                bool isVariableGetFromConfg = false;
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, MessageRequestOwn)) {
                    isVariableGetFromConfg = true;
                } else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, MessageRequestOther)) {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4)) {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // Option4 holds the target id of the other unit. All of the following
                    // exchanges are sent to that unit, not to this one.
                    ushort idTargetDesignation = ExtractIdTargetDesignationMessage(idTargetSource, idFunctionSource, messageRequest, Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3);

                    #region GetTransferDestinationSourceRegister
                    var messageExchangeAttribute = new MessageExchangeEventArgs(
                        idTargetDesignation,
                        IdFunctionFunctionLayer.ParameterControl.ToString(),
                        idSequence,
                        [
                            MessageRequestGet,
                            MessageRequestParameter,
                            MessageRequestAttribute
                        ]
                    );
                    ExchangeMessageHasResponseCheck(
                        this,
                        messageExchangeAttribute,
                        MessageResponseGot
                    );
                    try {
                        // The attribute reply carries its data after the common header, at index
                        // Enum.GetNames(IndexMessageCommon).Length. Fields 0 and 1 are the
                        // destination and source register codes in hex. Field 3 is parsed only to
                        // check the reply's format, and any parse or index failure is rethrown as
                        // 51346.
                        var arrayOtherSlaveMachine = messageExchangeAttribute.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(StringComma[0]);
                        transferDestinationRegister = byte.Parse(arrayOtherSlaveMachine[0], NumberStyles.HexNumber);
                        transferSourceRegister = byte.Parse(arrayOtherSlaveMachine[1], NumberStyles.HexNumber);
                        byte coatingPresenceTime = byte.Parse(arrayOtherSlaveMachine[3], NumberStyles.HexNumber);
                    } catch (Exception exsProcessSetAttributeParameterUser) {
                        throw new MessageTriggerProcessingException(exsProcessSetAttributeParameterUser, 51346, messageRequest[1], [VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001)]);
                    }
                    #endregion GetTransferDestinationSourceRegister

                    #region GetAttributeParameter
                    var messageExchangeAttributeSystem = new MessageExchangeEventArgs(
                        idTargetDesignation,
                        IdFunctionFunctionLayer.ParameterControl.ToString(),
                        idSequence,
                        [
                            MessageRequestGet,
                            MessageRequestParameter,
                            MessageRequestAttribute,
                            MessageRequestSystem
                        ]
                    );
                    ExchangeMessageHasResponseCheck(
                        this,
                        messageExchangeAttributeSystem,
                        MessageResponseGot
                    );
                    // This collects the "category,offset,name" keys that the attribute reply marks
                    // as not variable (field 5 is false). Those keys are later left out of the
                    // values copied from the other unit.
                    List<string> listInformationUserPar = [];
                    listInformationUserPar.Clear();
                    for (int cnt = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); cnt < messageExchangeAttributeSystem.MessageResponse.GetLength(0); cnt++) {
                        string[] arrayInformationParameterUser = messageExchangeAttributeSystem.MessageResponse[cnt].Split(StringComma[0]);

                        bool isVariable = false;
                        try {
                            // If field 5 cannot be parsed, the error is reported and isVariable
                            // stays false, so that row counts as not variable and is excluded.
                            isVariable = bool.Parse(arrayInformationParameterUser[5]);
                        } catch (Exception exs) {
                            IssueErrorFormatMessageImpropriety(exs, idTargetDesignation, IdFunctionFunctionLayer.ParameterControl.ToString(), IdTarget, IdFunction, messageExchangeAttributeSystem.MessageResponse);
                        }
                        if (!isVariable) {
                            listInformationUserPar.Add(string.Join(StringComma, [arrayInformationParameterUser[0], arrayInformationParameterUser[2], arrayInformationParameterUser[3]]));
                        }
                    }
                    #endregion GetAttributeParameter

                    #region GetParameter
                    // This is built only for the Other option. It holds the other unit's
                    // parameters keyed by "category,offset,name", minus any whose key appears in
                    // listInformationUserPar.
                    dictionaryAttributeOtherElement = [];
                    dictionaryAttributeOtherElement.Clear();
                    string[] arrayMessageResponseOtherPar = GetParameterSystemOtherIdTargetFormatMessage(idSequence, idTargetDesignation);
                    if (arrayMessageResponseOtherPar == null) {
                        throw new MessageTriggerProcessingException(51456, messageRequest[1], [VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001)]);
                    }

                    for (int cnt = 0; cnt < arrayMessageResponseOtherPar.GetLength(0); cnt++) {
                        string[] arrayAttributeParameterOther = arrayMessageResponseOtherPar[cnt].Split(StringComma[0]);
                        string keyDictionary = string.Join(StringComma, [arrayAttributeParameterOther[0], arrayAttributeParameterOther[1], arrayAttributeParameterOther[2]]);

                        if (!listInformationUserPar.Contains(keyDictionary)) {
                            dictionaryAttributeOtherElement.Add(keyDictionary, arrayMessageResponseOtherPar[cnt]);
                        }
                    }
                    #endregion GetParameter

                    indexOptions = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4;
                } else {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                #region SystemParameter
                // The rows after indexOptions are the parameter rows. With the Own option they
                // start three fields past the common header, and with the Other option four,
                // because the extra field names the other unit.
                messageRequestSystemParameter = new string[messageRequest.GetLength(0) - indexOptions];
                Array.Copy(messageRequest, indexOptions, messageRequestSystemParameter, 0, messageRequestSystemParameter.GetLength(0));

                #region AttributeOtherUpdatedParameterTransferInformation
                if (dictionaryAttributeOtherElement != null) {
                    for (int cnt = 0; cnt < messageRequestSystemParameter.GetLength(0); cnt++) {
                        string[] arrayUpdatedParameterRequestMessage = messageRequestSystemParameter[cnt].Split(StringComma[0]);
                        var stringKeyDictionary = string.Join(StringComma, [arrayUpdatedParameterRequestMessage[0], arrayUpdatedParameterRequestMessage[1], arrayUpdatedParameterRequestMessage[2]]);
                        // A row naming one of these three categories turns on
                        // isVariableGetFromConfg. Without that, rows in these categories would be
                        // skipped or removed further down.
                        uint idCategory = uint.Parse(arrayUpdatedParameterRequestMessage[0], NumberStyles.HexNumber);
                        switch (idCategory) {
                            case (uint)IdCategoryModbus.TypeAxisCotrol:
                            case (uint)IdCategoryModbus.ProductController:
                            case (uint)IdCategoryModbus.UnitTypeCode:
                                isVariableGetFromConfg = true;
                                break;
                        }

                        if (!dictionaryAttributeOtherElement.ContainsKey(stringKeyDictionary)) {
                            dictionaryAttributeOtherElement.Add(stringKeyDictionary, messageRequestSystemParameter[cnt]);
                        } else {
                            dictionaryAttributeOtherElement[stringKeyDictionary] = messageRequestSystemParameter[cnt];
                        }
                    }

                    // From here on the merged values replace the request rows. A row from the
                    // request wins over the other unit's value for the same category, offset and
                    // name key, and the other unit's rows whose key the request does not name are
                    // kept.
                    messageRequestSystemParameter = [.. dictionaryAttributeOtherElement.Values];
                }
                #endregion AttributeOtherUpdatedParameterTransferInformation

                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, MessageRequestOwn)) {//all Own
                    string[] arrayFormatMessageElement = null;
                    int offsetIndex;
                    uint idCategory = 0;
                    uint indexParameter;
                    string nameRegister = string.Empty;
                    uint transferData;
                    foreach (string parameterRow in messageRequestSystemParameter) {
                        arrayFormatMessageElement = parameterRow.Split((StringComma.ToCharArray())[0]);//separate comma
                        //separated by commas (0: category identifier -- 1: offset -- 2: register name -- 3: number to send)
                        if (arrayFormatMessageElement.GetLength(0) != Enum.GetNames(typeof(FunctionPositionControl.IndexInformationSystemParameter)).GetLength(0)) {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                        if (
                            !System.Text.RegularExpressions.Regex.IsMatch(
                                arrayFormatMessageElement[0],
                                RegexPatternStringHexadecimalLength08
                            ) ||
                            !System.Text.RegularExpressions.Regex.IsMatch(
                                arrayFormatMessageElement[1],
                                RegexPatternStringDecimalUnsigned
                            ) ||
                            (
                                !System.Text.RegularExpressions.Regex.IsMatch(
                                    arrayFormatMessageElement[3],
                                    RegexPatternStringHexadecimalLength04
                                ) &&
                                !System.Text.RegularExpressions.Regex.IsMatch(
                                    arrayFormatMessageElement[3],
                                    RegexPatternStringHexadecimalLength08
                                )
                            )
                        ) {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        idCategory = uint.Parse(arrayFormatMessageElement[0], NumberStyles.HexNumber);

                        // Rows in these categories are dropped unless the Own option was given or
                        // the merged data named them. This keeps them from being written by
                        // default.
                        if (!isVariableGetFromConfg) {
                            switch ((IdCategoryModbus)idCategory) {
                                case IdCategoryModbus.TypeAxisCotrol:
                                case IdCategoryModbus.ProductController:
                                case IdCategoryModbus.UnitTypeCode:
                                    continue;
                            }
                        }
                        offsetIndex = int.Parse(arrayFormatMessageElement[1]);
                        nameRegister = arrayFormatMessageElement[2];
                        transferData = uint.Parse(arrayFormatMessageElement[3], NumberStyles.HexNumber);

                        #region DataListObjectParameter
                        // A register name the unit does not describe is skipped without any error.
                        Dictionary<string, ValueRegister[]> arrayDescriptionParameter = VirtualSlaveMachine.GetRegisters(idCategory, [nameRegister]);

                        if (arrayDescriptionParameter.ContainsKey(nameRegister)) {
                            // The array is sized to the register's element count from the register
                            // description. An offsetIndex at or beyond that count throws
                            // IndexOutOfRangeException.
                            indexParameter = (uint)arrayDescriptionParameter[nameRegister].GetLength(0);

                            // A later row for the same register and offset overwrites an earlier
                            // one. Other offsets stay null, which means they are not sent.
                            if (informationSequence.DataTransferSystemParameter[idCategory].ContainsKey(nameRegister)) {
                                informationSequence.DataTransferSystemParameter[idCategory][nameRegister][offsetIndex] = transferData;
                            } else {
                                var arrayIndexDataTransfer = new uint?[indexParameter];
                                arrayIndexDataTransfer[offsetIndex] = transferData;
                                informationSequence.DataTransferSystemParameter[idCategory].Add(nameRegister, arrayIndexDataTransfer);
                            }
                        }
                        #endregion DataListObjectParameter
                    }
                } else {
                    AnalyzeMessageFormatParameterSystem(
                        VirtualSlaveMachine,
                        informationSequence.DataTransferSystemParameter,
                        messageRequestSystemParameter,
                        null
                    );

                    if (!isVariableGetFromConfg) {
                        var listUint = new List<uint>{
                            (uint)IdCategoryModbus.TypeAxisCotrol,
                            (uint)IdCategoryModbus.ProductController,
                            (uint)IdCategoryModbus.UnitTypeCode,
                        };
                        foreach (uint idCategory in listUint) {
                            if (informationSequence.DataTransferSystemParameter.ContainsKey(idCategory)) {
                                informationSequence.DataTransferSystemParameter.Remove(idCategory);
                            }
                        }
                    }
                }
                #endregion SystemParameter
            } else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestRegister)) {//set register system
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4)) {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                #region RegisterNumberOfItemsTransferSource
                byte destinationRegisterAddress = 0;
                byte transferSourceRegisterOrNumberOfRegisters = 0;
                byte transferCategory = 0;
                try {
                    // The register option sits in the field just before the parameter rows. It
                    // holds destination, source (or count) and category in hex, and a parse
                    // failure is reported as a format error.
                    string[] fileNames = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3 - 1].Split(StringComma[0]);
                    destinationRegisterAddress = byte.Parse(fileNames[0], NumberStyles.HexNumber);
                    transferSourceRegisterOrNumberOfRegisters = byte.Parse(fileNames[1], NumberStyles.HexNumber);
                    transferCategory = byte.Parse(fileNames[3], NumberStyles.HexNumber);
                } catch (Exception exsSetRegisterSystem) {
                    IssueErrorFormatMessageImpropriety(exsSetRegisterSystem, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                #endregion RegisterNumberOfItemsTransferSource

                messageRequestSystemParameter = new string[messageRequest.GetLength(0) - (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3)];
                Array.Copy(messageRequest, Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3, messageRequestSystemParameter, 0, messageRequestSystemParameter.GetLength(0));

                SetDataTransferDataRegisters(
                    informationSequence,
                    messageRequestSystemParameter,
                    idTargetSource,
                    idFunctionSource,
                    destinationRegisterAddress,
                    transferSourceRegisterOrNumberOfRegisters,
                    transferCategory
                );

                // Setting both register codes switches on the register conversion after the
                // branches. The user-parameter branch never sets them, so it skips that
                // conversion.
                transferDestinationRegister = destinationRegisterAddress;
                transferSourceRegister = transferSourceRegisterOrNumberOfRegisters;
            } else {//set parameter user
                if (
                    CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, MessageRequestOwn) ||
                    CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, MessageRequestOther)
                ) {//set parameter user own / other
                    // This is kept in a field, presumably read by the checks and the exchange
                    // below.
                    informationAttributeParameterUser = GetAttributeParameterUser(idSequence);

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, MessageRequestOwn)) {//set parameter user own
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4)) {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        messageRequestSystemParameter = new string[messageRequest.GetLength(0) - (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3)];
                        Array.Copy(messageRequest, Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3, messageRequestSystemParameter, 0, messageRequestSystemParameter.GetLength(0));
                    } else {//set parameter user other
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5)) {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        messageRequestSystemParameter = ExtractInformationParameterUserMessageOptionOther(idTargetSource, idFunctionSource, idSequence, informationSequence, messageRequest, Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3, true);
                    }
                } else {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                var checkResult = ProcessCheckParameterStatusDataUser(idSequence, true, messageRequestSystemParameter);
                if (checkResult.Status == StatusResultCheck.Error) {
                    throw new MessageTriggerProcessingException(51457, messageRequest[1], [VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001)]);
                }
                // A False check result does not stop the transfer. It only makes the user confirm
                // the update before anything is sent.
                if (checkResult.Status == StatusResultCheck.False) {
                    isAskTransferRegister = true;
                }

                Dictionary<string, uint?[]> dictionarySystemParameterUpdated = [];
                dictionarySystemParameterUpdated.Clear();
                dictionarySystemParameterUpdated = ExchangeToSystemParameter(messageRequestSystemParameter, true, string.Empty, idSequence, informationSequence, (ResultCheckCommandUserParameter)checkResult);
                // An abort can be set by ExchangeToSystemParameter. In that case nothing is mapped
                // here, and the background task answers with a plain completion instead of
                // sending.
                if (!informationSequence.IsAbortTransferring) {
                    foreach (var symbol in GetIdCategoriesSystemParameter(VirtualSlaveMachine)) {
                        // Product and gateway categories are not filled from user parameters.
                        switch (symbol) {
                            case IdCategoryModbus.ProductController:
                            case IdCategoryModbus.ProductGateway:
                            case IdCategoryModbus.ProductGatewayOld:
                                continue;
                        }

                        var dictionaryParameterDescription = GetInformationsRegister(VirtualSlaveMachine, symbol, null, MessageRequestParameter);

                        foreach (var dds in dictionarySystemParameterUpdated.Keys) {
                            // Only writable registers are queued. A name found in several
                            // categories is added to each of them, and Add throws if the name is
                            // already queued in that category.
                            if (dictionaryParameterDescription.ContainsKey(dds) && dictionaryParameterDescription[dds][0].CanWrite) {
                                if (!informationSequence.DataTransferSystemParameter.ContainsKey((uint)symbol)) {
                                    informationSequence.DataTransferSystemParameter.Add((uint)symbol, []);
                                    informationSequence.DataTransferSystemParameter[(uint)symbol].Clear();
                                }
                                informationSequence.DataTransferSystemParameter[(uint)symbol].Add(dds, dictionarySystemParameterUpdated[dds]);
                            }
                        }
                    }

                    //other id target
                    if (0 < informationSequence.InformationParameterSystemOther.Keys.Count) {/* parameter from other terminal */
                        foreach (uint idCategory in informationSequence.InformationParameterSystemOther.Keys.ToArray()) {
                            if (!informationSequence.DataTransferSystemParameter.ContainsKey(idCategory)) {
                                informationSequence.DataTransferSystemParameter.Add(idCategory, []);
                                informationSequence.DataTransferSystemParameter[idCategory].Clear();
                            }

                            foreach (string parameter in informationSequence.InformationParameterSystemOther[idCategory].Keys.ToArray()) {
                                if (!informationSequence.DataTransferSystemParameter[idCategory].ContainsKey(parameter)) {
                                    informationSequence.DataTransferSystemParameter[idCategory].Add(parameter, null);
                                }

                                var listWriteData = new List<uint?>();
                                listWriteData.Clear();
                                // Values already queued take priority. The other unit's value only
                                // fills an offset that is still null, and the list grows so it
                                // covers the other unit's array length.
                                if (informationSequence.DataTransferSystemParameter[idCategory][parameter] != null) {
                                    listWriteData.AddRange(informationSequence.DataTransferSystemParameter[idCategory][parameter]);
                                }
                                for (int cnt = 0; cnt < informationSequence.InformationParameterSystemOther[idCategory][parameter].GetLength(0); cnt++) {
                                    if (listWriteData.Count <= cnt) {
                                        listWriteData.Add(null);
                                    }
                                    if (listWriteData[cnt] == null && informationSequence.InformationParameterSystemOther[idCategory][parameter][cnt] != null) {
                                        listWriteData[cnt] = informationSequence.InformationParameterSystemOther[idCategory][parameter][cnt];
                                    }
                                }

                                informationSequence.DataTransferSystemParameter[idCategory][parameter] = [.. listWriteData];
                            }
                        }
                    }
                }
            }

            // Both codes are present only for the system-with-Other and register branches. There
            // the data is first prepared, then converted between the source and destination
            // register layouts.
            if (transferDestinationRegister != null && transferSourceRegister != null) {
                PreTransferProcessingFromSconCToAfterSconCa(
                    transferDestinationRegister.Value,
                    transferSourceRegister.Value,
                    VirtualSlaveMachine.CodeSystem,
                    VirtualSlaveMachine.CodeUnit,
                    idTargetSource,
                    idSequence,
                    informationSequence.DataTransferSystemParameter
                );

                informationSequence.ReplaceDataTransferSystemParameter(ConvertParameterTransfer(informationSequence.DataTransferSystemParameter, GetRegisterSystemParameter(messageRequest[1]), (byte)transferDestinationRegister, (byte)transferSourceRegister));
            }

            // Every branch applies this final conversion after any register conversion.
            informationSequence.ReplaceDataTransferSystemParameter(GetTransferSystemParameterData(VirtualSlaveMachine, informationSequence.DataTransferSystemParameter, messageRequest[1]));

            if (!informationSequence.IsAbortTransferring) {
                // On this machine type, when the bit is set, each mode-operation register is
                // queued with all elements zero, overwriting any value from the request. A failed
                // bit read is treated as not set.
                if (TypeSlaveMachine.TetrisCoating == VirtualSlaveMachine.TypeSlaveMachine) {
                    IdCategoryModbus idCategory = IdCategoryModbus.MonitorStatusGatewayOld;
                    string nameRegister = SymbolGwsr3;
                    if (CheckExistenceIdCategory(IdCategoryModbus.MonitorStatusGateway)) {
                        idCategory = IdCategoryModbus.MonitorStatusGateway;
                        nameRegister = SymbolGsr3;
                    }
                    bool isValueBit = false;
                    try {
                        var resultGetValueBit = GetValueBit(idCategory, nameRegister, BitSymbolCsax, 0, MessageRequestSlaveMachine);
                        if (resultGetValueBit.Result) {
                            isValueBit = resultGetValueBit.Value;
                        }
                    }
                    catch {
                        isValueBit = false;
                    }
                    if (isValueBit) {
                        string[] symbol = Enum.GetNames(typeof(SymbolRegisterSettingModeOperationAxis));
                        var unusingOldGateway = IdCategoryModbus.TypeAxisCotrol;
                        if (CheckCategoryUsingOldGateway(VirtualSlaveMachine)) {
                            unusingOldGateway = IdCategoryModbus.ParameterGatewayOld;
                            symbol = Enum.GetNames(typeof(SymbolRegisterSettingModeOperationAxisOld));
                        }
                        var arrayDescriptionParameter = GetInformationsRegister(VirtualSlaveMachine, unusingOldGateway, null, MessageRequestParameter);
                        foreach (string nameRegisterParameter in symbol) {
                            // Register descriptions are keyed in uppercase, so the enum names are
                            // uppercased to match.
                            string nameRegisterParameterUppercase = nameRegisterParameter.ToUpper();
                            if (arrayDescriptionParameter.ContainsKey(nameRegisterParameterUppercase)) {
                                if (!informationSequence.DataTransferSystemParameter.ContainsKey((uint)unusingOldGateway)) {
                                    informationSequence.DataTransferSystemParameter.Add((uint)unusingOldGateway, []);
                                    informationSequence.DataTransferSystemParameter[(uint)unusingOldGateway].Clear();
                                }
                                informationSequence.DataTransferSystemParameter[(uint)unusingOldGateway][nameRegisterParameterUppercase] = new uint?[arrayDescriptionParameter[nameRegisterParameterUppercase].Length];
                                for (int cnt = 0; cnt < informationSequence.DataTransferSystemParameter[(uint)unusingOldGateway][nameRegisterParameterUppercase].Length; cnt++) {
                                    informationSequence.DataTransferSystemParameter[(uint)unusingOldGateway][nameRegisterParameterUppercase][cnt] = 0;
                                }
                            }
                        }
                    }
                }

                // Empty categories are collected first and removed afterwards, because removing
                // keys while enumerating the dictionary would throw.
                var listKey = new List<uint>();
                listKey.Clear();
                foreach (uint idCategory in informationSequence.DataTransferSystemParameter.Keys) {
                    if (informationSequence.DataTransferSystemParameter[idCategory].Count == 0) {
                        listKey.Add(idCategory);
                    }
                }
                foreach (uint idCategory in listKey) {
                    informationSequence.DataTransferSystemParameter.Remove(idCategory);
                }

                bool isExistenceTransferData = false;
                foreach (uint symbol in informationSequence.DataTransferSystemParameter.Keys) {
                    foreach (string nameRegister in informationSequence.DataTransferSystemParameter[symbol].Keys) {
                        for (int cnt = 0; cnt < informationSequence.DataTransferSystemParameter[symbol][nameRegister].GetLength(0); cnt++) {
                            if (informationSequence.DataTransferSystemParameter[symbol][nameRegister][cnt] != null) {
                                isExistenceTransferData = true;
                                break;
                            }
                        }

                        if (isExistenceTransferData) {
                            break;
                        }
                    }

                    if (isExistenceTransferData) {
                        break;
                    }
                }

                // The request is rejected with 51463 when not one non-null element is left to
                // send.
                if (!isExistenceTransferData) {
                    throw new MessageTriggerProcessingException(51463, messageRequest[1], []);
                }
            }

            informationSequence.StatusProcessingSource = StatusProcessingSource.TransferingParameter;
            // Approvals and the transfer run on a background task, so this method returns an empty
            // response right away. The result or error is sent later through ExchangeMessage.
            var taskProcess = new Task(() => {
                //parameter removal dialog
                if (informationSequence.ListParameterUserExclusionTransferring.Count != 0) {
                    if (!AskUserApproval(idTargetSource, idFunctionSource, idSequence, MessageRequestParameter, MessageCode910302, [.. informationSequence.ListParameterUserExclusionTransferring])) {
                        informationSequence.IsAbortTransferring = true;
                    }
                }

                #region AskUserApprovalSpecUpdateConfirmation
                if (!informationSequence.IsAbortTransferring) {
                    if (isAskTransferRegister) {//update confirmation dialog
                        if (!AskUserApproval(idTargetSource, idFunctionSource, idSequence, MessageRequestParameter, MessageCode910301, null)) {
                            informationSequence.IsAbortTransferring = true;
                        }
                    }
                }
                #endregion AskUserApprovalSpecUpdateConfirmation

                #region SendingSignalParameterSetting
                if (!informationSequence.IsAbortTransferring) {
                    #region confihurationParameterIncompleteInformation
                    // This adds one progress entry per category. Add throws if an entry for that
                    // category name already exists in the dictionary.
                    foreach (uint symbol in informationSequence.DataTransferSystemParameter.Keys) {
                        informationSequence.DictionaryRateProgressIdCategory.Add(((IdCategoryModbus)symbol).ToString(), 0);
                    }
                    #endregion confihurationParameterIncompleteInformation

                    // When ProductController is queued on other machine types, only the
                    // write-enable bit is sent at this point. None of the queued registers are
                    // written here.
                    if (TypeSlaveMachine.TetrisCoating != VirtualSlaveMachine.TypeSlaveMachine && informationSequence.DataTransferSystemParameter.ContainsKey((uint)IdCategoryModbus.ProductController)) {
                        informationSequence.StatusProcessingSource = StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOn;
                        try {
                            VirtualSlaveMachine.TransferBit(
                                GenerateInformationRouteCommunication(informationSequence),
                                BitSymbolMiwe,
                                13,
                                0,
                                true
                            );
                        }
                        catch (Exception exs) {
                            // This runs inside the task, so the error is sent through
                            // ExchangeMessage instead of reaching the caller of this method.
                            ExchangeMessage(this, CreateErrorMessage(exs, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51457).ToString(HexadecimalFormatString003), string.Empty, [VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001)]));
                            return;
                        }
                    }
                    else {
                        // Categories are sent one after another. The first failure sends error
                        // 51457 and stops, and categories already sent stay written.
                        foreach (uint idCategory in informationSequence.DataTransferSystemParameter.Keys) {
                            try {
                                var optionTransferRegister = GenerateInformationRouteCommunication(informationSequence);
                                optionTransferRegister.Add(((IdCategoryModbus)idCategory).ToString());
                                VirtualSlaveMachine.TransferRegisters(optionTransferRegister, idCategory, informationSequence.DataTransferSystemParameter[idCategory]);
                            }
                            catch (Exception exsSet) {
                                ExchangeMessage(this, CreateErrorMessage(exsSet, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51457).ToString(HexadecimalFormatString003), string.Empty, [VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001)]));
                                return;
                            }
                        }
                    }
                } else {
                    // For an aborted transfer the sequence is removed, and the reply still reports
                    // the set as completed with the value true.
                    RemoveInformationSequence(idSequence);
                    ExchangeMessage(
                        this,
                        new MessageExchangeEventArgs(
                            informationSequence.InformationMessageCommunicationStart.IdTarget,
                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                            idSequence,
                            [
                                MessageResponseSeted,
                                MessageResponseParameter,
                                MessageResponseData,
                                true.ToString().ToLower()
                            ]
                        )
                    );
                }
                #endregion SendingSignalParameterSetting
            });
            taskProcess.Start();

            return [];
        }
    }
}
