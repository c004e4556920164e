namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
	using global::FunctionsLayerLibrary.Properties;

	/// <summary>
	/// 動作監視
	/// </summary>
	public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
	{
		/// <summary>
		/// バッファリング異常記録モニタデータへの変換処理
		/// </summary>
		/// <param name="typeMonitoringData">モニタ項目の指定</param>
		/// <param name="valueRegister">レジスタ値</param>
		/// <param name="unit">単位の指定</param>
		/// <returns>【一覧】レジスタ値文字列</returns>
		private List<string> ConvertBufferingMonitorData(TypeMonitoringData typeMonitoringData, uint[] valueRegister, string unit)
		{
			List<string> listValueRegister = new List<string>();
			listValueRegister.Clear();
			try
			{
				TypeSlaveMachine typeSlaveMachine = TypeSlaveMachine.ACT;
				// With no virtual slave, the slave type is taken from the file-mode attributes.
				if (null == VirtualSlaveMachine)
				{
					typeSlaveMachine = attributeSlaveMachineFileMode.TypeSlaveMachine;
				}
				else
				{
					typeSlaveMachine = VirtualSlaveMachine.TypeSlaveMachine;
				}
				// Shift binds tighter than &, so this reads bit 0 of patternHomeReturn. When the
				// bit is set, every signed value computed below is negated before it is formatted.
				bool symbol = (patternHomeReturn << 0 & 1) == 1U;
				if (TypeMonitoringData.CommonSensorOnlyPositionMonitoring == typeMonitoringData
					|| TypeMonitoringData.TrolleySensorOnlyPositionMonitoring == typeMonitoringData
					|| TypeMonitoringData.CurrentValuePositionHomeReturnCompletedCoordinateMonitor == typeMonitoringData
					|| TypeMonitoringData.CurrentPositionMonitorSensor == typeMonitoringData
					|| TypeMonitoringData.CurrentPositionMonitorOverall == typeMonitoringData
					|| TypeMonitoringData.CommandPositionOutput == typeMonitoringData)
				{
					bool calculatedMm = true;
					bool calculatedPulse = true;
					// An empty unit, or a unit matching neither resource, produces both values
					// joined by a semicolon.
					if (string.Empty != unit)
					{
						if (Resource_fll.UnitMm == unit)
						{
							calculatedPulse = false;
						}
						else if (Resource_fll.UnitPulse == unit)
						{
							calculatedMm = false;
						}
					}
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						// The cast reinterprets the unsigned register as a signed 32-bit value, so
						// 0xFFFFFFFF becomes -1. This is how negative positions and speeds reach
						// the formulas.
						int valueRegisterEach = (int)valueRegisterEach32;
						long valueCalculated = 0;
						// A zero encoder pulse count yields 0 instead of dividing by zero.
						if (0 == pulseEncoder)
						{
							valueCalculated = 0;
						}
						else
						{
							// Integer arithmetic, so the quotient truncates toward zero. For
							// example, register 1000 times a lead factor of 600, divided by
							// pulseEncoder 800, gives 750. Any fraction is lost before the decimal
							// places are applied.
							valueCalculated = (valueRegisterEach * GetLengthBallScrewLeadAdjustDigitsDecimalPlaces(numberDecimalPlaces)) / pulseEncoder;
						}
						valueCalculated = symbol ? -valueCalculated : valueCalculated;
						if (calculatedMm && calculatedPulse)
						{
							// In the combined form the computed value comes first and the raw
							// register value second, separated by a semicolon.
							listValueRegister.Add(GetStringValueCalculatedDigitsDecimalPlaces(valueCalculated, numberDecimalPlaces) + Resource_fll.StringSemicolon + valueRegisterEach.ToString());
						}
						else if (calculatedMm)
						{
							listValueRegister.Add(GetStringValueCalculatedDigitsDecimalPlaces(valueCalculated, numberDecimalPlaces));
						}
						else
						{
							listValueRegister.Add(valueRegisterEach.ToString());
						}
					}
				}
				else if (TypeMonitoringData.CurrentSpeedMonitor == typeMonitoringData)
				{
					bool calculatedMm = true;
					bool calculatedPulse = true;
					if (string.Empty != unit)
					{
						if (Resource_fll.UnitSpeedMm == unit)
						{
							calculatedPulse = false;
						}
						else if (Resource_fll.UnitSpeedPulse == unit)
						{
							calculatedMm = false;
						}
					}
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						int valueRegisterEach = (int)valueRegisterEach32;
						if (typeSlaveMachine == TypeSlaveMachine.RCP6 || typeSlaveMachine == TypeSlaveMachine.RCS6)
						{
							double valueCalculated = 0;
							if (0 == pulseEncoder)
							{
								valueCalculated = 0.0;
							}
							else
							{
								// The whole expression is evaluated in long before it is stored in
								// the double, so the division already truncates. For example,
								// register 50 × 60 × 1000 / pulseEncoder 3000 gives 1000.
								valueCalculated = ((long)valueRegisterEach * 60 * 1000) / pulseEncoder;
							}
							// RCP6 keeps the home-return sign. RCS6 always shows the magnitude,
							// whatever the sign bit says.
							valueCalculated = typeSlaveMachine == TypeSlaveMachine.RCP6 ? (symbol ? -valueCalculated : valueCalculated) : Math.Abs(valueCalculated);
							listValueRegister.Add(GetStringValueCalculatedDigitsDecimalPlaces((long)valueCalculated, 0));
						}
						else
						{
							double valueCalculated = 0;
							double valueTransferCommand = 0;
							if (0 == pulseEncoder)
							{
								valueCalculated = 0.0;
							}
							else
							{
								// The division is done in double here. The ×1000 scaling is
								// applied, and the result is truncated by the long cast when
								// formatted.
								valueCalculated = ((double)valueRegisterEach * GetLengthBallScrewLeadAdjustDigitsDecimalPlaces(numberDecimalPlaces) / pulseEncoder) * 1000;
							}
							valueCalculated = symbol ? -valueCalculated : valueCalculated;
							// The raw value is scaled by 1000 and carries the home-return sign. It
							// is printed with the invariant culture so the text does not depend on
							// the machine locale.
							valueTransferCommand = (symbol ? -valueRegisterEach : valueRegisterEach) * 1000L;

							if (calculatedMm && calculatedPulse)
							{
								// In the combined form the computed value comes first and the
								// scaled raw value second.
								listValueRegister.Add(GetStringValueCalculatedDigitsDecimalPlaces((long)valueCalculated, numberDecimalPlaces) + Resource_fll.StringSemicolon + valueTransferCommand.ToString(CultureInfo.InvariantCulture));
							}
							else if (calculatedMm)
							{
								listValueRegister.Add(GetStringValueCalculatedDigitsDecimalPlaces((long)valueCalculated, numberDecimalPlaces));
							}
							else
							{
								listValueRegister.Add(valueTransferCommand.ToString(CultureInfo.InvariantCulture));
							}
						}
					}
				}
				else if (TypeMonitoringData.LoaderTransferSpeed == typeMonitoringData || TypeMonitoringData.UnloaderTransferSpeed == typeMonitoringData)
				{
					bool calculatedMm = true;
					bool calculatedPulse = true;
					if (string.Empty != unit)
					{
						if (Resource_fll.UnitSpeedMm == unit)
						{
							calculatedPulse = false;
						}
						else if (Resource_fll.UnitSpeedPulse == unit)
						{
							calculatedMm = false;
						}
					}
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						int valueRegisterEach = (int)valueRegisterEach32;
						if (typeSlaveMachine == TypeSlaveMachine.RCP6 || typeSlaveMachine == TypeSlaveMachine.RCS6)
						{
							// The RCP6 and RCS6 conveyor speed is scaled by the rated motor speed
							// over the buffering correction constant. It is shown with no decimal
							// places.
							long valueCalculated = (long)((valueRegisterEach * speedMotorRated) / ValueCorrectionCalculationSpeedConveyorControlMotorBuffering);
							valueCalculated = typeSlaveMachine == TypeSlaveMachine.RCP6 ? (symbol ? -valueCalculated : valueCalculated) : Math.Abs(valueCalculated);
							listValueRegister.Add(GetStringValueCalculatedDigitsDecimalPlaces(valueCalculated, 0));
						}
						else
						{
							// The extra 60 in the divisor converts the per-minute rated speed. The
							// lead factor and the rated speed are widened to long before
							// multiplying.
							long valueCalculated = ((valueRegisterEach * (long)GetLengthBallScrewLeadAdjustDigitsDecimalPlaces(numberDecimalPlaces) * (long)speedMotorRated) / (60 * ValueCorrectionCalculationSpeedConveyorControlMotorBuffering));
							valueCalculated = symbol ? -valueCalculated : valueCalculated;
							// The pulse form uses the same formula with pulseEncoder in place of
							// the lead factor.
							long valueNotCalculated = ((valueRegisterEach * (long)pulseEncoder * (long)speedMotorRated) / (60 * ValueCorrectionCalculationSpeedConveyorControlMotorBuffering));
							valueNotCalculated = symbol ? -valueNotCalculated : valueNotCalculated;

							if (calculatedMm && calculatedPulse)
							{
								listValueRegister.Add(GetStringValueCalculatedDigitsDecimalPlaces(valueCalculated, numberDecimalPlaces) + Resource_fll.StringSemicolon + valueNotCalculated.ToString());
							}
							else if (calculatedMm)
							{
								listValueRegister.Add(GetStringValueCalculatedDigitsDecimalPlaces(valueCalculated, numberDecimalPlaces));
							}
							else
							{
								listValueRegister.Add(valueNotCalculated.ToString());
							}
						}
					}
				}
				else if (TypeMonitoringData.CurrentCurrentMonitor == typeMonitoringData ||
					TypeMonitoringData.CommandCurrentOutput == typeMonitoringData ||
					TypeMonitoringData.FatigueRateMonitoring == typeMonitoringData ||
					TypeMonitoringData.CurrentFeedbackCurrentSensing == typeMonitoringData ||
					TypeMonitoringData.CurrentFixedForeignCurrentSensing == typeMonitoringData)
				{
					bool calculatedMA = true;
					bool calculatedPercent = true;
					if (string.Empty != unit)
					{
						if (Resource_fll.UnitMA == unit)
						{
							calculatedPercent = false;
						}
						else if (Resource_fll.UnitPercent == unit)
						{
							calculatedMA = false;
						}
					}
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						int valueRegisterEach = (int)valueRegisterEach32;
						int valueCalculated = 0;
						// A zero rated current leaves the percentage at 0 instead of dividing.
						if (0 != valueMotorRatedCurrent)
						{
							valueCalculated = (int)ConvertValueRealPercentage(valueRegisterEach, valueMotorRatedCurrent, true, PatternAdjustUnit.Round);
						}
						if (calculatedMA && calculatedPercent)
						{
							// For current items the raw mA value comes first and the percentage
							// second, the reverse of the position and speed items.
							listValueRegister.Add(valueRegisterEach.ToString() + Resource_fll.StringSemicolon + valueCalculated.ToString());
						}
						else if (calculatedMA)
						{
							listValueRegister.Add(valueRegisterEach.ToString());
						}
						else
						{
							listValueRegister.Add(valueCalculated.ToString());
						}
					}
				}
				else if (TypeMonitoringData.PcbTemp == typeMonitoringData)
				{
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						int valueRegisterEach = (int)valueRegisterEach32;
						// The PCB temperature is converted by the helper with the current number
						// of decimal places.
						listValueRegister.Add(GetValueTemperaturePcb(valueRegisterEach, numberDecimalPlaces));
					}
				}
				else if (TypeMonitoringData.PcbTempError == typeMonitoringData)
				{
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						int valueRegisterEach = (int)valueRegisterEach32;
						// The same rounding helper is used for every temperature-error item. Only
						// its scale argument differs per item: 128 here, 8, 100 and 10 below.
						listValueRegister.Add(this.GetValueRoundDesignationDigitsDecimalPlaces(valueRegisterEach, 128, this.numberDecimalPlaces));
					}
				}
				else if (TypeMonitoringData.MotorTempError == typeMonitoringData)
				{
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						int valueRegisterEach = (int)valueRegisterEach32;
						listValueRegister.Add(this.GetValueRoundDesignationDigitsDecimalPlaces(valueRegisterEach, 8, this.numberDecimalPlaces));
					}
				}
				else if (TypeMonitoringData.DriverTempError == typeMonitoringData)
				{
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						int valueRegisterEach = (int)valueRegisterEach32;
						listValueRegister.Add(this.GetValueRoundDesignationDigitsDecimalPlaces(valueRegisterEach, 100, this.numberDecimalPlaces));
					}
				}
				else if (TypeMonitoringData.TemperatureRegenerativeDischargeResistor == typeMonitoringData ||
					TypeMonitoringData.TemperatureExternalRegenerativeDischargeResistor == typeMonitoringData ||
					TypeMonitoringData.TemperatureRegenerativeRegeneration == typeMonitoringData ||
					TypeMonitoringData.TemperatureExternalRegenerativeRegeneration == typeMonitoringData)
				{
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						int valueRegisterEach = (int)valueRegisterEach32;
						listValueRegister.Add(this.GetValueRoundDesignationDigitsDecimalPlaces(valueRegisterEach, 10, this.numberDecimalPlaces));
					}
				}
				else if (TypeMonitoringData.ChargeRate == typeMonitoringData)
				{
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						int valueRegisterEach = (int)valueRegisterEach32;
						listValueRegister.Add(valueRegisterEach.ToString());
					}
				}
				else if (TypeMonitoringData.OtherCurrentError == typeMonitoringData ||
					TypeMonitoringData.OverallError == typeMonitoringData ||
					TypeMonitoringData.OtherTempError == typeMonitoringData ||
					TypeMonitoringData.Model == typeMonitoringData ||
					TypeMonitoringData.OverheatModelOverheatState == typeMonitoringData ||
					TypeMonitoringData.Cmnd4OvropCurrentError == typeMonitoringData ||
					TypeMonitoringData.Cmnd4OvropCurrentIncludedError == typeMonitoringData ||
					TypeMonitoringData.Cmnd5OvropCurrentError == typeMonitoringData ||
					TypeMonitoringData.Cmnd5OvropCurrentIncludedError == typeMonitoringData)
				{
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						int valueRegisterEach = (int)valueRegisterEach32;
						listValueRegister.Add(valueRegisterEach.ToString());
					}
				}
				else
				{
					foreach (uint valueRegisterEach32 in valueRegister)
					{
						// Unlisted items are printed from the unsigned value. Unlike the branches
						// above, high-bit values show as large positive numbers.
						listValueRegister.Add(valueRegisterEach32.ToString());
					}
				}
			}
			catch (Exception ex)
			{
				ex.GetType();
			}
			// The result holds one string per register value unless an exception stopped the loop
			// early.
			return listValueRegister;
		}

		/// <summary>
		/// リアルタイム監視情報取得（ゲートウェイ）の処理
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="listCurrentRatedMotor">(u)モータ定格電流</param>
		/// <returns>ドライバステータス</returns>
		/// <exception cref="MessageTriggerProcessingException">例外メッセージ</exception>
		private string GetRealtimeMonitorStatusGateway(string idSequence, List<string> listCurrentRatedMotor)
		{
			string responseDriverStatus = string.Empty;
			string codeStatus = string.Empty;
			string codeWarningStatus = string.Empty;
			int valueCodeStatus = 0;
			int valueCodeWarningStatus = 0;
			List<string> listAddressSlaveConnected = this.GetListAddressSlaveConnected(idSequence);
			List<string> listStateControl = new List<string>();
			listStateControl.Clear();
			// When the driver-status request is answered, only the axes it reports are queried.
			// Otherwise every connected axis is treated as controllable.
			if (this.GetResultCheckStatusMessage(this.IdTarget, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequence, Resource_fll.MessageRequestDriverStatus, null, OffsetIndexGettingResultCheckStatusMessage.Detail1))
			{
				MessageExchangeEventArgs parameterSlaveMachineControl = new MessageExchangeEventArgs(this.IdTarget, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequence, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestStatus);
				this.ExchangeMessageHasResponseCheck(this, parameterSlaveMachineControl, Resource_fll.MessageResponseGot);
				// The answer sits one slot after the common header fields, as a comma-separated
				// address list.
				listStateControl.AddRange(parameterSlaveMachineControl.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Split(Resource_fll.StringComma[0]));
			}
			else
			{
				listStateControl.AddRange(listAddressSlaveConnected);
			}
			// Slave addresses 1 to 16 are visited in order, and exactly one entry is appended to
			// listCurrentRatedMotor for each address. The entry for address N therefore sits at
			// index N-1, and it is empty when that axis is not queried.
			for (byte addressSlave = 1; 16 >= addressSlave; addressSlave++)
			{
				// The hex text must match the format of the strings in both address lists.
				// Otherwise Contains finds nothing and every axis is skipped.
				string addressSlaveHexadecimal = addressSlave.ToString(Resource_fll.HexadecimalFormatString001);
				if (listAddressSlaveConnected.Contains(addressSlaveHexadecimal) && listStateControl.Contains(addressSlaveHexadecimal))
				{
					MessageExchangeEventArgs parameterActuatorMonitor = new MessageExchangeEventArgs(addressSlave, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestRealtime, Resource_fll.MessageRequestStatus);
					this.ExchangeMessageHasResponseCheck(this, parameterActuatorMonitor, Resource_fll.MessageResponseGot);
					// Status and warning codes sit three slots after the common header. The rated
					// current sits five slots after it.
					string[] drive = this.SplitStringFirstSplitter(parameterActuatorMonitor.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3], Resource_fll.StringComma);
					if (drive[0] != string.Empty)
					{
						// The highest numeric code across all axes wins, but the original text
						// with its decimal point is what gets reported. int.Parse throws on text
						// that is not numeric.
						int valueCodeStatusEach = int.Parse(this.RemoveDecimalPoint(drive[0], 2));
						if (valueCodeStatus < valueCodeStatusEach)
						{
							valueCodeStatus = valueCodeStatusEach;
							codeStatus = drive[0];
						}
					}
					// The warning code is optional. A response with only one field leaves the
					// warning untouched.
					if (1 < drive.Length && drive[1] != string.Empty)
					{
						int valueCodeWarningEach = int.Parse(drive[1]);
						if (valueCodeWarningStatus < valueCodeWarningEach)
						{
							valueCodeWarningStatus = valueCodeWarningEach;
							codeWarningStatus = drive[1];
						}
					}
					listCurrentRatedMotor.Add(parameterActuatorMonitor.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5]);
				}
				else
				{
					listCurrentRatedMotor.Add(string.Empty);
				}
			}
			// An empty string means no axis reported a status or a warning. Otherwise the result
			// is "status,warning", and either half may be empty.
			if (codeStatus != string.Empty || codeWarningStatus != string.Empty)
			{
				responseDriverStatus = string.Join(Resource_fll.StringComma, codeStatus, codeWarningStatus);
			}
			return responseDriverStatus;
		}

		/// <summary>
		/// リアルタイム監視データ取得（個別制御（単軸）パターン）の処理
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="informationDataDriverStatus">ドライバステータスへのレジスタ値変換情報</param>
		/// <returns>【一覧】リアルタイムモニタ表示値</returns>
		private List<string> GetRealtimeMonitorDataSingleActuatorPattern(string idSequence, InformationDataDriverStatus informationDataDriverStatus)
		{
			List<string> listRealtimeMonitorValue = new List<string>();
			listRealtimeMonitorValue.Clear();
			this.valueMotorRatedCurrent = informationDataDriverStatus.ValueMotorRatedCurrent;
			string valueCurrentCommand = string.Empty;
			string valueCurrentCommandPercent = string.Empty;
			int valueRippleCurrent = 0;
			string valueRippleCurrentPercent = string.Empty;

			// With no rated current, every percentage is shown as 0 with one decimal place, and
			// nothing is divided.
			if (0 == this.valueMotorRatedCurrent)
			{
				valueCurrentCommand = this.GetStringValueCalculatedDigitsDecimalPlaces(0, 1);
				valueCurrentCommandPercent = this.GetStringValueCalculatedDigitsDecimalPlaces(0, 1);
				if (informationDataDriverStatus.ValueRippleCurrent != null)
				{
					valueRippleCurrentPercent = this.GetStringValueCalculatedDigitsDecimalPlaces(0, 1);
				}
			}
			else
			{
				// (int)(100 × 10^1) = 1000 is the scale passed, and the result is formatted with
				// one decimal place.
				valueCurrentCommand = this.GetStringValueCalculatedDigitsDecimalPlaces(this.ConvertValueRealPercentage(informationDataDriverStatus.ValueCurrentCommand, this.valueMotorRatedCurrent, (int)(100 * Math.Pow(10, 1)), 1, 0, true, PatternAdjustUnit.Round), 1);
				// This variable holds the feedback current percentage, which is shown beside the
				// feedback value below.
				valueCurrentCommandPercent = this.GetStringValueCalculatedDigitsDecimalPlaces(this.ConvertValueRealPercentage(informationDataDriverStatus.ValueCurrentFeedback, this.valueMotorRatedCurrent, (int)(100 * Math.Pow(10, 1)), 1, 0, true, PatternAdjustUnit.Round), 1);
				if (informationDataDriverStatus.ValueRippleCurrent != null)
				{
					// The ripple is derived from the command current, not from the feedback
					// current.
					valueRippleCurrent = this.GetValueRippleCurrent(informationDataDriverStatus.ValueRippleCurrent.Value, informationDataDriverStatus.ValueCurrentCommand);
					valueRippleCurrentPercent = this.GetStringValueCalculatedDigitsDecimalPlaces(this.ConvertValueRealPercentage(valueRippleCurrent, this.valueMotorRatedCurrent, (int)(100 * Math.Pow(10, 1)), 1, 0, true, PatternAdjustUnit.Round), 1);
				}
			}
			if (!string.IsNullOrEmpty(informationDataDriverStatus.SpeedCurrentMonitorPulse) || !string.IsNullOrEmpty(informationDataDriverStatus.SpeedCurrentMonitorAbsolute))
			{
				listRealtimeMonitorValue.Add(string.Join(Resource_fll.StringComma, informationDataDriverStatus.SpeedCurrentMonitor, informationDataDriverStatus.SpeedCurrentMonitorPulse));
			}
			else
			{
				// Each entry has a fixed position in the list. An empty string keeps the slot so
				// later positions do not shift.
				listRealtimeMonitorValue.Add(string.Empty);
			}
			if (this.isCommandCurrentValueValid)
			{
				listRealtimeMonitorValue.Add(Math.Abs(informationDataDriverStatus.ValueCurrentCommand) + Resource_fll.StringComma + valueCurrentCommand);
			}
			else
			{
				listRealtimeMonitorValue.Add(string.Empty);
			}
			if (this.isFeedbackCurrentValid)
			{
				listRealtimeMonitorValue.Add(Math.Abs(informationDataDriverStatus.ValueCurrentFeedback) + Resource_fll.StringComma + valueCurrentCommandPercent);
			}
			else
			{
				listRealtimeMonitorValue.Add(string.Empty);
			}
			if (informationDataDriverStatus.ValueRippleCurrent != null)
			{
				listRealtimeMonitorValue.Add(valueRippleCurrent + Resource_fll.StringComma + valueRippleCurrentPercent);
			}
			else
			{
				listRealtimeMonitorValue.Add(string.Empty);
			}
			// The deviation is always shown as a magnitude.
			listRealtimeMonitorValue.Add(Math.Abs(informationDataDriverStatus.DeviationMonitor).ToString());
			if (!string.IsNullOrEmpty(informationDataDriverStatus.PositionCurrentMonitor) || !string.IsNullOrEmpty(informationDataDriverStatus.PositionCurrentMonitorPulse))
			{
				listRealtimeMonitorValue.Add(string.Join(Resource_fll.StringComma, informationDataDriverStatus.PositionCurrentMonitor, informationDataDriverStatus.PositionCurrentMonitorPulse));
			}
			else
			{
				listRealtimeMonitorValue.Add(string.Empty);
			}
			listRealtimeMonitorValue.Add(informationDataDriverStatus.DriveSourceState);
			listRealtimeMonitorValue.Add(informationDataDriverStatus.ServoSwitch);
			listRealtimeMonitorValue.Add(informationDataDriverStatus.HomePositioning);
			listRealtimeMonitorValue.Add(informationDataDriverStatus.EmerjencyStopCondition);
			listRealtimeMonitorValue.Add(informationDataDriverStatus.MoterVoltageLowState);
			listRealtimeMonitorValue.Add(informationDataDriverStatus.Positioning);
			try
			{
				// Without safe torque off support, the stop-function slot is left empty but kept.
				if (this.isSupportSafeTorqueOff)
				{
					listRealtimeMonitorValue.Add(informationDataDriverStatus.StatusStopFunction);
				}
				else
				{
					listRealtimeMonitorValue.Add(string.Empty);
				}
			}
			catch (MessageTriggerProcessingException ex)
			{
				throw ex;
			}
			listRealtimeMonitorValue.Add(informationDataDriverStatus.ServoSwitchCommand);
			listRealtimeMonitorValue.Add(informationDataDriverStatus.StatusAutoServoOff);
			listRealtimeMonitorValue.Add(informationDataDriverStatus.PressureCurrent);
			listRealtimeMonitorValue.Add(informationDataDriverStatus.NumberInternalStatus);
			// The formatted current values are stored together with the status so they can be
			// recorded later.
			this.SetRecordRealtimeMonitorInternalHolding(informationDataDriverStatus, valueCurrentCommand, valueCurrentCommandPercent, valueRippleCurrentPercent);
			return listRealtimeMonitorValue;
		}

		/// <summary>
		/// モータ リップル電流取得の処理
		/// </summary>
		private int GetValueRippleCurrent(int ValueRippleCurrent, int ValueCurrentCommand)
		{
			int valueRippleCurrent = 0;
			// When twice the ripple fits inside the command magnitude, the result is the magnitude
			// minus the ripple. For example, command -100 and ripple 30 give 70. Otherwise the
			// result is command squared over four times the ripple. For example, command 100 and
			// ripple 80 give 10000 / 320 = 31.
			if (ValueRippleCurrent * 2 <= Math.Abs(ValueCurrentCommand))
			{
				valueRippleCurrent = Math.Abs(ValueCurrentCommand) - ValueRippleCurrent;
			}
			else if (ValueRippleCurrent != 0)
			{
				// Math.Pow returns a double, and it is cast to int before the integer division, so
				// the quotient truncates.
				valueRippleCurrent = (int)Math.Pow(Math.Abs(ValueCurrentCommand), 2) / (ValueRippleCurrent * 4);
			}
			return valueRippleCurrent;
		}

		/// <summary>
		/// 定格電流の取得
		/// </summary>
		/// <returns>定格電流</returns>
		private int GetValueMotorRatedCurrent(string targetProcessing)
		{
			// The register is read from the virtual slave's address, so VirtualSlaveMachine must
			// be set before this is called.
			return (int)GetValueRegister(this.GetInformationsRegister(IdCategoryModbus.MonitorDriver, new string[] { Resource_fll.SymbolMcur }, targetProcessing), this.VirtualSlaveMachine.AddressSlave, 4u, Resource_fll.SymbolMcur, 0, targetProcessing).Value;
		}

		/// <summary>
		/// バッファリング契機間隔最大値を取得
		/// </summary>
		/// <returns>バッファリング契機間隔最大値</returns>
		/// <exception cref="MessageTriggerProcessingException">例外メッセージ</exception>
		private int GetBufferingPeriodMaximum(string idSequence)
		{
			int bufferingPeriodMaximum = 0;
			foreach (InformationSupportProcessing informationSupportProcessing in this.VirtualSlaveMachine.InformationSupportProcessing)
			{
				// The first matching support code decides the value: 1000 ms for one code, 60000
				// ms for the other. The controller parameter is read only when neither code is
				// present.
				if (CodeSupport97000003 == informationSupportProcessing.Code)
				{
					bufferingPeriodMaximum = 1000; // 1000[ms]
					break;
				}
				else if (CodeSupport97000004 == informationSupportProcessing.Code)
				{
					bufferingPeriodMaximum = 60000; // 60000[ms]
					break;
				}
			}

			if (bufferingPeriodMaximum == 0)
			{
				try
				{
					bufferingPeriodMaximum = this.GetParameterMaximumValueBufferingPeriod(idSequence);
				}
				catch (MessageTriggerProcessingException ex)
				{
					// Only decision code 51472 is tolerated. In that case the maximum cannot be
					// read and 1 is returned. Every other failure propagates.
					if (51472 != ex.CodeDecision)
					{
						throw ex;
					}
					// A value of 1 rather than 0 keeps callers from treating the maximum as unset.
					bufferingPeriodMaximum = 1; // 上限値が取得できない
				}
			}
			return bufferingPeriodMaximum;
		}

		/// <summary>
		/// バッファリング契機間隔最大値を取得（パラメータ情報）
		/// </summary>
		/// <returns>バッファリング契機間隔最大値</returns>
		/// <exception cref="MessageTriggerProcessingException">例外メッセージ</exception>
		private int GetParameterMaximumValueBufferingPeriod(string idSequence)
		{
			MessageExchangeEventArgs parameterUser = new MessageExchangeEventArgs(this.IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestAttribute, Resource_fll.MessageRequestUser, 113.ToString());
			this.ExchangeMessageHasResponseCheck(this, parameterUser, Resource_fll.MessageResponseGot);
			int bufferingPeriodMaximum = 0;
			// Entries before the common header count are header fields, so parameter rows start
			// after them.
			for (int i = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); i < parameterUser.MessageResponse.GetLength(0); i++)
			{
				string[] parameterResponse = parameterUser.MessageResponse[i].Split(Resource_fll.StringComma[0]);
				// The number is cast before it is checked. An undefined parameter number raises
				// the format error message rather than being silently skipped.
				NumberUserParameterConControllerDriver numberUserParameterConControllerDriver = (NumberUserParameterConControllerDriver)int.Parse(parameterResponse[0]);
				if (false == Enum.IsDefined(typeof(NumberUserParameterConControllerDriver), numberUserParameterConControllerDriver))
				{
					this.IssueErrorFormatMessageImpropriety(parameterUser.IdTarget, parameterUser.IdFunction, this.IdTarget, this.IdFunction, parameterUser.MessageRequest);
				}
				if (NumberUserParameterConControllerDriver.MonitoringCycle == numberUserParameterConControllerDriver)
				{
					// Field 4 holds the input ranges separated by semicolons. The last range is
					// taken, and its last bound after the range-join character is the maximum.
					string[] inputRange = parameterResponse[4].Split(Resource_fll.StringSemicolon[0]);
					string[] inputRangeSplit = inputRange[inputRange.Length - 1].Split(Resource_fll.StringInputRangeJoin[0]);
					bufferingPeriodMaximum = int.Parse(inputRangeSplit[inputRangeSplit.Length - 1]);
					break;
				}
			}
			// If the monitoring-cycle parameter is not in the response, 0 is returned.
			return bufferingPeriodMaximum;
		}

		/// <summary>
		/// RTC「dtmj」表示の最大値を取得
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <returns>RTC「dtmj」表示の最大値</returns>
		private DateTime GetDateTimeTriggerDataMaximum(string idSequence)
		{
			// Without an RTC the minimum date is returned, so the maximum collapses to it.
			DateTime dateTimeTriggerDataMaximumResponse = this.dateTimeTriggerDataMinimum;
			if (this.GetSupportFunctionStatus(idSequence, ObjectSupport.RtcMount))
			{
				dateTimeTriggerDataMaximumResponse = this.dateTimeTriggerDataMaximum;
			}
			return dateTimeTriggerDataMaximumResponse;
		}

		/// <summary>
		/// トリガ前計測記録数取得（最大値）の処理
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <returns>トリガ前計測記録数（最大値）</returns>
		private int GetCountRecordBeforeTriggerMaximum(string idSequence)
		{
			int countRecordBeforeTriggerMaximum = 0;
			// Pre-trigger recording counts are reported only when the function is supported.
			// Otherwise 0 is returned.
			if (this.GetSupportFunctionStatus(idSequence, ObjectSupport.MonitoringTriggerBeforeRecord))
			{
				InformationSequenceActuatorMonitor informationSequence = this.GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
				countRecordBeforeTriggerMaximum = this.GetCountRecordEach1Channel(informationSequence.TargetProcessing, false, null);
			}
			return countRecordBeforeTriggerMaximum;
		}

		/// <summary>
		/// バッファリング間隔（FMNT）を取得
		/// </summary>
		/// <param name="idSequence">シーケンス ID</param>
		/// <returns>バッファリング間隔[ms]（FMNT）</returns>
		/// <exception cref="MessageTriggerProcessingException">例外メッセージ</exception>
		private int GetPeriodBuffering(string idSequence)
		{
			_ = Resource_fll.MessageRequestActuator;
			uint valueFunctionFmnt = uint.Parse(this.GetSystemParameter(idSequence, Resource_fll.SymbolFmnt, 0), NumberStyles.HexNumber);
			// The interval is the bit field named by the BFCY0 symbol, extracted from the
			// hex-parsed FMNT system parameter.
			return (int)this.ExtractBitValue(IdCategoryModbus.ControlController, Resource_fll.SymbolFmnt, Resource_fll.BitSymbolBfcy0, 16, valueFunctionFmnt, Resource_fll.MessageRequestBuffering);
		}

		/// <summary>
		/// バッファリング間隔（応答したプロセス）を取得
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="targetProcessing">応答したプロセス（INTB・INTC）</param>
		/// <returns>バッファリング間隔</returns>
		/// <exception cref="MessageTriggerProcessingException">例外メッセージ</exception>
		private int GetPeriodBuffering(string idSequence, string targetProcessing)
		{
			if (targetProcessing == Resource_fll.MessageRequestDriveRecorder)
			{
				// The drive recorder interval prefers the MNCY monitor register when it is
				// present. It then falls back to the FDRC bits, and finally to user parameter 212.
				Dictionary<string, ValueRegister[]> mncy = this.GetInformationsRegister(this.VirtualSlaveMachine, IdCategoryModbus.MonitorController, new string[] { Resource_fll.SymbolMncy }, targetProcessing);
				if (mncy.ContainsKey(Resource_fll.SymbolMncy))
				{
					return (int)mncy[Resource_fll.SymbolMncy][0].Value.Value;
				}
				// && binds tighter than ||. The FDRC bits are used for ACT of the E series, or for
				// RCP6 of any series.
				if (TypeSlaveMachine.ACT == this.VirtualSlaveMachine.TypeSlaveMachine && SeriesSlaveMachine.E == this.VirtualSlaveMachine.SeriesSlaveMachine || TypeSlaveMachine.RCP6 == this.VirtualSlaveMachine.TypeSlaveMachine)
				{
					// The FDRC parameter text is parsed as hexadecimal before the bit field is
					// extracted.
					uint valueFunctionFmnt = uint.Parse(this.GetSystemParameter(idSequence, Resource_fll.SymbolFdrc, 0), NumberStyles.HexNumber);
					return (int)this.ExtractBitValue(IdCategoryModbus.ControlController, Resource_fll.SymbolFdrc, Resource_fll.BitSymbolBfcy0, 16, valueFunctionFmnt, targetProcessing);
				}
				return int.Parse(this.GetParameterUserDesignationNumber(idSequence, targetProcessing, 212));
			}
			// Every target other than the drive recorder uses the FMNT bit field.
			return this.GetPeriodBuffering(idSequence);
		}

		/// <summary>
		/// バッファリングチャネル数を取得
		/// </summary>
		/// <returns>バッファリングチャネル数</returns>
		/// <exception cref="MessageTriggerProcessingException">例外メッセージ</exception>
		private int GetCountBufferingChannel(string targetProcessing)
		{
			int countBufferingChannel = 0;
			// Buffering reads its mode from FMNT. Every other target reads it from FDRC.
			string monitoringMode = targetProcessing == Resource_fll.MessageRequestBuffering ? Resource_fll.SymbolFmnt : Resource_fll.SymbolFdrc;
			FunctionProfile.GetInformationBufferingMonitorResult infoBufflingMonitoringMode = this.GetInformationBufferingMonitor(IdCategoryModbus.ControlController, monitoringMode, this.symbolBitMonitoringMode, targetProcessing);
			if (false == infoBufflingMonitoringMode.Result)
			{
				throw new MessageTriggerProcessingException(infoBufflingMonitoringMode.Exception.CodeDecision, infoBufflingMonitoringMode.Exception.HistoryTargetProcess, infoBufflingMonitoringMode.Exception.Details);
			}
			int valueBufflingMonitoringMode = infoBufflingMonitoringMode.Value;
			// The mode value maps to a channel count: 3 gives 2 channels, 1 gives 4 and 2 gives 8.
			// Any other value throws with code 52000.
			if (3 == valueBufflingMonitoringMode)
			{
				countBufferingChannel = 2;
			}
			else if (1 == valueBufflingMonitoringMode)
			{
				countBufferingChannel = 4;
			}
			else if (2 == valueBufflingMonitoringMode)
			{
				countBufferingChannel = 8;
			}
			else
			{
				throw new MessageTriggerProcessingException(52000, targetProcessing, TypeValueSettingMonitorBufferingServo.ModeMonitoring.ToString(), valueBufflingMonitoringMode.ToString());
			}
			return countBufferingChannel;
		}
	}
}
