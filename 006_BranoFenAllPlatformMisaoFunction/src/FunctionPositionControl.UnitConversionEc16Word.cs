using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Globalization;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 機能制御PositionクラスＳＧＯ用アプリケーション層制御ライブラリとは、機能制御Positionクラスの動作の制御を行うクラスです。
    /// 下位層の機能定義」シートの「機能制御.txt」の機能内容を参照し、それに合わせて各処理を行います。
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        // ＳＧＣＬ通信5.機能制御 Position書き換えで使用する関数

        /// <summary>
        /// 文字列の数値→数値変換
        /// </summary>
        /// <param name="valueNormal">すでに正規化された値</param>
        /// <param name="attributeItemPosition">数値の属性情報</param>
        /// <returns>変換後の値</returns>
        private long ConvertDataStringDataNumeric(string valueNormal, AttributeItemPosition attributeItemPosition)
        {
            // Stays 0 when the format is none of decimal, hexadecimal or binary, so an unknown
            // format reads as zero rather than failing.
            long valueConverted = default(long);

            // 書式：10進数or16進数or2進数
            if (TypeFormatData.Decimal == attributeItemPosition.TypeFormatData)
            {
                // 10進数数値
                valueConverted = long.Parse(RemoveDecimalPoint(valueNormal, attributeItemPosition.DigitsDecimalPlaces));
            }
            else if (TypeFormatData.Hexadecimal == attributeItemPosition.TypeFormatData)
            {
                // 16進数数値
                valueConverted = UInt32.Parse(valueNormal, NumberStyles.HexNumber);
            }
            else if (TypeFormatData.Binary == attributeItemPosition.TypeFormatData)
            {
                // 2進数数値
                valueConverted = System.Convert.ToUInt32(valueNormal, 2);
            }

            return valueConverted;
        }

        /// <summary>
        /// 入力データのデータ単位：実データとユーザ逆換算後の実データとでの数値→数値の機構部情報に応じてクランプした変換
        /// </summary>
        /// <param name="idSequence">シーケンスID値</param>
        /// <param name="stringDataPosition">Position書き換え機能情報データの記録値</param>
        /// <param name="dictionaryParameterUsedConvert">変換で使用するパラメータ</param>
        /// <param name="dictionaryDataPositionConvert">Position書き換え機能情報データ</param>
        /// <param name="isUnitRealDataOriginal">入力データのデータ単位が実データか</param>
        /// <param name="listItemBelowingMinimumValueBeforeConvert">変換前にクランプを下限値より小さく行う項目のリスト</param>
        /// <param name="listItemExceedingMaximumValueBeforeConvert">変換前にクランプを上限値より大きく行う項目のリスト</param>
        /// <param name="listItemBelowingRecommendMinimumValueBeforeConvert">変換前にクランプを推奨値下限値より小さく行う項目のリスト</param>
        /// <param name="listItemExceedingRecommendMaximumValueBeforeConvert">変換前にクランプを推奨値上限値より大きく行う項目のリスト</param>
        /// <param name="listTypeItemPositionData">0ベース座標/0ベース座標（逆）のPosition書き換え機能情報のデータの項目</param>
        /// <returns>レジスタにIO出力しない要素を含む変換後のPosition書き換え機能情報データ</returns>
        private String ConvertPositionDataUnitEc16Word(String idSequence, String stringDataPosition, Dictionary<String, Int32> dictionaryParameterUsedConvert,
            Dictionary<int, DataPosition> dictionaryDataPositionConvert, bool isUnitRealDataOriginal,
            List<TypeItemPositionData> listItemBelowingMinimumValueBeforeConvert, List<TypeItemPositionData> listItemExceedingMaximumValueBeforeConvert,
            List<TypeItemPositionData> listItemBelowingRecommendMinimumValueBeforeConvert, List<TypeItemPositionData> listItemExceedingRecommendMaximumValueBeforeConvert,
            TypeItemPositionData[] listTypeItemPositionData)
        {
            // The output order is fixed by the sequence of Add calls below, not by
            // listTypeItemPositionData.
            List<string> dataConverteds = new List<string>();
            dataConverteds.Clear();

            // An input with more fields than the item list is accepted. Only fewer fields is an
            // error.
            string[] datasDataPositionDivideds = GetListStringDataPositionItemDivided(stringDataPosition);

            // 項目数確認
            if (datasDataPositionDivideds.GetLength(0) < listTypeItemPositionData.GetLength(0))
            {
                // 記録項目数不正
                throw new MessageTriggerProcessingException((ushort)51493, Resource_fll.MessageRequestPosition,
                    [stringDataPosition, TypeFormatImpropriety.MistakingCountItem.ToString()]);
            }

            // データ処理
            try
            {
                // ポジション番号取得
                // パースリトライは行わない
                int number = -1;
                // An unparsable number leaves -1, and the whole entry is then skipped, so the
                // method returns an empty string instead of throwing.
                try { number = int.Parse(datasDataPositionDivideds[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number)]); } catch { }

                // Only entries with a parsed number are converted. With -1 nothing is added, not
                // even the items past the known count.
                if (number != -1)
                {
                    // Any number not in NumberPositionEc16Word is rejected here, before any
                    // dictionary lookup by number.
                    if (!System.Enum.IsDefined(typeof(NumberPositionEc16Word), number))
                    {
                        // ポジション番号の値が不正です。
                        throw new MessageTriggerProcessingException((ushort)51493, Resource_fll.MessageRequestPosition,
                            [stringDataPosition, TypeFormatImpropriety.NumberPositionInvalid.ToString()]);
                    }

                    // ポジション番号
                    dataConverteds.Add(datasDataPositionDivideds[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number)]);

                    // 0ベース座標
                    // 0ベース座標（逆）
                    dataConverteds.Add(datasDataPositionDivideds[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Position)]);

                    // ポジション決め幅
                    dataConverteds.Add(datasDataPositionDivideds[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.WidthPositioning)]);

                    // 入力データによって参照するディクショナリを書き換える
                    Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPositionDataUnit = null;
                    // The output-side attributes also decide the range that each converted value
                    // is clamped to.
                    Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPositionSgefmecEmulator = null;
                    // The two dictionaries swap roles with the direction of conversion. The first
                    // describes the input's unit and is used to parse the text. The second
                    // describes the output's unit and is used for clamping and register
                    // formatting. Reversing the direction reverses which key feeds which.
                    if (isUnitRealDataOriginal)
                    {
                        // Position 0 and position 2 each use their own key pair. Every other valid
                        // number shares the third pair.
                        if (number == 0)
                        {
                            dictionaryAttributeItemPositionDataUnit = dictionaryDataPositionConvert[256].AttributeItemPositions;
                            dictionaryAttributeItemPositionSgefmecEmulator = dictionaryDataPositionConvert[260].AttributeItemPositions;
                        }
                        else if (number == 2)
                        {
                            dictionaryAttributeItemPositionDataUnit = dictionaryDataPositionConvert[264].AttributeItemPositions;
                            dictionaryAttributeItemPositionSgefmecEmulator = dictionaryDataPositionConvert[266].AttributeItemPositions;
                        }
                        else
                        {
                            dictionaryAttributeItemPositionDataUnit = dictionaryDataPositionConvert[257].AttributeItemPositions;
                            dictionaryAttributeItemPositionSgefmecEmulator = dictionaryDataPositionConvert[261].AttributeItemPositions;
                        }
                    }
                    else
                    {
                        if (number == 0)
                        {
                            dictionaryAttributeItemPositionDataUnit = dictionaryDataPositionConvert[260].AttributeItemPositions;
                            dictionaryAttributeItemPositionSgefmecEmulator = dictionaryDataPositionConvert[256].AttributeItemPositions;
                        }
                        else if (number == 2)
                        {
                            dictionaryAttributeItemPositionDataUnit = dictionaryDataPositionConvert[266].AttributeItemPositions;
                            dictionaryAttributeItemPositionSgefmecEmulator = dictionaryDataPositionConvert[264].AttributeItemPositions;
                        }
                        else
                        {
                            dictionaryAttributeItemPositionDataUnit = dictionaryDataPositionConvert[261].AttributeItemPositions;
                            dictionaryAttributeItemPositionSgefmecEmulator = dictionaryDataPositionConvert[257].AttributeItemPositions;
                        }
                    }

                    // 速度[mm/s]または[deg/s]
                    if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMaxv))
                    {
                        // Each item is parsed with the input-unit attributes, converted against
                        // its own maximum parameter, clamped with the output-unit attributes and
                        // then formatted for the register. Reordering these steps would clamp or
                        // format in the wrong unit.
                        int speed = ConvertValueSpeedAccelerationDecelerationEc16Word((int)ConvertDataStringDataNumeric(datasDataPositionDivideds[Array.IndexOf(listTypeItemPositionData,
                            TypeItemPositionData.Speed)], dictionaryAttributeItemPositionDataUnit[TypeItemPositionData.Speed]), dictionaryParameterUsedConvert[Resource_fll.SymbolMaxv], isUnitRealDataOriginal);
                        speed = CorrectDataUnitConvertedRangeValue(speed, TypeItemPositionData.Speed, dictionaryAttributeItemPositionSgefmecEmulator[TypeItemPositionData.Speed],
                            listItemBelowingMinimumValueBeforeConvert, listItemExceedingMaximumValueBeforeConvert, listItemBelowingRecommendMinimumValueBeforeConvert, listItemExceedingRecommendMaximumValueBeforeConvert);
                        // The cast to UInt32 reinterprets a negative clamp result, such as a lower
                        // limit of 0 minus 1, as a large unsigned value.
                        dataConverteds.Add(ConvertDataPositionDataRegisterNumeric((UInt32)(speed), dictionaryAttributeItemPositionSgefmecEmulator[TypeItemPositionData.Speed]));
                    }
                    else
                    {
                        // パラメータ取得エラー(不足)
                        throw new MessageTriggerProcessingException((ushort)51460, Resource_fll.MessageRequestPosition, [Resource_fll.SymbolMaxv]);
                    }

                    // 加速度[G]
                    if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMaxa))
                    {
                        int acceleration = ConvertValueSpeedAccelerationDecelerationEc16Word((int)ConvertDataStringDataNumeric(datasDataPositionDivideds[Array.IndexOf(listTypeItemPositionData,
                            TypeItemPositionData.Acceleration)], dictionaryAttributeItemPositionDataUnit[TypeItemPositionData.Acceleration]), dictionaryParameterUsedConvert[Resource_fll.SymbolMaxa], isUnitRealDataOriginal);
                        acceleration = CorrectDataUnitConvertedRangeValue(acceleration, TypeItemPositionData.Acceleration, dictionaryAttributeItemPositionSgefmecEmulator[TypeItemPositionData.Acceleration],
                            listItemBelowingMinimumValueBeforeConvert, listItemExceedingMaximumValueBeforeConvert, listItemBelowingRecommendMinimumValueBeforeConvert, listItemExceedingRecommendMaximumValueBeforeConvert);
                        dataConverteds.Add(ConvertDataPositionDataRegisterNumeric((UInt32)(acceleration), dictionaryAttributeItemPositionSgefmecEmulator[TypeItemPositionData.Acceleration]));
                    }
                    else
                    {
                        // パラメータ取得エラー(不足)
                        throw new MessageTriggerProcessingException((ushort)51460, Resource_fll.MessageRequestPosition, [Resource_fll.SymbolMaxa]);
                    }

                    // 減速度[G]
                    if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMaxd))
                    {
                        int deceleration = ConvertValueSpeedAccelerationDecelerationEc16Word((int)ConvertDataStringDataNumeric(datasDataPositionDivideds[Array.IndexOf(listTypeItemPositionData,
                            TypeItemPositionData.Deceleration)], dictionaryAttributeItemPositionDataUnit[TypeItemPositionData.Deceleration]), dictionaryParameterUsedConvert[Resource_fll.SymbolMaxd], isUnitRealDataOriginal);
                        deceleration = CorrectDataUnitConvertedRangeValue(deceleration, TypeItemPositionData.Deceleration, dictionaryAttributeItemPositionSgefmecEmulator[TypeItemPositionData.Deceleration],
                            listItemBelowingMinimumValueBeforeConvert, listItemExceedingMaximumValueBeforeConvert, listItemBelowingRecommendMinimumValueBeforeConvert, listItemExceedingRecommendMaximumValueBeforeConvert);
                        dataConverteds.Add(ConvertDataPositionDataRegisterNumeric((UInt32)(deceleration), dictionaryAttributeItemPositionSgefmecEmulator[TypeItemPositionData.Deceleration]));
                    }
                    else
                    {
                        // パラメータ取得エラー(不足)
                        throw new MessageTriggerProcessingException((ushort)51460, Resource_fll.MessageRequestPosition, [Resource_fll.SymbolMaxd]);
                    }

                    // 押し付け電流値
                    if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolTcpc) && dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolMxpp) && dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolTcoa))
                    {
                        // The pushing conversion takes its factor and offset per position number,
                        // not the fixed Tcpc and Tcoa entries. All three symbols must still be
                        // present to reach this branch.
                        int pushing = ConvertValuePushingEc16Word(idSequence, (int)ConvertDataStringDataNumeric(datasDataPositionDivideds[Array.IndexOf(listTypeItemPositionData,
                            TypeItemPositionData.Pushing)], dictionaryAttributeItemPositionDataUnit[TypeItemPositionData.Pushing]),
                            GetValueConversionFactorUsed(dictionaryParameterUsedConvert, number), dictionaryParameterUsedConvert[Resource_fll.SymbolMxpp], GetValueConversionOffsetUsed(dictionaryParameterUsedConvert, number), isUnitRealDataOriginal);
                        // A pushing value of zero is kept at zero and is not clamped, so a zero
                        // lower limit or recommended minimum cannot raise it.
                        if (pushing != 0)
                        {
                            pushing = CorrectDataUnitConvertedRangeValue(pushing, TypeItemPositionData.Pushing, dictionaryAttributeItemPositionSgefmecEmulator[TypeItemPositionData.Pushing],
                                    listItemBelowingMinimumValueBeforeConvert, listItemExceedingMaximumValueBeforeConvert, listItemBelowingRecommendMinimumValueBeforeConvert, listItemExceedingRecommendMaximumValueBeforeConvert);
                        }
                        dataConverteds.Add(ConvertDataPositionDataRegisterNumeric((UInt32)(pushing), dictionaryAttributeItemPositionSgefmecEmulator[TypeItemPositionData.Pushing]));
                    }
                    else
                    {
                        // パラメータ取得エラー(不足)
                        throw new MessageTriggerProcessingException((ushort)51460, Resource_fll.MessageRequestPosition,
                            [string.Join(Resource_fll.StringComma, [Resource_fll.SymbolTcpc, Resource_fll.SymbolMxpp, Resource_fll.SymbolTcoa])]);
                    }

                    // 停止モードの項目がある場合
                    if (listTypeItemPositionData.Contains(TypeItemPositionData.ModeStop))
                    {
                        // 停止モード
                        dataConverteds.Add(datasDataPositionDivideds[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.ModeStop)]);
                    }

                    // 無視する項目を追加
                    for (int j = listTypeItemPositionData.GetLength(0); j < datasDataPositionDivideds.GetLength(0); j++)
                    {
                        // Fields beyond the known item list are copied through unchanged and in
                        // order, so the output keeps every extra column of the input.
                        dataConverteds.Add(datasDataPositionDivideds[j]);
                    }
                }
            }
            catch (MessageTriggerProcessingException exceptionAtFunctionLayer)
            {
                // Rethrowing with throw followed by the variable resets the stack trace to this
                // line.
                throw exceptionAtFunctionLayer;
            }
            catch (Exception exception)
            {
                // Any other failure, such as a parse error or a missing dictionary key, is
                // reported as an invalid position number, whatever its real cause.
                throw new MessageTriggerProcessingException(exception, (ushort)51493, Resource_fll.MessageRequestPosition,
                    [stringDataPosition, TypeFormatImpropriety.NumberPositionInvalid.ToString()]);
            }

            // The converted string can hold fewer fields than the input. Here the Number, Position
            // and WidthPositioning fields come first, followed by the four converted values, the
            // stop mode if it is present, and then the extra fields.
            return string.Join(Resource_fll.StringComma, dataConverteds);
        }

        /// <summary>
        /// レンジオーバーする箇所をレンジオーバー直前の値にする
        /// </summary>
        /// <param name="valueConverted">クランプをしていない値</param>
        /// <param name="typeItemPositionData">クランプする項目</param>
        /// <param name="attributeItemPosition">クランプする項目の属性情報</param>
        /// <param name="listItemBelowingMinimumValueBeforeConvert">変換前にクランプを下限値より小さく行う項目のリスト</param>
        /// <param name="listItemExceedingMaximumValueBeforeConvert">変換前にクランプを上限値より大きく行う項目のリスト</param>
        /// <param name="listItemBelowingRecommendMinimumValueBeforeConvert">変換前にクランプを推奨値下限値より小さく行う項目のリスト</param>
        /// <param name="listItemExceedingRecommendMaximumValueBeforeConvert">変換前にクランプを推奨値上限値より大きく行う項目のリスト</param>
        /// <returns>クランプした値</returns>
        private int CorrectDataUnitConvertedRangeValue(int valueConverted, TypeItemPositionData typeItemPositionData, AttributeItemPosition attributeItemPosition,
            List<TypeItemPositionData> listItemBelowingMinimumValueBeforeConvert, List<TypeItemPositionData> listItemExceedingMaximumValueBeforeConvert,
            List<TypeItemPositionData> listItemBelowingRecommendMinimumValueBeforeConvert, List<TypeItemPositionData> listItemExceedingRecommendMaximumValueBeforeConvert)
        {
            // The original valueConverted is compared in every check below, never the partly
            // clamped value. So a later rule overrides an earlier one. For example, with lower
            // limit 10 and recommended minimum 20, the input 5 first becomes 10 and then 20.
            int value = valueConverted;

            // Items in a "below" list are forced just outside the range, to limit minus 1,
            // whenever the input is at or above the limit. This yields a value that fails the
            // later range check on purpose. An input already below the limit is left as it is.
            if (listItemBelowingMinimumValueBeforeConvert.Contains(typeItemPositionData))
            {
                // 変換前にクランプを下限値より小さく行う場合
                if (attributeItemPosition.LowerLimitValues[0] <= valueConverted)
                {
                    // 有効範囲と一致する値の場合、1つ小さい値にする
                    value = attributeItemPosition.LowerLimitValues[0] - 1;
                }
            }
            else
            {
                // The lower limit is always element 0, and the upper limit is the last element of
                // each array.
                if (valueConverted < attributeItemPosition.LowerLimitValues[0])
                {
                    value = attributeItemPosition.LowerLimitValues[0];
                }

                if (listItemBelowingRecommendMinimumValueBeforeConvert.Contains(typeItemPositionData))
                {
                    // 推奨値下限値かつ変換前にクランプを下限値より小さく行う場合
                    if (attributeItemPosition.LowerRecommendationValues[0] <= valueConverted)
                    {
                        // 推奨値範囲と一致する値の場合、1つ小さい値にする
                        value = attributeItemPosition.LowerRecommendationValues[0] - 1;
                    }
                }
                else if (valueConverted < attributeItemPosition.LowerRecommendationValues[0])
                {
                    // 推奨値下限値
                    value = attributeItemPosition.LowerRecommendationValues[0];
                }
            }

            // The upper checks run after the lower ones, so a value that matches both an upper and
            // a lower rule ends up with the upper result.
            if (listItemExceedingMaximumValueBeforeConvert.Contains(typeItemPositionData))
            {
                // 変換前にクランプを上限値より大きく行う場合
                if (valueConverted <= attributeItemPosition.UpperLimitValues[attributeItemPosition.UpperLimitValues.GetLength(0) - 1])
                {
                    // 有効範囲と一致する値の場合、1つ大きい値にする
                    value = attributeItemPosition.UpperLimitValues[attributeItemPosition.UpperLimitValues.GetLength(0) - 1] + 1;
                }
            }
            else
            {
                if (attributeItemPosition.UpperLimitValues[attributeItemPosition.UpperLimitValues.GetLength(0) - 1] < valueConverted)
                {
                    value = attributeItemPosition.UpperLimitValues[attributeItemPosition.UpperLimitValues.GetLength(0) - 1];
                }

                // The recommended upper arrays are indexed with the length of UpperLimitValues,
                // which assumes both arrays have the same length.
                if (listItemExceedingRecommendMaximumValueBeforeConvert.Contains(typeItemPositionData))
                {
                    // 推奨値上限値かつ変換前にクランプを上限値より大きく行う場合
                    if (valueConverted <= attributeItemPosition.UpperRecommendationValues[attributeItemPosition.UpperLimitValues.GetLength(0) - 1])
                    {
                        // 推奨値範囲と一致する値の場合、1つ大きい値にする
                        value = attributeItemPosition.UpperRecommendationValues[attributeItemPosition.UpperLimitValues.GetLength(0) - 1] + 1;
                    }
                }
                else if (attributeItemPosition.UpperRecommendationValues[attributeItemPosition.UpperRecommendationValues.GetLength(0) - 1] < valueConverted)
                {
                    // 推奨値上限値
                    value = attributeItemPosition.UpperRecommendationValues[attributeItemPosition.UpperLimitValues.GetLength(0) - 1];
                }
            }

            return value;
        }

        /// <summary>
        /// 機構部情報の変換で使用するパラメータ
        /// </summary>
        /// <param name="idSequence">シーケンスID値</param>
        /// <returns>機構部情報の変換で使用するパラメータ</returns>
        private Dictionary<String, Int32> GetParameterUsedConvertEc16Word(String idSequence)
        {
            // The returned dictionary is a new copy each time, so the callers may change it.
            Dictionary<String, Int32> dictionaryParameter = new Dictionary<string, int>();
            dictionaryParameter.Clear();

            if (VirtualSlaveMachine != null)
            {
                // 機能間連携通信1.SGO用

                // 機能制御のシステムパラメータデータを読み込みに行く
                GetDataOtherFunction(idSequence);

                // This copy is a snapshot taken after GetDataOtherFunction has refreshed
                // dictionarySystemParameter.
                dictionaryParameter = new Dictionary<String, Int32>(dictionarySystemParameter);
            }
            else if (virtualSlaveMachineFunctionControlPosition != null)
            {
                // Position書き換え呼出1.SGO用

                Dictionary<string, ValueRegister[]> dictionarySystemParameterCc = virtualSlaveMachineFunctionControlPosition.GetRegisters(7u, null);
                Dictionary<string, ValueRegister[]> dictionarySystemParameterCpuAdjust = virtualSlaveMachineFunctionControlPosition.GetRegisters(8u, null);
                Dictionary<string, ValueRegister[]> dictionarySystemParameterSoftwareLimitPosition = virtualSlaveMachineFunctionControlPosition.GetRegisters(9u, null);
                Dictionary<string, ValueRegister[]> dictionarySystemParameterAxisParameter = virtualSlaveMachineFunctionControlPosition.GetRegisters(6u, null);

                foreach (String symbol in dictionarySystemParameterCc.Keys)
                {
                    // Only element 0 of each register array is used. Registers whose read failed
                    // have no value and are left out, so callers must check that a key exists.
                    if (dictionarySystemParameterCc[symbol][0].Value.HasValue)
                    {
                        // 値の読込が成功している場合
                        dictionaryParameter.Add(symbol, (Int32)dictionarySystemParameterCc[symbol][0].Value.Value);
                    }
                }
                foreach (String symbol in dictionarySystemParameterCpuAdjust.Keys)
                {
                    if (dictionarySystemParameterCpuAdjust[symbol][0].Value.HasValue)
                    {
                        // 値の読込が成功している場合
                        dictionaryParameter.Add(symbol, (Int32)dictionarySystemParameterCpuAdjust[symbol][0].Value.Value);
                    }
                }
                foreach (String symbol in dictionarySystemParameterSoftwareLimitPosition.Keys)
                {
                    if (dictionarySystemParameterSoftwareLimitPosition[symbol][0].Value.HasValue)
                    {
                        // 値の読込が成功している場合
                        dictionaryParameter.Add(symbol, (Int32)dictionarySystemParameterSoftwareLimitPosition[symbol][0].Value.Value);
                    }
                }
                foreach (String symbol in dictionarySystemParameterAxisParameter.Keys)
                {
                    if (dictionarySystemParameterAxisParameter[symbol][0].Value.HasValue)
                    {
                        // 値の読込が成功している場合
                        dictionaryParameter.Add(symbol, (Int32)dictionarySystemParameterAxisParameter[symbol][0].Value.Value);
                    }
                }
            }
            else
            {
                // 依頼ファイル

                foreach (String symbol in dictionaryFileInformationHeader.Keys)
                {
                    try
                    {
                        // Header values are parsed as hexadecimal. Entries that fail to parse are
                        // dropped without notice, like failed register reads.
                        dictionaryParameter.Add(symbol, Int32.Parse(dictionaryFileInformationHeader[symbol], NumberStyles.HexNumber));
                    }
                    catch
                    {
                        // 変換に失敗した場合は何もしない
                    }
                }
            }

            return dictionaryParameter;
        }

        /// <summary>
        /// 数値文字列に小数点を挿入する
        /// </summary>
        /// <param name="valueNormal">正規化後の値</param>
        /// <param name="digitsDecimalPlaces">小数点以下の桁数</param>
        /// <returns>小数点を挿入した値</returns>
        private String DecimationValue(string valueNormal, int digitsDecimalPlaces)
        {
            // 桁数が足りない分には0を加える
            for (int i = valueNormal.Length; i <= digitsDecimalPlaces; i++)
            {
                // The string is padded with zeros until it is longer than the number of decimal
                // places, so at least one digit stays before the point. For example, "5" with 2
                // places becomes "005" and then "0.05".
                valueNormal = 0.ToString() + valueNormal;
            }

            return valueNormal.Insert(valueNormal.Length - digitsDecimalPlaces, Resource_fll.StringPeriod);
        }

        /// <summary>
        /// Position書き換え機能情報入力データから自分が指定した項目Ｎの開始位置を取得
        /// </summary>
        /// <param name="stringDataPosition">Position書き換え機能情報入力データ</param>
        /// <param name="countComma">読み飛ばすカンマの数</param>
        /// <returns>自分が指定した項目Ｎの開始インデックス</returns>
        private int GetPositionDataItemStringDataPosition(string stringDataPosition, int countComma)
        {
            int indexPointStratStringDataPoint = 0;
            for (int j = 0; j < countComma; j++)
            {
                // IndexOf returns -1 when there are too few commas. The increment then restarts
                // the search at 0, so a short string returns a wrong index instead of failing.
                indexPointStratStringDataPoint = stringDataPosition.IndexOf(Resource_fll.StringComma, indexPointStratStringDataPoint);
                indexPointStratStringDataPoint++;
            }
            // With countComma set to 0, the result is 0, the start of the first item.
            return indexPointStratStringDataPoint;
        }

        /// <summary>
        /// ワーニング項目に対してのチューニング結果を以って項目属性情報を更新
        /// </summary>
        /// <param name="idSequence">シーケンスID値</param>
        /// <param name="dictionaryParameterUsedCorrect">機構部情報の変換で使用するパラメータ</param>
        /// <param name="dictionaryDataPosition">Position書き換え機能情報データ</param>
        private void CorrectAttributePositionTuningEc16Word(String idSequence, Dictionary<String, Int32> dictionaryParameterUsedCorrect, Dictionary<int, DataPosition> dictionaryDataPosition)
        {
            CorrectAttributePositionTuningEc16Word(idSequence, dictionaryParameterUsedCorrect, dictionaryDataPosition, null, null);
        }

        /// <summary>
        /// ワーニング項目に対してのチューニング結果を以って項目属性情報を更新
        /// </summary>
        /// <param name="idSequence">シーケンスID値</param>
        /// <param name="dictionaryParameterUsedCorrect">機構部情報の変換で使用するパラメータ</param>
        /// <param name="dictionaryDataPosition">Position書き換え機能情報データ</param>
        /// <param name="loadCarrier">搬送負荷</param>
        /// <param name="typeDirInstall">アクチュエータの設置方向</param>
        private void CorrectAttributePositionTuningEc16Word(string idSequence, Dictionary<string, int> dictionaryParameterUsedCorrect,
            Dictionary<int, DataPosition> dictionaryDataPosition, string loadCarrier, string typeDirInstall)
        {
            // Position書き換えの設定を確認
            if (CheckSettingPosition3())
            {
                // 処理しない
                return;
            }

            // Tuning is skipped both when the Position3 setting applies and when there is no
            // position data.
            if (dictionaryDataPosition.Count == 0)
            {
                // ポジションデータなしの場合も処理しない
                return;
            }

            // Tuning runs only if the calculate request reports a usable status. The second Count
            // check repeats the one above.
            if (GetResultCheckStatusMessage(IdTarget, IdFunctionFunctionLayer.Tuning.ToString(), idSequence,
                Resource_fll.MessageRequestSmarttuning, [Resource_fll.MessageRequestCalculate], OffsetIndexGettingResultCheckStatusMessage.Detail2)
                && dictionaryDataPosition.Count != 0)
            {
                try
                {

                    string distanceMmMask = string.Empty;
                    if (VirtualSlaveMachine == null)
                    {
                        // 移動距離制限上限値から求める

                        int cautionLength = 30;

                        // 小数点以下3桁の場合は比較長さを細かくする
                        if (dictionaryAttributeItemPosition[TypeItemPositionData.Position].DigitsDecimalPlaces == 3)
                        {
                            cautionLength = 10;
                        }

                        // A Limm smaller than the margin goes negative and wraps around in the
                        // UInt32 cast.
                        distanceMmMask = ConvertDataPositionDataRegisterNumeric((UInt32)(dictionaryParameterUsedCorrect[Resource_fll.SymbolLimm] - cautionLength), dictionaryAttributeItemPosition[TypeItemPositionData.Position]);
                    }
                    else
                    {
                        // 機能間連携通信1.SGO用
                        // ユーザ指定値を取得

                        distanceMmMask = GetParameterUserDesignationNumber(idSequence, Resource_fll.MessageRequestPosition, 1);
                    }

                    // 入力データから自軸タイプを取得
                    MessageExchangeEventArgs messageExchangeEventArgsSmarttuning = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.Tuning.ToString(), idSequence,
                        [Resource_fll.MessageRequestGet, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestData, LowercaseFirstLetter(GetTypeAxisUnit(idSequence).ToString())]);
                    // The actuator type must be sent before the per-position tuning calls below.
                    ExchangeMessageHasResponseCheck(this, messageExchangeEventArgsSmarttuning, Resource_fll.MessageResponseGot);

                    // 各ポジション番号をチューニング対象にしてチューニングを行う

                    // スマートチューニング ポジションNo.0
                    SetRangeRecommendationPositionTuningEc16Word1DataPosition(idSequence, dictionaryDataPosition, distanceMmMask, dictionaryParameterUsedCorrect, 0, loadCarrier, typeDirInstall);

                    // スマートチューニング ポジションNo.1
                    SetRangeRecommendationPositionTuningEc16Word1DataPosition(idSequence, dictionaryDataPosition, distanceMmMask, dictionaryParameterUsedCorrect, 1, loadCarrier, typeDirInstall);

                    // スマートチューニング ポジションNo.258
                    SetRangeRecommendationPositionTuningEc16Word1DataPosition(idSequence, dictionaryDataPosition, distanceMmMask, dictionaryParameterUsedCorrect, 258, loadCarrier, typeDirInstall);

                    // スマートチューニング ポジションNo.259
                    SetRangeRecommendationPositionTuningEc16Word1DataPosition(idSequence, dictionaryDataPosition, distanceMmMask, dictionaryParameterUsedCorrect, 259, loadCarrier, typeDirInstall);
                }
                catch (MessageTriggerProcessingException messageTriggerExceptionAtFunctionLayer)
                {
                    // Only MessageTriggerProcessingException is caught, and it is rethrown. Other
                    // exceptions pass through unchanged.
                    throw messageTriggerExceptionAtFunctionLayer;
                }
            }
        }

        /// <summary>
        /// チューニングファンクションの呼出（1ポジション行分の各速度/加速度/減速度）
        /// </summary>
        /// <param name="idSequence">シーケンスID値</param>
        /// <param name="dataPositionPointEnd">ポジション番号をもとに検索したデータ</param>
        /// <param name="adjustmentRangeOperate">調整範囲(動作(%))</param>
        /// <param name="informationParameter">機構部情報の変換で使用するパラメータ</param>
        /// <param name="loadCarrier">搬送負荷</param>
        /// <param name="typeDirInstall">アクチュエータの設置方向</param>
        /// <returns>チューニング結果の戻り値</returns>
        private string[] GetSpeedAccelerationDecelerationFunctionTuning(String idSequence, DataPosition dataPositionPointEnd, String adjustmentRangeOperate, Dictionary<String, Int32> informationParameter, string loadCarrier, string typeDirInstall)
        {
            string[] dataCalculateds = null;

            // The result is null when the position has no number, and callers must handle that.
            if (dataPositionPointEnd[TypeItemPositionData.Number] != null)
            {
                // 駆動種取得
                int bitModemodel = (int)GetValueBitFlagControl((UInt32)informationParameter[Resource_fll.SymbolCtlf], Resource_fll.BitSymbolMod0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported, false) & 1;

                if (!(System.Enum.IsDefined(typeof(OffBrdTuneDll.TypeDrive), bitModemodel)))
                {
                    // 駆動種指定不正[%1]
                    throw new MessageTriggerProcessingException((ushort)51496, Resource_fll.MessageRequestPosition, new string[] { bitModemodel.ToString() });
                }

                OffBrdTuneDll.TypeDrive typeDrive = (OffBrdTuneDll.TypeDrive)bitModemodel;

                // ゲインセットNo.
                string gainSetNo = string.Empty;
                if (formatPositionData == FormatPositionData.Ec16Word)
                {
                    // In Ec16Word format these positions use gain set 0 and all others use gain
                    // set 1. This is the same list as CheckNumberPositionBackwordEc16Word,
                    // compared as strings.
                    if (dataPositionPointEnd[TypeItemPositionData.Number] == 0.ToString() || dataPositionPointEnd[TypeItemPositionData.Number] == 256.ToString() || dataPositionPointEnd[TypeItemPositionData.Number] == 260.ToString()
                        || dataPositionPointEnd[TypeItemPositionData.Number] == 258.ToString() || dataPositionPointEnd[TypeItemPositionData.Number] == 262.ToString())
                    {
                        gainSetNo = 0.ToString();
                    }
                    else
                    {
                        gainSetNo = 1.ToString();
                    }
                }
                else
                {
                    // ポジションデータのゲインセットNo.を参照
                    gainSetNo = dataPositionPointEnd[TypeItemPositionData.NumberGainSet];
                }

                List<string> strings = [Resource_fll.MessageRequestCalculate, Resource_fll.MessageRequestSmarttuning, Resource_fll.MessageRequestData,
                        Resource_fll.MessageRequestDistance, LowercaseFirstLetter(typeDrive.ToString()), gainSetNo, adjustmentRangeOperate];
                // The install direction is sent only together with a carried load, because the
                // arguments are positional.
                if (loadCarrier != null)
                {
                    strings.Add(loadCarrier);

                    if (typeDirInstall != null)
                    {
                        strings.Add(typeDirInstall);
                    }
                }
                MessageExchangeEventArgs messageExchangeEventArgsSmarttuning =
                    new(IdTarget, IdFunctionFunctionLayer.Tuning.ToString(), idSequence, strings.ToArray());
                // The response is read only after the expected "calculated" reply has been
                // checked.
                ExchangeMessageHasResponseCheck(this, messageExchangeEventArgsSmarttuning, Resource_fll.MessageResponseCalculated);

                dataCalculateds = messageExchangeEventArgsSmarttuning.MessageResponse;
            }

            return dataCalculateds;
        }

        /// <summary>
        /// 推奨値のチューニング
        /// </summary>
        /// <param name="valueOriginal">現在値</param>
        /// <param name="valueMaximum">最大値</param>
        /// <returns>推奨値</returns>
        private int GetValueUpperLimitRecommandDataPercentageEc16Word(int valueOriginal, int valueMaximum)
        {
            // The value is stepped up by one, converted to real units and stepped back by one, so
            // the result lands on the largest real value whose converted value does not exceed the
            // original. The result is never below zero.
            int valueLowerLimit = ConvertValueSpeedAccelerationDecelerationEc16Word((valueOriginal + 1), valueMaximum, true) + (-1);
            if (valueLowerLimit < 0)
            {
                valueLowerLimit = 0;
            }
            // A round trip through the reverse conversion and back snaps the limit onto a value
            // the conversion can actually produce, so a later check against this limit sees the
            // same number the register would hold.
            valueLowerLimit = ConvertValueSpeedAccelerationDecelerationEc16Word(ConvertValueSpeedAccelerationDecelerationEc16Word(valueLowerLimit, valueMaximum, false), valueMaximum, true);
            return valueLowerLimit;
        }

        /// <summary>
        /// Position書き換え機能の付属情報のうち書き込みしない部分のデータ取得
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        /// <param name="number">ポジション番号項目の数値。10進数数値</param>
        /// <param name="registerValueTblPos">外部機器から取得したレジスタ値</param>
        /// <returns>非対象データの配列</returns>
        private string[] GetDataPositionUnwritableEc16Word(string idSequence, int number,
            Dictionary<string, ValueRegister[]> registerValueTblPos)
        {
            List<string> listDataPositionUnwritable = new List<string>();
            listDataPositionUnwritable.Clear();

            // 【ＣＦＣＳ】の上位16ビット
            UInt32 ctlf = registerValueTblPos[Resource_fll.SymbolCfcs][number].Value.Value >> 16;
            // 符号反転フラグ
            bool isInvertSign = GetSignInversionFlag(registerValueTblPos, number);

            // 非対象データ項目配列
            TypeItemPositionData[] typeItemPositionDatas = GetTargetListTypeItemPositionData(null, TypeListItemPositionData.Unwritable);

            // データ数分だけ繰り返し
            for (int j = 0; j < typeItemPositionDatas.GetLength(0); j++)
            {
                if (typeItemPositionDatas[j] == TypeItemPositionData.WidthPositioning)
                {
                    // ポジション決め幅
                    listDataPositionUnwritable.Add(GetValueWidthPositioning(registerValueTblPos, number, isInvertSign, dictionaryAttributeItemPosition[TypeItemPositionData.WidthPositioning]));
                }
                else if (typeItemPositionDatas[j] == TypeItemPositionData.ModeAccelerationDeceleration)
                {
                    // The parameters are fetched again for every acceleration-mode item, which may
                    // trigger another register or file read.
                    Dictionary<string, int> systemParameterValue = GetParameterUsedConvertEc16Word(idSequence);

                    listDataPositionUnwritable.Add(GetValueBitFlagControl((UInt32)systemParameterValue[Resource_fll.SymbolCtlf], Resource_fll.BitSymbolMod0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true).ToString());
                }
                else if (typeItemPositionDatas[j] == TypeItemPositionData.TypeCoordinate)
                {
                    // 座標タイプ
                    listDataPositionUnwritable.Add(ConvertDataPositionDataRegisterNumeric(GetValueBitFlagControl(ctlf, Resource_fll.BitSymbolInc, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true), dictionaryAttributeItemPosition[TypeItemPositionData.TypeCoordinate]));
                }
                else if (typeItemPositionDatas[j] == TypeItemPositionData.NumberGainSet
                    || typeItemPositionDatas[j] == TypeItemPositionData.LoadTransported)
                {
                    // ゲインセットNo. 負荷搬送
                    listDataPositionUnwritable.Add(ConvertDataPositionDataRegisterNumeric(GetValueBitFlagControl(ctlf, Resource_fll.BitSymbolGsl0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true),
                        dictionaryAttributeItemPosition[typeItemPositionDatas[j]]));
                }
            }

            // The output order follows the Unwritable item list. Item types not handled here are
            // left out.
            return listDataPositionUnwritable.ToArray();
        }

        /// <summary>
        /// スマートチューニングの計算結果を小数点以下の桁数に合わせて丸める
        /// </summary>
        /// <param name="resultCalculation">計算結果</param>
        /// <param name="attribute">丸めをする項目の属性情報</param>
        /// <returns>丸めた値</returns>
        private String AdjustResultCalculationSmartTuning(String resultCalculation, AttributeItemPosition attribute)
        {
            return ChangeDigitsDecimalPlaces(resultCalculation, attribute.DigitsDecimalPlaces, PatternAdjustUnit.Round);
        }

        /// <summary>
        /// 軸タイプエリア選択
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        /// <returns>軸タイプエリア選択</returns>
        private uint? GetTypeAreaSelectParameter(string idSequence)
        {
            uint? typeAreaSelect = null;
            uint? valueLongInstructionControlFlag = null;

            if (VirtualSlaveMachine != null)
            {
                // 機能間連携通信1.SGO用

                // 機能制御のシステムパラメータデータを読み込みに行く
                GetDataOtherFunction(idSequence);

                // The sources are checked in order: linked function, request file header, then
                // position registers. The first source present wins, even if its value is missing.
                if (dictionarySystemParameter.ContainsKey(Resource_fll.SymbolCtlf))
                {
                    valueLongInstructionControlFlag = (UInt32)dictionarySystemParameter[Resource_fll.SymbolCtlf];
                }
            }
            else if (dictionaryFileInformationHeader.ContainsKey(Resource_fll.SymbolCtlf))
            {
                // 依頼ファイルを使う場合
                valueLongInstructionControlFlag = UInt32.Parse(dictionaryFileInformationHeader[Resource_fll.SymbolCtlf], NumberStyles.HexNumber);
            }
            else if (virtualSlaveMachineFunctionControlPosition != null)
            {
                // Position書き換え呼出1.SGO用

                Dictionary<string, ValueRegister[]> registers = virtualSlaveMachineFunctionControlPosition.GetRegisters(8u, [Resource_fll.SymbolCtlf]);

                if (registers.ContainsKey(Resource_fll.SymbolCtlf))
                {
                    if (registers[Resource_fll.SymbolCtlf][0].Value.HasValue)
                    {
                        // 値の読込が成功している場合
                        valueLongInstructionControlFlag = registers[Resource_fll.SymbolCtlf][0].Value.Value;
                    }
                }
            }

            // The result is null when no source supplied the Ctlf flag.
            if (valueLongInstructionControlFlag.HasValue)
            {
                typeAreaSelect = GetValueBitFlagControl(valueLongInstructionControlFlag.Value, Resource_fll.BitSymbolExt0, LengthBitsExtractingDataControlFlag.ModeStop, false);
            }
            
            return typeAreaSelect;
        }

        /// <summary>
        /// ポジション番号がゲインセットNo.0側のポジションであるかチェック
        /// </summary>
        /// <param name="number">入力データ用に持っているポジション番号</param>
        /// <returns>チェック結果</returns>
        private bool CheckNumberPositionBackwordEc16Word(int number)
        {
            bool isCoordinate = false;

            switch (number)
            {
                case 0:
                case 256:
                case 260:
                case 258:
                case 262:
                    isCoordinate = true;
                    break;
            }

            return isCoordinate;
        }

        /// <summary>
        /// Position書き換え ポジション番号が推奨値であるか確認
        /// </summary>
        /// <param name="number">ポジション番号</param>
        /// <returns>推奨値のポジションデータ時のみtrue</returns>
        private bool CheckNumberPositionMiddleEc16Word(int number)
        {
            bool isNumberMiddle = false;

            switch (number)
            {
                case 2:
                case 264:
                case 266:
                case 265:
                case 267:
                    isNumberMiddle = true;
                    break;
            }

            return isNumberMiddle;
        }

        /// <summary>
        /// Position書き換え ポジション番号の推奨値確認(文字列用)
        /// </summary>
        /// <param name="number">ポジション番号</param>
        /// <returns>推奨値のポジションデータ時のみtrue</returns>
        private bool CheckNumberPositionMiddleEc16Word(String number)
        {
            bool isNumberMiddle = false;
            // A string that is not a number counts as "not middle" instead of throwing.
            try { isNumberMiddle = CheckNumberPositionMiddleEc16Word(int.Parse(number)); } catch { }

            return isNumberMiddle;
        }

        /// <summary>
        /// 指定されたポジションに対になるポジションを取得
        /// </summary>
        /// <param name="number">入力データ用に持っているポジション番号</param>
        /// <returns>対になるポジション番号。見つからない場合は-1</returns>
        private int GetNumberPositionReverse(int number)
        {
            // 対になるポジション番号

            int targetNumberPosition = 0;

            // Enum.ToObject accepts numbers not defined in the enum. Those are then just missing
            // from the table, which gives -1.
            NumberPositionEc16Word key = (NumberPositionEc16Word)Enum.ToObject(typeof(NumberPositionEc16Word), number);
            // The lookup table is chosen by the Position3 setting, so the same number can pair
            // differently.
            if (tablePositionReverse[CheckSettingPosition3()].ContainsKey(key))
            {
                // 対になるポジション番号が見つかる場合は代入
                targetNumberPosition = (int)tablePositionReverse[CheckSettingPosition3()][key];
            }
            else
            {
                // 対になるポジション番号が見つからない場合
                targetNumberPosition = -1;
            }

            return targetNumberPosition;
        }
    }
}
