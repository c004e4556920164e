using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;
using OffBrdTuneDll;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Function of Tuning.
    /// </summary>
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Reads the named parameters, first from the cache and then from one bulk read of all
        /// system parameters. Any value found in the bulk read is added to the cache and marked
        /// updatable.
        /// </summary>
        private Dictionary<string, uint> GetParameterDesignation(string idSequence, string targetProcessing, string[] listTarget, bool isCheckAllGet = false)
        {
            var result = new Dictionary<string, uint>();
            result.Clear();

            var dataRetrieved = new Dictionary<uint, Dictionary<string, uint>>();
            dataRetrieved.Clear();
            foreach (var target in listTarget)
            {
                if (informationParameter.ContainsKey(target))
                {
                    result.Add(target, informationParameter[target].Value);
                    continue;
                }

                // The bulk read happens at most once per call, and only when a target is not
                // cached. If the bulk read returns an empty result, it is attempted again for the
                // next uncached target.
                if (dataRetrieved.Keys.Count == 0)
                {
                    try
                    {
                        dataRetrieved = GetSystemParameterAll(idSequence);
                    }
                    catch
                    {
                        // A failed bulk read stops the lookup of all remaining targets. The ones
                        // already found are still returned, or the call fails with 51460 when
                        // isCheckAllGet is set.
                        break;
                    }
                }

                // If the same symbol appears under more than one group number, the second Add
                // throws on the duplicate key.
                foreach (var no in dataRetrieved.Keys)
                {
                    if (dataRetrieved[no].ContainsKey(target))
                    {
                        informationParameter.Add(target, new DataParameterTuning(dataRetrieved[no][target], true));
                        result.Add(target, informationParameter[target].Value);
                    }
                }
            }

            // The check compares counts, so it assumes listTarget has no duplicate names.
            if (isCheckAllGet && result.Keys.Count != listTarget.GetLength(0))
            {
                throw new MessageTriggerProcessingException(51460, targetProcessing, string.Join(Resource_fll.StringComma, listTarget));
            }

            return result;
        }

        /// <summary>
        /// SCRV and PLFG are required, and if either is missing this throws 51460 naming just those
        /// two. PLF1..PLF3 are optional and are copied only when they were read. Existing entries
        /// are overwritten rather than added again.
        /// </summary>
        private void SetInformationParameterTrapezoidalModeSlave(string idSequence, string targetProcessing)
        {
            var listTarget = new string[] { Resource_fll.SymbolScrv, Resource_fll.SymbolPlfg, Resource_fll.SymbolPlf1, Resource_fll.SymbolPlf2, Resource_fll.SymbolPlf3 };
            var result = GetParameterDesignation(idSequence, targetProcessing, listTarget, false);

            if (result.ContainsKey(Resource_fll.SymbolScrv) && result.ContainsKey(Resource_fll.SymbolPlfg))
            {
                if (!informationParameterTrapezoidal.ContainsKey(Resource_fll.SymbolScrv))
                {
                    informationParameterTrapezoidal.Add(Resource_fll.SymbolScrv, result[Resource_fll.SymbolScrv]);
                }
                else
                {
                    informationParameterTrapezoidal[Resource_fll.SymbolScrv] = result[Resource_fll.SymbolScrv];
                }

                if (!informationParameterTrapezoidal.ContainsKey(Resource_fll.SymbolPlfg))
                {
                    informationParameterTrapezoidal.Add(Resource_fll.SymbolPlfg, result[Resource_fll.SymbolPlfg]);
                }
                else
                {
                    informationParameterTrapezoidal[Resource_fll.SymbolPlfg] = result[Resource_fll.SymbolPlfg];
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(51460, targetProcessing, string.Join(Resource_fll.StringComma, new string[] { Resource_fll.SymbolScrv, Resource_fll.SymbolPlfg }));
            }

            if (result.ContainsKey(Resource_fll.SymbolPlf1))
            {
                if (!informationParameterTrapezoidal.ContainsKey(Resource_fll.SymbolPlf1))
                {
                    informationParameterTrapezoidal.Add(Resource_fll.SymbolPlf1, result[Resource_fll.SymbolPlf1]);
                }
                else
                {
                    informationParameterTrapezoidal[Resource_fll.SymbolPlf1] = result[Resource_fll.SymbolPlf1];
                }
            }

            if (result.ContainsKey(Resource_fll.SymbolPlf2))
            {
                if (!informationParameterTrapezoidal.ContainsKey(Resource_fll.SymbolPlf2))
                {
                    informationParameterTrapezoidal.Add(Resource_fll.SymbolPlf2, result[Resource_fll.SymbolPlf2]);
                }
                else
                {
                    informationParameterTrapezoidal[Resource_fll.SymbolPlf2] = result[Resource_fll.SymbolPlf2];
                }
            }

            if (result.ContainsKey(Resource_fll.SymbolPlf3))
            {
                if (!informationParameterTrapezoidal.ContainsKey(Resource_fll.SymbolPlf3))
                {
                    informationParameterTrapezoidal.Add(Resource_fll.SymbolPlf3, result[Resource_fll.SymbolPlf3]);
                }
                else
                {
                    informationParameterTrapezoidal[Resource_fll.SymbolPlf3] = result[Resource_fll.SymbolPlf3];
                }
            }
        }

        /// <summary>
        /// RemoveDecimalPoint is given the decimal-digit count, and the resulting string is parsed
        /// as a long. long.Parse throws on text that is not an integer or that overflows.
        /// </summary>
        private long AdjustUnitDataSmartTuning(string data, int digitsDecimalPlaces)
        {
            return long.Parse(RemoveDecimalPoint(data, digitsDecimalPlaces));
        }

        private void SetParameterInstanceOffBrdTuneDll(string idSequence, string targetProcessing)
        {
            try
            {
                var listTarget = new string[] { Resource_fll.SymbolStn1, Resource_fll.SymbolStn2, Resource_fll.SymbolCld0, Resource_fll.SymbolCld1, Resource_fll.SymbolCld2, Resource_fll.SymbolCld3 };
                var result = GetParameterDesignation(idSequence, targetProcessing, listTarget, false);

                // The list is rebuilt on every call and always ends with four entries in
                // CLD0..CLD3 order. A parameter that could not be read is stored as uint.MaxValue,
                // so the list positions stay fixed.
                listLoadCarrier.Clear();
                if (result.ContainsKey(Resource_fll.SymbolCld0))
                {
                    listLoadCarrier.Add(result[Resource_fll.SymbolCld0]);
                }
                else
                {
                    listLoadCarrier.Add(uint.MaxValue);
                }

                if (result.ContainsKey(Resource_fll.SymbolCld1))
                {
                    listLoadCarrier.Add(result[Resource_fll.SymbolCld1]);
                }
                else
                {
                    listLoadCarrier.Add(uint.MaxValue);
                }

                if (result.ContainsKey(Resource_fll.SymbolCld2))
                {
                    listLoadCarrier.Add(result[Resource_fll.SymbolCld2]);
                }
                else
                {
                    listLoadCarrier.Add(uint.MaxValue);
                }

                if (result.ContainsKey(Resource_fll.SymbolCld3))
                {
                    listLoadCarrier.Add(result[Resource_fll.SymbolCld3]);
                }
                else
                {
                    listLoadCarrier.Add(uint.MaxValue);
                }

                if (!result.ContainsKey(Resource_fll.SymbolStn1) || !result.ContainsKey(Resource_fll.SymbolStn2))
                {
                    // Both STN1 and STN2 must be present. Without them the actuator cannot be
                    // described to the tuning engine, so the target's low byte is reported with
                    // error 51840.
                    throw new MessageTriggerProcessingException(51840, targetProcessing, (IdTarget.Value & 0x00FF).ToString(Resource_fll.HexadecimalFormatString001));
                }

                // STN1 packs two 16-bit fields: the low half is the actuator number and the high
                // half is the lead number. For example, 0x00030012 gives actuator 0x0012 and lead
                // 0x0003. Each half is cast to short, so a half of 0xFFFF reads as -1.
                short noAttrDataActuator = (short)(result[Resource_fll.SymbolStn1] & 0x0000ffff);
                short noAttrDataLead = (short)(result[Resource_fll.SymbolStn1] >> 16);
                // A half equal to 0xFFFF (-1 after the cast) is taken as an unset actuator or
                // lead, and it is reported with the same 51840 error as a missing parameter.
                if (noAttrDataActuator == -1 || noAttrDataLead == -1)
                {
                    throw new MessageTriggerProcessingException(51840, targetProcessing, (IdTarget.Value & 0x00FF).ToString(Resource_fll.HexadecimalFormatString001));
                }

                // Only the low 16 bits of STN2 hold the stroke length. The mounting-direction flag
                // is read separately through the INST bit of the same parameter.
                short lengthStroke = (short)(result[Resource_fll.SymbolStn2] & 0x0000ffff);
                var isInstallInverter = GetValidBitParameter(idSequence, Resource_fll.SymbolStn2, Resource_fll.BitSymbolInst);

                // Actuator and lead must be assigned before GetMaxMinStroke is called, because the
                // stroke range returned depends on them.
                offBrdTuneDll.NoAttrDataActuator = noAttrDataActuator;
                offBrdTuneDll.NoAttrDataLead = noAttrDataLead;

                var maxMinStroke = offBrdTuneDll.GetMaxMinStroke();
                // The stroke must lie within the inclusive range the engine reports for this
                // actuator and lead. Otherwise the engine is left without a stroke length and
                // error 51840 is raised.
                if (lengthStroke < maxMinStroke.MinStroke || maxMinStroke.MaxStroke < lengthStroke)
                {
                    throw new MessageTriggerProcessingException(51840, targetProcessing, (IdTarget.Value & 0x00FF).ToString(Resource_fll.HexadecimalFormatString001));
                }

                offBrdTuneDll.LengthStroke = lengthStroke;
                if (isInstallInverter)
                {
                    offBrdTuneDll.TypeDirInstall = TypeDirInstall.FlipTowardMotor;
                }
                else
                {
                    offBrdTuneDll.TypeDirInstall = TypeDirInstall.DirGivenMotor;
                }

                // This is called last, after actuator, lead, stroke and mounting direction are all
                // set.
                offBrdTuneDll.SetPropertyInfoActuator();
            }
            catch (MessageTriggerProcessingException ex)
            {
                throw ex;
            }
            catch (Exception ex2)
            {
                throw new MessageTriggerProcessingException(ex2, 51840, targetProcessing, (IdTarget.Value & 0x00FF).ToString(Resource_fll.HexadecimalFormatString001));
            }
        }

        /// <summary>
        /// A cached value is overwritten only when it is marked updatable. A symbol not yet cached
        /// is added and marked updatable.
        /// </summary>
        private void UpdateInformationParameterField(string symbol, uint value)
        {
            if (informationParameter.ContainsKey(symbol))
            {
                if (informationParameter[symbol].CanUpdate)
                {
                    informationParameter[symbol].Value = value;
                }
            }
            else
            {
                informationParameter.Add(symbol, new DataParameterTuning(value, true));
            }
        }

        /// <summary>
        /// Each request element from indexStartPatternMoving onward is one comma-separated pattern.
        /// Its fields are read by position through the TypeItemPatternMoving enum values, so field
        /// 7 must hold the cycle time.
        /// </summary>
        private List<PatternMoving> GetListPatternMoving(string idSequence, ushort? idTargetSource, string idFunctionSource, string[] messageRequest, int indexStartPatternMoving)
        {
            var result = new List<PatternMoving>();
            result.Clear();

            for (var i = indexStartPatternMoving; i < messageRequest.GetLength(0); i++)
            {
                string[] patternMoving = messageRequest[i].Split(Resource_fll.StringComma[0]);

                // The cycle-time attribute range is updated from field 7 before any field is
                // converted, so the checks on the other fields use the updated attribute.
                UpdateAttributePatternMovingRangeData(idSequence, Resource_fll.MessageRequestCycletime, true, patternMoving[7]);

                var itemListValue = new List<long>();
                itemListValue.Clear();
                foreach (TypeItemPatternMoving item in Enum.GetValues(typeof(TypeItemPatternMoving)))
                {
                    string valueString = string.Empty;
                    if (item == TypeItemPatternMoving.TypeDrive)
                    {
                        // If the drive type cannot be parsed, an error is issued through
                        // IssueErrorFormatMessageImpropriety, and typeDrive stays Low if that call
                        // returns.
                        var valueTypeDriverString = CapitalizeFirstLetter(patternMoving[(int)item]);
                        var typeDrive = TypeDrive.Low;
                        try
                        {
                            typeDrive = (TypeDrive)Enum.Parse(typeof(TypeDrive), valueTypeDriverString, ignoreCase: true);
                        }
                        catch (Exception e)
                        {
                            IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        // Other is treated the same as Low, and the numeric value of the enum is
                        // then passed through the normal range check.
                        if (typeDrive == TypeDrive.Other)
                        {
                            typeDrive = TypeDrive.Low;
                        }

                        valueString = ((int)typeDrive).ToString();
                    }
                    else
                    {
                        valueString = patternMoving[(int)item];
                    }

                    itemListValue.Add(GetValueMessage(idTargetSource, idFunctionSource, valueString, messageRequest, attributePatternMoving[item]));
                }

                // The constructor arguments depend on the enum order. Each value is narrowed by a
                // cast, so it relies on the range check in GetValueMessage to keep it within the
                // target type.
                result.Add(new PatternMoving(
                    (uint)itemListValue[0],
                    (int)itemListValue[1],
                    (uint)itemListValue[2],
                    (short)itemListValue[3],
                    (short)itemListValue[4],
                    itemListValue[5],
                    (TypeDrive)(byte)itemListValue[6],
                    (CoordinateSystem)(byte)itemListValue[7],
                    (byte)itemListValue[8],
                    (uint)itemListValue[9]));
            }

            return result;
        }

        /// <summary>
        /// If the value is out of range, this throws 51297 when the converted value is above the
        /// attribute maximum and 51296 otherwise. Both messages carry the "min–max" range text.
        /// </summary>
        private long GetValueMessage(ushort? idTargetSource, string idFunctionSource, string valueString, string[] message, AttributeParameterTuning attribute)
        {
            long value = 0;
            try
            {
                value = attribute.ConvertNumericValue(valueString);
            }
            catch
            {
                // If conversion fails, the value stays 0 unless the error call throws. The
                // validity check below is still run on the original string.
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, message);
            }

            if (!attribute.CheckValueValid(valueString))
            {
                string valueInput = attribute.ValueMinimum + Resource_fll.StringInputRangeJoin + attribute.ValueMaximum;
                if (attribute.ConvertNumericValue(attribute.ValueMaximum) < value)
                {
                    throw new MessageTriggerProcessingException(51297, message[1], valueString, valueInput);
                }
                throw new MessageTriggerProcessingException(51296, message[1], valueString, valueInput);
            }

            return value;
        }

        /// <summary>
        /// Only the fields set in the update are applied: the actuator string when it is non-empty,
        /// and the nullable fields when they are non-null. The ordered type is always overwritten.
        /// </summary>
        private void UpdateParameterOffBrdTuneDll(OffBrdTuneDll.OffBrdTuneDll offBrdTuneDllTarget, InformationSequenceTuning informationSequence)
        {
            offBrdTuneDllTarget.TypeOrdered = informationSequence.TypeOrderedUpdate;

            if (informationSequence.StringTypeActuatorUpdate != string.Empty)
            {
                offBrdTuneDllTarget.StringTypeActuator = informationSequence.StringTypeActuatorUpdate;
            }

            if (informationSequence.LengthLeadUpdate != null)
            {
                offBrdTuneDllTarget.LengthLead = (long)informationSequence.LengthLeadUpdate;
            }

            if (informationSequence.LengthStrokeUpdate != null)
            {
                // The stroke range comes from the engine's current actuator, so StringTypeActuator
                // and LengthLead are applied above before the range is read.
                var maxMinStroke = offBrdTuneDllTarget.GetMaxMinStroke();
                if ((int?)informationSequence.LengthStrokeUpdate < maxMinStroke.MinStroke
                    || maxMinStroke.MaxStroke < (int?)informationSequence.LengthStrokeUpdate)
                {
                    ushort isNormalFlagString = 0;
                    // A value below the minimum raises 51296 and a value above the maximum raises
                    // 51297. In both cases the stroke already stored in the engine is left
                    // unchanged.
                    if ((int?)informationSequence.LengthStrokeUpdate < maxMinStroke.MinStroke)
                    {
                        isNormalFlagString = 51296;
                    }
                    else
                    {
                        isNormalFlagString = 51297;
                    }

                    throw new MessageTriggerProcessingException(isNormalFlagString, Resource_fll.MessageRequestActuator, new string[2]
                    {
                        informationSequence.LengthStrokeUpdate.ToString(),
                        string.Join(Resource_fll.StringInputRangeJoin, maxMinStroke.MinStroke, maxMinStroke.MaxStroke)
                    });
                }

                offBrdTuneDllTarget.LengthStroke = (short)informationSequence.LengthStrokeUpdate;
            }

            if (informationSequence.TypeDirInstallUpdate != null)
            {
                offBrdTuneDllTarget.TypeDirInstall = (TypeDirInstall)informationSequence.TypeDirInstallUpdate;
            }
        }

        private bool CheckValidMonitorCurrentFeedback(string idSequence)
        {
            bool running = false;
            TypeMonitoringData[] recordedSteps = GetValidTypeMonitoringData(idSequence);
            // This returns true only when the device reports CurrentFeedback among the monitoring
            // data it can record.
            if (recordedSteps.Contains(TypeMonitoringData.CurrentFeedback))
            {
                running = true;
            }

            return running;
        }

        private bool CheckValidTypeMonitoringDataRequiredTest(string idSequence)
        {
            bool running = false;
            TypeMonitoringData[] recordedSteps = GetValidTypeMonitoringData(idSequence);
            // The test needs Position, VelocityNow and CurrentFeedbackRate all to be recordable.
            if (recordedSteps.Contains(TypeMonitoringData.Position) && recordedSteps.Contains(TypeMonitoringData.VelocityNow) && recordedSteps.Contains(TypeMonitoringData.CurrentFeedbackRate))
            {
                running = true;
            }

            return running;
        }

        private TypeMonitoringData[] GetValidTypeMonitoringData(string idSequence)
        {
            MessageExchangeEventArgs messageExchangeEvent = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, new string[4] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestBuffering, Resource_fll.MessageRequestAttribute, Resource_fll.MessageRequestBase })
            {
            };
            ExchangeMessageHasResponseCheck(this, messageExchangeEvent, Resource_fll.MessageResponseGot);
            List<TypeMonitoringData> result = new List<TypeMonitoringData>();
            result.Clear();
            // The list of data types is in the first response field after the common header, and
            // that header has one field per IndexMessageCommon name. A name with no matching enum
            // value makes Enum.Parse throw.
            foreach (string itemMonitoringData in messageExchangeEvent.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Split(Resource_fll.StringComma[0]))
            {
                result.Add((TypeMonitoringData)Enum.Parse(typeof(TypeMonitoringData), itemMonitoringData, ignoreCase: true));
            }

            return result.ToArray();
        }

        /// <summary>
        /// Uses a temporary sequence registered only while the axis unit is looked up, and removes
        /// it afterwards. A rotation axis sets 6 decimal places for the load carrier, and any other
        /// axis sets 3.
        /// </summary>
        private void UpdateAttributeLoadCarrier(TypeAxisUnit? typeAxisUnit)
        {
            var idSequence = Guid.NewGuid().ToString(Resource_fll.StringGuidFormat);
            var info = new InformationSequenceTuning(
                idSequence,
                IdTarget,
                IdFunctionFunctionLayer.Tuning.ToString(),
                new List<InformationMessageTriggerProcessing>());

            info.TargetProcessing = Resource_fll.MessageRequestOffboardtuning;

            AddInformationSequence(idSequence, info);

            var digitsDecimalPlaces = 3;
            // A passed axis unit skips the device query.
            typeAxisUnit = typeAxisUnit ?? GetTypeAxisUnit(idSequence);
            if (typeAxisUnit == TypeAxisUnit.Rotation)
            {
                digitsDecimalPlaces = 6;
            }

            if (attributePatternMoving[TypeItemPatternMoving.LoadCarrier].DigitsDecimalPlaces != digitsDecimalPlaces)
            {
                attributePatternMoving[TypeItemPatternMoving.LoadCarrier].DigitsDecimalPlaces = digitsDecimalPlaces;
            }

            // If GetTypeAxisUnit throws, this line is not reached and the temporary sequence stays
            // registered.
            RemoveInformationSequence(idSequence);
        }

        /// <inheritdoc/>
        protected override TypeAxisUnit GetTypeAxisUnit(string idSequence)
        {
            MessageExchangeEventArgs messageExchangeEvent = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence, new string[3] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestStatus })
            {
            };
            ExchangeMessageHasResponseCheck(this, messageExchangeEvent, Resource_fll.MessageResponseGot);
            // The axis unit is read from the field after the common header. Text that does not
            // match a TypeAxisUnit name makes Enum.Parse throw.
            return (TypeAxisUnit)Enum.Parse(typeof(TypeAxisUnit), messageExchangeEvent.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], ignoreCase: true);
        }

        /// <inheritdoc/>
        protected override MainProcessExecuteDelegate ExecuteOccurData(
            InformationSequence informationSequence,
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] message)
        {
            var idSequenceOperating = idSequence;
            InformationSequence informationSequenceOperating = informationSequence;
            // A mapped sequence id redirects the data to its operating sequence. The mapping is
            // removed when it is used, so it applies only once.
            if (idSequenceOperate.ContainsKey(idSequence))
            {
                idSequenceOperating = idSequenceOperate[idSequence];
                idSequenceOperate.Remove(idSequence);
                informationSequenceOperating = GetInformationSequence<InformationSequenceTuning>(idSequenceOperating);
            }

            MainProcessExecuteDelegate result = delegate (ushort? idTargetReturn, string idFunctionReturn, string idSequenceSource, string[] messageRequest)
            {
                return new string[] { };
            };

            // If no sequence is found, the result is a delegate that returns an empty response.
            if (informationSequenceOperating != null)
            {
                result = base.ExecuteOccurData(informationSequenceOperating, idTargetSource, idFunctionSource, idSequenceOperating, message);
            }

            return result;
        }

        private partial class InformationSequenceTuning : InformationSequence
        {
            #region Private Field

            private long positionStart;
            private long positionEnd;
            private long positionStop;
            private long speed;
            private short acceleration;
            private short deceleration;
            private byte modeAcclerationDeceleration;
            private byte numberSetGain;
            private long loadCarrier;
            private TypeSysIdentify typeSysIdentify;
            private bool isRequestedStartBuffering;
            private bool isFourChannel;
            private uint countRoundTrip;
            private DateTime? timeStart;
            private uint countRecordMonitoring = 0;
            private uint? countRecordMonitoringRequired = 0;
            private bool isCompleteMovePositionStop;
            private List<long> recordsMonitorVelocityNow = new List<long>();
            private List<long> recordsMonitorCurrentFeedbackRate = new List<long>();

            private TypeOperateOffboardtuning typeOperateOffboardtuning;
            private short numberInformationAdjusted;
            private TypeOrdered typeOrderedUpdate;

            private StatusProcessingSource statusProcessingSource;

            #endregion

            #region Interface

            public long PositionStart
            {
                get => positionStart;
                set
                {
                    positionStart = value;
                }
            }

            public long PositionEnd
            {
                get => positionEnd;
                set
                {
                    positionEnd = value;
                }
            }

            public long PositionStop
            {
                get => positionStop;
                set
                {
                    positionStop = value;
                }
            }

            public long Speed
            {
                get => speed;
                set
                {
                    speed = value;
                }
            }

            public short Acceleration
            {
                get => acceleration;
                set
                {
                    acceleration = value;
                }
            }

            public short Deceleration
            {
                get => deceleration;
                set
                {
                    deceleration = value;
                }
            }

            public byte ModeAcclerationDeceleration
            {
                get => modeAcclerationDeceleration;
                set
                {
                    modeAcclerationDeceleration = value;
                }
            }

            public byte NumberSetGain
            {
                get => numberSetGain;
                set
                {
                    numberSetGain = value;
                }
            }

            public long LoadCarrier
            {
                get => loadCarrier;
                set
                {
                    loadCarrier = value;
                }
            }

            public TypeSysIdentify TypeSysIdentify
            {
                get => typeSysIdentify;
                set
                {
                    typeSysIdentify = value;
                }
            }

            public bool IsRequestedStartBuffering
            {
                get => isRequestedStartBuffering;
                set
                {
                    isRequestedStartBuffering = value;
                }
            }

            public bool IsFourChannel
            {
                get => isFourChannel;
                set
                {
                    isFourChannel = value;
                }
            }

            public uint CountRoundTrip
            {
                get => countRoundTrip;
                set
                {
                    countRoundTrip = value;
                }
            }

            public DateTime? TimeStart
            {
                get => timeStart;
                set
                {
                    timeStart = value;
                }
            }

            public uint CountRecordMonitoring
            {
                get => countRecordMonitoring;
                set
                {
                    countRecordMonitoring = value;
                }
            }

            public uint? CountRecordMonitoringRequired
            {
                get => countRecordMonitoringRequired;
                set
                {
                    countRecordMonitoringRequired = value;
                }
            }

            public bool IsCompleteMovePositionStop
            {
                get => isCompleteMovePositionStop;
                set
                {
                    isCompleteMovePositionStop = value;
                }
            }

            public string NumberRecordStartActuatorTest
            {
                get => numberRecordStartActuatorTest;
                set
                {
                    numberRecordStartActuatorTest = value;
                }
            }

            public string NumberRecordEndActuatorTest
            {
                get => numberRecordEndActuatorTest;
                set
                {
                    numberRecordEndActuatorTest = value;
                }
            }

            public List<long> RecordsMonitorVelocityNow => recordsMonitorVelocityNow;

            public List<long> RecordsMonitorCurrentFeedbackRate => recordsMonitorCurrentFeedbackRate;

            public TypeOperateOffboardtuning TypeOperateOffboardtuning
            {
                get => typeOperateOffboardtuning;
                set
                {
                    typeOperateOffboardtuning = value;
                }
            }

            public short NumberInformationAdjusted
            {
                get => numberInformationAdjusted;
                set
                {
                    numberInformationAdjusted = value;
                }
            }

            public TypeOrdered TypeOrderedUpdate
            {
                get => typeOrderedUpdate;
                set
                {
                    typeOrderedUpdate = value;
                }
            }

            public string StringTypeActuatorUpdate
            {
                get => stringTypeActuatorUpdate;
                set
                {
                    stringTypeActuatorUpdate = value;
                }
            }

            public long? LengthLeadUpdate
            {
                get => lengthLeadUpdate;
                set
                {
                    lengthLeadUpdate = value;
                }
            }

            public short? LengthStrokeUpdate
            {
                get => lengthStrokeUpdate;
                set
                {
                    lengthStrokeUpdate = value;
                }
            }

            public TypeDirInstall? TypeDirInstallUpdate
            {
                get => typeDirInstallUpdate;
                set
                {
                    typeDirInstallUpdate = value;
                }
            }

            /// <summary>
            /// Setting the source status also sets StatusFunctionMovingControl. The listed states
            /// that set up or move the axis map to Move, any other state except None maps to
            /// Inquiry, and None maps to Active.
            /// </summary>
            public StatusProcessingSource StatusProcessingSource
            {
                get => statusProcessingSource;
                set
                {
                    statusProcessingSource = value;
                    if (StatusProcessingSource.AcceptingTest == statusProcessingSource
                        || StatusProcessingSource.SettingFunctionBuffering == statusProcessingSource
                        || StatusProcessingSource.SettingInvalidSpeedSafety == statusProcessingSource
                        || StatusProcessingSource.SettingServoOn == statusProcessingSource
                        || StatusProcessingSource.MovingHome == statusProcessingSource
                        || StatusProcessingSource.MovingPositionStart == statusProcessingSource
                        || StatusProcessingSource.MovingPositionEnd == statusProcessingSource
                        || StatusProcessingSource.MovingPositionStop == statusProcessingSource)
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Move;
                    }
                    else if (StatusProcessingSource.None != statusProcessingSource)
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Inquiry;
                    }
                    else
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Active;
                    }
                }
            }

            #endregion
        }
    }
}
