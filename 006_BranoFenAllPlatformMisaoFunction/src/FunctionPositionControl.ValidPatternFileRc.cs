using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>开发库功能类</summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        /// <summary>获取填入了有效值的模式字符串值</summary>
        /// <param name="attributeItemPosition">属性值数据</param>
        /// <param name="isRecommendation">是否是推荐范围值</param>
        /// <returns>模式字符串值</returns>
        private string GetPatternValidValue(AttributeItemPosition attributeItemPosition, bool isRecommendation = false)
        {
            // Formats other than binary, decimal and hexadecimal return an empty pattern.
            string valueReturn = string.Empty;

            // 输入项目的数据格式是"十进制"/"二进制"/"十六进制"
            if ((TypeFormatData.Binary == attributeItemPosition.TypeFormatData) || (TypeFormatData.Decimal == attributeItemPosition.TypeFormatData) || (TypeFormatData.Hexadecimal == attributeItemPosition.TypeFormatData))
            {
                // 最大值最小值
                int[]? upper = null;
                int[]? lower = null;
                if (true == isRecommendation)
                {
                    // 推荐范围值
                    upper = attributeItemPosition.UpperRecommendationValues;
                    lower = attributeItemPosition.LowerRecommendationValues;
                }
                else
                {
                    // 输入范围值
                    upper = attributeItemPosition.UpperLimitValues;
                    lower = attributeItemPosition.LowerLimitValues;
                }

                // 输入范围列表
                List<string> listRange = [];
                listRange.Clear();
                // 循环(根据范围数量数)
                for (int index = 0; index < upper!.GetLength(0); index++)
                {
                    // 显示字符串值
                    string valueMaximum = string.Empty;
                    string valueMinimum = string.Empty;
                    string valueBackup = string.Empty;

                    // "十六进制"时
                    if (TypeFormatData.Hexadecimal == attributeItemPosition.TypeFormatData)
                    {
                        // 格式变换
                        valueMaximum = upper[index].ToString(string.Join(string.Empty, [Resource_fll.HexadecimalFormatString005, attributeItemPosition.DigitsInteger]));
                        // 格式变换
                        valueMinimum = lower![index].ToString(string.Join(string.Empty, [Resource_fll.HexadecimalFormatString005, attributeItemPosition.DigitsInteger]));
                        // The offset array may be shorter than the range list. Ranges beyond its
                        // length get no backup value and so never use the repeat form.
                        if (attributeItemPosition.CountOffset is not null && (index < attributeItemPosition.CountOffset.Length))
                        {
                            // 格式变换
                            valueBackup = attributeItemPosition.CountOffset[index].ToString(string.Join(string.Empty, [Resource_fll.HexadecimalFormatString005, attributeItemPosition.DigitsInteger]));
                        }
                    }
                    // "二进制"时
                    else if (TypeFormatData.Binary == attributeItemPosition.TypeFormatData)
                    {
                        // 格式变换
                        valueMaximum = Convert.ToString(upper[index], 2);
                        valueMinimum = Convert.ToString(lower![index], 2);
                        // 不短的部分以"0"填充
                        valueMaximum = valueMaximum.PadLeft(attributeItemPosition.DigitsInteger, '0');
                        valueMinimum = valueMinimum.PadLeft(attributeItemPosition.DigitsInteger, '0');
                        if (attributeItemPosition.CountOffset is not null && (index < attributeItemPosition.CountOffset.Length))
                        {
                            // 格式变换
                            valueBackup = Convert.ToString(attributeItemPosition.CountOffset[index], 2);
                            // 不短的部分以"0"填充
                            valueBackup = valueBackup.PadLeft(attributeItemPosition.DigitsInteger, '0');
                        }
                    }
                    // "十进制"时
                    else
                    {
                        // 格式变换(小数指定)
                        valueMaximum = GetStringValueCalculatedDigitsDecimalPlaces(upper[index], attributeItemPosition.DigitsDecimalPlaces);
                        valueMinimum = GetStringValueCalculatedDigitsDecimalPlaces(lower![index], attributeItemPosition.DigitsDecimalPlaces);
                        if (attributeItemPosition.CountOffset is not null && (index < attributeItemPosition.CountOffset.Length))
                        {
                            // 格式变换(小数指定)
                            valueBackup = GetStringValueCalculatedDigitsDecimalPlaces(attributeItemPosition.CountOffset[index], attributeItemPosition.DigitsDecimalPlaces);
                        }
                    }

                    // "反复数"有设定时
                    if ((valueMinimum != string.Empty) && (valueBackup != string.Empty) && (attributeItemPosition.CountRepeat is not null && (index < attributeItemPosition.CountRepeat.Length)))
                    {
                        // 最小值:后退量:"反复数"
                        listRange.Add(string.Join(Resource_fll.StringColon, [valueMinimum, valueBackup, attributeItemPosition.CountRepeat[index].ToString()]));
                    }
                    // 最终可设定位置以外的情况
                    else if (attributeItemPosition.TypeItemPositionData != TypeItemPositionData.NumberDestination || index != (upper.GetLength(0)-1))
                    {
                        // 最大值与最小值相同时
                        if (valueMaximum == valueMinimum)
                        {
                            // 最小值(显示1个)
                            listRange.Add(valueMaximum);
                        }
                        // 最大值与最小值不相同时
                        else
                        {
                            // 最小值(-)最大值
                            listRange.Add(string.Join(Resource_fll.StringInputRangeJoin, [valueMinimum, valueMaximum]));
                        }
                    }
                }

                // 输入范围
                valueReturn = string.Join(Resource_fll.StringSemicolon, listRange);
            }

            return valueReturn;
        }

        /// <summary>获取移动方式是相对坐标系且绝对传送类型为开时的定位数据设定结果(RC32字)</summary>
        /// <param name="dataPosition">定位数据</param>
        /// <param name="valuePositionSetting">定位设定项目值</param>
        /// <param name="valueWidthPositioningSetting">宽幅定位设定项目值</param>
        /// <param name="listResult">返回检查定位数据返回以外的检查结果列表</param>
        /// <param name="is32Word">是否是RC32字</param>
        /// <returns>定位数据设定结果</returns>
        private void SetDataPositionValuePositionAndWidthPositioningRc(DataPosition dataPosition, string? valuePositionSetting, string? valueWidthPositioningSetting, List<DataCheckResult> listResult, bool is32Word)
        {
            CodeResultCheckDataPosition resultCodePosition;
            CodeResultCheckDataPosition resultCodeWidthPositioning;
            // Without a positioner, range adjustment and the mode-specific result codes are all
            // skipped, and only the plain pattern results are added.
            if (VirtualSlaveMachine is not null)
            {
                // 定位器
                if (null != dataPosition[TypeItemPositionData.TypeCoordinate])
                {
                    // 相对位置坐标系时
                    if (dataPosition[TypeItemPositionData.TypeCoordinate] == 1.ToString())
                    {
                        // 范围上限的显示的取得
                        int[]? upperLimitValue = null;
                        int[]? lowerLimitValue = null;
                        // Only a single range entry is produced here, while the other branch keeps
                        // one entry per range of the position attribute.
                        if (isModeRotationalIndex)
                        {
                            // 为了简化Model机型的情况时代替提取进行设定
                            upperLimitValue = [RadianMax];
                            // The rotational index range is built in whole units and then scaled
                            // to register units in the loop below.
                            lowerLimitValue = [-360];

                            // 定位数据按小数部分数*10(10倍按小数部分数)
                            for (int index = 0; index < dataPosition.AttributeItemPositions[TypeItemPositionData.Position].DigitsDecimalPlaces; index++)
                            {
                                // Each decimal place multiplies by 10. With 2 decimal places, -360
                                // becomes -36000 and RadianMax becomes RadianMax * 100. The loop
                                // runs zero times when there are no decimal places.
                                upperLimitValue[0] *= 10;
                                lowerLimitValue[0] *= 10;
                            }
                        }
                        else
                        {
                            // 取出上限,最小值(取出范围上限,范围下限之差)
                            upperLimitValue = new int[dataPosition.AttributeItemPositions[TypeItemPositionData.Position].UpperLimitValues!.GetLength(0)];
                            // The upper and lower limit arrays are expected to have the same
                            // length. The loop below indexes the lower array by the length of the
                            // upper array.
                            lowerLimitValue = new int[dataPosition.AttributeItemPositions[TypeItemPositionData.Position].LowerLimitValues!.GetLength(0)];
                            // 最大值与最小值扩大界限
                            for (int index = 0; index < upperLimitValue.GetLength(0); index++)
                            {
                                // In relative mode the allowed move is the full span of the
                                // absolute range in either direction. For example, absolute limits
                                // 0 to 30000 give relative limits -30000 to 30000.
                                upperLimitValue[index] = dataPosition.AttributeItemPositions[TypeItemPositionData.Position].UpperLimitValues![index] - dataPosition.AttributeItemPositions[TypeItemPositionData.Position].LowerLimitValues![index];
                                // The lower bound mirrors the upper bound, so the relative range
                                // is always symmetric around zero.
                                lowerLimitValue[index] = upperLimitValue[index] * -1;
                            }
                        }

                        if (upperLimitValue is not null)
                        {
                            // 范围上限
                            upperLimitValue = AdjustLimitValueRc(dictionaryAttributeItemPositionDefault[TypeItemPositionData.Position], upperLimitValue, dataPosition.AttributeItemPositions[TypeItemPositionData.Position].DigitsDecimalPlaces, true);
                        }
                        if (lowerLimitValue is not null)
                        {
                            // 范围下限
                            lowerLimitValue = AdjustLimitValueRc(dictionaryAttributeItemPositionDefault[TypeItemPositionData.Position], lowerLimitValue, dataPosition.AttributeItemPositions[TypeItemPositionData.Position].DigitsDecimalPlaces, false);
                        }
                        // 范围规定及输入
                        dataPosition.AttributeItemPositions[TypeItemPositionData.Position].ChangeRange(null, lowerLimitValue, upperLimitValue);
                    }
                }
            }

            // 定位设定在全部检查之后
            resultCodePosition = SetDataPositionItem(dataPosition, TypeItemPositionData.Position, valuePositionSetting);
            resultCodeWidthPositioning = SetDataPositionItem(dataPosition, TypeItemPositionData.WidthPositioning, valueWidthPositioningSetting);

            // 是定位器的情况
            if (VirtualSlaveMachine is not null)
            {
                // 移动方式是相对坐标系且绝对传送类型为开时(定位器Ver2.30新机能)
                bool isUnitSystemDefault = false;
                uint ctlf = 0;
                // The system parameter is unboxed straight to uint. The dictionary must hold a
                // uint under this symbol, or the cast throws.
                ctlf = (uint)dictionarySystemParameter[Resource_fll.SymbolCtlf];
                // 如果系统定位绝对传送指令标志位是开
                if (1 == GetValueBitFlagControl(ctlf, Resource_fll.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing))
                {
                    isUnitSystemDefault = true;
                }
                string? typeCoordinateString = dataPosition[TypeItemPositionData.TypeCoordinate];
                string? pushingString = dataPosition[TypeItemPositionData.Pushing];
                // This branch is the absolute coordinate mode with pushing active while the SPOS
                // flag is off. Here position and width are checked together, and width errors get
                // the pushing-specific codes.
                if (false == isUnitSystemDefault && typeCoordinateString is not null && pushingString is not null &&
                    (typeCoordinateString == "0") && (pushingString != "0"))
                {
                    AddResultSetInstanceDataPositionPatternNormal(listResult, resultCodePosition, string.Empty, TypeItemPositionData.Position);
                    if (CodeResultCheckDataPosition.Normal != resultCodeWidthPositioning)
                    {
                        if (CodeResultCheckDataPosition.BelowingMinimumValue == resultCodeWidthPositioning)
                        {
                            // Limit errors are reported with the first range's limit converted to
                            // display text. Other error kinds fall back to the generic code with
                            // the item name.
                            AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.BelowingMinimumValueAbsoluteConventionalPushingDataWidthPositioning, string.Empty, ConvertDataPositionDataRegisterNumeric((uint)dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning].LowerLimitValues![0], dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning]));
                        }
                        else if (CodeResultCheckDataPosition.ExceedingMaximumValue == resultCodeWidthPositioning)
                        {
                            AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.ExceedingMaximumValueAbsoluteConventionalPushingDataWidthPositioning, string.Empty, ConvertDataPositionDataRegisterNumeric((uint)dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning].UpperLimitValues![0], dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning]));
                        }
                        else
                        {
                            AddResultSetInstanceDataPosition(listResult, resultCodeWidthPositioning, string.Empty, LowercaseFirstLetter(TypeItemPositionData.WidthPositioning.ToString()));
                        }
                    }

                    // 关系检查
                    if ((CodeResultCheckDataPosition.Normal == resultCodePosition) && (CodeResultCheckDataPosition.Normal == resultCodeWidthPositioning))
                    {
                        uint value_position = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.Position]!, dataPosition.AttributeItemPositions[TypeItemPositionData.Position]);
                        uint value_width_positioning = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.WidthPositioning]!, dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                        // 根据比特数截取
                        string value_position_add_width_positioning = ConvertDataPositionDataRegisterNumeric(value_position + value_width_positioning, dataPosition.AttributeItemPositions[TypeItemPositionData.Position]);
                        // This check runs only when both items passed individually. Otherwise
                        // their separate error results already describe the problem and a combined
                        // check would add a second, misleading entry.
                        if (false == dataPosition.CheckRangeValue(TypeItemPositionData.Position, value_position_add_width_positioning))
                        {
                            // The uint sum is reinterpreted as a signed int, so a negative
                            // position stored in two's complement still compares as negative
                            // against the lower limit. For example, position -100 (4294967196)
                            // plus width 50 casts to -50. Without the cast, every negative sum
                            // would look larger than any limit and be reported as exceeding the
                            // maximum.
                            if ((int)(value_position + value_width_positioning) < dataPosition.AttributeItemPositions[TypeItemPositionData.Position].LowerLimitValues![0])
                            {
                                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.BelowingMinimumValuePositionAbsoluteConventionalPushingDataPositionPlusWidthPositioning, string.Empty, ConvertDataPositionDataRegisterNumeric((uint)dataPosition.AttributeItemPositions[TypeItemPositionData.Position].LowerLimitValues![0], dataPosition.AttributeItemPositions[TypeItemPositionData.Position]));
                            }
                            else
                            {
                                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.ExceedingMaximumValuePositionAbsoluteConventionalPushingDataPositionPlusWidthPositioning, string.Empty, ConvertDataPositionDataRegisterNumeric((uint)dataPosition.AttributeItemPositions[TypeItemPositionData.Position].UpperLimitValues![0], dataPosition.AttributeItemPositions[TypeItemPositionData.Position]));
                            }
                            // On a combined range failure no further results are added for this
                            // entry. Any later relational check depends on this early exit.
                            return;
                        }
                    }
                }
                else
                {
                    // 小数指定的定位的情况
                    if ((dataPosition[TypeItemPositionData.TypeCoordinate] is not null) && (dataPosition[TypeItemPositionData.TypeCoordinate] == 1.ToString()) &&
                        (false == isModeRotationalIndex) && isUnitSystem)
                    {
                        // 定位
                        if (CodeResultCheckDataPosition.Normal != resultCodePosition)
                        {
                            if (CodeResultCheckDataPosition.BelowingMinimumValue == resultCodePosition)
                            {
                                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.BelowingMinimumValueRelativeNotModeIndexUnit1000DataPosition, string.Empty, ConvertDataPositionDataRegisterNumeric((uint)dataPosition.AttributeItemPositions[TypeItemPositionData.Position].LowerLimitValues![0], dataPosition.AttributeItemPositions[TypeItemPositionData.Position]));
                            }
                            else if (CodeResultCheckDataPosition.ExceedingMaximumValue == resultCodePosition)
                            {
                                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.ExceedingMaximumValueRelativeNotModeIndexUnit1000DataPosition, string.Empty, ConvertDataPositionDataRegisterNumeric((uint)dataPosition.AttributeItemPositions[TypeItemPositionData.Position].UpperLimitValues![0], dataPosition.AttributeItemPositions[TypeItemPositionData.Position]));
                            }
                            else
                            {
                                AddResultSetInstanceDataPosition(listResult, resultCodePosition, string.Empty, LowercaseFirstLetter(TypeItemPositionData.Position.ToString()));
                            }
                        }
                        // 宽幅定位
                        AddResultSetInstanceDataPositionPatternNormal(listResult, resultCodeWidthPositioning, string.Empty, TypeItemPositionData.WidthPositioning);

                        // 相对坐标系&不是Model机型!拘於小数指定的定位,结束定位设定处理
                        return;
                    }

                    // Relative mode with the SPOS flag on: only width errors get the dedicated
                    // codes, and position is reported normally.
                    if ((null != dataPosition[TypeItemPositionData.TypeCoordinate]) && (1.ToString() == dataPosition[TypeItemPositionData.TypeCoordinate]!) && isUnitSystemDefault)
                    {
                        AddResultSetInstanceDataPositionPatternNormal(listResult, resultCodePosition, string.Empty, TypeItemPositionData.Position);
                        if (CodeResultCheckDataPosition.Normal != resultCodeWidthPositioning)
                        {
                            // 宽幅定位
                            if (CodeResultCheckDataPosition.BelowingMinimumValue == resultCodeWidthPositioning)
                            {
                                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.BelowingMinimumValueRelativeSepDataWidthPositioning, string.Empty, ConvertDataPositionDataRegisterNumeric((uint)dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning].LowerLimitValues![0], dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning]));
                            }
                            else if (CodeResultCheckDataPosition.ExceedingMaximumValue == resultCodeWidthPositioning)
                            {
                                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.ExceedingMaximumValueRelativeSepDataWidthPositioning, string.Empty, ConvertDataPositionDataRegisterNumeric((uint)dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning].UpperLimitValues![0], dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning]));
                            }
                            else
                            {
                                AddResultSetInstanceDataPosition(listResult, resultCodeWidthPositioning, string.Empty, LowercaseFirstLetter(TypeItemPositionData.WidthPositioning.ToString()));
                            }
                        }
                        return;
                    }
                    else
                    {
                        // 定位
                        AddResultSetInstanceDataPositionPatternNormal(listResult, resultCodePosition, string.Empty, TypeItemPositionData.Position);
                        // 宽幅定位
                        AddResultSetInstanceDataPositionPatternNormal(listResult, resultCodeWidthPositioning, string.Empty, TypeItemPositionData.WidthPositioning);
                        return;
                    }
                }
            }
            else
            {
                // 定位
                AddResultSetInstanceDataPositionPatternNormal(listResult, resultCodePosition, string.Empty, TypeItemPositionData.Position);
                // 宽幅定位
                AddResultSetInstanceDataPositionPatternNormal(listResult, resultCodeWidthPositioning, string.Empty, TypeItemPositionData.WidthPositioning);
            }
        }

        /// <summary>创建定位数据文件取得RC定位数据列表</summary>
        /// <param name="listDataPositionNormal">定位数据列表</param>
        /// <returns>RC定位数据列表</returns>
        private List<string> CreateDataPositionFileRc(List<string> listDataPositionNormal)
        {
            List<string> listDataPositionReturn = [];
            listDataPositionReturn.Clear();

            // 定位数据取得
            TypeItemPositionData[] listTypeItemPositionData = GetTargetListTypeItemPositionData(null, TypeListItemPositionData.Writable);
            // Each input entry is split into fields in the order of the writable item list. Every
            // Array.IndexOf lookup relies on this order, and a missing item gives -1, which
            // throws.
            List<string> dataPositionDevide;
            foreach (var listDataPosition in listDataPositionNormal)
            {
                // 缓存分割
                dataPositionDevide = [.. GetListStringDataPositionItemDivided(listDataPosition)];

                List<string> dataPositionDevideAdded = [];
                dataPositionDevideAdded.Clear();
                // "备注"之前，之后追加
                dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number)]);

                // "定位数据的表达格式"
                uint valueModePositionData = 0;
                // "定位数据的表达格式"的存在就要取得
                if (listTypeItemPositionData.Contains(TypeItemPositionData.ModePositionData))
                {
                    // The mode is read only when the item exists. Without it the value stays 0 and
                    // the bit-format branch is used.
                    valueModePositionData = uint.Parse(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.ModePositionData)]);
                }

                // "定位数据的表达格式"是"0:采用比特格式"时
                uint flagControl = 0;
                // Mode 0 writes every item value. The other mode writes empty fields in the same
                // slots, so every line keeps the same column count and order.
                if (0 == valueModePositionData)
                {
                    // "定位"
                    dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Position)]);

                    // "速度"
                    dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Speed)]);

                    // "加速度"
                    dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Acceleration)]);

                    // "減速度"
                    dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Deceleration)]);

                    // "按压电流值"
                    dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Pushing)]);

                    // "阔值"
                    dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Threshold)]);

                    // "宽幅定位"
                    dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.WidthPositioning)]);

                    // "区域+"
                    dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.ZonePlus)]);

                    // "区域-"
                    dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.ZoneMinus)]);

                    // "定位模式"
                    flagControl = 0;
                    // The period is removed before parsing, so a decimal text like "0.00" counts
                    // as zero. Any positive value, whatever its scale, turns on the push flag.
                    // Text that is not numeric throws here.
                    if (0 < long.Parse(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Pushing)].Replace(Resource_fll.StringPeriod, string.Empty)))
                    {
                        //  " 定位模式" - "按压位置标志位(PUSH)"
                        flagControl |= (uint)(0x01 << GetPositionBitFlagControl(Resource_fll.BitSymbolPush, true));

                        // 控制标志位
                        uint ctlf = 0;
                        // The control flag source has a fixed priority: positioner first, then the
                        // slave machine API, then the RC32 file header. If none applies, 0 is
                        // used.
                        if (VirtualSlaveMachine is not null)
                        {
                            // 定位器
                            ctlf = (uint)dictionarySystemParameter[Resource_fll.SymbolCtlf];
                        }
                        else if (virtualSlaveMachineFunctionControlPosition is not null)
                        {
                            // 从站机Api
                            Dictionary<string, ValueRegister[]> dictionaryRegister = virtualSlaveMachineFunctionControlPosition.GetRegisters(0x8, [Resource_fll.SymbolCtlf]);
                            // The register read may return no entry or an empty array. In that
                            // case ctlf stays 0, which leaves the SPOS bit off.
                            if (dictionaryRegister.ContainsKey(Resource_fll.SymbolCtlf) && (dictionaryRegister[Resource_fll.SymbolCtlf].GetLength(0) != 0))
                            {
                                ctlf = (uint)dictionaryRegister[Resource_fll.SymbolCtlf][0].Value!;
                            }
                        }
                        else if (formatPositionData == FormatPositionData.Rc32Word)
                        {
                            // RC32字
                            ctlf = uint.Parse(dictionaryFileInformationHeader[Resource_fll.SymbolCtlf], System.Globalization.NumberStyles.HexNumber);
                        }
                        // 如果系统定位绝对传送指令标志位是开
                        if ((0 != GetValueBitFlagControl(ctlf, Resource_fll.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing)) ||
                            (Resource_fll.StringMinus[0] != dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.WidthPositioning)][0]))
                        {
                            // "定位模式" - "方向指令标志位(DIR)"
                            flagControl |= (uint)(0x01 << GetPositionBitFlagControl(Resource_fll.BitSymbolDir, true));
                        }
                    }
                    // " 定位模式" - "坐标系指令标志位(INC)"
                    flagControl |= (uint.Parse(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.TypeCoordinate)]) << GetPositionBitFlagControl(Resource_fll.BitSymbolInc, true));

                    // " 定位模式" - "速度加速度付与项目1"
                    int indexGain = Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.NumberGainSet);
                    // Models without a gain set number use the transported load item for the same
                    // bit field. If neither item exists the index stays -1 and the lookup throws.
                    if (indexGain < 0)
                    {
                        // 其他
                        indexGain = Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.LoadTransported);
                    }
                    flagControl |= uint.Parse(dataPositionDevide[indexGain]) << GetPositionBitFlagControl(Resource_fll.BitSymbolGsl0, true);

                    // " 定位模式" - "加速减速驱动的方式"
                    flagControl |= uint.Parse(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.ModeAccelerationDeceleration)]) << GetPositionBitFlagControl(Resource_fll.BitSymbolMod0, true);

                    // " 定位模式" - "停止中不密封时， 驱动电源尚未断开"
                    flagControl |= uint.Parse(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.ModeStop)]) << GetPositionBitFlagControl(Resource_fll.BitSymbolAso0, true);

                    // " 定位模式" - "运输中的防止振动控制的编号设定"
                    flagControl |= uint.Parse(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.NumberVibrationControlSet)]) << GetPositionBitFlagControl(Resource_fll.BitSymbolNtc0, true);

                    // " 定位模式" - "碰撞检测参数编号设定"(有制定项目时)
                    if (listTypeItemPositionData.Contains(TypeItemPositionData.NumberCollisionDetectionParameterSet))
                    {
                        flagControl |= uint.Parse(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.NumberCollisionDetectionParameterSet)]) << GetPositionBitFlagControl(Resource_fll.BitSymbolCdp0, true);
                    }
                }
                // "定位数据的表达格式"是"1：FRC格式"时
                else
                {
                    // "定位"
                    dataPositionDevideAdded.Add(string.Empty);

                    // "速度"
                    dataPositionDevideAdded.Add(string.Empty);

                    // "加速度"
                    dataPositionDevideAdded.Add(string.Empty);

                    // "減速度"
                    dataPositionDevideAdded.Add(string.Empty);

                    // "按压电流值"
                    dataPositionDevideAdded.Add(string.Empty);

                    // "阔值"
                    dataPositionDevideAdded.Add(string.Empty);

                    // "宽幅定位"
                    dataPositionDevideAdded.Add(string.Empty);

                    // "区域+"
                    dataPositionDevideAdded.Add(string.Empty);

                    // "区域-"
                    dataPositionDevideAdded.Add(string.Empty);
                }
                // 定位数据的表达格式"应用的情况添加"
                if (listTypeItemPositionData.Contains(TypeItemPositionData.ModePositionData))
                {
                    // "定位模式" - "定位数据的表达格式"
                    flagControl |= (valueModePositionData << GetPositionBitFlagControl(Resource_fll.BitSymbolUcm, true));
                }

                // RC定位数据使用32字(16bit)
                if (FormatPositionData.Rc == formatPositionData)
                {
                    // Plain RC format keeps only the low 16 bits of the control flag. RC32 keeps
                    // the full value.
                    flagControl &= 0xFFFF;
                }
                // The control flag column is written as hexadecimal text using the resource
                // format.
                dataPositionDevideAdded.Add(flagControl.ToString(Resource_fll.HexadecimalFormatString004));

                // "定位数据的表达格式"是"0:采用比特格式"时
                if (0 == valueModePositionData)
                {
                    // "移动量指定"
                    dataPositionDevideAdded.Add(string.Join(string.Empty, [Convert.ToString((uint.Parse(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.TypeCoordinate)])), 2), 0.ToString()]));

                    // 定位数据的格式是RC32字的情况
                    if (FormatPositionData.Rc32Word == formatPositionData)
                    {
                        // "制动转矩值"
                        int indexLimitTorqueDrive = Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.LimitTorqueDrive);
                        // 出发的情况
                        int indexSpeedPushing = Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.SpeedPushing);
                        // The torque limit column takes the drive torque limit if the model has
                        // it, then the pushing speed, and otherwise writes 0.
                        if (0 <= indexLimitTorqueDrive)
                        {
                            // "制动转矩值"
                            dataPositionDevideAdded.Add(dataPositionDevide[indexLimitTorqueDrive]);
                        }
                        else if (0 <= indexSpeedPushing)
                        {
                            // "出发的情况
                            dataPositionDevideAdded.Add(dataPositionDevide[indexSpeedPushing]);
                        }
                        else
                        {
                            // 无
                            dataPositionDevideAdded.Add(0.ToString());
                        }
                        // "基准代码"
                        if ((dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.NumberDestination)] == string.Empty) ||
                            (dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.NumberDestination)] == ConvertDataPositionDataRegisterNumeric(0xFFFF, dictionaryAttributeItemPosition[TypeItemPositionData.NumberDestination])))
                        {
                            // 无
                            dataPositionDevideAdded.Add((-1).ToString());
                        }
                        else
                        {
                            // 基准代码
                            dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.NumberDestination)]);
                        }
                        // "待机时间补偿"
                        dataPositionDevideAdded.Add(dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.TimeWait)]);
                    }
                }
                // "定位数据的表达格式"是"1：RC格式"时
                else
                {
                    // "移动量指定"
                    dataPositionDevideAdded.Add(string.Empty);
                    // 定位数据的格式是RC32字的情况
                    if (FormatPositionData.Rc32Word == formatPositionData)
                    {
                        // "制动转矩值"
                        dataPositionDevideAdded.Add(string.Empty);
                        // "基准代码"
                        dataPositionDevideAdded.Add(string.Empty);
                        // "待机时间补偿"
                        dataPositionDevideAdded.Add(string.Empty);
                    }
                }

                // "备注"
                string comment = dataPositionDevide[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Comment)];
                // Quotes are kept only when the comment contains a comma, so the comma-joined line
                // can still be split correctly. Otherwise they are removed.
                if (false == comment.Contains(Resource_fll.StringComma))
                {
                    comment = comment.Replace(Resource_fll.StringDoubleQuotation, string.Empty);
                }
                dataPositionDevideAdded.Add(comment);

                // 取得一组定位数据
                listDataPositionReturn.Add(string.Join(Resource_fll.StringComma, dataPositionDevideAdded));
            }

            return listDataPositionReturn;
        }
    }
}
