using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 抽象ファンクション層のポジション制御機能服の集合体。
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Builds one text row for each position entry that is kept, with one field per target
        /// item, from the position-table register values. is32Word selects the 32-bit register
        /// layout, isSourceSlaveMachine drops entries that have no speed, and digitDecimalPlace and
        /// formatPositionData override the item attributes. Missing values in the registers that
        /// are read cause an exception.
        /// </summary>
        private List<String> ConvertInformationPositionDataRegisterRc(Dictionary<String, ValueRegister[]> registerValueTblPos, Boolean is32Word, Boolean isSourceSlaveMachine = true, Int32? digitDecimalPlace = null, FormatPositionData? formatPositionData = null)
        {
            Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPositionNew = null; // 変更時はコピーを作成し、メンバに対して変更を行わないように変更
            Dictionary<TypeItemPositionData, AttributeItemPosition> attributeItemPositionDataNew = null;

            // Without an explicit format the member attribute table is copied, so changes made
            // here never reach the shared member; with a format the default attributes for that
            // format are used.
            if (!formatPositionData.HasValue)
            {
                dictionaryAttributeItemPositionNew = new Dictionary<TypeItemPositionData, AttributeItemPosition>(dictionaryAttributeItemPosition);
            }
            else
            {
                dictionaryAttributeItemPositionNew = GetAttributeItemPositionDefault(formatPositionData.Value);
            }
            // When a decimal-place override is given, every attribute is rebuilt with its own
            // copies of the limit arrays, so that changing a range afterwards cannot touch arrays
            // shared with the source table.
            if (!digitDecimalPlace.HasValue)
            {
                attributeItemPositionDataNew = new Dictionary<TypeItemPositionData, AttributeItemPosition>(dictionaryAttributeItemPositionNew);
            }
            else
            {
                attributeItemPositionDataNew = new Dictionary<TypeItemPositionData, AttributeItemPosition>();
                attributeItemPositionDataNew.Clear();

                foreach (TypeItemPositionData typeItemPositionData in dictionaryAttributeItemPositionNew.Keys)
                {
                    Int32[] registerRangeUseLowerLimit = new Int32[dictionaryAttributeItemPositionNew[typeItemPositionData].LowerLimitValues.GetLength(0)];
                    dictionaryAttributeItemPositionNew[typeItemPositionData].LowerLimitValues.CopyTo(registerRangeUseLowerLimit, 0);
                    Int32[] registerRangeUseUpperLimit = new Int32[dictionaryAttributeItemPositionNew[typeItemPositionData].UpperLimitValues.GetLength(0)];
                    dictionaryAttributeItemPositionNew[typeItemPositionData].UpperLimitValues.CopyTo(registerRangeUseUpperLimit, 0);
                    Int32[] registerRangeUseLowerRecommendation = new Int32[dictionaryAttributeItemPositionNew[typeItemPositionData].LowerRecommendationValues.GetLength(0)];
                    dictionaryAttributeItemPositionNew[typeItemPositionData].LowerRecommendationValues.CopyTo(registerRangeUseLowerRecommendation, 0);
                    Int32[] registerRangeUseUpperRecommendation = new Int32[dictionaryAttributeItemPositionNew[typeItemPositionData].UpperRecommendationValues.GetLength(0)];
                    dictionaryAttributeItemPositionNew[typeItemPositionData].UpperRecommendationValues.CopyTo(registerRangeUseUpperRecommendation, 0);

                    attributeItemPositionDataNew.Add(typeItemPositionData, new AttributeItemPosition(typeItemPositionData, dictionaryAttributeItemPositionNew[typeItemPositionData].TypeFormatData, dictionaryAttributeItemPositionNew[typeItemPositionData].MaximumLength, dictionaryAttributeItemPositionNew[typeItemPositionData].DigitsDecimalPlaces, registerRangeUseLowerLimit, registerRangeUseUpperLimit, registerRangeUseLowerRecommendation, registerRangeUseUpperRecommendation, dictionaryAttributeItemPositionNew[typeItemPositionData].CanWrite, dictionaryAttributeItemPositionNew[typeItemPositionData].CanTransfer, dictionaryAttributeItemPositionNew[typeItemPositionData].CountOffset));

                    // Only the length-type items (position, positioning width and the two zone
                    // bounds) follow the overridden number of decimal places; all other items keep
                    // their own digits.
                    if (typeItemPositionData == TypeItemPositionData.Position ||
                        typeItemPositionData == TypeItemPositionData.WidthPositioning ||
                        typeItemPositionData == TypeItemPositionData.ZonePlus ||
                        typeItemPositionData == TypeItemPositionData.ZoneMinus)
                    {
                        if (attributeItemPositionDataNew[typeItemPositionData].DigitsDecimalPlaces != digitDecimalPlace)
                        {
                            attributeItemPositionDataNew[typeItemPositionData].ChangeRange(digitDecimalPlace, null, null, null, null);   // autoのとき、桁が異なればAttributeItemPositionDataを上書きする。裏では負担はあるものの機能上は問題なし
                        }
                    }
                }
            }

            dictionaryAttributeItemPositionNew = attributeItemPositionDataNew;

            List<List<String>> listInformationData = new List<List<String>>();
            listInformationData.Clear();

            // The inching state comes from the global control flags. Their source is chosen by
            // priority: a virtual slave machine given by the driver layer, then the one created by
            // position control, and last, for the 32-bit layout only, the hexadecimal value in the
            // file header.
            Boolean isOperationInching = false;
            UInt32 value32Ctlf = 0;
            if (null != VirtualSlaveMachine)        // ドライバ機能層からの仮想スレーブマシン指定あり。
            {
                value32Ctlf = (UInt32)dictionarySystemParameter[Properties.Resource_fll.SymbolCtlf];
            }
            else if (null != virtualSlaveMachineFunctionControlPosition)        // ポジション制御機能で生成したインスタンスを、ドライバ機能層で指定
            {
                // Only the control-flag register is requested; if it is absent or has no entries,
                // the flags stay 0.
                Dictionary<String, ValueRegister[]> registerValueTblVisPrm = virtualSlaveMachineFunctionControlPosition.GetRegisters(8, new String[] { Properties.Resource_fll.SymbolCtlf });
                if (registerValueTblVisPrm.ContainsKey(Properties.Resource_fll.SymbolCtlf))
                {
                    if (registerValueTblVisPrm[Properties.Resource_fll.SymbolCtlf].GetLength(0) != 0)
                    {
                        value32Ctlf = registerValueTblVisPrm[Properties.Resource_fll.SymbolCtlf][0].Value.Value;
                    }
                }
            }
            else
            {
                if (is32Word)
                {
                    if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolCtlf))
                    {
                        // The header stores the control flags as hexadecimal text, and a value
                        // that cannot be parsed makes UInt32.Parse throw.
                        value32Ctlf = UInt32.Parse(dictionaryFileInformationHeader[Properties.Resource_fll.SymbolCtlf], System.Globalization.NumberStyles.HexNumber);
                    }
                }
            }
            if (1 == GetValueBitFlagControl(value32Ctlf, Properties.Resource_fll.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing, false))
            {
                isOperationInching = true;
            }


            // These registers must exist in the table before any entry is read. The 16-bit layout
            // keeps the flags in a combined register, while the 32-bit layout adds the
            // control-flag, extension, destination/wait and five user-comment registers.
            List<String> listSymbolCheckRegister = new List<String>();
            listSymbolCheckRegister.Clear();
            listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolPcmd);
            listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolVcmd);
            listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolAdcm);
            listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolPlow);
            listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolInp);
            listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolZnmp);
            listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolZnlp);
            if (!is32Word)
            {
                listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolCfcs);
            }
            else
            {
                listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolCtlf);
                listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolExt);
                listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolNpwt);
                listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolUcm1);
                listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolUcm2);
                listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolUcm3);
                listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolUcm4);
                listSymbolCheckRegister.Add(Properties.Resource_fll.SymbolUcm5);
                GetValueBitFlagControl(value32Ctlf, Properties.Resource_fll.BitSymbolExt0, LengthBitsExtractingDataControlFlag.ModeStop, false);
            }
            CheckExistanceSymbolRegister(registerValueTblPos, listSymbolCheckRegister, IdCategoryModbus.TablePosition);

            TypeItemPositionData[] listTargetTypeItemPositionData = GetTargetListTypeItemPositionData(formatPositionData, TypeListItemPositionData.All);

            // Only valid position numbers are visited, and an entry is included only when its
            // position register holds a value.
            foreach (Int32 numberPosition in GetNumberPositionEffectiveness(isSourceSlaveMachine))
            {
                if (registerValueTblPos[Properties.Resource_fll.SymbolPcmd][numberPosition].Value.HasValue)
                {
                    listInformationData.Add(new List<String>());
                    Int32 numberListInformationData = listInformationData.Count - 1;
                    listInformationData[numberListInformationData].Clear();

                    UInt32 value32Cfcs = 0;
                    if (!is32Word)
                    {
                        // In the 16-bit word layout the control flags sit in the upper half of the
                        // combined register, so they are shifted down before any bit is tested; in
                        // the 32-bit layout the whole control-flag register is used as is.
                        value32Cfcs = registerValueTblPos[Properties.Resource_fll.SymbolCfcs][numberPosition].Value.Value >> 16;
                    }
                    else
                    {
                        value32Cfcs = registerValueTblPos[Properties.Resource_fll.SymbolCtlf][numberPosition].Value.Value;
                    }
                    // The user-comment flag exists only in the 32-bit layout; in the 16-bit layout
                    // it stays 0, so every entry is treated as motion data.
                    UInt32 flagUcm = 0;
                    if (is32Word)
                    {
                        flagUcm = GetValueBitFlagControl(value32Cfcs, Properties.Resource_fll.BitSymbolUcm, LengthBitsExtractingDataControlFlag.FlagOperationPushing);
                    }

                    if (registerValueTblPos[Properties.Resource_fll.SymbolPcmd].GetLength(0) <= numberPosition)
                    {
                        throw new FormatException();
                    }

                    // When the user-comment flag is clear, an entry whose speed is missing or zero
                    // counts as unset: it is dropped when reading from the slave machine, and
                    // otherwise filled as a blank row so the row numbering stays continuous.
                    if (0 == flagUcm)
                    {
                        if (!registerValueTblPos[Properties.Resource_fll.SymbolVcmd][numberPosition].Value.HasValue || (registerValueTblPos[Properties.Resource_fll.SymbolVcmd][numberPosition].Value.HasValue && (registerValueTblPos[Properties.Resource_fll.SymbolVcmd][numberPosition].Value.Value == 0)))
                        {
                            // Entries with no speed read from the slave machine are not reported
                            // at all; the row added above is removed so that
                            // numberListInformationData stays in step with the list.
                            if (isSourceSlaveMachine)
                            {
                                listInformationData.RemoveAt(numberListInformationData);
                                continue;
                            }
                            // A blank row keeps the same column count as a full row: the number
                            // column carries the position number, the comment column carries the
                            // empty-comment text, and every other column is empty.
                            for (Int32 numberTargetItemPositionDataEmpty = 0; numberTargetItemPositionDataEmpty < listTargetTypeItemPositionData.GetLength(0); numberTargetItemPositionDataEmpty++)
                            {
                                if (listTargetTypeItemPositionData[numberTargetItemPositionDataEmpty] == 0)
                                {
                                    listInformationData[numberListInformationData].Add(numberPosition.ToString());
                                }
                                else if (listTargetTypeItemPositionData[numberTargetItemPositionDataEmpty] == TypeItemPositionData.Comment)
                                {
                                    listInformationData[numberListInformationData].Add(Properties.Resource_fll.StringEmptyCommentPosition);
                                }
                                else
                                {
                                    listInformationData[numberListInformationData].Add(String.Empty);
                                }
                            }
                            continue;
                        }
                    }

                    Byte boolPush = 0;
                    Byte boolDir = 0;
                    if (0 == flagUcm)
                    {
                        boolPush = (Byte)GetValueBitFlagControl(value32Cfcs, Properties.Resource_fll.BitSymbolPush, LengthBitsExtractingDataControlFlag.FlagOperationPushing);
                        boolDir = (Byte)GetValueBitFlagControl(value32Cfcs, Properties.Resource_fll.BitSymbolDir, LengthBitsExtractingDataControlFlag.FlagOperationPushing);
                        // When no virtual slave machine is involved and the 16-bit layout is used,
                        // the inching state is taken from each entry's own flags. Once it becomes
                        // true it stays true for the remaining entries.
                        if (null == VirtualSlaveMachine && null == virtualSlaveMachineFunctionControlPosition)
                        {
                            if (!is32Word)
                            {
                                if (1 == GetValueBitFlagControl(value32Cfcs, Properties.Resource_fll.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing))
                                {
                                    isOperationInching = true;
                                }
                            }
                        }
                    }

                    for (Int32 numberTargetItemPositionData = 0; numberTargetItemPositionData < listTargetTypeItemPositionData.GetLength(0); numberTargetItemPositionData++)
                    {
                        // Item type 0 is the number column and always holds the position number.
                        if (listTargetTypeItemPositionData[numberTargetItemPositionData] == 0)
                        {
                            listInformationData[numberListInformationData].Add(numberPosition.ToString());
                        }
                        else
                        {
                            if (is32Word)
                            {
                                // In user-comment mode the position registers hold comment text
                                // instead of motion values, so every motion column is written
                                // empty and the loop moves straight to the next column.
                                if (flagUcm != 0)
                                {
                                    switch (listTargetTypeItemPositionData[numberTargetItemPositionData])
                                    {
                                        case TypeItemPositionData.Position:
                                        case TypeItemPositionData.Speed:
                                        case TypeItemPositionData.Acceleration:
                                        case TypeItemPositionData.Deceleration:
                                        case TypeItemPositionData.Pushing:
                                        case TypeItemPositionData.Threshold:
                                        case TypeItemPositionData.WidthPositioning:
                                        case TypeItemPositionData.ZonePlus:
                                        case TypeItemPositionData.ZoneMinus:
                                        case TypeItemPositionData.LimitTorqueDrive:
                                        case TypeItemPositionData.SpeedPushing:
                                        case TypeItemPositionData.NumberDestination:
                                        case TypeItemPositionData.TimeWait:
                                            listInformationData[numberListInformationData].Add(String.Empty);
                                            continue;
                                        default:
                                            break;
                                    }
                                }
                            }

                            switch (listTargetTypeItemPositionData[numberTargetItemPositionData])
                            {
                                case TypeItemPositionData.ModeAccelerationDeceleration:
                                    // The bit-field items are read from the entry's control flags,
                                    // each with the field width that matches its item.
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(GetValueBitFlagControl(value32Cfcs, Properties.Resource_fll.BitSymbolMod0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported), dictionaryAttributeItemPositionNew[TypeItemPositionData.ModeAccelerationDeceleration]));
                                    break;
                                case TypeItemPositionData.TypeCoordinate:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(GetValueBitFlagControl(value32Cfcs, Properties.Resource_fll.BitSymbolInc, LengthBitsExtractingDataControlFlag.FlagOperationPushing), dictionaryAttributeItemPositionNew[TypeItemPositionData.TypeCoordinate]));
                                    break;
                                case TypeItemPositionData.NumberGainSet:
                                case TypeItemPositionData.LoadTransported:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(GetValueBitFlagControl(value32Cfcs, Properties.Resource_fll.BitSymbolGsl0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported), dictionaryAttributeItemPositionNew[listTargetTypeItemPositionData[numberTargetItemPositionData]]));
                                    break;
                                case TypeItemPositionData.ModeStop:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(GetValueBitFlagControl(value32Cfcs, Properties.Resource_fll.BitSymbolAso0, LengthBitsExtractingDataControlFlag.ModeStop), dictionaryAttributeItemPositionNew[TypeItemPositionData.ModeStop]));
                                    break;
                                case TypeItemPositionData.NumberVibrationControlSet:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(GetValueBitFlagControl(value32Cfcs, Properties.Resource_fll.BitSymbolNtc0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported), dictionaryAttributeItemPositionNew[TypeItemPositionData.NumberVibrationControlSet]));
                                    break;
                                case TypeItemPositionData.NumberCollisionDetectionParameterSet:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(GetValueBitFlagControl(value32Cfcs, Properties.Resource_fll.BitSymbolCdp0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported), dictionaryAttributeItemPositionNew[TypeItemPositionData.NumberCollisionDetectionParameterSet]));
                                    break;
                                case TypeItemPositionData.ModePositionData:
                                    // The position-data mode column shows the user-comment flag
                                    // itself.
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(flagUcm, dictionaryAttributeItemPositionNew[TypeItemPositionData.ModePositionData]));
                                    break;
                                case TypeItemPositionData.Comment:
                                    {
                                        String comment = String.Empty;

                                        if (is32Word)
                                        {
                                            List<UInt32> listValue32 = new List<UInt32>();
                                            listValue32.Clear();
                                            // In user-comment mode the comment is built from
                                            // fourteen registers in this fixed order, the
                                            // position-data registers followed by the five comment
                                            // registers; otherwise only the five comment registers
                                            // are used. Changing the order changes the decoded
                                            // text.
                                            if (flagUcm != 0)
                                            {
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolPcmd][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolInp][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolVcmd][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolZnmp][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolZnlp][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolAdcm][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolPlow][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolExt][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolNpwt][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolUcm1][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolUcm2][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolUcm3][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolUcm4][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolUcm5][numberPosition].Value.Value);
                                            }
                                            else
                                            {
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolUcm1][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolUcm2][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolUcm3][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolUcm4][numberPosition].Value.Value);
                                                listValue32.Add(registerValueTblPos[Properties.Resource_fll.SymbolUcm5][numberPosition].Value.Value);
                                            }
                                            comment = ConvertDataPositionDataRegisterString(listValue32.ToArray(), dictionaryAttributeItemPositionNew[TypeItemPositionData.Comment]);
                                        }
                                        // The text is cut at the first NUL character, so any
                                        // padding after the comment is left out, and the result is
                                        // wrapped in double quotes so that commas inside a comment
                                        // do not split the field.
                                        listInformationData[numberListInformationData].Add(Properties.Resource_fll.StringDoubleQuotation + (comment.Split('\0')[0]) + Properties.Resource_fll.StringDoubleQuotation);
                                    }
                                    break;
                                case TypeItemPositionData.Position:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(registerValueTblPos[Properties.Resource_fll.SymbolPcmd][numberPosition].Value.Value, dictionaryAttributeItemPositionNew[TypeItemPositionData.Position]));
                                    break;
                                case TypeItemPositionData.Speed:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(registerValueTblPos[Properties.Resource_fll.SymbolVcmd][numberPosition].Value.Value, dictionaryAttributeItemPositionNew[TypeItemPositionData.Speed]));
                                    break;
                                case TypeItemPositionData.Acceleration:
                                    // The high 16 bits of the acceleration/deceleration register
                                    // hold the acceleration value, so the shift drops the
                                    // deceleration half.
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(registerValueTblPos[Properties.Resource_fll.SymbolAdcm][numberPosition].Value.Value >> 16, dictionaryAttributeItemPositionNew[TypeItemPositionData.Acceleration]));
                                    break;
                                case TypeItemPositionData.Deceleration:
                                    // The low 16 bits of the same acceleration/deceleration
                                    // register hold the deceleration value; for example 0x00640032
                                    // yields 100 for acceleration and 50 for deceleration.
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(registerValueTblPos[Properties.Resource_fll.SymbolAdcm][numberPosition].Value.Value & 0xFFFF, dictionaryAttributeItemPositionNew[TypeItemPositionData.Acceleration]));
                                    break;
                                case TypeItemPositionData.Pushing:
                                    // When pushing is set up in newtons, the upper 16 bits of the
                                    // pushing register are used directly, and scaled by 10 for the
                                    // two-digit newton unit; for example a raw value of 25 becomes
                                    // 250.
                                    if (pushingSupportUnitReal == SupportUnitReal.UnitNewton)
                                    {
                                        UInt32 pushingValueNewton = registerValueTblPos[Properties.Resource_fll.SymbolPlow][numberPosition].Value.Value >> 16;
                                        if (typeUnitForce == TypeUnitForce.Digit2Newton)
                                        {
                                            pushingValueNewton = pushingValueNewton * 10;
                                        }
                                        listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(pushingValueNewton, dictionaryAttributeItemPositionNew[TypeItemPositionData.Pushing]));
                                    }
                                    else
                                    {
                                        // In percentage mode a pushing value is only shown when
                                        // the push flag of this entry is set; otherwise the column
                                        // reads 0 whatever the register holds.
                                        if (0 == boolPush)
                                        {
                                            listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(0, dictionaryAttributeItemPositionNew[TypeItemPositionData.Pushing]));
                                        }
                                        else
                                        {
                                            // The raw pushing value is converted to a rounded
                                            // percentage on a base of 255.
                                            listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric((UInt32)ConvertValueRealPercentage((registerValueTblPos[Properties.Resource_fll.SymbolPlow][numberPosition].Value.Value >> 16), 255, true, PatternAdjustUnit.Round), dictionaryAttributeItemPositionNew[TypeItemPositionData.Pushing]));
                                        }
                                    }
                                    break;
                                case TypeItemPositionData.PushingUnitReal:
                                    {
                                        UInt32 pushingValue = 0;
                                        // The real-unit pushing value stays 0 unless the push flag
                                        // is set, and it is then converted through the maximum
                                        // pushing parameters of the system.
                                        if (1 == boolPush)
                                        {
                                            pushingValue = (UInt32)ConvertValueRealPercentage((registerValueTblPos[Properties.Resource_fll.SymbolPlow][numberPosition].Value.Value >> 16), 255, true, PatternAdjustUnit.Round);
                                        }
                                        listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric((UInt32)ConvertThresholdPushingUnitReal(pushingValue, dictionarySystemParameter[Properties.Resource_fll.SymbolMxpp], dictionarySystemParameter[Properties.Resource_fll.SymbolMxpf]), dictionaryAttributeItemPositionNew[TypeItemPositionData.PushingUnitReal]));
                                    }
                                    break;
                                case TypeItemPositionData.Threshold:
                                    // The threshold uses the low 16 bits of the same register
                                    // whose high 16 bits hold the pushing value, and it follows
                                    // the same newton scaling rule.
                                    if (thresholdSupportUnitReal == SupportUnitReal.UnitNewton)
                                    {
                                        UInt32 thresholdValueNewton = registerValueTblPos[Properties.Resource_fll.SymbolPlow][numberPosition].Value.Value & 0xFFFF;
                                        if (typeUnitForce == TypeUnitForce.Digit2Newton)
                                        {
                                            thresholdValueNewton = thresholdValueNewton * 10;
                                        }
                                        listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(thresholdValueNewton, dictionaryAttributeItemPositionNew[TypeItemPositionData.Pushing]));
                                    }
                                    else
                                    {
                                        listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric((UInt32)ConvertValueRealPercentage((registerValueTblPos[Properties.Resource_fll.SymbolPlow][numberPosition].Value.Value & 0xFFFF), 255, true, PatternAdjustUnit.Round), dictionaryAttributeItemPositionNew[TypeItemPositionData.Threshold]));
                                    }
                                    break;
                                case TypeItemPositionData.ThresholdUnitReal:
                                    {
                                        // The threshold is converted to a percentage without
                                        // checking the push flag, unlike the pushing value.
                                        UInt32 thresholdValue = (UInt32)ConvertValueRealPercentage((registerValueTblPos[Properties.Resource_fll.SymbolPlow][numberPosition].Value.Value & 0xFFFF), 255, true, PatternAdjustUnit.Round);
                                        listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric((UInt32)ConvertThresholdPushingUnitReal(thresholdValue, dictionarySystemParameter[Properties.Resource_fll.SymbolMxpp], dictionarySystemParameter[Properties.Resource_fll.SymbolMxpf]), dictionaryAttributeItemPositionNew[TypeItemPositionData.PushingUnitReal]));
                                    }
                                    break;
                                case TypeItemPositionData.WidthPositioning:
                                    {
                                        Int32 value32Inp = (Int32)registerValueTblPos[Properties.Resource_fll.SymbolInp][numberPosition].Value.Value;
                                        // The positioning-width register is read as a signed
                                        // value, formatted as hexadecimal text and parsed back as
                                        // an unsigned number before it is converted.
                                        String valueWidthPositioning = ConvertDataPositionDataRegisterNumeric(UInt32.Parse(value32Inp.ToString(Properties.Resource_fll.HexadecimalFormatString004), System.Globalization.NumberStyles.HexNumber), dictionaryAttributeItemPositionNew[TypeItemPositionData.WidthPositioning]);
                                        // A minus sign is put in front of the positioning width
                                        // only for a pushing entry with the direction flag clear,
                                        // and only while the controller is not in inching
                                        // operation.
                                        if (boolPush == 1 && boolDir == 0 && isOperationInching == false)
                                        {
                                            valueWidthPositioning = Properties.Resource_fll.StringMinus + valueWidthPositioning;
                                        }
                                        listInformationData[numberListInformationData].Add(valueWidthPositioning);
                                    }
                                    break;
                                case TypeItemPositionData.ZonePlus:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(registerValueTblPos[Properties.Resource_fll.SymbolZnmp][numberPosition].Value.Value, dictionaryAttributeItemPositionNew[TypeItemPositionData.ZonePlus]));
                                    break;
                                case TypeItemPositionData.ZoneMinus:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(registerValueTblPos[Properties.Resource_fll.SymbolZnlp][numberPosition].Value.Value, dictionaryAttributeItemPositionNew[TypeItemPositionData.ZoneMinus]));
                                    break;
                                case TypeItemPositionData.LimitTorqueDrive:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric((UInt32)ConvertValueRealPercentage((registerValueTblPos[Properties.Resource_fll.SymbolExt][numberPosition].Value.Value & 0xFFFF), 255, true, PatternAdjustUnit.Round), dictionaryAttributeItemPositionNew[TypeItemPositionData.LimitTorqueDrive]));
                                    break;
                                case TypeItemPositionData.SpeedPushing:
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(registerValueTblPos[Properties.Resource_fll.SymbolExt][numberPosition].Value.Value, dictionaryAttributeItemPositionNew[TypeItemPositionData.SpeedPushing]));
                                    break;
                                case TypeItemPositionData.NumberDestination:
                                    {
                                        // The upper 16 bits of this register hold the destination
                                        // number and the lower 16 bits hold the wait time; a
                                        // destination of 0xFFFF means none, and it is written as
                                        // an empty column.
                                        UInt32 value32Npwt = registerValueTblPos[Properties.Resource_fll.SymbolNpwt][numberPosition].Value.Value >> 16;
                                        if (value32Npwt == UInt16.MaxValue)
                                        {
                                            listInformationData[numberListInformationData].Add("");
                                        }
                                        else
                                        {
                                            listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(value32Npwt, dictionaryAttributeItemPositionNew[TypeItemPositionData.NumberDestination]));
                                        }
                                    }
                                    break;
                                case TypeItemPositionData.TimeWait:
                                    // The wait time is taken from the lower 16 bits of the
                                    // register that also holds the destination number.
                                    listInformationData[numberListInformationData].Add(ConvertDataPositionDataRegisterNumeric(registerValueTblPos[Properties.Resource_fll.SymbolNpwt][numberPosition].Value.Value & 0xFFFF, dictionaryAttributeItemPositionNew[TypeItemPositionData.TimeWait]));
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            // Each entry becomes one comma-joined text row, kept in the order of the position
            // numbers.
            List<String> informationData = new List<String>();
            informationData.Clear();
            foreach (List<String> informationPosition in listInformationData)
            {
                informationData.Add(String.Join(Properties.Resource_fll.StringComma, informationPosition));
            }

            return informationData;
        }
    }
}
