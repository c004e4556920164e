using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Text;
using FunctionsLayerLibrary.Properties;
using OffBrdTuneDll;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Lớp chức năng tuning bên ngoài
    /// </summary>
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Xử lý yêu cầu thiết lập dữ liệu tuning bên ngoài
        /// </summary>
        private string[] ExecuteSetOffboardtuningData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponseList = new List<string>();
            messageResponseList.Clear();

            InformationSequenceTuning informationSequenceTuning = GetInformationSequence<InformationSequenceTuning>(idSequence);

            if (null != informationSequenceTuning)
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestActuator)
                    || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestMachine))
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    ResultCheckCommand resultCheckCommand = ProcessCheckOffboardtuningStatusSet(idSequence);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    short numberInformationAdjusted = 0;

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestActuator))
                    {
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option8, false))
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        try
                        {
                            InformationActuator informationActuator
                                = GetInformationActuator(GetActuatorDataSetOffboardtuningData(messageRequest),
                                   messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);

                            numberInformationAdjusted = ExecuteSetOffboardtuningDataActuator(idSequence, informationActuator);
                        }
                        catch (MessageTriggerProcessingException msge)
                        {
                            throw msge;
                        }
                        catch (Exception e)
                        {
                            IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        messageResponseList.Add(Resource_fll.MessageResponseSeted);
                        messageResponseList.Add(Resource_fll.MessageRequestOffboardtuning);
                        messageResponseList.Add(Resource_fll.MessageResponseData);
                        messageResponseList.Add(CreateStringDataRecordAdjusted(offBrdTuneDll, dictionaryDataRecordAdjusted[numberInformationAdjusted], numberInformationAdjusted));
                    }
                    else
                    {
                        Dictionary<IdCategoryModbus, Dictionary<string, uint>> dictionaryActuatorDataValue = new Dictionary<IdCategoryModbus, Dictionary<string, uint>>();
                        dictionaryActuatorDataValue.Clear();
                        dictionaryActuatorDataValue.Add(IdCategoryModbus.ControlDriver, new Dictionary<string, uint>());
                        dictionaryActuatorDataValue[IdCategoryModbus.ControlDriver].Clear();
                        dictionaryActuatorDataValue.Add(IdCategoryModbus.Axis, new Dictionary<string, uint>());
                        dictionaryActuatorDataValue[IdCategoryModbus.Axis].Clear();

                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestTuning))
                        {
                            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true))
                            {
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }

                            DataRecordAdjusted dataRecordAdjusted = null;

                            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestNumberInformation))
                            {
                                numberInformationAdjusted = GetNumberInformationAdjusted(idSequence, messageRequest, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]);

                                dataRecordAdjusted = dictionaryDataRecordAdjusted[numberInformationAdjusted];
                            }
                            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestInformation))
                            {
                                try
                                {
                                    dataRecordAdjusted = new OffBrdTuneDll.DataRecordAdjusted();

                                    OffBrdTuneDll.OffBrdTuneDll offBrdTuneDllCreateDictionaryDefault = new OffBrdTuneDll.OffBrdTuneDll(OffBrdTuneDll.TypeLanguage.English);
                                    ProcessUpdateActuatorAttribute(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                        null, offBrdTuneDllCreateDictionaryDefault);

                                    string[] items = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3].Split(Resource_fll.StringComma[0]);

                                    string[] attributeActuator = items[1].Split(Resource_fll.StringSemicolon[0]);

                                    dataRecordAdjusted.DataTypeActuator.NoTypeOrderd = (ushort)(OffBrdTuneDll.TypeOrdered)Enum.Parse(typeof(OffBrdTuneDll.TypeOrdered), attributeActuator[0], true);
                                    offBrdTuneDllCreateDictionaryDefault.StringTypeActuator = attributeActuator[1];
                                    dataRecordAdjusted.DataTypeActuator.NoAttributeDataActuator = offBrdTuneDllCreateDictionaryDefault.NoAttrDataActuator;
                                    offBrdTuneDllCreateDictionaryDefault.LengthLead = AdjustUnitDataSmartTuning(attributeActuator[2], 3);
                                    dataRecordAdjusted.DataTypeActuator.NoAttributeDataLead = offBrdTuneDllCreateDictionaryDefault.NoAttrDataLead;
                                    dataRecordAdjusted.DataTypeActuator.LengthStroke = short.Parse(attributeActuator[3]);
                                    offBrdTuneDll.TypeDirInstall = (OffBrdTuneDll.TypeDirInstall)Enum.Parse(typeof(OffBrdTuneDll.TypeDirInstall), attributeActuator[4], true);

                                    string[] deviceGainPositional = items[3].Split(Resource_fll.StringSemicolon[0]);

                                    dataRecordAdjusted.DataGainShipped.NoGain = short.Parse(deviceGainPositional[0]);
                                    dataRecordAdjusted.DataGainShipped.GainPosition = CalculateGainPosition(short.Parse(deviceGainPositional[1]));
                                    dataRecordAdjusted.DataGainShipped.GainFeedforward = short.Parse(deviceGainPositional[2]);
                                    dataRecordAdjusted.DataGainShipped.GainProportionalLoopSpeed = short.Parse(deviceGainPositional[3]);
                                    dataRecordAdjusted.DataGainShipped.GainIntegralLoopSpeed = short.Parse(deviceGainPositional[4]);
                                    dataRecordAdjusted.DataGainShipped.ConstantTimeFilterTorque = short.Parse(deviceGainPositional[5]);
                                    dataRecordAdjusted.DataGainShipped.NoBandControlCurrent = short.Parse(deviceGainPositional[6]);
                                    dataRecordAdjusted.DataGainAdjustered.LoadCarrier
                                        = attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertNumericValue(items[4]);
                                }
                                catch (Exception e)
                                {
                                    IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                                }
                            }
                            else
                            {
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }

                            string[] symbolOrder = { Resource_fll.SymbolStn1, Resource_fll.SymbolStn2, Resource_fll.SymbolEpls };

                            Dictionary<string, uint> mappingListDeviceAcutuator
                               = GetParameterDesignation(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess], symbolOrder, false);

                            string[] symbolOrderGain = GetSymbolCorrespondSetGain(idSequence, (byte)dataRecordAdjusted.DataGainShipped.NoGain);

                            if (OffBrdTuneDll.CategoryMotor.Inverted == offBrdTuneDll.CategoryMotor
                                || OffBrdTuneDll.CategoryMotor.ExtremeInverted == offBrdTuneDll.CategoryMotor
                                || OffBrdTuneDll.CategoryMotor.High == offBrdTuneDll.CategoryMotor)
                            {
                                if (!mappingListDeviceAcutuator.ContainsKey(Resource_fll.SymbolEpls))
                                {
                                    throw new MessageTriggerProcessingException((ushort)ErrorCode.RequiredMachineStop_51460,
                                        Resource_fll.MessageRequestOffboardtuning, new string[] { Resource_fll.SymbolEpls });
                                }

                                long dataVelocity;
                                long dataAccelerateDecelerate;
                                ulong dataStayAway;

                                try
                                {
                                    dataVelocity = attributePatternMoving[TypeItemPatternMoving.Speed].ConvertNumericValue(
                                        offBrdTuneDll.GetMaxVelocity().ToString());
                                    dataAccelerateDecelerate = offBrdTuneDll.GetMaxAcceleration();
                                    dataStayAway = offBrdTuneDll.CalculateCountErrFromStationaryErr(dataRecordAdjusted.DataGainShipped.GainPosition,
                                        mappingListDeviceAcutuator[Resource_fll.SymbolEpls]);
                                }
                                catch (Exception e)
                                {
                                    throw new MessageTriggerProcessingException(e,
                                        (ushort)ErrorCode.DevelopmentProcessFatalEroor_51840,
                                        Resource_fll.MessageRequestOffboardtuning, new string[] { ((byte)IdTarget).ToString(Resource_fll.HexadecimalFormatString001) });
                                }

                                dictionaryActuatorDataValue[IdCategoryModbus.ControlDriver].Add(
                                    symbolOrderGain[(int)IndexCorrespondSetGain.GainPositional],
                                    (uint)offBrdTuneDll.CalculateNoGainServo(dataRecordAdjusted.DataGainShipped.GainPosition)
                                    );

                                dictionaryActuatorDataValue[IdCategoryModbus.ControlDriver].Add(
                                    symbolOrderGain[(int)IndexCorrespondSetGain.GainFeedforward],
                                    (uint)dataRecordAdjusted.DataGainShipped.GainFeedforward
                                    );

                                dictionaryActuatorDataValue[IdCategoryModbus.ControlDriver].Add(
                                    symbolOrderGain[(int)IndexCorrespondSetGain.GainLoopVelocityProportional],
                                    (uint)dataRecordAdjusted.DataGainShipped.GainProportionalLoopSpeed
                                    );

                                dictionaryActuatorDataValue[IdCategoryModbus.ControlDriver].Add(
                                    symbolOrderGain[(int)IndexCorrespondSetGain.GainLoopVelocityIntegration],
                                    (uint)dataRecordAdjusted.DataGainShipped.GainIntegralLoopSpeed
                                    );

                                dictionaryActuatorDataValue[IdCategoryModbus.ControlDriver].Add(
                                    symbolOrderGain[(int)IndexCorrespondSetGain.ConstantTimeFilterTorque],
                                    (uint)dataRecordAdjusted.DataGainShipped.ConstantTimeFilterTorque
                                    );

                                dictionaryActuatorDataValue[IdCategoryModbus.ControlDriver].Add(
                                    symbolOrderGain[(int)IndexCorrespondSetGain.NotchBandwidth],
                                    (uint)dataRecordAdjusted.DataGainShipped.NoBandControlCurrent
                                    );

                                dictionaryActuatorDataValue[IdCategoryModbus.Axis].Add(
                                    Resource_fll.SymbolMaxv, (uint)dataVelocity);

                                dictionaryActuatorDataValue[IdCategoryModbus.Axis].Add(
                                    Resource_fll.SymbolMaxa, (uint)dataAccelerateDecelerate);

                                dictionaryActuatorDataValue[IdCategoryModbus.Axis].Add(
                                    Resource_fll.SymbolMaxd, (uint)dataAccelerateDecelerate);

                                dictionaryActuatorDataValue[IdCategoryModbus.ControlDriver].Add(
                                    Resource_fll.SymbolEcnt, (uint)dataStayAway);
                            }

                            if (mappingListDeviceAcutuator.ContainsKey(Resource_fll.SymbolStn1))
                            {
                                uint valueStn1 = (uint)(((ushort)dataRecordAdjusted.DataTypeActuator.NoAttributeDataLead) << 16
                                     | ((ushort)dataRecordAdjusted.DataTypeActuator.NoAttributeDataActuator));

                                uint valueStn2 = mappingListDeviceAcutuator[Resource_fll.SymbolStn2];

                                valueStn2 = (uint)((valueStn2 & (0xFFFF_FFFF_FFFF_0000)) | (ushort)dataRecordAdjusted.DataTypeActuator.LengthStroke);

                                int noBitMapEnableServo = 0;

                                if (0 == dataRecordAdjusted.DataGainShipped.NoGain)
                                {
                                    if (null != VirtualSlaveMachine)
                                    {
                                        noBitMapEnableServo = GetPositionSymbolBit(VirtualSlaveMachine,
                                         IdCategoryModbus.Axis, Resource_fll.SymbolStn2, Resource_fll.BitSymbolCrt0);
                                    }
                                    else
                                    {
                                        noBitMapEnableServo = 16;
                                    }
                                }
                                else if (1 == dataRecordAdjusted.DataGainShipped.NoGain)
                                {
                                    if (null != VirtualSlaveMachine)
                                    {
                                        noBitMapEnableServo = GetPositionSymbolBit(VirtualSlaveMachine,
                                              IdCategoryModbus.Axis, Resource_fll.SymbolStn2, Resource_fll.BitSymbolCrt1);

                                    }
                                    else
                                    {
                                        noBitMapEnableServo = 17;
                                    }
                                }
                                else if (2 == dataRecordAdjusted.DataGainShipped.NoGain)
                                {
                                    if (null != VirtualSlaveMachine)
                                    {
                                        noBitMapEnableServo = GetPositionSymbolBit(VirtualSlaveMachine,
                                              IdCategoryModbus.Axis, Resource_fll.SymbolStn2, Resource_fll.BitSymbolCrt2);
                                    }
                                    else
                                    {
                                        noBitMapEnableServo = 18;
                                    }
                                }
                                else if (3 == dataRecordAdjusted.DataGainShipped.NoGain)
                                {
                                    if (null != VirtualSlaveMachine)
                                    {
                                        noBitMapEnableServo = GetPositionSymbolBit(VirtualSlaveMachine,
                                              IdCategoryModbus.Axis, Resource_fll.SymbolStn2, Resource_fll.BitSymbolCrt3);
                                    }
                                    else
                                    {
                                        noBitMapEnableServo = 19;
                                    }
                                }
                                else
                                {
                                    var idError = (3 < dataRecordAdjusted.DataGainShipped.NoGain)
                                            ? ErrorCode.NumValueOutsideSetupRange_51297
                                            : ErrorCode.NumValueOutOfOrder_51296;

                                    throw new MessageTriggerProcessingException((ushort)idError,
                                        Resource_fll.MessageRequestOffboardtuning, new string[] { dataRecordAdjusted.DataGainShipped.NoGain.ToString(),
                                            0.ToString()+Resource_fll.StringInputRangeJoin+3.ToString() });
                                }

                                if (OffBrdTuneDll.CategoryMotor.Inverted == offBrdTuneDll.CategoryMotor
                                || OffBrdTuneDll.CategoryMotor.ExtremeInverted == offBrdTuneDll.CategoryMotor
                                || OffBrdTuneDll.CategoryMotor.High == offBrdTuneDll.CategoryMotor)
                                {
                                    valueStn2 |= (uint)(0x01 << noBitMapEnableServo);
                                }
                                else
                                {
                                    valueStn2 &= (uint)(0xFFFF_FFFF ^ (0x01 << noBitMapEnableServo));
                                }

                                int directionMovingReal = 0;

                                int directionMovingAttribute = 0;

                                if (null != VirtualSlaveMachine)
                                {
                                    directionMovingReal = GetPositionSymbolBit(VirtualSlaveMachine,
                                          IdCategoryModbus.Axis, Resource_fll.SymbolStn2, Resource_fll.BitSymbolOrdr);

                                    directionMovingAttribute = GetPositionSymbolBit(VirtualSlaveMachine,
                                          IdCategoryModbus.Axis, Resource_fll.SymbolStn2, Resource_fll.BitSymbolInst);
                                }
                                else
                                {
                                    directionMovingReal = 21;

                                    directionMovingAttribute = 20;
                                }

                                if ((ushort)OffBrdTuneDll.TypeOrdered.Rotate == dataRecordAdjusted.DataTypeActuator.NoTypeOrderd)
                                {
                                    valueStn2 |= (uint)(0x01 << directionMovingReal);
                                }
                                else
                                {
                                    valueStn2 &= (uint)(0xFFFF_FFFF ^ (0x01 << directionMovingReal));
                                }

                                if (OffBrdTuneDll.TypeDirInstall.Normal == offBrdTuneDll.TypeDirInstall)
                                {
                                    valueStn2 |= (uint)(0x01 << directionMovingAttribute);
                                }
                                else
                                {
                                    valueStn2 &= (uint)(0xFFFF_FFFF ^ (0x01 << directionMovingAttribute));
                                }

                                dictionaryActuatorDataValue[IdCategoryModbus.Axis].Add(
                                      Resource_fll.SymbolStn1, valueStn1);

                                dictionaryActuatorDataValue[IdCategoryModbus.Axis].Add(
                                    Resource_fll.SymbolStn2, valueStn2);

                                dictionaryActuatorDataValue[IdCategoryModbus.Axis].Add(
                                    Resource_fll.SymbolCld + dataRecordAdjusted.DataGainShipped.NoGain.ToString(),
                                    (uint)dataRecordAdjusted.DataGainAdjustered.LoadCarrier);
                            }
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        InformationMessageCommunication informationMessageCommunication
                            = new InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), new List<InformationMessageTriggerProcessing>());

                        AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication,
                             Resource_fll.MessageRequestSeted, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData, null,
                             ExecuteSetedParameterData);

                        informationSequenceTuning.AddInformationMessageCommunication(informationMessageCommunication);

                        informationSequenceTuning.StatusProcessingSource = StatusProcessingSource.SettingParameterOffboardtuning;

                        List<string> messageRequestList = new List<string>();
                        messageRequestList.Clear();

                        messageRequestList.Add(Resource_fll.MessageRequestSet);
                        messageRequestList.Add(Resource_fll.MessageRequestParameter);
                        messageRequestList.Add(Resource_fll.MessageRequestData);
                        messageRequestList.Add(Resource_fll.MessageRequestMachine);
                        messageRequestList.Add(Resource_fll.MessageRequestSystem);
                        messageRequestList.Add(Resource_fll.MessageRequestOwn);

                        foreach (IdCategoryModbus idCategoryModbus in dictionaryActuatorDataValue.Keys)
                        {
                            foreach (string symbolName in dictionaryActuatorDataValue[idCategoryModbus].Keys)
                            {
                                messageRequestList.Add(string.Join(Resource_fll.StringComma,
                                    new string[]
                                    {
                          ((uint)idCategoryModbus).ToString(Resource_fll.HexadecimalFormatString004),
                          (0).ToString(),
                          symbolName,
                          dictionaryActuatorDataValue[idCategoryModbus][symbolName].ToString(Resource_fll.HexadecimalFormatString004)
                                    }));
                            }
                        }

                        MessageExchangeEventArgs messageExchangeArgs
                            = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence,
                                messageRequestList.ToArray());

                        ExchangeMessageHasResponseCheck(this, messageExchangeArgs, Resource_fll.MessageResponseProcessing);

                        messageResponseList.Add(Resource_fll.MessageResponseProcessing);
                        messageResponseList.Add(Resource_fll.MessageRequestOffboardtuning);
                        messageResponseList.Add(Resource_fll.MessageResponseData);
                    }
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestLocal))
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestTrapezoidal))
                    {
                        SetInformationParameterTrapezoidalModeSlave(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    messageResponseList.Add(Resource_fll.MessageResponseSeted);
                    messageResponseList.Add(Resource_fll.MessageRequestOffboardtuning);
                    messageResponseList.Add(Resource_fll.MessageResponseData);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestFile))
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    ResultCheckCommand resultCheckCommand = ProcessCheckOffboardtuningStatusSet(idSequence);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    messageResponseList.Add(Resource_fll.MessageResponseSeted);
                    messageResponseList.Add(Resource_fll.MessageRequestOffboardtuning);
                    messageResponseList.Add(Resource_fll.MessageResponseData);

                    string fileCalculationOffboardtuningResult
                           = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4];

                    if (string.Empty == fileCalculationOffboardtuningResult)
                    {
                        fileCalculationOffboardtuningResult
                            = pathDirectoryOffboardtuning + VirtualFile.SeparatorPath + pathFileDataRecordAdjustDefault;
                    }

                    short noDataRecordAdjusted = 0;
                    if (!short.TryParse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5], out noDataRecordAdjusted))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    if (!(dictionaryDataRecordAdjusted.ContainsKey(noDataRecordAdjusted)))
                    {
                        throw new MessageTriggerProcessingException((ushort)ErrorCode.NoTargetInformationData_51873,
                           messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                           new string[] { noDataRecordAdjusted.ToString() });
                    }

                    byte[] dataComment = Encoding.GetEncoding(Resource_fll.StringSJIS).GetBytes(dictionaryDataRecordAdjusted[noDataRecordAdjusted].StringComment);
                    if (32 < dataComment.GetLength(0))
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorCode.NumValueOutsideSetupRange_51297,
                         messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                         new string[] { 32.ToString() });
                    }

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestAdd))
                    {
                        short noDataRecordAdjustedOld = (short)offBrdTuneDll.GetQuantityRecordDataRecordAdjsted();

                        if (CountDataRecordAdjustMaximum < noDataRecordAdjustedOld)
                        {
                            throw new MessageTriggerProcessingException(
                          (ushort)ErrorCode.ExceedsRegistrationCapacity_51874,
                          messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                          new string[] { CountDataRecordAdjustMaximum.ToString() });
                        }

                        offBrdTuneDll.AddDataRecordAdjsted(dictionaryDataRecordAdjusted[noDataRecordAdjusted]);

                        messageResponseList.Add(offBrdTuneDll.GetQuantityRecordDataRecordAdjsted().ToString());
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestUpdate))
                    {
                        offBrdTuneDll.UpdateDataRecordAdjsted(noDataRecordAdjusted, dictionaryDataRecordAdjusted[noDataRecordAdjusted]);
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    offBrdTuneDll.WriteFileDataRecordAdjsted(fileCalculationOffboardtuningResult);

                    ReadFileDataRecordAdjusted(fileCalculationOffboardtuningResult);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                if (StatusProcessingSource.None == informationSequenceTuning.StatusProcessingSource)
                {
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorCode.NotRegisteredMachineProcess_52480,
                  messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                  new string[] { idSequence });
            }

            return messageResponseList.ToArray();
        }

        /// <summary>
        /// Lấy dữ liệu cơ cấu chấp hành từ thông báo yêu cầu thiết lập dữ liệu tuning bên ngoài
        /// </summary>
        /// <param name="messageRequest">Thông báo yêu cầu</param>
        /// <returns>Dữ liệu cơ cấu chấp hành</returns>
        private string[] GetActuatorDataSetOffboardtuningData(string[] messageRequest)
        {
            int offsetNoIndex = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2;

            return CutArrayData(messageRequest, offsetNoIndex, messageRequest.Length - offsetNoIndex);
        }

        /// <summary>
        /// Lấy dữ liệu cơ cấu chấp hành từ thông báo yêu cầu tính toán tuning bên ngoài theo băng thông điều khiển
        /// </summary>
        /// <param name="messageRequest">Thông báo yêu cầu</param>
        /// <returns>Dữ liệu cơ cấu chấp hành</returns>
        private string[] GetActuatorDataCalculateOffboardtuningDataBaseControlBand(string[] messageRequest)
        {
            int offsetNoIndex = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5;

            return CutArrayData(messageRequest, offsetNoIndex, messageRequest.Length - offsetNoIndex);
        }

        /// <summary>
        /// Lấy dữ liệu cơ cấu chấp hành từ thông báo yêu cầu tính toán tuning bên ngoài đơn giản
        /// </summary>
        /// <param name="messageRequest">Thông báo yêu cầu</param>
        /// <returns>Dữ liệu cơ cấu chấp hành</returns>
        private string[] GetActuatorDataCalculateOffboardtuningDataSimpleTuning(string[] messageRequest)
        {
            int offsetNoIndex = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 6;

            return CutArrayData(messageRequest, offsetNoIndex, messageRequest.Length - offsetNoIndex);
        }

        /// <summary>
        /// Đọc thuộc tính thiết bị cơ cấu thực hiện
        /// </summary>
        /// <param name="actuatorData">Mảng thuộc tính cơ cấu chấp hành</param>
        /// <param name="numberInformationAdjustedString">Số thông tin điều chỉnh dạng chuỗi</param>
        private InformationActuator GetInformationActuator(string[] actuatorData, string numberInformationAdjustedString)
        {
            short? numberInformationAdjusted = null;
            TypeOrdered typeOrdered = 0;
            string? typeActuator = null;
            long? lengthLead = null;
            short? lengthStroke = null;
            TypeDirInstall? directionInstall = null;

            if (string.Empty != numberInformationAdjustedString)
            {
                numberInformationAdjusted = ConvertNumberInformationAdjusted(numberInformationAdjustedString);
            }

            if (0 < actuatorData.Length)
            {
                string valueParse = CapitalizeFirstLetter(actuatorData[0]);
                typeOrdered = (TypeOrdered)Enum.Parse(typeof(TypeOrdered), valueParse, false);
            }

            if (1 < actuatorData.Length)
            {
                typeActuator = actuatorData[1];
            }

            if (2 < actuatorData.Length)
            {
                lengthLead = AdjustUnitDataSmartTuning(actuatorData[2], 3);
            }

            if (3 < actuatorData.Length)
            {
                lengthStroke = short.Parse(actuatorData[3]);
            }

            if (4 < actuatorData.Length)
            {
                string valueParse = CapitalizeFirstLetter(actuatorData[4]);
                directionInstall = (TypeDirInstall)Enum.Parse(typeof(TypeDirInstall), valueParse, false);
            }

            return new InformationActuator(numberInformationAdjusted, typeOrdered, typeActuator, lengthLead, lengthStroke, directionInstall);
        }

        /// <summary>
        /// Hoạt động thiết lập dữ liệu tuning bên ngoài trong thực hiện cơ cấu
        /// </summary>
        private short ExecuteSetOffboardtuningDataActuator(string idSequence, InformationActuator informationActuator)
        {
            short noDataRecordAdjusted = 0;

            if (!(informationActuator.NumberInformationAdjusted.HasValue))
            {
                DataRecordAdjusted dataRecordAdjusted = new DataRecordAdjusted();

                if (null != VirtualSlaveMachine)
                {
                    string[] symbolOrderGain = GetSymbolCorrespondSetGain(idSequence, 0);

                    Dictionary<string, uint> mappingListDeviceAcutuator
                         = GetParameterDesignation(idSequence, Resource_fll.MessageRequestOffboardtuning, symbolOrderGain, true);

                    short dataGainPositional = CalculateGainPosition(mappingListDeviceAcutuator[Resource_fll.SymbolPlg0]);

                    dataRecordAdjusted.DataGainShipped.NoGain = 0;
                    dataRecordAdjusted.DataGainShipped.GainPosition = dataGainPositional;
                    dataRecordAdjusted.DataGainShipped.GainFeedforward = (short)mappingListDeviceAcutuator[Resource_fll.SymbolPlfg];
                    dataRecordAdjusted.DataGainShipped.GainProportionalLoopSpeed = (short)mappingListDeviceAcutuator[Resource_fll.SymbolVlpg];
                    dataRecordAdjusted.DataGainShipped.GainIntegralLoopSpeed = mappingListDeviceAcutuator[Resource_fll.SymbolVlpt];
                    dataRecordAdjusted.DataGainShipped.ConstantTimeFilterTorque = (short)mappingListDeviceAcutuator[Resource_fll.SymbolTrqf];
                    dataRecordAdjusted.DataGainShipped.NoBandControlCurrent = (short)mappingListDeviceAcutuator[Resource_fll.SymbolClpf];
                }

                if (CountDataRecordAdjustMaximum <= dictionaryDataRecordAdjusted.Keys.Count + 1)
                {
                    throw new MessageTriggerProcessingException((ushort)ErrorCode.AddFailureNumberInformationAdjusted_50243,
                        Resource_fll.MessageRequestOffboardtuning, new string[] { ((byte)IdTarget).ToString(Resource_fll.HexadecimalFormatString001), IdFunction });
                }
                noDataRecordAdjusted = (short)(dictionaryDataRecordAdjusted.Keys.Count + 1);

                dictionaryDataRecordAdjusted.Add(noDataRecordAdjusted, dataRecordAdjusted);
            }
            else
            {
                noDataRecordAdjusted = (short)informationActuator.NumberInformationAdjusted;
            }

            dictionaryDataRecordAdjusted[noDataRecordAdjusted].DataTypeActuator.NoTypeOrderd = (ushort)informationActuator.TypeOrdered;

            if (null != informationActuator.TypeActuator)
            {
                offBrdTuneDll.StringTypeActuator = informationActuator.TypeActuator;

                dictionaryDataRecordAdjusted[noDataRecordAdjusted].DataTypeActuator.NoAttributeDataActuator = offBrdTuneDll.NoAttrDataActuator;
            }

            if (null != informationActuator.LengthLead)
            {
                offBrdTuneDll.LengthLead = (long)informationActuator.LengthLead;

                dictionaryDataRecordAdjusted[noDataRecordAdjusted].DataTypeActuator.NoAttributeDataLead = offBrdTuneDll.NoAttrDataLead;
            }

            if (null != informationActuator.LengthStroke)
            {
                offBrdTuneDll.LengthStroke = (short)informationActuator.LengthStroke;

                dictionaryDataRecordAdjusted[noDataRecordAdjusted].DataTypeActuator.LengthStroke = (short)informationActuator.LengthStroke;
            }

            if (null != informationActuator.TypeDirInstall)
            {
                offBrdTuneDll.TypeDirInstall = (TypeDirInstall)informationActuator.TypeDirInstall;
            }

            offBrdTuneDll.SetPropertyInfoActuator();

            return noDataRecordAdjusted;
        }
    }
}
