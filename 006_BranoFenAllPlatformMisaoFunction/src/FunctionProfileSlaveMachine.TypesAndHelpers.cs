using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public abstract partial class FunctionProfileSlaveMachine : FunctionProfile
    {
        protected enum StatusDriverStatus : int
        {
            NotMonitoring = 0,

            Monitoring,

            NotMonitoringLinked,

            MonitoringLinked,

            CanNotUsing
        }

        protected enum IdentifierFileOriginalHeader : int
        {
            Date = 0,
            Time,
            Ctl,
            Axis,
            Appid,
            Pc,

            Lendec_Pos
        }

        protected enum IdentifierFileCommonHeader : int
        {
            InformationCreatedFile = 0,

            InformationUpdatedFile,

            SlaveMachine,

            SlaveAddress
        }

        /// 制御部用情報インデックス列挙子。
        protected enum IndexStartInformationCtl : int
        {
            /// システム機種コードの開始インデックス。
            CodeSystem = 0,

            /// 単位コードの開始インデックス。
            CodeUnit = CodeSystem + (int)DigitInformationCtl.CodeSystem,

            /// バージョンコードの開始インデックス。
            Version = CodeUnit + (int)DigitInformationCtl.CodeUnit,
        }

        protected enum PositionUnitByteHexadecimal8digit : int
        {
            High = 3,
            MiddleHigh = 2,
            MiddleLow = 1,
            Low = 0
        }

        /// 制御部用情報文字列長列挙子。
        protected enum DigitInformationCtl : int
        {
            CodeSystem = 2,

            CodeUnit = 2,

            Version = 4,

            AddressSlave = 2,
        }

        protected enum LengthBitsExtractingDataControlFlag : int
        {
            FlagOperationPushing = 1,

            DirectionOperation = 1,

            TypeCoordinate = 1,

            SetGainLoadTransported = 2,

            ModeAccelerationDeceleration = 2,

            ModeStop = 3,

            NumberVibrationControlSet = 2,

            NumberCollisionDetectionParameterSet = 2,

            ModeSep = 1,

            AreaSelectParameter = 3,

            FlagComment1Line = 1
        }

        protected enum ActuatorOperateStatus : int
        {
            Idle = 0,

            Servo,

            Home,

            Jog,

            Inching,

            Position,

            Program,

            Move,

            Stop,

            JogSwitch,

            Rotate,
            // Members the functions layer names (added).
            NotOperating = Idle,
        }

        protected enum IndexSupportSymbol : int
        {
            SymbolRegister = 0,

            SymbolBit,
            // Members the functions layer names (added).
            Symbol = 2,
            BitSymbol = 3,
        }

        protected enum IndexInformationRegister : int
        {
            Address = 0,

            Value
        }

        protected enum IndexInformationParameterSystem : int
        {
            IdCategory = 0,

            NumberList,

            SymbolRegister,

            ValueRegister
        }

        private enum IndexParameterUser : int
        {
            Number = 0,

            Value
        }

        protected enum IndexInformationTime : int
        {
            Date = 0,

            Time
        }

        protected enum IndexInformationHeaderFile : int
        {
            Identifier = 0,

            Value
        }

        protected enum PatternAdjustUnit : int
        {
            Round = 0,

            Ceiling,

            Floor,
            // Members the functions layer names (added).
            Up_Down = 3,
            Down_Up = 4,
            ISO = 5,
        }

        protected enum TimeMaximum : int
        {
            //[2136-02-07_06:28:15]
            Year = 2000 + 136,
            Month = 2,
            Day = 7,
            Hour = 6,
            Minute = 28,
            Second = 15
        }

        protected enum TimeMinimum : int
        {
            //[2000-01-01_00:00:00]
            Year = 2000,
            Month = 1,
            Day = 1,
            Hour = 0,
            Minute = 0,
            Second = 0
        }

        protected enum HomeReturnDirection : int
        {
            ClockWise = 0,
            CounterClockWise,

            ValueImpropriety
        }

        protected GetBitValueDriverStatusResult GetBitValueDriverStatus(InformationSequence informationSequence, string idSequence, string symbolRegister, string symbolBit, byte? addressSlaveGateway, string[] registers, List<string> listAddressSlaveConnected)
        {
            GetBitValueDriverStatusResult result = new GetBitValueDriverStatusResult();

            bool value = false;

            // Reached only when a gateway unit number is supplied; then the bit comes from the
            // register data passed in rather than from a request to the actuator.
            if (addressSlaveGateway != null && addressSlaveGateway != null)
            {
                value = GetDriverStatusRegisterBitStatus(informationSequence, idSequence, symbolRegister, symbolBit, (byte)addressSlaveGateway, registers, listAddressSlaveConnected);
            }
            else
            {
                // With no gateway unit number, the bit is read from the mirror monitor category
                // chosen for this unit, at list index 0, as an actuator request.
                GetValueBitResult getValueBitResult = GetValueBit(GetIdCategoryMirrorMonitor(), symbolRegister, symbolBit, 0, Properties.Resource_fll.MessageRequestActuator);

                if (getValueBitResult.Result == true)
                {
                    value = getValueBitResult.Value;
                }
                else
                {
                    // On a failed read, Result stays false and Value stays false, so callers that
                    // check only Value see the bit as off.
                    result.Exception = getValueBitResult.Exception;

                    return result;
                }
            }

            result.Result = true;

            result.Value = value;

            return result;
        }

        /// <summary>
        /// Returns true when positioning can be taken as finished. Each bit read ignores the Result
        /// flag, so a failed read counts as the bit being off.
        /// </summary>
        protected bool PositioningCompleteConfirmation(InformationSequence informationSequence, string idSequence, byte? addressSlaveGateway, string[] registers, List<string> listAddressSlaveConnected)
        {
            bool result;

            // First test: the first driver status bit is on and the second status register bit is
            // on; both must hold for completion to be reported here.
            if (GetBitValueDriverStatus(informationSequence, idSequence, Properties.Resource_fll.SymbolDss1, Properties.Resource_fll.BitSymbolPend, addressSlaveGateway, registers, listAddressSlaveConnected).Value == true)
            {
                if (GetBitValueDriverStatus(informationSequence, idSequence, Properties.Resource_fll.SymbolDsse, Properties.Resource_fll.BitSymbolPmss, addressSlaveGateway, registers, listAddressSlaveConnected).Value == true)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            // Second test runs only when the first did not report completion. If the servo bit is
            // off, the result is true, so a servo-off unit never waits here for completion.
            if (result == false)
            {
                if (GetBitValueDriverStatus(informationSequence, idSequence, Properties.Resource_fll.SymbolDss1, Properties.Resource_fll.BitSymbolSv, addressSlaveGateway, registers, listAddressSlaveConnected).Value == true)
                {
                    // With the servo bit on, completion follows the last bit read here: off gives
                    // false, on gives true.
                    if (GetBitValueDriverStatus(informationSequence, idSequence, Properties.Resource_fll.SymbolDss1, Properties.Resource_fll.BitSymbolPsfl, addressSlaveGateway, registers, listAddressSlaveConnected).Value == false)
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
                else
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// The unit address is the hex axis number plus one, so axis "0" gives 1 and "1F" gives 32.
        /// An empty axis number gives 0. An axis of "FF" wraps to 0 through the byte cast.
        /// </summary>
        protected byte GetAddressSlave()
        {
            byte result = 0;

            if (numberAxis != string.Empty)
            {
                result = (byte)(byte.Parse(numberAxis, System.Globalization.NumberStyles.HexNumber) + 1);
            }

            return result;
        }

        /// <summary>
        /// Returns the category size in words, or 0 when there is no virtual unit or the id is not
        /// found. Only the first attribute entry that matches is used.
        /// </summary>
        protected int GetSizeCategory(IdCategoryModbus idCategory, string targetProcessing)
        {
            int result = 0;

            if (virtualSlaveMachine != null)
            {
                foreach (AttributeCategory attributeCategory in virtualSlaveMachine.AttributesCategory)
                {
                    if ((uint)idCategory == attributeCategory.IdCategory)
                    {
                        // A stored word size of 0 means the size is not fixed, so it is summed
                        // from the register information of every symbol in the category.
                        if (attributeCategory.SizeDataWord == 0)
                        {
                            foreach (ValueRegister[] valueRegisters in GetInformationsRegister(idCategory, null, targetProcessing).Values)
                            {
                                foreach (ValueRegister valueRegister in valueRegisters)
                                {
                                    result += valueRegister.SizeDataWord;
                                }
                            }

                            break;
                        }
                        else
                        {
                            // A fixed size is word size times member count, then times list count
                            // when the list count is positive. For example 2 words, 5 members and
                            // 3 lists gives 30. A list count of 0 or less leaves the product
                            // unchanged.
                            result = attributeCategory.SizeDataWord * attributeCategory.CountMember;

                            if (0 < attributeCategory.CountList)
                            {
                                result *= attributeCategory.CountList;
                            }

                            break;
                        }
                    }
                }
            }

            return result;
        }

        protected virtual TypeAxisUnit GetTypeAxisUnit(string idSequence)
        {
            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget,
                                                                                             IdFunctionFunctionLayer.ParameterControl.ToString(),
                                                                                             idSequence,
                                                                                             [Properties.Resource_fll.MessageRequestGet,
                                                                                              Properties.Resource_fll.MessageRequestParameter,
                                                                                              Properties.Resource_fll.MessageRequestStatus]);

            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);

            // The axis type is the value just past the common response fields; it is matched to
            // the enum name without regard to case.
            return (TypeAxisUnit)Enum.Parse(typeof(TypeAxisUnit), messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], true);
        }

        /// <summary>
        /// Returns ValueImpropriety for 0 and for uint.MaxValue. Otherwise an even value gives
        /// ClockWise and an odd value gives CounterClockWise, so 4 is clockwise and 7
        /// counterclockwise.
        /// </summary>
        protected HomeReturnDirection GetHomeReturnDirection(uint valueRegister)
        {
            HomeReturnDirection result = HomeReturnDirection.ValueImpropriety;

            if ((valueRegister != 0) && (valueRegister != uint.MaxValue))
            {
                if ((valueRegister % 2) == 0)
                {
                    result = HomeReturnDirection.ClockWise;
                }
                else
                {
                    result = HomeReturnDirection.CounterClockWise;
                }
            }

            return result;
        }

        /// <summary>
        /// Counts decimal places in a range text, such as "0.00" joined to "9.99", which gives 2.
        /// The lower limit is used, and the upper only when the lower is empty. No period gives 0.
        /// </summary>
        protected int GetDigitsDecimalPlaceRange(string range)
        {
            string minimumLimitValue = string.Empty;
            string maximumLimitValue = string.Empty;

            // A join mark at position 0 is ignored because of the strict comparison, so a range
            // that starts with it falls through to the colon and whole-text cases.
            if (0 < range.IndexOf(Properties.Resource_fll.StringInputRangeJoin))
            {
                string[] splitRange = range.Split(Properties.Resource_fll.StringInputRangeJoin[0], StringSplitOptions.None);

                minimumLimitValue = splitRange.First();
                maximumLimitValue = splitRange.Last();
            }
            else if (0 < range.IndexOf(Properties.Resource_fll.StringColon))
            {
                // For a colon form only the part before the colon is kept; the upper limit stays
                // empty.
                minimumLimitValue = range.Split(Properties.Resource_fll.StringColon[0], StringSplitOptions.None)[0];
            }
            else
            {
                minimumLimitValue = range;
                maximumLimitValue = range;
            }

            string limitValue = minimumLimitValue;

            if (string.IsNullOrEmpty(limitValue) == true)
            {
                limitValue = maximumLimitValue;
            }

            int result = 0;
            if (0 < limitValue.IndexOf(Properties.Resource_fll.StringPeriod))
            {
                string[] splitLimitValue = limitValue.Split(Properties.Resource_fll.StringPeriod[0], StringSplitOptions.None);

                result = splitLimitValue[splitLimitValue.Length - 1].Length;
            }

            return result;
        }

        /// <summary>
        /// Turns one parameter file record into address and value pairs. A record that matches
        /// neither pattern gives an empty list.
        /// </summary>
        protected List<ushort[]> GetInformationDataFile(string dataRecord)
        {
            List<ushort[]> result = new List<ushort[]>();

            result.Clear();

            if (Regex.IsMatch(dataRecord, Properties.Resource_fll.RegexPatternString011))
            {
                string[] splitDataRecord = dataRecord.Split(Properties.Resource_fll.StringComma.ToCharArray()[0], StringSplitOptions.None);

                // First form: one hex address and one 16-bit hex value become one pair.
                ushort address = ushort.Parse(splitDataRecord[0], System.Globalization.NumberStyles.HexNumber);
                ushort value = ushort.Parse(splitDataRecord[1], System.Globalization.NumberStyles.HexNumber);

                result.Add([address, value]);
            }
            else if (Regex.IsMatch(dataRecord, Properties.Resource_fll.RegexPatternString020))
            {
                string[] splitDataRecord = dataRecord.Split(Properties.Resource_fll.StringComma.ToCharArray()[0], StringSplitOptions.None);

                // Second form: one 32-bit hex value is split over two neighbouring registers, high
                // word first. For example address 1000 with 12345678 gives 1000→1234 and
                // 1001→5678.
                ushort programNumberAddress = ushort.Parse(splitDataRecord[0], System.Globalization.NumberStyles.HexNumber);
                ushort programNumberRealAddress = (ushort)(programNumberAddress + 1);

                ushort programNumberAddressValue = (ushort)(uint.Parse(splitDataRecord[1], System.Globalization.NumberStyles.HexNumber) >> 16);
                ushort programNumberRealAddressValue = (ushort)(uint.Parse(splitDataRecord[1], System.Globalization.NumberStyles.HexNumber) & 0x0000FFFF);

                result.Add([programNumberAddress, programNumberAddressValue]);
                result.Add([programNumberRealAddress, programNumberRealAddressValue]);
            }

            return result;
        }

        protected Dictionary<ushort, ushort> ConvertSaveData(ValueRegister valueRegister, uint valueConvert)
        {
            Dictionary<ushort, ushort> result = new Dictionary<ushort, ushort>();

            result.Clear();

            // A 2-word register keeps the high word at its address and the low word at the next
            // address. For example 0x00010002 gives Address→1 and Address+1→2. Other sizes keep
            // only the low 16 bits.
            if (valueRegister.SizeDataWord == 2)
            {
                result.Add(valueRegister.Address, (ushort)(valueConvert >> 16));
                result.Add((ushort)(valueRegister.Address + 1), (ushort)(valueConvert & (uint)0x0000FFFF));
            }
            else
            {
                result.Add(valueRegister.Address, (ushort)(valueConvert & (uint)0x0000FFFF));
            }

            return result;
        }

        /// <summary>
        /// Asks the unit control layer whether register times are stored as calendar time; the
        /// answer is the field just past the common response fields.
        /// </summary>
        protected bool IsConversionTime(string idSequence)
        {
            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget,
                                                                                             IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                                                                                             idSequence,
                                                                                             [Properties.Resource_fll.MessageRequestGet,
                                                                                              Properties.Resource_fll.MessageRequestTime,
                                                                                              Properties.Resource_fll.MessageRequestData,
                                                                                              false.ToString().ToLower()]);

            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);

            return bool.Parse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
        }

        protected string ConvertDayTimeValueRegister(bool isConversionTime, bool isUnitSeconds, uint valurRegisterTime)
        {
            string result = string.Empty;

            // uint.MaxValue marks an unset time and is shown as the no-date text.
            if (valurRegisterTime == uint.MaxValue)
            {
                result = Properties.Resource_fll.DateNone;
            }
            else
            {
                if (isConversionTime == true)
                {
                    // Calendar values count seconds from 2000-01-01 00:00:00, so 86400 gives
                    // 2000-01-02 00:00:00. This base matches TimeMinimum.
                    DateTime newDateTime = new DateTime(2000, 1, 1, 0, 0, 0);

                    newDateTime = newDateTime.AddSeconds(valurRegisterTime);

                    result = newDateTime.ToString(Properties.Resource_fll.DateFormat01);
                }
                else
                {
                    // Otherwise the value is a duration in milliseconds, scaled by the unit factor
                    // when the unit is seconds. With a factor of 1000, 90 gives 1 min 30 s.
                    int changingDesignation = 1;

                    if (isUnitSeconds == true)
                    {
                        changingDesignation = ValueConvertUnitChangingDesignation;
                    }

                    TimeSpan newDurationMilliseconds = new TimeSpan(valurRegisterTime * TimeSpan.TicksPerMillisecond * changingDesignation);

                    result = newDurationMilliseconds.ToString(Properties.Resource_fll.DateFormat07);
                }
            }

            return result;
        }

        /// <summary>
        /// The seconds unit applies only to durations: it is always true for RCON or RSEL, and
        /// otherwise depends on the RTC mount support. Calendar time always gives false.
        /// </summary>
        protected bool IsUnitSeconds(InformationSequence informationSequence, string idSequence, bool isConversionTime)
        {
            bool result = false;

            if (isConversionTime == false)
            {
                if (TypeSlaveMachine.RCONorRSEL == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    result = true;
                }
                else
                {
                    result = GetStatusSupport(informationSequence, IdTarget, idSequence, ObjectSupport.RtcMount);
                }
            }

            return result;
        }

        /// <summary>
        /// True only when the unit is an R-Unit gateway and its first connected address in 208..209
        /// reports a system and unit code pair listed for it. The loop stops after the first such
        /// address, whether it matches or not.
        /// </summary>
        protected bool IsConnectingR_Unit_Gw(string idSequence, VirtualSlaveMachine virtualSlaveMachine)
        {
            bool result = false;

            if ((virtualSlaveMachine != null) && (virtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.R_Unit_Gw))
            {
                foreach (string rUnitGwAddressSlaveConnected in GetListAddressSlaveConnected(idSequence))
                {
                    byte r_Unit_GwAddressSlaveConnected = byte.Parse(rUnitGwAddressSlaveConnected, System.Globalization.NumberStyles.HexNumber);

                    if ((207 < r_Unit_GwAddressSlaveConnected) && (r_Unit_GwAddressSlaveConnected < 210))
                    {
                        // The message target keeps the high byte of IdTarget and takes the
                        // connected address as the low byte.
                        MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs((ushort)((IdTarget & (int)0xFF00) | r_Unit_GwAddressSlaveConnected),
                                                                                                         IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                                                                                                         idSequence,
                                                                                                         [Properties.Resource_fll.MessageRequestGet,
                                                                                                          Properties.Resource_fll.MessageRequestSlaveMachine,
                                                                                                          Properties.Resource_fll.MessageRequestData,
                                                                                                          Properties.Resource_fll.MessageRequestFalse]);

                        ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);

                        if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) < messageExchangeEventArgs.MessageResponse.GetLength(0))
                        {
                            string[] splitSystemCodeUnitCode = messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(Properties.Resource_fll.StringComma.ToCharArray()[0], StringSplitOptions.None);

                            try
                            {
                                byte systemCode = byte.Parse(splitSystemCodeUnitCode[(int)IndexStartInformationCtl.CodeSystem], System.Globalization.NumberStyles.HexNumber);
                                byte unitCode = byte.Parse(splitSystemCodeUnitCode[1], System.Globalization.NumberStyles.HexNumber);

                                // The two codes form one 16-bit key, system code high: system 0x12
                                // and unit 0x34 give 0x1234.
                                if (Enum.IsDefined(typeof(CodeSystemUnitR_Unit_Gw), (ushort)((systemCode << 8) | unitCode)) == true)
                                {
                                    result = true;
                                }

                                break;
                            }
                            catch
                            {
                                IssueErrorFormatMessageImpropriety(IdTarget,
                                                                   IdFunction,
                                                                   IdTarget,
                                                                   IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                                                                   messageExchangeEventArgs.MessageResponse);

                                break;
                            }
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(IdTarget,
                                                               IdFunction,
                                                               IdTarget,
                                                               IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                                                               messageExchangeEventArgs.MessageResponse);

                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the internal status number register for the own unit address; on failure only
        /// Exception is set.
        /// </summary>
        protected GetNumberInternalStatusResult GetNumberInternalStatus(string targetProcessing)
        {
            GetNumberInternalStatusResult result = new GetNumberInternalStatusResult();

            Dictionary<string, ValueRegister[]> valueRegistersModeMonitor = GetInformationsRegister(IdCategoryModbus.MirrorMonitor8, [Properties.Resource_fll.SymbolNost], targetProcessing);

            GetValueRegisterResult getValueRegisterResult = GetValueRegister(valueRegistersModeMonitor, VirtualSlaveMachine.AddressSlave, 269, Properties.Resource_fll.SymbolNost, 0, targetProcessing);

            if (getValueRegisterResult.Result == true)
            {
                result.Result = true;

                result.Value = (NumberInternalStatus)getValueRegisterResult.Value;
            }
            else
            {
                result.Exception = getValueRegisterResult.Exception;
            }

            return result;
        }

        protected IdCategoryModbus GetIdCategoryMirrorMonitor()
        {
            return GetIdCategoryMirrorMonitor(VirtualSlaveMachine);
        }

        /// <summary>
        /// True only when the stored hex header value has every bit of the mask set. A missing key
        /// or an unparsable value gives false.
        /// </summary>
        protected bool IsSupportFromDictionaryFileInformationHeader(string nameSymbol, uint valueMask)
        {
            bool result = false;

            if (dictionaryFileInformationHeader.ContainsKey(nameSymbol) == true)
            {
                try
                {
                    result = (uint.Parse(dictionaryFileInformationHeader[nameSymbol], System.Globalization.NumberStyles.HexNumber) & valueMask) == valueMask;
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Null means the safe torque off function is not supported or the bit read failed;
        /// otherwise the value of the STO/SS1 request bit.
        /// </summary>
        protected bool? IsStatusRequestStoSs1(string idSequence, InformationSequence informationSequence, byte? addressSlaveGateway, string[] registers, List<string> listAddressSlaveConnected)
        {
            bool? result = null;

            if (GetSupportFunctionStatus(idSequence, ObjectSupport.SafeTorqueOff) == true)
            {
                GetBitValueDriverStatusResult getBitValueDriverStatusResult = GetBitValueDriverStatus(informationSequence, idSequence, Properties.Resource_fll.SymbolStat, Properties.Resource_fll.BitSymbolSsto, addressSlaveGateway, registers, listAddressSlaveConnected);

                if (getBitValueDriverStatusResult.Result == true)
                {
                    result = getBitValueDriverStatusResult.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Null when the mirror monitor 9 category does not exist or the read failed.
        /// </summary>
        protected bool? IsStatusRequestSs2(string idSequence)
        {
            bool? result = null;

            if (CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitor9) == true)
            {
                GetValueBitResult getValueBitResult = GetValueBit(IdCategoryModbus.MirrorMonitor9, Properties.Resource_fll.SymbolStsu, Properties.Resource_fll.BitSymbolRss2, 0, Properties.Resource_fll.MessageRequestActuator);

                if (getValueBitResult.Result == true)
                {
                    result = getValueBitResult.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Null when the STO/SS1 state is unknown, even if SS2 is known. Otherwise true if either
        /// request is on; an unknown SS2 leaves the STO/SS1 value.
        /// </summary>
        protected bool? IsStatusRequestStopFunction(string idSequence, InformationSequence informationSequence, byte? addressSlaveGateway, string[] registers, List<string> listAddressSlaveConnected)
        {
            bool? result = null;
            bool? temporaryVariable = null;

            temporaryVariable = IsStatusRequestStoSs1(idSequence, informationSequence, addressSlaveGateway, registers, listAddressSlaveConnected);

            if (temporaryVariable != null)
            {
                result = temporaryVariable;

                temporaryVariable = IsStatusRequestSs2(idSequence);

                if (temporaryVariable != null)
                {
                    result = (bool)temporaryVariable == true ? temporaryVariable : result;
                }
            }

            return result;
        }

        protected void ReadMirrorMonitor9(InformationSequence informationSequence, string targetProcessing)
        {
            try
            {
                // A read failure is rethrown as a processing exception that carries the function
                // and target ids.
                VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), 270, false);
            }
            catch (Exception exception)
            {
                throw new MessageTriggerProcessingException(exception,
                                                            (ushort)51971,
                                                            targetProcessing,
                                                            [string.Join(Properties.Resource_fll.StringInputRangeJoin,
                                                                         [IdFunction,
                                                                          targetProcessing])]);
            }
        }

        /// <summary>
        /// Scans user parameters 132..139 for the first value that starts with the A418 hex text.
        /// Its offset from 132 is the unit number, 0..7, or -1 when none is found.
        /// </summary>
        protected int GetRconEwsUnitNumberFromUserParameter(Dictionary<ushort, string> dictionaryUserParameter)
        {
            int result = -1;

            for (ushort address = 132; address <= 139; address++)
            {
                if (dictionaryUserParameter.ContainsKey(address) == true)
                {
                    string maskUnitNumber = ((ushort)0xA418).ToString(Properties.Resource_fll.HexadecimalFormatString003);

                    if (dictionaryUserParameter[address].StartsWith(maskUnitNumber) == true)
                    {
                        result = address - 132;

                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Keys are cast to ushort, so a key outside 0..65535 wraps, and two keys that wrap to the
        /// same value throw on Add.
        /// </summary>
        protected int GetRconEwsUnitNumberFromUserParameter(Dictionary<int, string> dictionaryUserParameter)
        {
            Dictionary<ushort, string> _dictionaryUserParameter = new Dictionary<ushort, string>();

            foreach (int key in dictionaryUserParameter.Keys)
            {
                _dictionaryUserParameter.Add((ushort)key, dictionaryUserParameter[key]);
            }

            return GetRconEwsUnitNumberFromUserParameter(_dictionaryUserParameter);
        }

        /// <summary>
        /// Read-only snapshot of driver monitor values, fixed at construction. Most text fields
        /// default to empty, but the pulse speed field stays null unless it is given.
        /// </summary>
        protected class InformationDataDriverStatus
        {
            private int valueCurrentFeedback;

            private int valueCurrentCommand;

            private int valueMotorRatedCurrent;

            private int? valueRippleCurrent;

            private string speedCurrentMonitor = string.Empty;

            private string speedCurrentMonitorAbsolute = string.Empty;

            private string speedCurrentMonitorPulse;

            private int deviationMonitor;

            private string positionCurrentMonitorPulse = string.Empty;

            private string positionCurrentMonitor = string.Empty;

            private string driveSourceState = string.Empty;

            private string servoSwitchCommand = string.Empty;

            private string servoSwitch = string.Empty;

            private string homePositioning = string.Empty;

            private string statusHomeSensorSupport = string.Empty;

            private string emerjencyStopCondition = string.Empty;

            private string moterVoltageLowState = string.Empty;

            private string positioning = string.Empty;

            private string statusStopFunction = string.Empty;

            private string statusMoving = string.Empty;

            private string statusAutoServoOff = string.Empty;

            private string pressureCurrent = string.Empty;

            private string numberInternalStatus = string.Empty;

            public int ValueCurrentFeedback
            {
                get { return valueCurrentFeedback; }
            }

            public int ValueCurrentCommand
            {
                get { return valueCurrentCommand; }
            }

            public int ValueMotorRatedCurrent
            {
                get { return valueMotorRatedCurrent; }
            }

            public int? ValueRippleCurrent
            {
                get { return valueRippleCurrent; }
            }

            public string SpeedCurrentMonitorPulse
            {
                get { return speedCurrentMonitorPulse; }
            }

            public string SpeedCurrentMonitor
            {
                get { return speedCurrentMonitor; }
            }

            public string SpeedCurrentMonitorAbsolute
            {
                get { return speedCurrentMonitorAbsolute; }
            }

            public int DeviationMonitor
            {
                get { return deviationMonitor; }
            }

            public string PositionCurrentMonitorPulse
            {
                get { return positionCurrentMonitorPulse; }
            }

            public string PositionCurrentMonitor
            {
                get { return positionCurrentMonitor; }
            }

            public string DriveSourceState
            {
                get { return driveSourceState; }
            }

            public string ServoSwitchCommand
            {
                get { return servoSwitchCommand; }
            }

            public string ServoSwitch
            {
                get { return servoSwitch; }
            }

            public string HomePositioning
            {
                get { return homePositioning; }
            }

            public string StatusHomeSensorSupport
            {
                get { return statusHomeSensorSupport; }
            }

            public string EmerjencyStopCondition
            {
                get { return emerjencyStopCondition; }
            }

            public string MoterVoltageLowState
            {
                get { return moterVoltageLowState; }
            }

            public string Positioning
            {
                get { return positioning; }
            }

            public string StatusStopFunction
            {
                get { return statusStopFunction; }
            }

            public string StatusMoving
            {
                get { return statusMoving; }
            }

            public string StatusAutoServoOff
            {
                get { return statusAutoServoOff; }
            }

            public string PressureCurrent
            {
                get { return pressureCurrent; }
            }

            public string NumberInternalStatus
            {
                get { return numberInternalStatus; }
            }

            public InformationDataDriverStatus(int valueCurrentFeedback,
                                               int valueCurrentCommand,
                                               int valueMotorRatedCurrent,
                                               int? valueRippleCurrent,
                                               string speedCurrentMonitorPulse,
                                               string speedCurrentMonitor,
                                               string speedCurrentMonitorAbsolute,
                                               int deviationMonitor,
                                               string positionCurrentMonitorPulse,
                                               string positionCurrentMonitor,
                                               string driveSourceState,
                                               string servoSwitchCommand,
                                               string servoSwitch,
                                               string homePositioning,
                                               string statusHomeSensorSupport,
                                               string emerjencyStopCondition,
                                               string moterVoltageLowState,
                                               string positioning,
                                               string statusStopFunction,
                                               string statusMoving,
                                               string statusAutoServoOff,
                                               string pressureCurrent,
                                               string numberInternalStatus)
            {
                this.valueCurrentFeedback = valueCurrentFeedback;

                this.valueCurrentCommand = valueCurrentCommand;

                this.valueMotorRatedCurrent = valueMotorRatedCurrent;

                this.valueRippleCurrent = valueRippleCurrent;

                this.speedCurrentMonitorPulse = speedCurrentMonitorPulse;

                this.speedCurrentMonitor = speedCurrentMonitor;

                this.speedCurrentMonitorAbsolute = speedCurrentMonitorAbsolute;

                this.deviationMonitor = deviationMonitor;

                this.positionCurrentMonitorPulse = positionCurrentMonitorPulse;

                this.positionCurrentMonitor = positionCurrentMonitor;

                this.driveSourceState = driveSourceState;

                this.servoSwitchCommand = servoSwitchCommand;

                this.servoSwitch = servoSwitch;

                this.homePositioning = homePositioning;

                this.statusHomeSensorSupport = statusHomeSensorSupport;

                this.emerjencyStopCondition = emerjencyStopCondition;

                this.moterVoltageLowState = moterVoltageLowState;

                this.positioning = positioning;

                this.statusStopFunction = statusStopFunction;

                this.statusMoving = statusMoving;

                this.statusAutoServoOff = statusAutoServoOff;

                this.pressureCurrent = pressureCurrent;

                this.numberInternalStatus = numberInternalStatus;
            }
        }

        private class SupportCacheEntry
        {
            public bool IsSupport { get; set; }

            public long Timestamp { get; set; }
        }

        private class DecimalPointCacheEntry
        {
            public int DecimalPoint { get; set; }

            public long Timestamp { get; set; }
        }
    }
}
