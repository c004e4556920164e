namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using global::FunctionsLayerLibrary.Properties;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
    using System;
    using System.Linq;
    using System.Text;
    public partial class FunctionTopControllerMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Builds a comma-separated list of the sixteen safety signal names for inputs or outputs,
        /// with the first letter lowercased. It returns an empty string when the controller has no
        /// safety-unit support.
        /// </summary>
        private string GetInformationSafetyUnitSignalAllocation(bool isInput)
        {
            StringBuilder sdata = new StringBuilder();
            // Each list has sixteen entries, one per bit of the 16-bit safety signal word, so the
            // order and the count must match the bit layout. Nc fills the positions that carry no
            // input signal and still appears as a name, keeping the later names aligned.
            SafetyUnitIdSignalInput[] safetyUnitIdSignalInputList = new SafetyUnitIdSignalInput[]
            {
                SafetyUnitIdSignalInput.Sto_A,
                SafetyUnitIdSignalInput.Nc,
                SafetyUnitIdSignalInput.Ss1_A,
                SafetyUnitIdSignalInput.Ss2_A,
                SafetyUnitIdSignalInput.Nc,
                SafetyUnitIdSignalInput.Sm1_A,
                SafetyUnitIdSignalInput.Sm2_A,
                SafetyUnitIdSignalInput.Sm3_A,
                SafetyUnitIdSignalInput.Sto_B,
                SafetyUnitIdSignalInput.Nc,
                SafetyUnitIdSignalInput.Ss1_B,
                SafetyUnitIdSignalInput.Ss2_B,
                SafetyUnitIdSignalInput.Nc,
                SafetyUnitIdSignalInput.Sm1_B,
                SafetyUnitIdSignalInput.Sm2_B,
                SafetyUnitIdSignalInput.Sm3_B,
            };
            // The output list has no Nc gaps: every position from bit 0 to bit 15 names a signal,
            // A channel first and then B channel.
            SafetyUnitIdSignalOutput[] safetyUnitIdSignalOutputList = new SafetyUnitIdSignalOutput[]
            {
                SafetyUnitIdSignalOutput.Sto_A,
                SafetyUnitIdSignalOutput.Sbc_A,
                SafetyUnitIdSignalOutput.Ss1_A,
                SafetyUnitIdSignalOutput.Ss2_A,
                SafetyUnitIdSignalOutput.Sos_A,
                SafetyUnitIdSignalOutput.Sm1_A,
                SafetyUnitIdSignalOutput.Sm2_A,
                SafetyUnitIdSignalOutput.Sm3_A,
                SafetyUnitIdSignalOutput.Sto_B,
                SafetyUnitIdSignalOutput.Sbc_B,
                SafetyUnitIdSignalOutput.Ss1_B,
                SafetyUnitIdSignalOutput.Ss2_B,
                SafetyUnitIdSignalOutput.Sos_B,
                SafetyUnitIdSignalOutput.Sm1_B,
                SafetyUnitIdSignalOutput.Sm2_B,
                SafetyUnitIdSignalOutput.Sm3_B,
            };
            if (this.GetSafetyUnitSupportStatus() == true)
            {
                if (isInput == true)
                {
                    foreach (var signal in safetyUnitIdSignalInputList)
                    {
                        // A comma goes before every name except the first, so the text has no
                        // leading or trailing separator.
                        if (0 < sdata.Length)
                        {
                            sdata.Append(Resource_fll.StringComma);
                        }
                        sdata.Append(LowercaseFirstLetter(signal.ToString()));
                    }
                }
                else
                {
                    foreach (var signal in safetyUnitIdSignalOutputList)
                    {
                        if (0 < sdata.Length)
                        {
                            sdata.Append(Resource_fll.StringComma);
                        }
                        sdata.Append(LowercaseFirstLetter(signal.ToString()));
                    }
                }
            }
            return sdata.ToString();
        }

        /// <summary>
        /// Reads the safety-unit signal word from the controller and formats it with the
        /// hexadecimal format resource. It returns an empty string when the safety unit is not
        /// supported, and no register is read in that case.
        /// </summary>
        private string GetSafetyUnitSignalDataList(bool isInput)
        {
            string value = string.Empty;
            if (this.GetSafetyUnitSupportStatus() == true)
            {
                string symbol = Resource_fll.SymbolSrd5;
                // Only the first value stored under the symbol is used. The lookup result must
                // contain that symbol with at least one entry, or the indexing throws.
                var registers = this.VirtualSlaveMachine.GetRegisters(65588u, new string[] { symbol });
                ushort data = 0;
                if (isInput == true)
                {
                    // The safety-unit register holds both signal words in one 32-bit value: the
                    // upper 16 bits are the input word and the lower 16 bits the output word. For
                    // example a value of 0x00A10003 yields input 0x00A1 and output 0x0003.
                    data = (ushort)((uint?)(registers[symbol][0].Value >> 16))!;
                }
                else
                {
                    // Masking with 0xFFFF keeps only the lower 16 bits, so the cast to ushort
                    // cannot lose any set bits.
                    data = (ushort)(registers[symbol][0].Value & 0xFFFF)!;
                }
                value = data.ToString(Resource_fll.HexadecimalFormatString003);
            }
            return value;
        }

        /// <summary>
        /// Returns the display name for a data type. In percentage mode every type uses its plain
        /// name. Otherwise the two force types get the newton unit suffix appended before the first
        /// letter is lowercased.
        /// </summary>
        private string GetTypeDataNetworkName(TypeDataNetwork typeDataNetwork)
        {
            // This initial value is always replaced by one of the branches below.
            string result = TypeDataNetwork.Raw.ToString();
            if (this.typeUnitForce == TypeUnitForce.Percentage)
            {
                result = this.LowercaseFirstLetter(typeDataNetwork.ToString());
            }
            else if ((typeDataNetwork == TypeDataNetwork.LimitationCurrentPress) || (typeDataNetwork == TypeDataNetwork.ThresholdCurrentLoad))
            {
                result = this.LowercaseFirstLetter(typeDataNetwork.ToString() + Resource_fll.UnitNewton);
            }
            else
            {
                result = this.LowercaseFirstLetter(typeDataNetwork.ToString());
            }
            return result;
        }

        /// <summary>
        /// Formats one raw register value as text according to its data type and direction. Types
        /// not listed for the given direction throw, so any new TypeDataNetwork member has to be
        /// added to the input branch, the output branch, or both.
        /// </summary>
        private string GetDataProcessed(FunctionTopControllerMonitor.InformationSequenceTopControllerMonitor informationSequence, string idSequence, AttributeDataNetwork attributeDataNetwork, uint dataRaw, uint? valueFprs, bool isInput)
        {
            string value = string.Empty;
            // Force values are scaled before formatting and only for the two force types. This
            // scaling applies to both directions, but only the input branch prints these types in
            // decimal.
            if ((attributeDataNetwork.TypeDataNetwork == TypeDataNetwork.LimitationCurrentPress) || (attributeDataNetwork.TypeDataNetwork == TypeDataNetwork.ThresholdCurrentLoad))
            {
                if (this.typeUnitForce == TypeUnitForce.Digit2Newton)
                {
                    // In Digit2Newton mode one raw digit stands for 10 N. For example a raw value
                    // of 25 is shown as 250.
                    dataRaw *= 10;
                }
                else if (this.typeUnitForce == TypeUnitForce.Percentage)
                {
                    // In percentage mode the raw value is converted against a full scale of 255
                    // with rounding, then cast back to uint for formatting.
                    dataRaw = (uint)this.ConvertValueRealPercentage(dataRaw, 255, true, PatternAdjustUnit.Round);
                }
            }
            if (isInput == true)
            {
                if ((attributeDataNetwork.TypeDataNetwork == TypeDataNetwork.Raw) ||
                    (TypeDataNetwork.PowerSupplyControl0 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.PowerSupplyControl1 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.PowerSupplyControl2 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.PowerSupplyControl3 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.PowerSupplyControl4 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.RequestCommand == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.Data0 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.Data1 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.Data2 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.Data3 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.ReserveArea == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SystemArea == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.PositionTargetLowWord == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.PositionTargetHighWord == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SpeedLowWord == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SpeedHighWord == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.ZonePlusLowWord == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.ZonePlusHighWord == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.ZoneMinusLowWord == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.ZoneMinusHighWord == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.WidthPositionLowWord == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.WidthPositionHighWord == attributeDataNetwork.TypeDataNetwork) == true)
                {
                    // Register-level and bit-field words that have no unit are shown as
                    // hexadecimal.
                    value = dataRaw.ToString(Resource_fll.HexadecimalFormatString003);
                }
                else if (TypeDataNetwork.OccupiedArea == attributeDataNetwork.TypeDataNetwork)
                {
                    // The hexadecimal width follows the register size: four digits per 16-bit
                    // word. For example a CountWord of 2 gives eight digits, with leading zeros.
                    value = dataRaw.ToString(Resource_fll.StringHexadecimalFormatPrefix + (attributeDataNetwork.CountWord * 4).ToString());
                }
                else if (TypeDataNetwork.NumberPortInput == attributeDataNetwork.TypeDataNetwork)
                {
                    // Port data is shown as binary, padded with zeros to 16 bits per word. For
                    // example a CountWord of 2 and a raw value of 5 give 29 zeros followed by 101.
                    value = Convert.ToString(dataRaw, 2).PadLeft(attributeDataNetwork.CountWord * 16, 0.ToString().ToCharArray()[0]);
                }
                else if ((TypeDataNetwork.SignalControl == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SignalControl1 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SignalControl2 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SignalControlNumberPositionTarget == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SignalControlGateway0 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SignalControlGateway1 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SignalStatus == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SignalStatus1 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SignalStatus2 == attributeDataNetwork.TypeDataNetwork) ||
                    (TypeDataNetwork.SignalStatusNumberPositionEnd == attributeDataNetwork.TypeDataNetwork) == true)
                {
                    // Control and status signals are always one word wide, so they are padded to
                    // exactly 16 binary digits.
                    value = Convert.ToString(dataRaw, 2).PadLeft(16, 0.ToString().ToCharArray()[0]);
                }
                else if ((TypeDataNetwork.NumberPositionTarget == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.NumberProgramTarget == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.LimitationCurrentPress == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.ThresholdCurrentLoad == attributeDataNetwork.TypeDataNetwork) == true)
                {
                    // These plain decimal values include the two force types after the scaling
                    // step above.
                    value = dataRaw.ToString();
                }
                else if ((TypeDataNetwork.PositionTarget == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.WidthPosition == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.ZonePlus == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.ZoneMinus == attributeDataNetwork.TypeDataNetwork) == true)
                {
                    // The number of decimal places for position data depends on the sequence
                    // settings rather than being fixed. For example, with 2 decimal places a raw
                    // value of 12345 is shown as 123.45.
                    value = this.GetStringValueCalculatedDigitsDecimalPlaces((int)dataRaw, this.GetDecimalPlacesPositionData(informationSequence, idSequence));
                }
                else if (TypeDataNetwork.VelocityDesignation == attributeDataNetwork.TypeDataNetwork)
                {
                    value = this.GetStringValueCalculatedDigitsDecimalPlaces((int)dataRaw, this.GetDecimalPlacesVelocityDesignation(informationSequence, idSequence));
                }
                else if ((TypeDataNetwork.AccelerationDeceleration == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.Acceleration == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.Deceleration == attributeDataNetwork.TypeDataNetwork) == true)
                {
                    value = this.GetStringValueCalculatedDigitsDecimalPlaces((int)dataRaw, 2);
                }
                else if ((attributeDataNetwork.TypeDataNetwork == TypeDataNetwork.ZoneLoadPlus) ||
                         (attributeDataNetwork.TypeDataNetwork == TypeDataNetwork.ZoneLoadMinus) ||
                         (attributeDataNetwork.TypeDataNetwork == TypeDataNetwork.LoadPress))
                {
                    // valueFprs must be supplied for the zone-load and load-press types, because
                    // its value sets the decimal places. A null value throws here.
                    value = this.GetStringValueCalculatedDigitsDecimalPlaces((int)dataRaw, this.GetDigitDecimalPlaceZoneLoad(valueFprs!.Value));
                }
                else
                {
                    // This is reached only for a type with no input formatting rule. The exception
                    // carries the lowercased type name so the message can identify it.
                    throw new MessageTriggerProcessingException(
                            (ushort)52064,
                            Resource_fll.MessageRequestIo,
                            new string[]
                            {
                                TypeValueSettingMonitorIo.TypeDataNetwork.ToString(),
                                this.LowercaseFirstLetter(attributeDataNetwork.TypeDataNetwork.ToString())
                            });
                }
            }
            else
            {
                if (TypeDataNetwork.PositionNow == attributeDataNetwork.TypeDataNetwork)
                {
                    // Only these controller models take the position decimal places from the
                    // sequence settings. All other models report the current position with one
                    // fixed decimal place.
                    if ((TypeSlaveMachine.RCP6 == this.VirtualSlaveMachine.TypeSlaveMachine) ||
                        (TypeSlaveMachine.RCP6S == this.VirtualSlaveMachine.TypeSlaveMachine) ||
                        (TypeSlaveMachine.RCS3 == this.VirtualSlaveMachine.TypeSlaveMachine) ||
                        (TypeSlaveMachine.RCS3S == this.VirtualSlaveMachine.TypeSlaveMachine))
                    {
                        value = this.GetStringValueCalculatedDigitsDecimalPlaces((int)dataRaw, this.GetDecimalPlacesPositionData(informationSequence, idSequence));
                    }
                    else
                    {
                        value = this.GetStringValueCalculatedDigitsDecimalPlaces((int)dataRaw, 1);
                    }
                }
                else if (TypeDataNetwork.OccupiedArea == attributeDataNetwork.TypeDataNetwork)
                {
                    value = dataRaw.ToString(Resource_fll.StringHexadecimalFormatPrefix + (attributeDataNetwork.CountWord * 4).ToString());
                }
                else if (TypeDataNetwork.CurrentDesignation == attributeDataNetwork.TypeDataNetwork)
                {
                    // The cast to int shows a value whose top bit is set as negative. For example
                    // 0xFFFFFFFF is shown as -1.
                    value = ((int)dataRaw).ToString();
                }
                else if (TypeDataNetwork.CurrentFeedback == attributeDataNetwork.TypeDataNetwork)
                {
                    value = this.GetStringValueCalculatedDigitsDecimalPlaces((int)dataRaw, 1);
                }
                else if (TypeDataNetwork.CurrentCommandValue == attributeDataNetwork.TypeDataNetwork)
                {
                    value = this.GetStringValueCalculatedDigitsDecimalPlaces((int)dataRaw, 2);
                }
                else if (TypeDataNetwork.EstimatedRegenerativeDischargePowerAmount == attributeDataNetwork.TypeDataNetwork)
                {
                    // Unlike the neighbouring branches, this one passes the raw value without the
                    // int cast. This selects whichever overload accepts uint, so values above
                    // int.MaxValue are not turned negative here.
                    value = this.GetStringValueCalculatedDigitsDecimalPlaces(dataRaw, 2);
                }
                else if ((TypeDataNetwork.VelocityNow == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.LoadNow == attributeDataNetwork.TypeDataNetwork))
                {
                    value = this.GetStringValueCalculatedDigitsDecimalPlaces((int)dataRaw, 2);
                }
                else if ((attributeDataNetwork.TypeDataNetwork == TypeDataNetwork.Raw) ||
                         (TypeDataNetwork.CodeAlarm == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PowerSupplyStatus0 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PowerSupplyStatus1 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PowerSupplyStatus2 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PowerSupplyStatus3 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PowerSupplyStatus4 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.ResponseCommand == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.Data0 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.Data1 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.Data2 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.Data3 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.ReserveArea == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.SystemArea == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PositionNowLowWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PositionNowHighWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.WidthPositionLowWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.WidthPositionHighWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.CurrentDesignationLowWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.CurrentDesignationHighWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.VelocityNowLowWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.VelocityNowHighWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.TotalCountMovementLowWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.TotalCountMovementHighWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.TotalMileageLowWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.TotalMileageHighWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.CurrentCommandValueLowWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.CurrentCommandValueHighWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.EstimatedRegenerativeDischargePowerAmountLowWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.EstimatedRegenerativeDischargePowerAmountHighWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PowerSupplyUnitBitStatus == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.TotalAmountOfPower == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PowerSupplyUnitLoadfactorLowWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PowerSupplyUnitLoadfactorHighWord == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.None == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.OutputVoltage1SecondAverage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.OutputVoltage1HourAverage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PeakHoldVoltage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.OutputCurrent1SecondAverage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.OutputCurrent1HourAverage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PeakHoldCurrent == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.LoadFactor1SecondAverage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.LoadFactor1HourAverage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PeakHoldLoadFactor == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.AmountOfPower1SecondAverage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.AmountOfPower1HourAverage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PcbTemperature1SecondAverage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.PcbTemperature1HourAverage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.TotalNumberOfDaysPoweredOn == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.CurrentAlarmCode == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.CodeAlarmProgram == attributeDataNetwork.TypeDataNetwork))
                {
                    // These are alarm codes, register halves, power-supply readings and other
                    // words that are shown unscaled as hexadecimal. TypeDataNetwork.None is also
                    // formatted here, so it does not throw.
                    value = dataRaw.ToString(Resource_fll.HexadecimalFormatString003);
                }
                else if ((TypeDataNetwork.NumberPositionEndAlarmCode == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.TotalCountMovement == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.TotalMileage == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.LevelOverload == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.NumberProgramExecute == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.NumberPositionEnd == attributeDataNetwork.TypeDataNetwork))
                {
                    value = dataRaw.ToString();
                }
                else if ((TypeDataNetwork.SignalStatus == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.SignalStatus1 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.SignalStatus2 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.SignalStatusNumberPositionEnd == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.SignalStatusGateway == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.SignalStatusGateway0 == attributeDataNetwork.TypeDataNetwork) ||
                         (TypeDataNetwork.SignalStatusGateway1 == attributeDataNetwork.TypeDataNetwork) == true)
                {
                    // The output status list differs from the input list by adding the gateway
                    // status words. Both lists pad to 16 binary digits.
                    value = Convert.ToString(dataRaw, 2).PadLeft(16, 0.ToString().ToCharArray()[0]);
                }
                else if (attributeDataNetwork.TypeDataNetwork == TypeDataNetwork.NumberPortOutput)
                {
                    value = Convert.ToString(dataRaw, 2).PadLeft(attributeDataNetwork.CountWord * 16, 0.ToString().ToCharArray()[0]);
                }
                else
                {
                    // This is reached only for a type with no output formatting rule, for example
                    // a type that is handled only on the input side.
                    throw new MessageTriggerProcessingException(
                            (ushort)52064,
                            Resource_fll.MessageRequestIo,
                            new string[]
                            {
                                TypeValueSettingMonitorIo.TypeDataNetwork.ToString(),
                                this.LowercaseFirstLetter(attributeDataNetwork.TypeDataNetwork.ToString())
                            });
                }
            }
            return value;
        }
    }
}
