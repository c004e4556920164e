using System;
using System.Collections.Generic;
using System.Linq;

using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// クラス : 機能レイヤ位置制御クラス
    /// </summary>
    /// <para>Summary    : 位置制御に関する各装置機能を実行する為の機能処理のクラスです。</para>
    /// <para>Remarks    : 特記事項はありません。</para>
    /// <para>Resources  : 特記事項はありません。</para>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// メソッド : 位置制御に対する16ワード使用時の転送データ作成(Private)
        /// </summary>
        /// <para>Summary    : 位置制御に対する16ワード使用時の転送データ作成メソッド。</para>
        /// <returns>位置制御に対する16ワード使用時の転送用データ辞書を戻します。</returns>
        /// <param name="virtualSlaveMachineTarget">(  in) 処理対象とする仮想スレーブ機器情報インスタンスを指定します。</param>
        /// <param name="idSequence">               (  in) 処理対象となる辞書アイテムのID値を指定します。</param>
        /// <param name="informationSequence">      (  in) 処理対象となる辞書アイテムの拡張情報集約を指定します。</param>
        /// <param name="listDataPosition">         (  in) 処理対象となるデータ一覧を指定します。</param>
        /// <para>Remarks    : 特記事項はありません。</para>
        private Dictionary<string, uint?[]> ConvertDataTransferInformationPositionEc16Word(VirtualSlaveMachine virtualSlaveMachineTarget, string idSequence, InformationSequencePositionControl informationSequence, List<string> listDataPosition)
        {
            Dictionary<string, int> dictionaryParameterUsedConvert = GetParameterUsedConvertEc16Word(idSequence);
            Dictionary<string, uint?[]> dictionaryInformationTransfer = new Dictionary<string, uint?[]>();
            dictionaryInformationTransfer.Clear();
            Dictionary<string, ValueRegister[]> dictionaryInformationRegister = virtualSlaveMachineTarget.GetRegisters(16, null);
            // Every register symbol written below must be present. If one is missing, the method
            // throws FormatException before anything is built.
            if (!dictionaryInformationRegister.ContainsKey(Resource_fll.SymbolPcmd) || !dictionaryInformationRegister.ContainsKey(Resource_fll.SymbolVcmd) || !dictionaryInformationRegister.ContainsKey(Resource_fll.SymbolAdcm) || !dictionaryInformationRegister.ContainsKey(Resource_fll.SymbolPlow) || !dictionaryInformationRegister.ContainsKey(Resource_fll.SymbolInp) || !dictionaryInformationRegister.ContainsKey(Resource_fll.SymbolZnmp) || !dictionaryInformationRegister.ContainsKey(Resource_fll.SymbolZnlp) || !dictionaryInformationRegister.ContainsKey(Resource_fll.SymbolCfcs))
            {
                throw new FormatException();
            }

            // Without the position-3 setting the table ends at index 263. With it, the range
            // extends to 267 to cover the extra positions.
            int lengthRegister = 263;
            if (CheckSettingPosition3())
            {
                lengthRegister = 267;
            }
            for (int indexPosition = 0; indexPosition <= lengthRegister; indexPosition++)
            {
                // Only indices defined in NumberPositionEc16Word are transferred, and each one
                // only once per sequence. Adding the index to ListNumberPositionTransferEc16Word
                // is what makes a later call skip it.
                if (Enum.IsDefined(typeof(NumberPositionEc16Word), indexPosition) && !informationSequence.ListNumberPositionTransferEc16Word.Contains(indexPosition))
                {
                    informationSequence.ListNumberPositionTransferEc16Word.Add(indexPosition);
                    foreach (string symbolRegister in dictionaryInformationRegister.Keys)
                    {
                        if (!dictionaryInformationTransfer.ContainsKey(symbolRegister))
                        {
                            // Each array has lengthRegister+1 slots (264 or 268) because the loop
                            // bound is inclusive and the last index must fit.
                            dictionaryInformationTransfer.Add(symbolRegister, new uint?[lengthRegister+1]);
                        }
                        dictionaryInformationTransfer[symbolRegister][indexPosition] = null;
                        if (informationSequence.IsUpdateLastData)
                        {
                            // With IsUpdateLastData set, indices 258, 259, 262, 263, 265 and 267
                            // take the register values of 256, 257, 260, 261, 264 and 266. A null
                            // source is written as 0 rather than left null.
                            if (indexPosition == 258)
                            {
                                if (dictionaryInformationRegister[symbolRegister][256].Value != null)
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = dictionaryInformationRegister[symbolRegister][256].Value;
                                }
                                else
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = 0;
                                }
                            }
                            else if (indexPosition == 259)
                            {
                                if (dictionaryInformationRegister[symbolRegister][257].Value != null)
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = dictionaryInformationRegister[symbolRegister][257].Value;
                                }
                                else
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = 0;
                                }
                            }
                            else if (indexPosition == 265)
                            {
                                if (dictionaryInformationRegister[symbolRegister][264].Value != null)
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = dictionaryInformationRegister[symbolRegister][264].Value;
                                }
                                else
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = 0;
                                }
                            }
                            else if (indexPosition == 262)
                            {
                                if (dictionaryInformationRegister[symbolRegister][260].Value != null)
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = dictionaryInformationRegister[symbolRegister][260].Value;
                                }
                                else
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = 0;
                                }
                            }
                            else if (indexPosition == 263)
                            {
                                if (dictionaryInformationRegister[symbolRegister][261].Value != null)
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = dictionaryInformationRegister[symbolRegister][261].Value;
                                }
                                else
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = 0;
                                }
                            }
                            else if (indexPosition == 267)
                            {
                                if (dictionaryInformationRegister[symbolRegister][266].Value != null)
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = dictionaryInformationRegister[symbolRegister][266].Value;
                                }
                                else
                                {
                                    dictionaryInformationTransfer[symbolRegister][indexPosition] = 0;
                                }
                            }
                            else
                            {
                                dictionaryInformationTransfer[symbolRegister][indexPosition] = dictionaryInformationRegister[symbolRegister][indexPosition].Value;
                            }
                        }
                        else
                        {
                            dictionaryInformationTransfer[symbolRegister][indexPosition] = dictionaryInformationRegister[symbolRegister][indexPosition].Value;
                        }
                    }
                }
            }

            // インスタンスデータ位置の辞書配列取得。
            Dictionary<int, DataPosition> dictionaryInstanceDataPosition = GetInstanceDataPositionEc16Word(dictionaryParameterUsedConvert, dictionaryAttributeItemPosition, true, idSequence);

            // データ位置一覧の更新処理。
            SetListDataPositionEc16Word(idSequence, dictionaryParameterUsedConvert, listDataPosition, dictionaryInstanceDataPosition, true, GetTargetListTypeItemPositionData(null, TypeListItemPositionData.Transferable));

            TypeActuator? typeActuator = GetTypeActuator(dictionaryParameterUsedConvert);
            foreach (int indexPosition in Enum.GetValues(typeof(NumberPositionEc16Word)))
            {
                // Middle positions are processed only when the position-3 setting is on. Otherwise
                // they are skipped and keep whatever the first loop put there.
                if (CheckSettingPosition3() || !CheckNumberPositionMiddleEc16Word(indexPosition))
                {
                    if (dictionaryInstanceDataPosition.ContainsKey(indexPosition) && dictionaryInstanceDataPosition[indexPosition][TypeItemPositionData.Number] != null)
                    {
                        // Position.
                        dictionaryInformationTransfer[Resource_fll.SymbolPcmd][indexPosition] = ConvertDataRegisterDataPositionNumeric(dictionaryInstanceDataPosition[indexPosition][TypeItemPositionData.Position], dictionaryInstanceDataPosition[indexPosition].AttributeItemPositions[TypeItemPositionData.Position]);
                        // Speed.
                        dictionaryInformationTransfer[Resource_fll.SymbolVcmd][indexPosition] = ConvertDataRegisterDataPositionNumeric(dictionaryInstanceDataPosition[indexPosition][TypeItemPositionData.Speed], dictionaryInstanceDataPosition[indexPosition].AttributeItemPositions[TypeItemPositionData.Speed]);
                        // Acceleration | Deceleration.
                        uint calculateValueAcceleration = ConvertDataRegisterDataPositionNumeric(dictionaryInstanceDataPosition[indexPosition][TypeItemPositionData.Acceleration], dictionaryInstanceDataPosition[indexPosition].AttributeItemPositions[TypeItemPositionData.Acceleration]);
                        uint calculateValueDeceleration = ConvertDataRegisterDataPositionNumeric(dictionaryInstanceDataPosition[indexPosition][TypeItemPositionData.Deceleration], dictionaryInstanceDataPosition[indexPosition].AttributeItemPositions[TypeItemPositionData.Deceleration]);
                        // Acceleration goes in the upper 16 bits and deceleration in the lower 16
                        // bits. For example, acceleration 0x0003 and deceleration 0x0005 give
                        // 0x00030005. The deceleration value has to fit in 16 bits, or its high
                        // bits are ORed into the acceleration half.
                        dictionaryInformationTransfer[Resource_fll.SymbolAdcm][indexPosition] = ((calculateValueAcceleration << 16) | calculateValueDeceleration);
                        // Pushing.
                        uint calculateValuPushingArea = ConvertDataRegisterDataPositionNumeric(dictionaryInstanceDataPosition[indexPosition][TypeItemPositionData.Pushing], dictionaryInstanceDataPosition[indexPosition].AttributeItemPositions[TypeItemPositionData.Pushing]);
                        // For these indices the whole PLOW word is the pushing value, with no
                        // merge of the existing lower half.
                        if ((indexPosition == 256) || (indexPosition == 257) || (indexPosition == 258) || (indexPosition == 264) || (indexPosition == 265) || (indexPosition == 259))
                        {
                            dictionaryInformationTransfer[Resource_fll.SymbolPlow][indexPosition] = calculateValuPushingArea;
                        }
                        else 
                        {
                            uint calculateValueResultPlow = 0;
                            if (dictionaryInformationTransfer[Resource_fll.SymbolPlow][indexPosition] != null)
                            {
                                calculateValueResultPlow = (uint)dictionaryInformationTransfer[Resource_fll.SymbolPlow][indexPosition];
                            }
                            if ((indexPosition == 0) || (indexPosition == 2) || (indexPosition == 1))
                            {
                                // Positions 0, 1 and 2 turn the pushing value into a rounded
                                // percentage on a 255 scale before it is shifted into place.
                                calculateValuPushingArea = (uint)ConvertValueRealPercentage(calculateValuPushingArea, 255, false, PatternAdjustUnit.Round);
                            }
                            // The low 16 bits of the existing PLOW word are kept and the pushing
                            // value is placed in the upper 16 bits. For example, an existing
                            // 0x1234ABCD with pushing 0x0032 becomes 0x0032ABCD. A null existing
                            // word counts as 0.
                            dictionaryInformationTransfer[Resource_fll.SymbolPlow][indexPosition] = ((calculateValueResultPlow & 0x0000FFFF) | (calculateValuPushingArea << 16));
                        }
                        // Width positioning.
                        bool calculateFlagForceChangeBackward = false;
                        // When CTLF is absent the force-backward flag stays false, so the
                        // direction bit depends only on the window sign.
                        if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolCtlf))
                        {
                            if (GetValueBitFlagControl((uint)dictionaryParameterUsedConvert[Resource_fll.SymbolCtlf], Resource_fll.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing, false) == 1)
                            {
                                calculateFlagForceChangeBackward = true;
                            }
                        }
                        int calculateValueWindow = 0;
                        if (calculateValuPushingArea != 0)
                        {
                            // Pushing設定.
                            bool isVelocityControl = false;
                            TypeFunctionalExtensionEc? calculateTypeFunctionalExtensionEc = typeFunctionalExtensionEc;
                            // Velocity control is used only for the Default extension (with a
                            // value present) or Position3Special, and only when the actuator is
                            // not Wire.
                            if ((calculateTypeFunctionalExtensionEc.GetValueOrDefault() == TypeFunctionalExtensionEc.Default && calculateTypeFunctionalExtensionEc.HasValue) || typeFunctionalExtensionEc.GetValueOrDefault() == TypeFunctionalExtensionEc.Position3Special)
                            {
                                if (typeActuator.GetValueOrDefault() != TypeActuator.Wire)
                                {
                                    isVelocityControl = true;
                                }
                            }
                            if (isVelocityControl)
                            {
                                // Under velocity control the window is derived from the LIML/LIMM
                                // limits and the commanded position, not from the stored width.
                                // The PCMD entry written above must be non-null here.
                                calculateValueWindow = CalculateWidthPositioningEc16Word((int)dictionaryInformationTransfer[Resource_fll.SymbolPcmd][indexPosition].Value, dictionaryParameterUsedConvert[Resource_fll.SymbolLiml], dictionaryParameterUsedConvert[Resource_fll.SymbolLimm], indexPosition);
                            }
                            else
                            {
                                calculateValueWindow = (int)ConvertDataRegisterDataPositionNumeric(dictionaryInstanceDataPosition[indexPosition][TypeItemPositionData.WidthPositioning], dictionaryInstanceDataPosition[indexPosition].AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                                // On backward positions the width is negated, so its sign carries
                                // the pushing direction into the DIR decision below.
                                if (CheckNumberPositionBackwordEc16Word(indexPosition))
                                {
                                    calculateValueWindow = (-calculateValueWindow);
                                }
                            }
                        }
                        else
                        {
                            calculateValueWindow = (int)ConvertDataRegisterDataPositionNumeric(dictionaryInstanceDataPosition[indexPosition][TypeItemPositionData.WidthPositioning], dictionaryInstanceDataPosition[indexPosition].AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                        }
                        // Destination data.
                        uint calculateValueWorkMoving = 0;
                        if (dictionaryInformationTransfer[Resource_fll.SymbolCfcs][indexPosition] != null)
                        {
                            calculateValueWorkMoving = (uint)dictionaryInformationTransfer[Resource_fll.SymbolCfcs][indexPosition];
                        }
                        if (calculateValuPushingArea != 0)
                        {
                            calculateValueWorkMoving |= (GetDataMaskFlagControl(Resource_fll.BitSymbolPush, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true) << 16);
                            // DIR is set only for a non-negative window with no forced backward
                            // change. Otherwise it is cleared, so a stale DIR bit from the
                            // previous CFCS word never survives.
                            if ((0 <= calculateValueWindow) && (!calculateFlagForceChangeBackward))
                            {
                                calculateValueWorkMoving |= (GetDataMaskFlagControl(Resource_fll.BitSymbolDir, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true) << 16);
                            }
                            else
                            {
                                calculateValueWorkMoving &= ~(GetDataMaskFlagControl(Resource_fll.BitSymbolDir, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true) << 16);
                            }
                        }
                        else
                        {
                            // With no pushing, the PUSH bit is cleared and DIR is left as it was.
                            calculateValueWorkMoving &= ~(GetDataMaskFlagControl(Resource_fll.BitSymbolPush, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true) << 16);
                        }
                        // The sign has already been used for DIR, so from here only the magnitude
                        // is written to INP. Moving this above the DIR step would lose the
                        // direction.
                        if (calculateValueWindow < 0)
                        {
                            calculateValueWindow = (-calculateValueWindow);
                        }
                        dictionaryInformationTransfer[Resource_fll.SymbolInp][indexPosition] = (uint)calculateValueWindow;
                        // --Load transported.
                        uint calculateValueMod0 = dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolCtlf) ? GetValueBitFlagControl((uint)dictionaryParameterUsedConvert[Resource_fll.SymbolCtlf], Resource_fll.BitSymbolMod0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported, false) : 0u;
                        // The field is cleared before the new MOD0 value is ORed in, so old bits
                        // cannot combine with new ones. The same clear-then-set order applies to
                        // ASO0 below.
                        calculateValueWorkMoving &= ~(GetDataMaskFlagControl(Resource_fll.BitSymbolMod0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true) << 16);
                        calculateValueWorkMoving |= (calculateValueMod0 << (16 + GetPositionBitFlagControl(Resource_fll.BitSymbolMod0, false)));
                        // --Mode stop and stop control mode.
                        uint calculateValueAso0 = ConvertDataRegisterDataPositionNumeric(dictionaryInstanceDataPosition[indexPosition][TypeItemPositionData.ModeStop], dictionaryInstanceDataPosition[indexPosition].AttributeItemPositions[TypeItemPositionData.ModeStop]);
                        calculateValueWorkMoving &= ~(GetDataMaskFlagControl(Resource_fll.BitSymbolAso0, LengthBitsExtractingDataControlFlag.ModeStop, true) << 16);
                        calculateValueWorkMoving |= (calculateValueAso0 << (16 + GetPositionBitFlagControl(Resource_fll.BitSymbolAso0, true)));
                        // Gain trasnported.
                        calculateValueWorkMoving = SetRegisterValueGainLoadTransportedEc16Word(calculateValueWorkMoving, indexPosition);
                        dictionaryInformationTransfer[Resource_fll.SymbolCfcs][indexPosition] = calculateValueWorkMoving;
                    }
                    else
                    {
                        // These mirrored indices keep the values copied in the first loop when
                        // they have no instance data, so they are never nulled here.
                        if ((indexPosition == 258) || (indexPosition == 259) || (indexPosition == 262) || (indexPosition == 265) || (indexPosition == 267) || (indexPosition == 263))
                        {
                            continue;
                        }
                        // Positions with no number get every register entry nulled, so nothing is
                        // written for them.
                        dictionaryInformationTransfer[Resource_fll.SymbolPcmd][indexPosition] = null;
                        dictionaryInformationTransfer[Resource_fll.SymbolVcmd][indexPosition] = null;
                        dictionaryInformationTransfer[Resource_fll.SymbolAdcm][indexPosition] = null;
                        dictionaryInformationTransfer[Resource_fll.SymbolPlow][indexPosition] = null;
                        dictionaryInformationTransfer[Resource_fll.SymbolInp][indexPosition] = null;
                        dictionaryInformationTransfer[Resource_fll.SymbolZnmp][indexPosition] = null;
                        dictionaryInformationTransfer[Resource_fll.SymbolZnlp][indexPosition] = null;
                        dictionaryInformationTransfer[Resource_fll.SymbolCfcs][indexPosition] = null;
                    }
                }
            }
            return dictionaryInformationTransfer;
        }

        /// <summary>
        /// メソッド        : 差転送領域のWIDTH POSITIONING算出処理(Private)
        /// </summary>
        /// <para>Summary    : 差転送領域のWIDTH POSITIONING算出処理メソッド。</para>
        /// <returns>計算した差転送領域のWIDTH POSITIONING。</returns>
        /// <param name="valuePosition">(  in) 設定する絶対位置の値を指定します。</param>
        /// <param name="valueLiml">    (  in) 位置制御用の最小位置データの値を指定します。</param>
        /// <param name="valueLimm">    (  in) 位置制御用の最大位置データの値を指定します。</param>
        /// <param name="numberPosition">(  in) 設定位置データ番号を指定します。</param>
        /// <para>Remarks    : 特記事項はありません。</para>
        private int CalculateWidthPositioningEc16Word(int valuePosition, int valueLiml, int valueLimm, int numberPosition)
        {
            int calculateValue = 0;
            // For numbers 0, 256, 260, 258 and 262 the window is the negated distance from the
            // minimum range. For example, position 500 with a minimum range of 100 gives
            // -(500-100) = -400. Other numbers use maximum range minus position: 1000 - 500 = 500.
            if ((numberPosition == 0) || (numberPosition == 256) || (numberPosition == 260) || (numberPosition == 258) || (numberPosition == 262))
            {
                calculateValue = -(valuePosition - CalculationRangePositionEc16Word(valueLiml, false));
            }
            else
            {
                calculateValue = CalculationRangePositionEc16Word(valueLimm, true) - valuePosition;
            }
            return calculateValue;
        }
        
        /// <summary>
        /// 関数 : 拡張情報[位置制御]ファイルから指定した文字一致がある行の全ての項目を戻す処理(Private)
        /// </summary>
        /// <para>Summary   : 拡張情報[位置制御]ファイルから指定した文字一致がある行の全ての項目を戻す処理です。</para>
        /// <returns>拡張情報[位置制御]ファイルの項目一覧を戻します。</returns>
        /// <param name="codeSystem">(  in) 取得対象とする分類1のコードを指定します。</param>
        /// <param name="codeUnit">  (  in) 取得対象とする分類2のコードを指定します。</param>
        /// <para>Remarks   : なし。</para>
        private List<ExtensionPositionFile> GetFileExtension(byte? codeSystem = null, byte? codeUnit = null)
        {
            return GetListInformationDatabase<ExtensionPositionFile>(new ExtensionPositionFile(codeSystem, codeUnit));
        }
        
        /// <summary>
        /// メソッド : 速度系・加減速度システムパラメータの実値換算処理(Private)
        /// </summary>
        /// <para>Summary    : システムパラメータ値から制御コントローラ側で使う値に、速度系・加減速度システムパラメータの実値換算処理するメソッド。</para>
        /// <returns>換算した数値を戻します。</returns>
        /// <param name="valueOriginal">       (  in) 処理対象となる数値を指定します。</param>
        /// <param name="valueRealMaximum">    (  in) 処理対象となる最大数値を指定します。但し、0を指定した場合は1として扱います。</param>
        /// <param name="isUnitRealDataOriginal">(  in) 処理対象となる数値が実値単位系であるか否かを指定します。（true：実数値単位系 false:制御コントローラ側が求める単位系）</param>
        /// <para>Remarks    : 特記事項はありません。</para>
        private int ConvertValueSpeedAccelerationDecelerationEc16Word(int valueOriginal, int valueRealMaximum, bool isUnitRealDataOriginal)
        {
            // A maximum of 0 is replaced by 1 so the percentage conversion never divides by zero.
            if (valueRealMaximum == 0)
            {
                valueRealMaximum = (int)1;
            }
            // Converting from real units rounds up, and converting to controller units rounds
            // down.
            return (int)ConvertValueRealPercentage(valueOriginal, valueRealMaximum, isUnitRealDataOriginal, (isUnitRealDataOriginal ? PatternAdjustUnit.Ceiling : PatternAdjustUnit.Floor));
        }
        
        /// <summary>
        /// メソッド : 制御コントローラ側制約により、締め制限範囲を超える設定値を制約範囲に自動補正するメソッド処理(Private)
        /// </summary>
        /// <para>Summary    : 制御コントローラ側の制約により選択不可能となる範囲内に締めが検出し、テーブルコンでの軸動作パターン内での速度、減速度設定を範囲内に制限する為のメソッド処理です。</para>
        /// <returns>指定した変換済み値を戻します。</returns>
        /// <param name="valueConverted">          (in) 処理対象となる数値を指定します。</param>
        /// <param name="valueRealMaximum">        (in) 処理対象となる最大数値を指定します。但し、0を指定した場合は1として扱います。</param>
        /// <param name="valueLimitOriginal">      (in) 処理対象となる上限数値を指定します。</param>
        /// <param name="valueLimitConvertedReverse">(in) 処理対象となる下限数値を指定します。</param>
        /// <param name="isUnitRealDataOriginal">  (in) 処理対象となる数値が実値単位系であるか否かを指定します。（true：実数値単位系 false:制御コントローラ側が求める単位系）</param>
        /// <param name="isUpper">                 (in) 処理対象となる値が上限値であるか否かを指定します、true:上限値 false:下限値。</param>
        /// <para>Remarks    : 特記事項はありません。</para>
        private int CorrectValueConvertedRangeSettingSpeedAccelerationDecelerationEc16Word(int valueConverted, int valueRealMaximum, int valueLimitOriginal, int valueLimitConvertedReverse, bool isUnitRealDataOriginal, bool isUpper)
        {
            int valueResult = valueConverted;
            if (isUpper)
            {
                for (int calculateValueConverted = valueResult; valueLimitConvertedReverse <= calculateValueConverted; calculateValueConverted--)
                {
                    int calculateValueConvertedFrom = ConvertValueSpeedAccelerationDecelerationEc16Word(valueResult, valueRealMaximum, !isUnitRealDataOriginal);
                    valueResult = calculateValueConverted;
                    if (calculateValueConvertedFrom <= valueLimitOriginal)
                    {
                        break;
                    }
                }
            }
            else
            {
                for (int calculateValueConverted = valueResult; calculateValueConverted <= valueLimitConvertedReverse; calculateValueConverted++)
                {
                    int calculateValueConvertedFrom = ConvertValueSpeedAccelerationDecelerationEc16Word(valueResult, valueRealMaximum, !isUnitRealDataOriginal);
                    valueResult = calculateValueConverted;
                    if (valueLimitOriginal <= calculateValueConvertedFrom)
                    {
                        break;
                    }
                }
            }
            return valueResult;
        }
        
        /// <summary>
        /// メソッド : 制約範囲付きプッシング設定変換処理（パーセント表記値）(Private)
        /// </summary>
        /// <para>Summary    : プッシングパーセント表記を、プッシング力制限（フルスケール）とテーブルコンモータ推力制限比率とプッシング力制限比（MAX比）から、制御コントローラ側が認識する数値に再計算と制限した数値を戻すメソッド処理です。</para>
        /// <returns>変換した数値を戻します。</returns>
        /// <param name="idSequence">           (  in) 固有IDを指定します。</param>
        /// <param name="valueOriginal">       (  in) 処理対象となる数値を指定します。</param>
        /// <param name="valueTcpc">           (  in) 使用テーブルコンモータ推力制限比率パラメータの設定値数値を指定します。</param>
        /// <param name="valueMxpp">           (  in) 使用プッシング力制御比パラメータの設定値数値を指定します。</param>
        /// <param name="valueTcoa">           (  in) 使用テーブルコンモータ推力制限比率入力オフセット値パラメータの設定値数値を指定します。</param>
        /// <param name="isUnitRealDataOriginal">(  in) 換算元の単位が力単位であるか否かを指定します。（true：単位系の力単位 false:N（ニュートン）単位）</param>
        /// <para>Remarks    : 特記事項はありません。</para>
        private int ConvertValuePushingEc16Word(string idSequence, int valueOriginal, int valueTcpc, int valueMxpp, int valueTcoa, bool isUnitRealDataOriginal)
        {
            int calculateValue = 0;
            // If the value, MXPP or TCPC is zero, the result is 0 without converting, which also
            // avoids dividing by a zero ratio.
            if ((valueOriginal != 0) && (valueMxpp != 0) && (valueTcpc != 0))
            {
                PatternAdjustUnit calculatePatternAdjustUnit = PatternAdjustUnit.Floor;
                // Rounding up applies to force-unit input, and rounding down to newton input.
                if (isUnitRealDataOriginal)
                {
                    calculatePatternAdjustUnit = PatternAdjustUnit.Ceiling;
                }
                calculateValue = (int)ConvertValueRealPercentage(valueOriginal, valueTcpc, valueMxpp, 1, valueTcoa, isUnitRealDataOriginal, calculatePatternAdjustUnit);
            }
            return calculateValue;
        }

        /// <summary>
        /// メソッド : 使用するスラストを判断するメソッド(Private)
        /// </summary>
        /// <para>Summary    : ホーム復帰方向、位置値、手先効果量に基づいて使用するスラスト係数を判断するメソッド。</para>
        /// <returns>使用するテーブルコンモータ推力制限比率係数情報型を戻します。</returns>
        /// <param name="dictionaryParameterUsedConvert">(  in) システムパラメータから辞書配列情報型を指定します。</param>
        /// <param name="numberPosition">                   (  in) 判断したい使用位置の位置番号を指定します。</param>
        /// <para>Remarks    : 特記事項はありません。</para>
        private ThrustConversionFactor JudgeConversionFactorUsed(Dictionary<string, int> dictionaryParameterUsedConvert, int numberPosition)
        {
            ThrustConversionFactor valueThrustConversionFactor = ThrustConversionFactor.FirstFactor;
            HomeReturnDirection valueHomeReturnDirection = HomeReturnDirection.ClockWise;
            // A missing ORG parameter yields ValueImpropriety, which matches no case below and
            // falls through to FirstFactor.
            if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolOrg))
            {
                uint valueOrg = System.Convert.ToUInt32(dictionaryParameterUsedConvert[Resource_fll.SymbolOrg]);
                valueHomeReturnDirection = GetHomeReturnDirection(valueOrg);
            }
            else
            {
                valueHomeReturnDirection = HomeReturnDirection.ValueImpropriety;
            }
            int? valueAkid = null;
            if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolAkid))
            {
                uint valuetorqueReduction = System.Convert.ToUInt32(dictionaryParameterUsedConvert[Resource_fll.SymbolAkid]);
                // Bit 8 of AKID selects the case. A missing AKID leaves the value null, which
                // matches no case and gives FirstFactor.
                if (System.Convert.ToBoolean(GetMaskedValue(valuetorqueReduction, 8, 1)))
                {
                    valueAkid = 1;
                }
                else
                {
                    valueAkid = 0;
                }
            }
            // Only positions 0 and 1 can get SecondFactor. The choice flips with home direction
            // and AKID bit: CCW with bit 0, or CW with bit 1, gives SecondFactor for position 0.
            // The opposite pairs give SecondFactor for position 1.
            if (valueHomeReturnDirection == HomeReturnDirection.CounterClockWise && valueAkid == 0 && numberPosition == 1)
            {
                valueThrustConversionFactor = ThrustConversionFactor.FirstFactor;
            } 
            else if (valueHomeReturnDirection == HomeReturnDirection.CounterClockWise && valueAkid == 0 && numberPosition == 0)
            {
                valueThrustConversionFactor = ThrustConversionFactor.SecondFactor;
            }
            else if (valueHomeReturnDirection == HomeReturnDirection.CounterClockWise && valueAkid ==1 && numberPosition == 1)
            {
                valueThrustConversionFactor = ThrustConversionFactor.SecondFactor;
            }
            else if (valueHomeReturnDirection == HomeReturnDirection.CounterClockWise && valueAkid == 1 && numberPosition == 0)
            {
                valueThrustConversionFactor = ThrustConversionFactor.FirstFactor;
            }
            else if (valueHomeReturnDirection == HomeReturnDirection.ClockWise && valueAkid == 0 && numberPosition == 1)
            {
                valueThrustConversionFactor = ThrustConversionFactor.SecondFactor;
            } 
            else if (valueHomeReturnDirection == HomeReturnDirection.ClockWise && valueAkid == 0 && numberPosition == 0)
            {
                valueThrustConversionFactor = ThrustConversionFactor.FirstFactor;
            }
            else if (valueHomeReturnDirection == HomeReturnDirection.ClockWise && valueAkid ==1 && numberPosition == 1)
            {
                valueThrustConversionFactor = ThrustConversionFactor.FirstFactor;
            }
            else if (valueHomeReturnDirection == HomeReturnDirection.ClockWise && valueAkid == 1 && numberPosition == 0)
            {
                valueThrustConversionFactor = ThrustConversionFactor.SecondFactor;
            }
            else valueThrustConversionFactor = ThrustConversionFactor.FirstFactor; 
            return valueThrustConversionFactor;
        }
        
        /// <summary>
        /// メソッド : テーブルコンの推力制限比率係数の値を判断するメソッド(Private)
        /// </summary>
        /// <para>Summary    : テーブルコンの推力制限比率係数の値を判断し取得するメソッド。</para>
        /// <returns>特定条件下での戻り値となるのインスタンスを戻します。</returns>
        /// <param name="dictionaryParameterUsedConvert">(  in) システムパラメータから辞書配列情報型を指定します。</param>
        /// <param name="numberPosition">                (  in) 判断したい使用位置の位置番号を指定します。</param>
        /// <para>Remarks    : 特記事項はありません。</para>
        private int GetValueConversionFactorUsed(Dictionary<string, int> dictionaryParameterUsedConvert, int numberPosition)
        {
            int valueGet = 0;
            // Without TCP2, TCPC is read unchecked and must exist.
            if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolTcp2))
            {
                // 使用テーブルコン推力制限比率比較。
                if (dictionaryParameterUsedConvert[Resource_fll.SymbolTcp2] == 0)
                {
                    // 使用テーブルコン推力制限比率の値が「0」の場合は、一括制御とみなしテーブルコン推力制限比率値を使用する。
                    valueGet = dictionaryParameterUsedConvert[Resource_fll.SymbolTcpc];
                }
                else if (JudgeConversionFactorUsed(dictionaryParameterUsedConvert, numberPosition) == ThrustConversionFactor.FirstFactor)
                {
                    // 使用テーブルコン推力制限比率係数の結果が一計の場合は、テーブルコン推力制限比率値を使用値を使用する。
                    valueGet = dictionaryParameterUsedConvert[Resource_fll.SymbolTcpc];
                }
                else if (JudgeConversionFactorUsed(dictionaryParameterUsedConvert, numberPosition) == ThrustConversionFactor.SecondFactor)
                {
                    // 使用テーブルコン推力制限比率係数の結果が二計の場合は、使用テーブルコン推力制限比率値使用値を使用する。
                    valueGet = dictionaryParameterUsedConvert[Resource_fll.SymbolTcp2];
                }
            }
            else
            {
                // 使用テーブルコン推力制限比率値を使う。
                valueGet = dictionaryParameterUsedConvert[Resource_fll.SymbolTcpc];
            }
            return valueGet;
        }
        
        /// <summary>
        /// メソッド : 使用する出し値制限比率の値を判断するメソッド(Private)
        /// </summary>
        /// <para>Summary    : テーブルコンの使用する出し値制限比率を判断し取得するメソッド。</para>
        /// <returns>特定条件下での本戻り値となるのインスタンスを戻します。</returns>
        /// <param name="dictionaryParameterUsedConvert">(  in) システムパラメータから辞書配列情報型を指定します。</param>
        /// <param name="numberPosition">                (  in) 判断したい使用位置の位置番号を指定します。</param>
        /// <para>Remarks    : 特記事項はありません。</para>
        private int GetValueConversionOffsetUsed(Dictionary<string, int> dictionaryParameterUsedConvert, int numberPosition)
        {
            int valueGet = 0;
            // The offset follows the same selection as the factor: TCOA pairs with TCPC and TCO2
            // pairs with TCP2.
            if (dictionaryParameterUsedConvert.ContainsKey(Resource_fll.SymbolTcp2))
            {
                if (dictionaryParameterUsedConvert[Resource_fll.SymbolTcp2] == 0)
                {
                    valueGet = dictionaryParameterUsedConvert[Resource_fll.SymbolTcoa];
                }
                else if (JudgeConversionFactorUsed(dictionaryParameterUsedConvert, numberPosition) == ThrustConversionFactor.FirstFactor)
                {
                    valueGet = dictionaryParameterUsedConvert[Resource_fll.SymbolTcoa];
                }
                else if (JudgeConversionFactorUsed(dictionaryParameterUsedConvert, numberPosition) == ThrustConversionFactor.SecondFactor)
                {
                    // TCO2 is read only when the second factor is chosen, so it must exist
                    // whenever TCP2 is non-zero.
                    valueGet = dictionaryParameterUsedConvert[Resource_fll.SymbolTco2];
                }
            }
            else
            {
                valueGet = dictionaryParameterUsedConvert[Resource_fll.SymbolTcoa];
            }
            return valueGet;
        }
        
        /// <summary>
        /// メソッド : 一部機能の対応状況の取得処理(Private)
        /// </summary>
        /// <para>Summary    : 一部機能の対応状況の取得処理メソッド。</para>
        /// <para>Remarks    : 特記事項はありません。</para>
        /// <param name="idSequence">(  in) 処理対象とする辞書アイテムのID値を指定します。</param>
        private void GetDataOtherFunction(string idSequence)
        {
            // System parameters are reloaded each time, and the rotary and unit checks below use
            // ATYP when it is present.
            dictionarySystemParameter = GetSystemParameterInteger(idSequence, null, 0);
            if (dictionarySystemParameter.ContainsKey(Resource_fll.SymbolAtyp))
            {
                isModeRotationalIndex = GetStatusRelationPosition(IdTarget, idSequence, ObjectSupport.RotaryAxis, new[] {Resource_fll.BitSymbolType , Resource_fll.BitSymbolMode}, Resource_fll.MessageRequestPosition, (uint)dictionarySystemParameter[Resource_fll.SymbolAtyp]);
            }
            else
            {
                isModeRotationalIndex = GetStatusRelationPosition(IdTarget, idSequence, ObjectSupport.RotaryAxis, new[] {Resource_fll.BitSymbolType , Resource_fll.BitSymbolMode}, Resource_fll.MessageRequestPosition);
            }

            // Servo press has no unit-system parameter, so unit mode is forced on in that case.
            if (VirtualSlaveMachine != null && GetSupportFunctionStatus(idSequence, ObjectSupport.ServoPress))
            {
                // 加圧動作では、システムパラメータの項目を無いので「単位系」として固定。
                isUnitSystem = true;
            }
            else if (dictionarySystemParameter.ContainsKey(Resource_fll.SymbolAtyp))
            {
                isUnitSystem = GetStatusRelationPosition(IdTarget, idSequence, ObjectSupport.Unit, new[] {Resource_fll.BitSymbolPsdn}, Resource_fll.MessageRequestPosition, (uint)dictionarySystemParameter[Resource_fll.SymbolAtyp]);
            }
            else
            {
                isUnitSystem = GetStatusRelationPosition(IdTarget, idSequence, ObjectSupport.Unit, new[] {Resource_fll.BitSymbolPsdn}, Resource_fll.MessageRequestPosition);
            }
            isSupportPushing = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.PushMotion);
            isSupportAutoServoOff = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.AutoServoOff);
            isSupportAutoServoOffMilliSecond = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.AutoServoOffExpansion);
            isSupportModeStop = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.StopControlMode);
            isSupportChangeGain = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.GainSelect);
            isSupportVibrationControl = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.VibrationControl);
            IsSupportCollisionDetectionACServo = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.CollisionDetectionACServo);
            isSupportLimitInputSpeedMinimum = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.MinimumSpeedInputLimit);

            // The force-unit support is refreshed only while typeUnitForce is still unknown, so
            // later calls keep the first result.
            if (typeUnitForce == null)
            {
                // 力単位系の情報が未取得の場合は、プッシング閾値の単位対応状況を更新する。
                UpdatePushingThresholdSupportUnitReal(idSequence, false);
            }

            // [入力値最小値]の取得。
            try
            {
                // Any failure reading MINI is swallowed, and widthPositioningMinimum then keeps
                // its previous value.
                GetValueRegisterResult resultMini = GetValueRegister(GetInformationsRegister(IdCategoryModbus.MonitorController, new[] { Resource_fll.SymbolMini }, Resource_fll.MessageRequestPosition), VirtualSlaveMachine.AddressSlave,3, Resource_fll.SymbolMini,(int)0, Resource_fll.MessageRequestPosition);
                if (resultMini.Result)
                {
                    widthPositioningMinimum = resultMini.Value;
                }
            }
            catch
            {
            }
            
        }
        
        /// <summary>
        /// メソッド : プッシング閾値の力単位対応状況の更新処理(Private)
        /// </summary>
        /// <para>Summary    : 力単位系・ニュートン単位系の対応状況とパラメータを取得し、プッシング閾値の単位対応状況を更新するメソッド。</para>
        /// <param name="idSequence">     (  in) 処理対象とする辞書アイテムのID値を指定します。</param>
        /// <param name="updateParameter">(  in) パラメータ系を更新するか否か、true:パラメータ系を更新する false:パラメータ系を更新しない。</param>
        /// <para>Remarks    : 特記事項はありません。</para>
        private void UpdatePushingThresholdSupportUnitReal(string idSequence, bool updateParameter)
        {
            if (updateParameter)
            {
                dictionarySystemParameter = GetSystemParameterInteger(idSequence, null, 0);
            }
            bool isUnitForce = false;
            bool isNewtons = false;
            Dictionary<string, int> dictionaryParameterPosition = null;
            // Without a live slave machine, support and parameters come from the file header. Bit
            // 0 of SUP2 gives force-unit support and bit 1 of SUP3 gives newton support.
            if (VirtualSlaveMachine == null)
            {
                int? valueSup2 = GetValueHexadecimalDictionaryFileInformationHeader(Resource_fll.SymbolSup2);
                int? valueSup3 = GetValueHexadecimalDictionaryFileInformationHeader(Resource_fll.SymbolSup3);
                // A missing header value leaves the matching flag false.
                if (valueSup2 != null)
                {
                    isUnitForce = System.Convert.ToBoolean(GetMaskedValue((uint)valueSup2, 0, 1));
                }
                if (valueSup3 != null)
                {
                    isNewtons = System.Convert.ToBoolean(GetMaskedValue((uint)valueSup3, 1, 1));
                }
                dictionaryParameterPosition = new Dictionary<string, int>();
                foreach (string symbolParameterPosition in dictionaryFileInformationHeader.Keys)
                {
                    // Header entries that fail to read are skipped, so the dictionary holds only
                    // values that parsed.
                    try
                    {
                        int? valueParameter = GetValueHexadecimalDictionaryFileInformationHeader(symbolParameterPosition);
                        if (valueParameter != null)
                        {
                            dictionaryParameterPosition.Add(symbolParameterPosition, (int)valueParameter);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                isUnitForce = GetSupportFunctionStatus(idSequence, ObjectSupport.ForceControl);
                isNewtons = GetSupportFunctionStatus(idSequence, ObjectSupport.ForceNewtonUnit);
                // A copy is passed, so the callee cannot alter dictionarySystemParameter through
                // it.
                dictionaryParameterPosition = new Dictionary<string, int>(dictionarySystemParameter);
            }
            UpdatePushingThresholdSupportUnitReal(idSequence, isUnitForce, isNewtons, dictionaryParameterPosition);
        }
    }
}
