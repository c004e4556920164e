using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using Resource = global::FunctionsLayerLibrary.Properties.Resource_fll;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	/// Supports the position control parameter information processing unit.
	/// </summary>
	public partial class FunctionPositionControl : FunctionProfileSlaveMachine
	{
		#region Processing of FunctionPositionControl.cs

		/// <summary>
		/// Returns the table attribute position setting the command RC slave machine mode.
		/// </summary>
		/// <param name="idSequence">Recognition information sequence.</param>
		/// <param name="is32Word">A value indicating whether 32 word.</param>
		/// <returns>The table attribute position setting mode slave machine command RC.</returns>
		private Dictionary<TypeItemPositionData, AttributeItemPosition> GetAttributeItemPositionModeSlaveRc(string idSequence, bool is32Word)
		{
			// Work on a copy so that the shared default table keeps its original ranges across
			// calls.
			var dictionaryAttributeItemPositionSetting = CopyDictionaryAttributeItemPosition(dictionaryAttributeItemPositionDefault);

			GetDataOtherFunction(idSequence);
			
			// The control flag is turned into hexadecimal text with the resource format and then
			// parsed back as a hexadecimal uint, so the bit tests below run on an unsigned value.
			var valueDataControlFlag = uint.Parse(dictionarySystemParameter[Resource.SymbolCtlf].ToString(Resource.HexadecimalFormatString004), System.Globalization.NumberStyles.HexNumber);

			if (is32Word)
			{
				// In the 32-word format, the stop-mode bits of the control flag decide which of
				// the pushing speed and torque limit columns stay in the table.
				uint valueBitCtlf = GetValueBitFlagControl(valueDataControlFlag, Resource.BitSymbolExt0, LengthBitsExtractingDataControlFlag.ModeStop);
				SetAttributeItemPositionAreaSelectParamaterRc32Word(valueBitCtlf, dictionaryAttributeItemPositionSetting);
			}

			if (!isSupportChangeGain)
			{
				// The gain set column is replaced by the load column. Add throws if
				// LoadTransported is already in the table, so the default table must not hold that
				// key.
				dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.NumberGainSet);
				dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.LoadTransported, new AttributeItemPosition(TypeItemPositionData.LoadTransported, TypeFormatData.Decimal, 0, 0, new int[] { 0 }, new int[] { 3 }, null, null, true, true));
			}

			if (pushingSupportUnitReal == SupportUnitReal.ReferenceValue)
			{
				// Add throws ArgumentException if the default table already holds PushingUnitReal,
				// so this relies on the default table leaving it out.
				dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.PushingUnitReal, new AttributeItemPosition(TypeItemPositionData.PushingUnitReal, TypeFormatData.Decimal, 0, 0, new int[] { 0 }, new int[] { 0 }, null, null, false, false));
			}

			if (thresholdSupportUnitReal == SupportUnitReal.ReferenceValue)
			{
				dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.ThresholdUnitReal, new AttributeItemPosition(TypeItemPositionData.ThresholdUnitReal, TypeFormatData.Decimal, 0, 0, new int[] { 0 }, new int[] { 0 }, null, null, false, false));
			}

			if (isSupportCollisionDetectionACServo)
			{
				// Remove is needed before Add because Add throws on an existing key. This replaces
				// the collision detection entry with a range of 0 to 3.
				dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.NumberCollisionDetectionParameterSet);
				dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.NumberCollisionDetectionParameterSet, new AttributeItemPosition(TypeItemPositionData.NumberCollisionDetectionParameterSet, TypeFormatData.Decimal, 0, 0, new int[] { 0 }, new int[] { 3 }, null, null, true, true));
			}

			// Walk the enum in declaration order and touch only the columns still in the table, so
			// removed columns get no range.
			foreach (TypeItemPositionData valueItemPositionData in Enum.GetValues(typeof(TypeItemPositionData)))
			{
				if (dictionaryAttributeItemPositionSetting.ContainsKey(valueItemPositionData))
				{
					int? digitsDecimalPlaces = null;

					int[] countCharacterLimitValueMinimum = null;
					int[] valueLimitValueMinimum = null;

					int[] timeMinimumLimitValueMinimum = null;

					int[] magnificationNumericalValueLimitValueMinimum = null;
					int[] magnificationNumericalValueLimitValueMaximum = null;

					if (TypeItemPositionData.Number == valueItemPositionData)
					{
						// Position numbers start at zero, so the top number is the count minus
						// one. For example, a count of 64 gives an upper limit of 63.
						valueLimitValueMinimum = new int[] { (int)GetMaximumCountPosition() - 1 };
					}
					else if (TypeItemPositionData.Position == valueItemPositionData)
					{
						int valueMaximumTypePositionSettingRcWorkingDefault = 0;
						int valueMinimumTypePositionSettingRcDefault = 0;
						// The unit system shows three decimal places and the other system shows
						// two. This count also sets the scale of the integer limits below.
						digitsDecimalPlaces = isUnitSystem ? 3 : 2;
						if (isModeRotationalIndex)
						{
							// The rotational index range runs from 0 up to RadianMax scaled by 10
							// to the number of decimal places, minus one. With three places that
							// is RadianMax * 1000 - 1.
							valueMaximumTypePositionSettingRcWorkingDefault = RadianMax;
							for (var valueIndex = 0; valueIndex < digitsDecimalPlaces; valueIndex++)
							{
								valueMaximumTypePositionSettingRcWorkingDefault *= 10;
							}
							valueMaximumTypePositionSettingRcWorkingDefault--;
							valueMinimumTypePositionSettingRcDefault = 0;
						}
						else
						{
							// The stroke limits are pulled inward by
							// ValueAdjustmentLimitPositionRc at both ends. They are multiplied by
							// 10 in the unit system because that system has one more decimal
							// digit.
							valueMaximumTypePositionSettingRcWorkingDefault = dictionarySystemParameter[Resource.SymbolLimm] - ValueAdjustmentLimitPositionRc;
							valueMinimumTypePositionSettingRcDefault = dictionarySystemParameter[Resource.SymbolLiml] + ValueAdjustmentLimitPositionRc;
							if (isUnitSystem)
							{
								valueMaximumTypePositionSettingRcWorkingDefault *= 10;
								valueMinimumTypePositionSettingRcDefault *= 10;
							}
						}

						// valueLimitValueMinimum is passed to ChangeRange in the upper-limit slot,
						// and countCharacterLimitValueMinimum in the lower-limit slot, whatever
						// the names say.
						valueLimitValueMinimum = new int[] { valueMaximumTypePositionSettingRcWorkingDefault };
						countCharacterLimitValueMinimum = new int[] { valueMinimumTypePositionSettingRcDefault };
					}
					else if (TypeItemPositionData.Speed == valueItemPositionData)
					{
						valueLimitValueMinimum = new int[] { dictionarySystemParameter[Resource.SymbolMaxv] };
						if (isSupportLimitInputSpeedMinimum && speedMinimum.HasValue)
						{
							// The minimum speed is only applied when the feature is supported and
							// a value is present, and it is truncated to int.
							timeMinimumLimitValueMinimum = new int[] { (int)speedMinimum.Value };
						}
					}
					else if (TypeItemPositionData.Acceleration == valueItemPositionData)
					{
						valueLimitValueMinimum = new int[] { dictionarySystemParameter[Resource.SymbolMaxa] };
						// An Racc value that is missing or zero adds no magnification limit.
						if (dictionarySystemParameter.ContainsKey(Resource.SymbolRacc) && dictionarySystemParameter[Resource.SymbolRacc] != 0)
						{
							magnificationNumericalValueLimitValueMinimum = new int[] { dictionarySystemParameter[Resource.SymbolRacc] };
						}
					}
					else if (TypeItemPositionData.Deceleration == valueItemPositionData)
					{
						valueLimitValueMinimum = new int[] { dictionarySystemParameter[Resource.SymbolMaxd] };
						if (dictionarySystemParameter.ContainsKey(Resource.SymbolRacc) && dictionarySystemParameter[Resource.SymbolRacc] != 0)
						{
							magnificationNumericalValueLimitValueMinimum = new int[] { dictionarySystemParameter[Resource.SymbolRacc] };
						}
					}
					else if (TypeItemPositionData.Pushing == valueItemPositionData)
					{
						if (pushingSupportUnitReal == SupportUnitReal.UnitNewton)
						{
							if (dictionarySystemParameter.ContainsKey(Resource.SymbolMxpf))
							{
								if (typeUnitForce == TypeUnitForce.Digit1Newton)
								{
									// The force parameter is divided by 100 and capped at 65535.
									// For example, a parameter of 10,000,000 gives 100,000, which
									// is capped to 65535. The other force unit caps at 655350 and
									// sets a maximum magnification of 10.
									valueLimitValueMinimum = new int[] { Math.Min(65535, dictionarySystemParameter[Resource.SymbolMxpf] / 100) };
								}
								else
								{
									valueLimitValueMinimum = new int[] { Math.Min(655350, dictionarySystemParameter[Resource.SymbolMxpf] / 100) };
									magnificationNumericalValueLimitValueMaximum = new int[] { 10 };
								}
							}
						}
						else if (isModeRotationalIndex || !isSupportPushing)
						{
							// Rotational index mode or no pushing support pins the range to 0 to
							// 0, which leaves pushing effectively fixed at zero.
							valueLimitValueMinimum = new int[] { 0 };
							countCharacterLimitValueMinimum = new int[] { 0 };
						}
						else if (CheckCodeProcessingSupport(CodeSupport92000001) && levelAllowableRangeInput == 1)
						{
							valueLimitValueMinimum = new int[] { ValueMaximumPushingSettingScon };
						}
						else if (dictionarySystemParameter.ContainsKey(Resource.SymbolMxpp))
						{
							valueLimitValueMinimum = new int[] { dictionarySystemParameter[Resource.SymbolMxpp] };
						}
						else
						{
							// 70 is the upper limit used when neither the support code nor Mxpp
							// supplies one.
							valueLimitValueMinimum = new int[] { 70 };
						}
					}
					else if (TypeItemPositionData.Threshold == valueItemPositionData)
					{
						if (thresholdSupportUnitReal == SupportUnitReal.UnitNewton)
						{
							if (dictionarySystemParameter.ContainsKey(Resource.SymbolMxpf))
							{
								if (typeUnitForce == TypeUnitForce.Digit1Newton)
								{
									valueLimitValueMinimum = new int[] { Math.Min(65535, dictionarySystemParameter[Resource.SymbolMxpf] / 100) };
								}
								else
								{
									valueLimitValueMinimum = new int[] { Math.Min(655350, dictionarySystemParameter[Resource.SymbolMxpf] / 100) };
									magnificationNumericalValueLimitValueMaximum = new int[] { 10 };
								}
							}
						}
						else
						{
							// Any exception while reading the bit, including .Value on a null
							// result, is swallowed, and valueCodt then stays false. The Mxpp
							// branch or the 70 fallback is then used instead of Dpow.
							var valueCodt = false;
							try
							{
								valueCodt = ExtractBitValue(IdCategoryModbus.ControlController, Resource.SymbolSpio, Resource.BitSymbolCodt, (uint)dictionarySystemParameter[Resource.SymbolSpio], Resource.MessageRequestPosition).Value;
							}
							catch { }

							if (isModeRotationalIndex || !isSupportPushing)
							{
								valueLimitValueMinimum = new int[] { 0 };
								countCharacterLimitValueMinimum = new int[] { 0 };
							}
							else if (valueCodt && dictionarySystemParameter.ContainsKey(Resource.SymbolDpow))
							{
								valueLimitValueMinimum = new int[] { dictionarySystemParameter[Resource.SymbolDpow] };
							}
							else if (!valueCodt && dictionarySystemParameter.ContainsKey(Resource.SymbolMxpp))
							{
								valueLimitValueMinimum = new int[] { dictionarySystemParameter[Resource.SymbolMxpp] };
							}
							else
							{
								valueLimitValueMinimum = new int[] { 70 };
							}
						}
					}
					else if (TypeItemPositionData.WidthPositioning == valueItemPositionData)
					{
						digitsDecimalPlaces = isUnitSystem ? 3 : 2;

						// Both limits come from GetRangeWidthPositioning. The maximum is the
						// usable stroke span, and the minimum is 1 unless the device supplies its
						// own minimum.
						var maxWidthPositioning = GetRangeWidthPositioning(dictionarySystemParameter, digitsDecimalPlaces.Value, idSequence, true);
						var minWidthPositioning = GetRangeWidthPositioning(dictionarySystemParameter, digitsDecimalPlaces.Value, idSequence, false);

						// When the pushing-operation flag is 1, the width is one-sided, from the
						// minimum up to the maximum.
						if (1 == GetValueBitFlagControl(valueDataControlFlag, Resource.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing))
						{
							valueLimitValueMinimum = new int[] { maxWidthPositioning };
							countCharacterLimitValueMinimum = new int[] { minWidthPositioning };
						}
						else
						{
							// Otherwise the width may be signed, giving two ranges: -max to -min
							// and min to max. Each array holds one bound per range, in matching
							// order.
							valueLimitValueMinimum = new int[] { -minWidthPositioning, maxWidthPositioning };
							countCharacterLimitValueMinimum = new int[] { -maxWidthPositioning, minWidthPositioning };
						}
					}
					else if (TypeItemPositionData.ZonePlus == valueItemPositionData || TypeItemPositionData.ZoneMinus == valueItemPositionData)
					{
						digitsDecimalPlaces = isUnitSystem ? 3 : 2;

						// The loop runs digits + 1 times, so the limit is 1000 * 10^(digits + 1) -
						// 1. Two places give ±999,999, and three places give ±9,999,999.
						var valueZone = 1000;
						for (var valueIndex = 0; valueIndex <= digitsDecimalPlaces; valueIndex++)
						{
							valueZone *= 10;
						}

						valueLimitValueMinimum = new int[] { valueZone - 1 };
						countCharacterLimitValueMinimum = new int[] { (-1) * (valueZone - 1) };
					}
					else if (TypeItemPositionData.ModeAccelerationDeceleration == valueItemPositionData)
					{
						// The first list holds the selectable modes and the second holds the
						// matching defaults. They are kept in step, but a later feature can
						// overwrite a default in place, so their contents may differ.
						List<int> listModeAccelerationDeceleration = new List<int>();
						listModeAccelerationDeceleration.Clear();
						List<int> listModeAccelerationDecelerationDefault = new List<int>();
						listModeAccelerationDecelerationDefault.Clear();

						if (GetSupportFunctionStatus(idSequence, ObjectSupport.FirstOrderLag))
						{
							listModeAccelerationDeceleration.Add(0x02);
							listModeAccelerationDecelerationDefault.Add(0x02);
						}

						// With first-order lag already present, S-shape only changes the default
						// to 1. For example, lag plus S-shape gives modes {2} and defaults {1}.
						if (GetSupportFunctionStatus(idSequence, ObjectSupport.S_Shape))
						{
							if (0 < listModeAccelerationDecelerationDefault.Count)
							{
								listModeAccelerationDecelerationDefault[0] = 0x01;
							}
							else
							{
								listModeAccelerationDeceleration.Add(0x01);
								listModeAccelerationDecelerationDefault.Add(0x01);
							}
						}

						if (GetSupportFunctionStatus(idSequence, ObjectSupport.Trapezoid))
						{
							if (0 < listModeAccelerationDecelerationDefault.Count)
							{
								// When the default is already S-shape, trapezoid only changes the
								// default to 0. For example, S-shape plus trapezoid gives modes
								// {1} and defaults {0}. Otherwise 0 is inserted at the front, so
								// lag plus trapezoid gives {0, 2} in both lists.
								if (listModeAccelerationDecelerationDefault[0] == 0x01)
								{
									listModeAccelerationDecelerationDefault[0] = 0x00;
								}
								else
								{
									listModeAccelerationDeceleration.Insert(0, 0x00);
									listModeAccelerationDecelerationDefault.Insert(0, 0x00);
								}
							}
							else
							{
								listModeAccelerationDeceleration.Add(0x00);
								listModeAccelerationDecelerationDefault.Add(0x00);
							}
						}

						// When no mode is supported, trapezoid (0) is the only entry, so the lists
						// are never empty.
						if (listModeAccelerationDecelerationDefault.Count == 0)
						{
							listModeAccelerationDeceleration.Add(0x00);
							listModeAccelerationDecelerationDefault.Add(0x00);
						}

						valueLimitValueMinimum = listModeAccelerationDeceleration.ToArray();
						countCharacterLimitValueMinimum = listModeAccelerationDecelerationDefault.ToArray();
					}
					else if (TypeItemPositionData.ModeStop == valueItemPositionData)
					{
						// Element 0 of the result is the lower-limit array and element 1 is the
						// upper-limit array, the reverse of the variable order used here.
						var limitValues = SetLimitValuesModeStop();
						countCharacterLimitValueMinimum = limitValues[0];
						valueLimitValueMinimum = limitValues[1];
					}
					else if (TypeItemPositionData.NumberVibrationControlSet == valueItemPositionData && !isSupportVibrationControl)
					{
						// Without vibration control support the set number is capped at 0.
						valueLimitValueMinimum = new int[] { 0 };
					}

					// These 32-word columns exist only in the 32-word table, so the overrides run
					// only when is32Word is true.
					if (is32Word)
					{
						if (TypeItemPositionData.LimitTorqueDrive == valueItemPositionData)
						{
							// The Dpow parameter is converted to a percentage against 255,
							// rounded.
							valueLimitValueMinimum = new int[] { (int)ConvertValueRealPercentage(dictionarySystemParameter[Resource.SymbolDpow], 255, true, PatternAdjustUnit.Round) };
						}
						else if (TypeItemPositionData.SpeedPushing == valueItemPositionData)
						{
							valueLimitValueMinimum = new int[] { dictionarySystemParameter[Resource.SymbolMxph] };
						}
						else if (TypeItemPositionData.NumberDestination == valueItemPositionData)
						{
							// The second element keeps 65535 as a separate allowed value, matching
							// the ushort.MaxValue entry in the 32-word default table.
							valueLimitValueMinimum = new int[] { (int)GetMaximumCountPosition() - 1, 65535 };
						}
					}

					if (valueLimitValueMinimum != null)
					{
						// Upper limits are adjusted with true and lower limits with false. The
						// minimum time array is adjusted as a lower limit.
						valueLimitValueMinimum = AdjustLimitValueRc(dictionaryAttributeItemPositionSetting[valueItemPositionData], valueLimitValueMinimum, digitsDecimalPlaces, true);
					}

					if (countCharacterLimitValueMinimum != null)
					{
						countCharacterLimitValueMinimum = AdjustLimitValueRc(dictionaryAttributeItemPositionSetting[valueItemPositionData], countCharacterLimitValueMinimum, digitsDecimalPlaces, false);
					}

					if (magnificationNumericalValueLimitValueMinimum != null)
					{
						magnificationNumericalValueLimitValueMinimum = AdjustLimitValueRc(dictionaryAttributeItemPositionSetting[valueItemPositionData], magnificationNumericalValueLimitValueMinimum, digitsDecimalPlaces, true);
					}

					if (timeMinimumLimitValueMinimum != null)
					{
						timeMinimumLimitValueMinimum = AdjustLimitValueRc(dictionaryAttributeItemPositionSetting[valueItemPositionData], timeMinimumLimitValueMinimum, digitsDecimalPlaces, false);
					}

					// ChangeRange is called only when at least one value was set, so columns with
					// nothing set keep their default range.
					if (digitsDecimalPlaces.HasValue || valueLimitValueMinimum != null || countCharacterLimitValueMinimum != null || magnificationNumericalValueLimitValueMinimum != null || timeMinimumLimitValueMinimum != null)
					{
						dictionaryAttributeItemPositionSetting[valueItemPositionData].ChangeRange(digitsDecimalPlaces, countCharacterLimitValueMinimum, valueLimitValueMinimum, timeMinimumLimitValueMinimum, magnificationNumericalValueLimitValueMinimum, magnificationNumericalValueLimitValueMaximum);
					}
				}
			}

			return dictionaryAttributeItemPositionSetting;
		}

		/// <summary>
		/// Returns the positioning width range of settings.
		/// </summary>
		/// <param name="dictionarySystemParameter">Operation target data dictionary.</param>
		/// <param name="digitsDecimalPlaces">Digit number after decimal point.</param>
		/// <param name="idSequence">Recognition information sequence.</param>
		/// <param name="isMaximum">Judgment flag for maximum or minimum limit.</param>
		/// <returns>Range of positioning width.</returns>
		private int GetRangeWidthPositioning(Dictionary<string, int> dictionarySystemParameter, int digitsDecimalPlaces, string idSequence, bool isMaximum)
		{
			int valueWidthPositioning;

			if (isMaximum)
			{
				// The maximum width is the adjusted stroke span scaled by 10^(digits - 2). For
				// example, Limm 10000, Liml 0 and an adjustment of A give 10000 - 2A with two
				// places, and ten times that with three.
				valueWidthPositioning = (dictionarySystemParameter[Resource.SymbolLimm] - ValueAdjustmentLimitPositionRc - (dictionarySystemParameter[Resource.SymbolLiml] + ValueAdjustmentLimitPositionRc)) * (int)Math.Pow(10, digitsDecimalPlaces - 2);
			}
			else
			{
				// The minimum width is 1 unless all of these hold: a virtual slave machine exists,
				// the input limit is supported, Atyp is present, its Rinp bit is set, and
				// widthPositioningMinimum is nonzero.
				valueWidthPositioning = 1;
				if (VirtualSlaveMachine is not null && GetSupportFunctionStatus(idSequence, ObjectSupport.MinimumPositioningWidthInputLimit))
				{
					bool? valueFeedbackSerial = null;
					if (dictionarySystemParameter.ContainsKey(Resource.SymbolAtyp))
					{
						valueFeedbackSerial = ExtractBitValue(IdCategoryModbus.Axis, Resource.SymbolAtyp, Resource.BitSymbolRinp, (uint)dictionarySystemParameter[Resource.SymbolAtyp], Resource.MessageRequestPosition);
						if (valueFeedbackSerial.HasValue && valueFeedbackSerial.Value)
						{
							if (widthPositioningMinimum != 0)
							{
								valueWidthPositioning = (int)widthPositioningMinimum;
							}
						}
					}
				}
			}

			return valueWidthPositioning;
		}
		
		/// <summary>
		/// Returns the positioning width range of settings.
		/// </summary>
		/// <param name="dictionarySystemParameter">Operation target data dictionary.</param>
		/// <param name="digitsDecimalPlaces">Digit number after decimal point.</param>
		/// <param name="idSequence">Recognition information sequence.</param>
		/// <param name="typeActuator">Actuator type information.</param>
		/// <param name="isMaximum">Judgment flag for maximum or minimum limit.</param>
		/// <param name="numberPosition">Position No.</param>
		/// <param name="valuePushing">Pressing value.</param>
		/// <param name="positionTarget">the target position.</param>
		/// <returns>Range of positioning width.</returns>
		private int GetRangeWidthPositioningEc16Word(Dictionary<string, int> dictionarySystemParameter, int digitsDecimalPlaces, string idSequence, TypeActuator? typeActuator, bool isMaximum, int numberPosition, long valuePushing, int positionTarget)
		{
			var valInt = 0;

			if (!typeFunctionalExtensionEc.HasValue)
			{
				valInt = GetRangeWidthPositioning(dictionarySystemParameter, digitsDecimalPlaces, idSequence, isMaximum);
			}
			else
			{
				// The general rule applies when there is no extension type, when pushing is 0, or
				// when the extension type is Default or Position3Special with a non-wire actuator.
				var backwordFlg = false;
				if (valuePushing == 0)
				{
					backwordFlg = true;
				}
				if (typeFunctionalExtensionEc == TypeFunctionalExtensionEc.Default ||
					typeFunctionalExtensionEc == TypeFunctionalExtensionEc.Position3Special)
				{
					if (typeActuator != TypeActuator.Wire)
					{
						backwordFlg = true;
					}
				}
				if (backwordFlg == true)
				{
					valInt = GetRangeWidthPositioning(dictionarySystemParameter, digitsDecimalPlaces, idSequence, isMaximum);
				}
				else
				{
					if (isMaximum == true)
					{
						// Otherwise the range is tied to the target position: for a backward
						// position it runs from Liml + 30 up to the target minus the minimum
						// width, and for any other position from the target plus the minimum width
						// up to Limm - 30.
						if (CheckNumberPositionBackwordEc16Word(numberPosition) == true)
						{
							valInt = positionTarget - (int)widthPositioningMinimum;
						}
						else
						{
							var limitLimm = dictionarySystemParameter[Resource.SymbolLimm];
							valInt = limitLimm - 30;
						}
					}
					else
					{
						if (CheckNumberPositionBackwordEc16Word(numberPosition) == true)
						{
							var limitLiml = dictionarySystemParameter[Resource.SymbolLiml];
							valInt = limitLiml + 30;
						}
						else
						{
							valInt = positionTarget + (int)widthPositioningMinimum;
						}
					}
				}
			}
			return (valInt);
		}

		#endregion


		#region Processing of FunctionPositionControl_ExtractControlsCarriedOut.cs

		/// <summary>
		/// Returns the positioning settings of the slave machine mode file attribute table.
		/// </summary>
		/// <param name="is32Word">A value indicating whether 32 word.</param>
		/// <param name="typeAreaSelectParamater">Area selection parameter type.</param>
		/// <param name="digitDecimalPlace">Digit number after decimal point.</param>
		/// <param name="dictionaryAttributeItemPositionSource">Copy source of attribute table.</param>
		/// <returns>The table attribute position setting the slave machine mode file.</returns>
		private Dictionary<TypeItemPositionData, AttributeItemPosition> GetAttributeItemPositionModeFileRc(bool is32Word, uint typeAreaSelectParamater, int digitDecimalPlace, Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPositionSource)
		{
			// The result is built on a copy, so the caller's source table is left unchanged.
			var dictionaryAttributeItemPositionSetting = CopyDictionaryAttributeItemPosition(dictionaryAttributeItemPositionSource);

			if (is32Word)
			{
				SetAttributeItemPositionAreaSelectParamaterRc32Word(typeAreaSelectParamater, dictionaryAttributeItemPositionSetting);
			}

			if (isSupportCollisionDetectionACServo)
			{
				dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.NumberCollisionDetectionParameterSet);
				dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.NumberCollisionDetectionParameterSet, new AttributeItemPosition(TypeItemPositionData.NumberCollisionDetectionParameterSet, TypeFormatData.Decimal, 0, 0, new int[] { 0 }, new int[] { 3 }, null, null, true, true));
			}

			foreach (TypeItemPositionData valueItemPositionData in Enum.GetValues(typeof(TypeItemPositionData)))
			{
				if (dictionaryAttributeItemPositionSetting.ContainsKey(valueItemPositionData))
				{
					int? digitsDecimalPlaces = null;

					int[] countLowerLimitValueMinimum = null;
					int[] upperLimitValueMinimum = null;

					int[] magnificationNumericalValueLimitValueMinimum = null;

					if (TypeItemPositionData.Position == valueItemPositionData
						|| TypeItemPositionData.WidthPositioning == valueItemPositionData
						|| TypeItemPositionData.ZonePlus == valueItemPositionData
						|| TypeItemPositionData.ZoneMinus == valueItemPositionData)
					{
						// A source with three decimal places keeps its own ranges. Any other
						// precision replaces the range with the default position range at that
						// precision.
						if (digitDecimalPlace != 3)
						{
							digitsDecimalPlaces = digitDecimalPlace;
							upperLimitValueMinimum = new int[] { ValueMaximumTypePositionSettingDefault };
							countLowerLimitValueMinimum = new int[] { ValueMinimumTypePositionSettingDefault };
						}
					}
					else if (TypeItemPositionData.Pushing == valueItemPositionData)
					{
						if (typeUnitForce == TypeUnitForce.Digit1Newton)
						{
							upperLimitValueMinimum = new int[] { 65535 };
						}
						else if (typeUnitForce == TypeUnitForce.Digit2Newton)
						{
							upperLimitValueMinimum = new int[] { 655350 };
							// For the second force unit, 10 is passed in the last ChangeRange
							// slot, which is the slot that holds the maximum magnification in the
							// slave mode method.
							magnificationNumericalValueLimitValueMinimum = new int[] { 10 };
						}
					}
					else if (TypeItemPositionData.Threshold == valueItemPositionData)
					{
						if (typeUnitForce == TypeUnitForce.Digit1Newton)
						{
							upperLimitValueMinimum = new int[] { 65535 };
						}
						else if (typeUnitForce == TypeUnitForce.Digit2Newton)
						{
							upperLimitValueMinimum = new int[] { 655350 };
							magnificationNumericalValueLimitValueMinimum = new int[] { 10 };
						}
						else if (CheckCodeProcessingSupport(CodeSupport92000003))
						{
							// The support codes are checked only when the force unit is neither
							// digit type, and the first matching code wins.
							upperLimitValueMinimum = new int[] { 200 };
						}
						else if (CheckCodeProcessingSupport(CodeSupport92000004))
						{
							upperLimitValueMinimum = new int[] { 100 };
						}
						else
						{
							upperLimitValueMinimum = new int[] { 70 };
						}
					}

					if (upperLimitValueMinimum != null)
					{
						upperLimitValueMinimum = AdjustLimitValueRc(dictionaryAttributeItemPositionSetting[valueItemPositionData], upperLimitValueMinimum, digitsDecimalPlaces, true);
					}

					if (countLowerLimitValueMinimum != null)
					{
						countLowerLimitValueMinimum = AdjustLimitValueRc(dictionaryAttributeItemPositionSetting[valueItemPositionData], countLowerLimitValueMinimum, digitsDecimalPlaces, false);
					}

					if (digitsDecimalPlaces.HasValue || upperLimitValueMinimum != null || countLowerLimitValueMinimum != null)
					{
						dictionaryAttributeItemPositionSetting[valueItemPositionData].ChangeRange(digitsDecimalPlaces, countLowerLimitValueMinimum, upperLimitValueMinimum, null, null, magnificationNumericalValueLimitValueMinimum);
					}
				}
			}

			return dictionaryAttributeItemPositionSetting;
		}

		#endregion


		#region Processing of FunctionPositionControl_Position32WordRc.cs

		/// <summary>
		/// Returns the default position attribute table of setting of 32-word slave machine command RC.
		/// </summary>
		/// <returns>Table attribute default position setting of 32-word slave machine command RC.</returns>
		private Dictionary<TypeItemPositionData, AttributeItemPosition> GetAttributeItemPositionDefaultRc32Word()
		{
			// The 32-word table is the 16-word table with extra columns. Adding a key that the
			// 16-word table already holds would throw.
			Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPositionSetting = GetAttributeItemPositionDefaultRc16Word();

			dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.ModePositionData, new AttributeItemPosition(TypeItemPositionData.ModePositionData, TypeFormatData.Decimal, 0, 0, new int[] { 0 }, new int[] { 1 }, null, null, true, true));

			dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.LimitTorqueDrive, new AttributeItemPosition(TypeItemPositionData.LimitTorqueDrive, TypeFormatData.Decimal, 0, 0, new int[] { 1 }, new int[] { 999 }, null, null, true, true));

			dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.SpeedPushing, new AttributeItemPosition(TypeItemPositionData.SpeedPushing, TypeFormatData.Decimal, 0, 2, new int[] { 1 }, new int[] { ValueMaximumTypeSpeedSettingDefault }, null, null, true, true));

			dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.NumberDestination, new AttributeItemPosition(TypeItemPositionData.NumberDestination, TypeFormatData.Decimal, 0, 0, new int[] { 0, ushort.MaxValue }, new int[] { 999, ushort.MaxValue }, null, null, true, true));

			dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.TimeWait, new AttributeItemPosition(TypeItemPositionData.TimeWait, TypeFormatData.Decimal, 0, 2, new int[] { 1 }, new int[] { ValueMaximumTimeWaitSettingDefault }, null, null, true, true));

			// Comment is removed and added again to replace it with a 20-character string column.
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.Comment);
			dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.Comment, new AttributeItemPosition(TypeItemPositionData.Comment, TypeFormatData.String, 20, 0, new int[] { 0 }, new int[] { 0 }, null, null, true, true));

			return dictionaryAttributeItemPositionSetting;
		}

		/// <summary>
		/// Set the 32-word type of position table properties acceleration limits of the value area limit.
		/// </summary>
		/// <param name="typeAreaSelectParamater">Area selection parameter type.</param>
		/// <param name="dictionaryAttributeItemPositionSetting">Attribute table position setting.</param>
		private void SetAttributeItemPositionAreaSelectParamaterRc32Word(uint typeAreaSelectParamater, Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPositionSetting)
		{
			// Parameter 1 keeps the torque limit column, parameter 2 keeps the pushing speed
			// column, and any other value drops both.
			if (typeAreaSelectParamater == 0x0001)
			{
				dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.SpeedPushing);
			}
			else if (typeAreaSelectParamater == 0x0002)
			{
				dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.LimitTorqueDrive);
			}
			else
			{
				dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.LimitTorqueDrive);
				dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.SpeedPushing);
			}
		}

		#endregion


		#region Processing of FunctionPositionControl_16WordEc.cs

		/// <summary>
		/// Returns the default attribute table of position setting in 16-word EC.
		/// </summary>
		/// <returns>The default table attribute position setting in 16-word EC.</returns>
		private Dictionary<TypeItemPositionData, AttributeItemPosition> GetAttributeItemPositionDefaultEc16Word()
		{
			var dictionaryAttributeItemPositionSetting = GetAttributeItemPositionDefaultRc16Word();

			// Each Remove before Add replaces the 16-word entry, because Add throws on an existing
			// key.
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.TypeCoordinate);
			dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.TypeCoordinate, new AttributeItemPosition(TypeItemPositionData.TypeCoordinate, TypeFormatData.Binary, 0, 0, new int[] { 0 }, new int[] { 1 }, null, null, false, true));

			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.WidthPositioning);
			dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.WidthPositioning, new AttributeItemPosition(TypeItemPositionData.WidthPositioning, TypeFormatData.Decimal, 0, 3, new int[] { ValueMinimumTypePositionSettingDefault }, new int[] { ValueMaximumTypePositionSettingDefault }, null, null, true, true));

			// Valid mode acceleration/deceleration setting
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.ModeAccelerationDeceleration);
			dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.ModeAccelerationDeceleration, new AttributeItemPosition(TypeItemPositionData.ModeAccelerationDeceleration, TypeFormatData.Decimal, 0, 0, new int[] { 0 }, new int[] { 2 }, null, null, false, true));

			// Valid gain set number
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.NumberGainSet);
			dictionaryAttributeItemPositionSetting.Add(TypeItemPositionData.NumberGainSet, new AttributeItemPosition(TypeItemPositionData.NumberGainSet, TypeFormatData.Decimal, 0, 0, new int[] { 0 }, new int[] { 3 }, null, null, false, true));
			// The position number allows two ranges: 0x000 to 0x002 and 0x100 to 0x10B when
			// CheckSettingPosition3 is true, and 0x000 to 0x001 and 0x100 to 0x107 otherwise.
			if (CheckSettingPosition3())
			{
				dictionaryAttributeItemPositionSetting[TypeItemPositionData.Number].ChangeRange(0, new int[] { 0x000, 0x100 }, new int[] { 0x002, 0X10B }, null, null);
			}
			else
			{
				dictionaryAttributeItemPositionSetting[TypeItemPositionData.Number].ChangeRange(0, new int[] { 0x000, 0x100 }, new int[] { 0x0001, 0x0107 }, null, null);
			}

			// Position
			dictionaryAttributeItemPositionSetting[TypeItemPositionData.Position].ChangeRange(3, new int[] { ValueMinimumTypePositionSettingDefault }, new int[] { ValueMaximumTypePositionSettingDefault }, null, null);

			// Speed
			dictionaryAttributeItemPositionSetting[TypeItemPositionData.Speed].ChangeRange(null, new int[] { 1 }, new int[] { ValueMaximumTypeSpeedSettingDefault }, null, null);

			// Pushing
			dictionaryAttributeItemPositionSetting[TypeItemPositionData.Pushing].ChangeRange(null, new int[] { 1 }, new int[] { 100 }, null, null);

			// Width positioning
			dictionaryAttributeItemPositionSetting[TypeItemPositionData.WidthPositioning].ChangeRange(3, new int[] { ValueMinimumTypePositionSettingDefault }, new int[] { ValueMaximumTypePositionSettingDefault }, null, null);

			// Not supported
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.Threshold);
			// These columns are removed from the EC table, so the attribute loops never touch
			// them.
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.ZonePlus);
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.ZoneMinus);
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.NumberVibrationControlSet);
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.Comment);
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.PushingUnitReal);
			dictionaryAttributeItemPositionSetting.Remove(TypeItemPositionData.ThresholdUnitReal);

			return dictionaryAttributeItemPositionSetting;
		}

		#endregion
	}
}
