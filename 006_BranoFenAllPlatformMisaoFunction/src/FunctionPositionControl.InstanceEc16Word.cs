using System;
using System.Collections.Generic;
using System.Linq;

using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Functional position control
    /// Control of Profile Slave Position Control Mode
    /// </summary>
    /// <remarks>
    /// This class is initialization ... Name , Version , Controller type , It inherits the filing path ... Control corresponds to subordinate equipment within the class of
    /// <br> Controller type to be inherited : Z-CON · C-CON · EC Series · N-CON EC-Mode · CSTB · X-CON (Except for the dedicated controller for default), </br>
    /// </remarks>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        #region Function
        /// <summary>
        /// Acquire instance of position information structure for EC 16-word mode
        /// </summary>
        /// <param name="dictionaryParameterUsedConvert">Sequence parameter dictionary table for conversion</param>
        /// <param name="dictinaryAttributePosition">Position attribute dictionary table</param>
        /// <param name="isCorrectionRangeValid">Enabled correction flag</param>
        /// <param name="sequenceId">Sequence ID</param>
        /// <returns>Structure instance of position information</returns>
        private Dictionary<int, DataPosition> GetInstanceDataPositionEc16Word(Dictionary<string, int> dictionaryParameterUsedConvert, Dictionary<TypeItemPositionData, AttributeItemPosition> dictinaryAttributePosition, bool isCorrectionRangeValid, string sequenceId)
        {
            // Maps each position-table key to its own DataPosition. The keys 0x100 to 0x103 hold
            // the real-value entries and 0x104 to 0x107 their percentage partners; 0x108 to 0x10B
            // are used only when CheckSettingPosition3 allows it.
            var dataPositionMode = new Dictionary<int, DataPosition>();

            // The dictionary is freshly created, so it is empty here either way.
            dataPositionMode.Clear();

            // SEQ parameters (enabled correction search and Limm and Liml exist)
            if (isCorrectionRangeValid == true)
            {
                // Walks every enum member but only touches the items present in the attribute
                // table. Absent items are skipped silently and keep whatever range they had.
                foreach (TypeItemPositionData variable in Enum.GetValues(typeof(TypeItemPositionData)))
                {
                    if (dictinaryAttributePosition!.ContainsKey(variable))
                    {
                        // A null array means "leave this bound unchanged". ChangeRange is called
                        // only when at least one bound or the decimal places is set.
                        int[] minimumValue = null;
                        int[] maximumValue = null;
                        int[] lowerlimit = null;
                        int?  decimalPlacepart = null;

                        // Acquire range of position information
                        if ((TypeItemPositionData.Position == variable) && dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolLimm) == true && dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolLiml) == true)
                        {
                            // Position bounds come from the Limm and Liml parameters through
                            // CalculationRangePositionEc16Word. The boolean flag selects which
                            // side of the range is being computed.
                            minimumValue = new int[] { CalculationRangePositionEc16Word(dictionaryParameterUsedConvert[Resource_fll.SymbolLimm], true) };
                            // Limm and Liml are both required; with only one of them present,
                            // Position falls through to the later branches and gets no bounds from
                            // here.
                            maximumValue = new int[] { CalculationRangePositionEc16Word(dictionaryParameterUsedConvert[Resource_fll.SymbolLiml], false) };
                        }
                        // Acquire result speed range
                        else if (TypeItemPositionData.Speed == variable)
                        {
                            // Maxv becomes the speed bound. Without it the speed keeps its old
                            // bound, though the lower limit below may still be applied.
                            if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMaxv) == true)
                            {
                                minimumValue = new int[] { dictionaryParameterUsedConvert[Resource_fll.SymbolMaxv] };
                            }

                            // The minimum-speed lower limit is applied only when a virtual slave
                            // machine exists and the controller supports it. A speedMinimum
                            // without a value leaves lowerlimit null.
                            if (this.VirtualSlaveMachine != null && true == isSupportLimitInputSpeedMinimum)
                            {
                                if (this.speedMinimum.HasValue)
                                {
                                    // speedMinimum is narrowed to int with a cast, so any
                                    // fractional part is dropped.
                                    lowerlimit = new int[] { (int)this.speedMinimum.Value };
                                }
                            }
                        }
                        // Acquire acceleration range
                        else if (TypeItemPositionData.Acceleration == variable)
                        {
                            // Maxa sets the acceleration bound. It may be scaled down further by
                            // the transport gain conversion below.
                            if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMaxa) == true)
                            {
                                minimumValue = new int[] { dictionaryParameterUsedConvert[Resource_fll.SymbolMaxa] };
                            }
                        }
                        // Acquire deceleration range
                        else if (TypeItemPositionData.Deceleration == variable)
                        {
                            // Maxd sets the deceleration bound. It is treated exactly like
                            // acceleration, including the transport gain scaling.
                            if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMaxd) == true)
                            {
                                minimumValue = new int[] { dictionaryParameterUsedConvert[Resource_fll.SymbolMaxd] };
                            }
                        }
                        // Pushing gets the range
                        else if (TypeItemPositionData.Pushing == variable)
                        {
                            if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMxpp) == true)
                            {
                                // A zero Mxpp pins pushing to the range 0..0, which means no
                                // pushing value other than zero is accepted.
                                if (dictionaryParameterUsedConvert[Resource_fll.SymbolMxpp] == 0)
                                {
                                    minimumValue = new int[] { 0 };
                                    maximumValue = new int[] { 0 };
                                }
                                else
                                {
                                    minimumValue = new int[] { dictionaryParameterUsedConvert[Resource_fll.SymbolMxpp] };
                                }
                            }

                            // Tcpc is checked after Mxpp on purpose. A zero Tcpc overrides
                            // whatever Mxpp produced and forces pushing to 0..0.
                            if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolTcpc) == true)
                            {
                                if (dictionaryParameterUsedConvert[Resource_fll.SymbolTcpc] == 0)
                                {
                                    minimumValue = new int[] { 0 };
                                    maximumValue = new int[] { 0 };
                                }
                            }

                            // This step reads minimumValue only when Mxpp or Tcpc has filled it
                            // above. A positive bound enables a lower limit on the
                            // pushing value.
                            if (minimumValue != null && 0 < minimumValue[0])
                            {
                                // Mnpp is used as the pushing lower limit only when it is present
                                // and non-zero; otherwise the fixed lower limit of 20 applies.
                                if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMnpp) == true && dictionaryParameterUsedConvert[Resource_fll.SymbolMnpp] != 0)
                                {
                                    lowerlimit = new int[] { dictionaryParameterUsedConvert[Resource_fll.SymbolMnpp] };
                                }
                                else
                                {
                                    lowerlimit = new int[] { 20 };
                                }
                            }
                        }
                        // Positioning width acquisition range
                        else if (TypeItemPositionData.WidthPositioning == variable)
                        {
                            // The positioning width needs both Limm and Liml, the same as
                            // Position, because GetRangeWidthPositioning derives its bounds from
                            // the stroke parameters.
                            if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolLimm) == true && dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolLiml) == true)
                            {
                                // The unit system selects 3 decimal places, otherwise 2. The width
                                // range below is computed in that same scale.
                                decimalPlacepart = this.isUnitSystem ? 3 : 2;
                                // The flag true requests one end of the width range and false the
                                // other. The two results are stored in the local names exactly as
                                // ChangeRange expects them.
                                int maximuumValue = GetRangeWidthPositioning(dictionaryParameterUsedConvert, decimalPlacepart.Value, sequenceId, true);
                                int lowerlimitValue = GetRangeWidthPositioning(dictionaryParameterUsedConvert, decimalPlacepart.Value, sequenceId, false);
                                
                                minimumValue = new int[] { maximuumValue };
                                maximumValue = new int[] { lowerlimitValue };
                            }
                        }
                        // Type coordinate setting Profile slave in Position Control Mode cannot be changed
                        else if (false == (TypeItemPositionData.TypeCoordinate == variable))
                        {
                            if (false == (TypeItemPositionData.NumberGainSet == variable))
                            {
                                // Stop mode acquisition range
                                if ((TypeItemPositionData.ModeStop == variable))
                                {
                                    // SetLimitValuesModeStop returns two arrays. Element 0 goes to
                                    // maximumValue and element 1 to minimumValue.
                                    var listLimit = SetLimitValuesModeStop();
                                  
                                    maximumValue = listLimit[0];
                                    minimumValue = listLimit[1];
                                }
                            }
                        }

                        // Convert acceleration deceleration maximum
                        if (variable == TypeItemPositionData.Acceleration || variable == TypeItemPositionData.Deceleration)
                        {
                            // Direct setting
                            // Gain settings for transports
                            if (minimumValue != null && dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolCtlf) == true && (GetValueBitFlagControl((uint)dictionaryParameterUsedConvert[Resource_fll.SymbolCtlf], Resource_fll.BitSymbolMod0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported) == 1) && dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolScrv) == true)
                            {
                                // The bound is scaled by 100/(100+Scrv), multiplying before the
                                // integer division. For example, with a bound of 1000 and Scrv 25
                                // the result is 100*1000/125 = 800.
                                minimumValue[0] = 100 * minimumValue[0] / (100 + dictionaryParameterUsedConvert[Resource_fll.SymbolScrv]);
                                // The integer division can truncate to zero; for example, a bound
                                // of 1 with Scrv 50 gives 100/150 = 0. Zero is raised to 1 so the
                                // item keeps a usable non-zero bound.
                                if (minimumValue[0] == 0)
                                {
                                    minimumValue[0] = 1;
                                }
                            }
                        }

                        // Convert a decimal place part of position information
                        if (variable == TypeItemPositionData.Position ||
                            variable == TypeItemPositionData.WidthPositioning ||
                            variable == TypeItemPositionData.ZonePlus ||
                            variable == TypeItemPositionData.ZoneMinus)
                        {
                            // The zone items share the position scale: 3 decimal places in the
                            // unit system, otherwise 2. This is set even when no bound was found,
                            // so the scale alone still triggers ChangeRange.
                            decimalPlacepart = this.isUnitSystem ? 3 : 2;
                        }

                        // Fixed to new value
                        if (decimalPlacepart.HasValue || minimumValue != null || maximumValue != null || lowerlimit != null)
                        {
                            // Updates the shared attribute object in place, before the
                            // DataPosition entries are built from it below. Moving this after the
                            // Add calls would leave those entries with the old ranges.
                            dictinaryAttributePosition[variable].ChangeRange(decimalPlacepart, maximumValue, minimumValue, lowerlimit, null);
                        }
                    }
                }

            }

            // Keys 0 and 1 get entries as well; every key is built from the same attribute values
            // as they stand after the loop.
            dataPositionMode.Add(0, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
            dataPositionMode.Add(1, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
            dataPositionMode.Add(0x100, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
            dataPositionMode.Add(0x101, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
            dataPositionMode.Add(0x102, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
            dataPositionMode.Add(0x103, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
            dataPositionMode.Add(0x104, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
            dataPositionMode.Add(0x105, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
            dataPositionMode.Add(0x106, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
            dataPositionMode.Add(0x107, new DataPosition(dictinaryAttributePosition.Values.ToArray()));

            // Only when 3 axes of direction can be set
            if (CheckSettingPosition3() == true)
            {
                // Key 0x02 and the 0x108 to 0x10B entries exist only with three-position setting.
                // Every later access to these keys sits behind the same CheckSettingPosition3
                // check.
                dataPositionMode.Add(0x02, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
                dataPositionMode.Add(0x108, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
                dataPositionMode.Add(0x109, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
                dataPositionMode.Add(0x10A, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
                dataPositionMode.Add(0x10B, new DataPosition(dictinaryAttributePosition.Values.ToArray()));
            }

            // Calculation range of speed · acceleration · deceleration (as a percentage)
           
            if (dictinaryAttributePosition.ContainsKey(TypeItemPositionData.Speed) == true)
            {
                // Percentage ranges are computed only when the correction range is valid and Maxv
                // exists. Otherwise the percentage speeds are fixed to 1..100 with zero decimal
                // places.
                if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMaxv) && isCorrectionRangeValid)
                {
                    // Each percentage entry is paired with the real-value entry four keys below it
                    // (0x104 with 0x100, and so on). The order of these pairs must match the key
                    // layout built above.
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x104].AttributeItemPositions[TypeItemPositionData.Speed], dataPositionMode[0x100].AttributeItemPositions[TypeItemPositionData.Speed], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxv]);
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x105].AttributeItemPositions[TypeItemPositionData.Speed], dataPositionMode[0x101].AttributeItemPositions[TypeItemPositionData.Speed], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxv]);
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x106].AttributeItemPositions[TypeItemPositionData.Speed], dataPositionMode[0x102].AttributeItemPositions[TypeItemPositionData.Speed], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxv]);
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x107].AttributeItemPositions[TypeItemPositionData.Speed], dataPositionMode[0x103].AttributeItemPositions[TypeItemPositionData.Speed], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxv]);

                    // Only when 3 axes of direction can be set
                    if (CheckSettingPosition3() == true)
                    {
                        // In the three-position set the pairing is 0x10A with 0x108 and 0x10B with
                        // 0x109, not a step of four.
                        SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x10A].AttributeItemPositions[TypeItemPositionData.Speed], dataPositionMode[0x108].AttributeItemPositions[TypeItemPositionData.Speed], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxv]);
                        SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x10B].AttributeItemPositions[TypeItemPositionData.Speed], dataPositionMode[0x109].AttributeItemPositions[TypeItemPositionData.Speed], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxv]);
                    }
                }
                else
                {
                    // Fallback range for the percentage entries: 0 decimal places and bounds 1 and
                    // 100.
                    dataPositionMode[0x104].AttributeItemPositions[TypeItemPositionData.Speed].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    dataPositionMode[0x105].AttributeItemPositions[TypeItemPositionData.Speed].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    dataPositionMode[0x106].AttributeItemPositions[TypeItemPositionData.Speed].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    dataPositionMode[0x107].AttributeItemPositions[TypeItemPositionData.Speed].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);

                    // Only when 3 axes of direction can be set
                    if (CheckSettingPosition3() == true)
                    {
                        dataPositionMode[0x10A].AttributeItemPositions[TypeItemPositionData.Speed].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                        dataPositionMode[0x10B].AttributeItemPositions[TypeItemPositionData.Speed].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    }
                }
            }

            if (dictinaryAttributePosition.ContainsKey(TypeItemPositionData.Acceleration) == true)
            {
                // Acceleration follows the same pairing and fallback as speed, keyed on Maxa.
                if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMaxa) && isCorrectionRangeValid)
                {
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x104].AttributeItemPositions[TypeItemPositionData.Acceleration], dataPositionMode[0x100].AttributeItemPositions[TypeItemPositionData.Acceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxa]);
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x105].AttributeItemPositions[TypeItemPositionData.Acceleration], dataPositionMode[0x101].AttributeItemPositions[TypeItemPositionData.Acceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxa]);
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x106].AttributeItemPositions[TypeItemPositionData.Acceleration], dataPositionMode[0x102].AttributeItemPositions[TypeItemPositionData.Acceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxa]);
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x107].AttributeItemPositions[TypeItemPositionData.Acceleration], dataPositionMode[0x103].AttributeItemPositions[TypeItemPositionData.Acceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxa]);

                    // Only when 3 axes of direction can be set
                    if (CheckSettingPosition3() == true)
                    {
                        SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x10A].AttributeItemPositions[TypeItemPositionData.Acceleration], dataPositionMode[0x108].AttributeItemPositions[TypeItemPositionData.Acceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxa]);
                        SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x10B].AttributeItemPositions[TypeItemPositionData.Acceleration], dataPositionMode[0x109].AttributeItemPositions[TypeItemPositionData.Acceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxa]);
                    }
                }
                else
                {
                    dataPositionMode[0x104].AttributeItemPositions[TypeItemPositionData.Acceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    dataPositionMode[0x105].AttributeItemPositions[TypeItemPositionData.Acceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    dataPositionMode[0x106].AttributeItemPositions[TypeItemPositionData.Acceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    dataPositionMode[0x107].AttributeItemPositions[TypeItemPositionData.Acceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);

                    // Only when 3 axes of direction can be set
                    if (CheckSettingPosition3() == true)
                    {
                        dataPositionMode[0x10A].AttributeItemPositions[TypeItemPositionData.Acceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                        dataPositionMode[0x10B].AttributeItemPositions[TypeItemPositionData.Acceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    }
                }
            }
            if (dictinaryAttributePosition.ContainsKey(TypeItemPositionData.Deceleration) == true)
            {
                // Deceleration follows the same pairing and fallback as speed, keyed on Maxd.
                if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMaxd) && isCorrectionRangeValid)
                {
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x104].AttributeItemPositions[TypeItemPositionData.Deceleration], dataPositionMode[0x100].AttributeItemPositions[TypeItemPositionData.Deceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxd]);
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x105].AttributeItemPositions[TypeItemPositionData.Deceleration], dataPositionMode[0x101].AttributeItemPositions[TypeItemPositionData.Deceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxd]);
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x106].AttributeItemPositions[TypeItemPositionData.Deceleration], dataPositionMode[0x102].AttributeItemPositions[TypeItemPositionData.Deceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxd]);
                    SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x107].AttributeItemPositions[TypeItemPositionData.Deceleration], dataPositionMode[0x103].AttributeItemPositions[TypeItemPositionData.Deceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxd]);

                    // Only when 3 axes of direction can be set
                    if (CheckSettingPosition3() == true)
                    {
                        SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x10A].AttributeItemPositions[TypeItemPositionData.Deceleration], dataPositionMode[0x108].AttributeItemPositions[TypeItemPositionData.Deceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxd]);
                        SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(dataPositionMode[0x10B].AttributeItemPositions[TypeItemPositionData.Deceleration], dataPositionMode[0x109].AttributeItemPositions[TypeItemPositionData.Deceleration], dictionaryParameterUsedConvert[Resource_fll.SymbolMaxd]);
                    }
                }
                else
                {
                    dataPositionMode[0x104].AttributeItemPositions[TypeItemPositionData.Deceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    dataPositionMode[0x105].AttributeItemPositions[TypeItemPositionData.Deceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    dataPositionMode[0x106].AttributeItemPositions[TypeItemPositionData.Deceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    dataPositionMode[0x107].AttributeItemPositions[TypeItemPositionData.Deceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);

                    // Only when 3 axes of direction can be set
                    if (CheckSettingPosition3() == true)
                    {
                        dataPositionMode[0x10A].AttributeItemPositions[TypeItemPositionData.Deceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                        dataPositionMode[0x10B].AttributeItemPositions[TypeItemPositionData.Deceleration].ChangeRange(0, new int[] { 1 }, new int[] { 100 }, null, null);
                    }
                }
            }

            // Calculation range of pushing
            if (dictinaryAttributePosition.ContainsKey(TypeItemPositionData.Pushing) == true)
            {
                // Pushing uses 0 decimal places, or 3 on a rotation axis. This local shadows
                // nothing from the loop above because it is scoped to this block.
                int decimalPlacepart = 0;

                if (GetTypeAxisUnit(sequenceId) == TypeAxisUnit.Rotation)
                {
                    decimalPlacepart = 3;
                }

                // Real pushing ranges need Tcpc, Mxpp and Tcoa together, plus a valid correction
                // range; otherwise the 1..999 fallback applies.
                if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolTcpc) && dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMxpp) && dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolTcoa) && isCorrectionRangeValid)
                {
                    // The argument order here is the reverse of the percentage calls: the
                    // real-value entry comes first and the percentage entry second. The conversion
                    // factor and offset index alternate 0 and 1 between these calls.
                    SetAttributeRangeInformationRealPushingEc16Word(sequenceId, dataPositionMode[0x100].AttributeItemPositions[TypeItemPositionData.Pushing], dataPositionMode[0x104].AttributeItemPositions[TypeItemPositionData.Pushing], GetValueConversionFactorUsed(dictionaryParameterUsedConvert, 0), dictionaryParameterUsedConvert[Resource_fll.SymbolMxpp], GetValueConversionOffsetUsed(dictionaryParameterUsedConvert, 0), decimalPlacepart);
                    SetAttributeRangeInformationRealPushingEc16Word(sequenceId, dataPositionMode[0x101].AttributeItemPositions[TypeItemPositionData.Pushing], dataPositionMode[0x105].AttributeItemPositions[TypeItemPositionData.Pushing], GetValueConversionFactorUsed(dictionaryParameterUsedConvert, 1), dictionaryParameterUsedConvert[Resource_fll.SymbolMxpp], GetValueConversionOffsetUsed(dictionaryParameterUsedConvert, 1), decimalPlacepart);
                    SetAttributeRangeInformationRealPushingEc16Word(sequenceId, dataPositionMode[0x102].AttributeItemPositions[TypeItemPositionData.Pushing], dataPositionMode[0x106].AttributeItemPositions[TypeItemPositionData.Pushing], GetValueConversionFactorUsed(dictionaryParameterUsedConvert, 0), dictionaryParameterUsedConvert[Resource_fll.SymbolMxpp], GetValueConversionOffsetUsed(dictionaryParameterUsedConvert, 0), decimalPlacepart);
                    SetAttributeRangeInformationRealPushingEc16Word(sequenceId, dataPositionMode[0x103].AttributeItemPositions[TypeItemPositionData.Pushing], dataPositionMode[0x107].AttributeItemPositions[TypeItemPositionData.Pushing], GetValueConversionFactorUsed(dictionaryParameterUsedConvert, 1), dictionaryParameterUsedConvert[Resource_fll.SymbolMxpp], GetValueConversionOffsetUsed(dictionaryParameterUsedConvert, 1), decimalPlacepart);

                    // Only when 3 axes of direction can be set
                    if (CheckSettingPosition3() == true)
                    {
                        // Both three-position pushing entries use conversion index 2.
                        SetAttributeRangeInformationRealPushingEc16Word(sequenceId, dataPositionMode[0x108].AttributeItemPositions[TypeItemPositionData.Pushing], dataPositionMode[0x10A].AttributeItemPositions[TypeItemPositionData.Pushing], GetValueConversionFactorUsed(dictionaryParameterUsedConvert, 2), dictionaryParameterUsedConvert[Resource_fll.SymbolMxpp], GetValueConversionOffsetUsed(dictionaryParameterUsedConvert, 2), decimalPlacepart);
                        SetAttributeRangeInformationRealPushingEc16Word(sequenceId, dataPositionMode[0x109].AttributeItemPositions[TypeItemPositionData.Pushing], dataPositionMode[0x10B].AttributeItemPositions[TypeItemPositionData.Pushing], GetValueConversionFactorUsed(dictionaryParameterUsedConvert, 2), dictionaryParameterUsedConvert[Resource_fll.SymbolMxpp], GetValueConversionOffsetUsed(dictionaryParameterUsedConvert, 2), decimalPlacepart);
                    }
                }
                else
                {
                    // The fallback sets only the real-value pushing entries (0x100 to 0x103), to
                    // 1..999 at the axis scale. The percentage pushing entries are left as they
                    // are.
                    dataPositionMode[0x100].AttributeItemPositions[TypeItemPositionData.Pushing].ChangeRange(decimalPlacepart, new int[] { 1 }, new int[] { 999 }, null, null);
                    dataPositionMode[0x101].AttributeItemPositions[TypeItemPositionData.Pushing].ChangeRange(decimalPlacepart, new int[] { 1 }, new int[] { 999 }, null, null);
                    dataPositionMode[0x102].AttributeItemPositions[TypeItemPositionData.Pushing].ChangeRange(decimalPlacepart, new int[] { 1 }, new int[] { 999 }, null, null);
                    dataPositionMode[0x103].AttributeItemPositions[TypeItemPositionData.Pushing].ChangeRange(decimalPlacepart, new int[] { 1 }, new int[] { 999 }, null, null);

                    // Only when 3 axes of direction can be set
                    if (CheckSettingPosition3() == true)
                    {
                        dataPositionMode[0x108].AttributeItemPositions[TypeItemPositionData.Pushing].ChangeRange(decimalPlacepart, new int[] { 1 }, new int[] { 999 }, null, null);
                        dataPositionMode[0x109].AttributeItemPositions[TypeItemPositionData.Pushing].ChangeRange(decimalPlacepart, new int[] { 1 }, new int[] { 999 }, null, null);
                    }
                }
            }

            return dataPositionMode;
        }

        /// <summary>
        /// Fixed position information dictionary table range in EC 16-word mode
        /// </summary>
        /// <param name="sequenceId">Sequence ID</param>
        /// <param name="dataPosition">Array of position information</param>
        /// <param name="numberPosition">Number of position information array</param>
        /// <param name="position">Position value (optional)</param>
        /// <param name="dataPositionCorrection1">Correction value position information dictionary table 1</param>
        /// <param name="dataPositionCorrection2">Correction value position information dictionary table 2</param>
        /// <param name="informationParameter">Sequence parameter dictionary table for conversion</param>
        private void ChangeRangePositionEc16Word(
            string sequenceId,
            DataPosition dataPosition,
            int numberPosition,
            int? position,
            Dictionary<TypeItemPositionData, int> dataPositionCorrection1,
            Dictionary<TypeItemPositionData, int> dataPositionCorrection2,
            Dictionary<string, int> informationParameter)
        {
            // Middle positions have their own rule, and that rule needs both neighbour tables.
            // With either one missing, the code falls through to the general handling.
            if (CheckNumberPositionMiddleEc16Word(numberPosition) == true &&
                        dataPosition != null &&
                        dataPositionCorrection1 != null &&
                        dataPositionCorrection2 != null)
            {
                    ChangeRangePositionMiddleEc16Word(dataPosition, dataPositionCorrection1, dataPositionCorrection2, informationParameter);
                    return;
            }

            // The general handling needs a position value and a first neighbour that holds a
            // Position. Without these nothing is changed.
            if (
                (dataPosition != null) &&
                ((dataPositionCorrection1 != null) && (position.HasValue) && (dataPositionCorrection1.ContainsKey(TypeItemPositionData.Position) == true)))
            {
                // Existence flag of position information of the pushing operation operation amount of the previous section and the subsequent paragraph
                Boolean isExistPositionPushing = false;
                // Positioning width of the own position information
                int widthPositioning = 0;
                // Determine position information of pushing operating volume of previous corrected section and later corrected section
                try
                {
                    // The pushing text is parsed without its decimal point. Any parse failure
                    // falls into the empty catch and leaves isExistPositionPushing false and the
                    // width at 0.
                    if (Int64.Parse(RemoveDecimalPoint(dataPosition[TypeItemPositionData.Pushing], dataPosition.AttributeItemPositions[TypeItemPositionData.Pushing].DigitsDecimalPlaces)) != 0)
                    {
                        isExistPositionPushing = true;
                        // The positioning width is read only when this entry pushes; it is in the
                        // same scaled integer units as the positions.
                        widthPositioning = Int32.Parse(RemoveDecimalPoint(dataPosition[TypeItemPositionData.WidthPositioning], dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning].DigitsDecimalPlaces));
                    }
                }
                catch
                {
                }

                int[] maximumValue = null;
                int[] pushingValues = null;

                Dictionary<TypeItemPositionData, int> dataPositionCorrection10 = dataPositionCorrection1;
                Dictionary<TypeItemPositionData, int> dataPositionCorrection20 = dataPositionCorrection2;

                // If the second neighbour is a middle position, the roles of the two neighbours
                // swap. The 10 variable then always holds the middle one.
                if (dataPositionCorrection2 != null && dataPositionCorrection2.ContainsKey(TypeItemPositionData.Number))
                {
                    if (CheckNumberPositionMiddleEc16Word(dataPositionCorrection2[TypeItemPositionData.Number]) == true)
                    {
                        dataPositionCorrection10 = dataPositionCorrection2;
                        dataPositionCorrection20 = dataPositionCorrection1;
                    }
                }
                // Pushing existence flag
                Boolean isExistPushing = false;
                // Value of position information of previous correction
                int positionCorrection = 0;

                // When this entry pushes and the second neighbour has a Position, the non-middle
                // neighbour's position is used; otherwise the middle or first neighbour's position
                // is used.
                if (isExistPositionPushing == true &&
                    dataPositionCorrection2 != null && dataPositionCorrection2.ContainsKey(TypeItemPositionData.Position))
                {
                    positionCorrection = dataPositionCorrection20[TypeItemPositionData.Position];
                }
                else
                {
                    // This lookup assumes the chosen neighbour holds a Position key. For the first
                    // neighbour that was checked above.
                    positionCorrection = dataPositionCorrection10[TypeItemPositionData.Position];
                }

                // The smaller number (position information of corrected section) and the larger number (position information of corrected section)
                int minimumNumberPosition = 0;
                int maximumNumberPosition = 0;

                // Existence flag of position information of the paragraph before the pushing operation operation amount of correction and the paragraph after correction
                Boolean isExistMinimumPositionPushing = false;
                Boolean isExistMaxumumPositionPushing = false;

                // Sort front and back position information
                if (CheckNumberPositionBackwordEc16Word(numberPosition) == true)
                {
                    // For a backward entry, its own position is the upper one and the neighbour's
                    // is the lower one; only the upper side records that this entry pushes.
                    maximumNumberPosition = position.Value;
                    minimumNumberPosition = positionCorrection;
                    isExistMaxumumPositionPushing = isExistPositionPushing;
                }
                else
                {
                    // For a forward entry the sides are reversed: this entry is the lower one, and
                    // only the lower side records its pushing.
                    maximumNumberPosition = positionCorrection;
                    minimumNumberPosition = position.Value;
                    isExistMinimumPositionPushing = isExistPositionPushing;
                }

                if (informationParameter.ContainsKey(Resource_fll.SymbolLiml))
                {
                    // Liml bounds one side and Limm the other. The pushing flag of each side
                    // widens or narrows the range that GetRangePositionEc16Word returns.
                    pushingValues = GetRangePositionEc16Word(informationParameter[Resource_fll.SymbolLiml], isExistMaxumumPositionPushing, false);
                }

                if (informationParameter.ContainsKey(Resource_fll.SymbolLimm))
                {
                    maximumValue = GetRangePositionEc16Word(informationParameter[Resource_fll.SymbolLimm], isExistMinimumPositionPushing, true);
                }

                // Check for switching
                if (maximumNumberPosition <= minimumNumberPosition)
                {
                    // Set minimum value (0) if correction is enabled on both sides of position information
                    // Set the maximum value of minimum value of location information if correction for 1 on position information side
                    // Set maximum value if position information side fails to correct
                    int widthPositioningMinimum = (int)this.widthPositioningMinimum;
                    // The minimum width is stored at two-decimal scale, so it is multiplied by 10
                    // when the unit system uses three decimal places. For example, a minimum of 5
                    // becomes 50.
                    if(this.isUnitSystem == true)
                    {
                        widthPositioningMinimum *= 10;
                    }

                    // This list collects the neighbour positions. Its Min or Max is used only in
                    // the three-position case.
                    List<int> itmes = new List<int>();
                    itmes.Add(dataPositionCorrection10[TypeItemPositionData.Position]);
                    if(dataPositionCorrection20 != null)
                    {
                        itmes.Add(dataPositionCorrection20[TypeItemPositionData.Position]);
                    }

                    isExistPushing = false;
                    // Pushing counts as present if either neighbour table has a non-zero Pushing.
                    // Both tables must then hold that key.
                    if (dataPositionCorrection10 != null && dataPositionCorrection10[TypeItemPositionData.Pushing] != 0 ||
                        dataPositionCorrection20 != null && dataPositionCorrection20[TypeItemPositionData.Pushing] != 0)
                    {
                        isExistPushing = true;
                    }

                    var typeActuator = GetTypeActuator(informationParameter);
                    // Front position information
                    if (CheckNumberPositionBackwordEc16Word(numberPosition) == true)
                    {
                        if ((isExistPositionPushing == true) && isExistPushing == true)
                        {
                            // A pushing entry may overlap its neighbour by its own positioning
                            // width, less the minimum width. For example, an upper position of
                            // 10000, a width of 100 and a minimum of 10 give 10000 - 100 + 10 =
                            // 9910.
                            pushingValues = new int[] { maximumNumberPosition - widthPositioning + widthPositioningMinimum };
                        }
                        else
                        {
                            // Two-position or three-position extensions and wire actuators apply
                            // the same overlap bound, even when the neighbour does not push.
                            if ((typeFunctionalExtensionEc == TypeFunctionalExtensionEc.Position2Extension || typeActuator == TypeActuator.Wire || typeFunctionalExtensionEc == TypeFunctionalExtensionEc.Position3Extension) && isExistPositionPushing == true)
                            {
                                pushingValues = new int[] { maximumNumberPosition - widthPositioning + widthPositioningMinimum };
                            }

                            if (!isExistPositionPushing && CheckSettingPosition3()==true)
                            {
                                // In the three-position case, a non-pushing entry is capped at the
                                // smallest neighbour position rather than at a single neighbour.
                                maximumValue = new int[] { itmes.Min() };
                            }
                            else
                            {
                                maximumValue = new int[] { positionCorrection };
                            }
                        }

                    }
                    // Rear position information
                    else
                    {
                        if ((isExistPositionPushing == true) && isExistPushing == true)
                        {
                            // This mirrors the backward case: the bound is lower position + width
                            // - minimum. For example, 2000 + 100 - 10 = 2090.
                            maximumValue = new int[] { minimumNumberPosition + widthPositioning - widthPositioningMinimum };
                        }
                        else
                        {
                            if (!isExistPositionPushing && CheckSettingPosition3() == true)
                            {
                                // In the three-position case, a non-pushing entry is floored at
                                // the largest neighbour position.
                                pushingValues = new int[] { itmes.Max() };
                            }
                            else
                            {
                                pushingValues = new int[] { positionCorrection };
                            }

                            if ((typeFunctionalExtensionEc == TypeFunctionalExtensionEc.Position2Extension || 
                                 typeActuator == TypeActuator.Wire || 
                                 typeFunctionalExtensionEc == TypeFunctionalExtensionEc.Position3Extension) && 
                                isExistPositionPushing == true)
                            {
                                // Extensions and wire actuators also get the overlap cap on this
                                // side when this entry pushes.
                                maximumValue = new int[] { minimumNumberPosition + widthPositioning - widthPositioningMinimum };
                            }
                        }
                    }
                }

                // Fixed to new value

                dataPosition!.AttributeItemPositions[TypeItemPositionData.Position].ChangeRange(null, pushingValues, maximumValue, null, null);
            }
        }
#endregion
    }
}
