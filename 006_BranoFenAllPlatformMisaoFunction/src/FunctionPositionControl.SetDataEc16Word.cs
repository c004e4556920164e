using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// FunctionsLayerLibrary namespaceに含まれるクラス.
    /// 位置制御プロファイルクラス.
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        /////////////////////////////////////////////////
        //// Global Variables ///////////////////////////
        /////////////////////////////////////////////////








        /////////////////////////////////////////////////
        //// Function Definition ////////////////////////
        /////////////////////////////////////////////////

        /// <summary>
        /// EC位置領域中間変更.
        /// </summary>
        /// <param name="dataPositionMiddle">データ位置中間.</param>
        /// <param name="dataPositionBackwardCorrection">データ位置後方補正.</param>
        /// <param name="dataPositionForwardCorrection">データ位置前方補正.</param>
        /// <param name="informationParameter">情報パラメータ.</param>
        private void ChangeRangePositionMiddleEc16Word(
            DataPosition dataPositionMiddle,
            Dictionary<TypeItemPositionData, int> dataPositionBackwardCorrection,
            Dictionary<TypeItemPositionData, int> dataPositionForwardCorrection,
            Dictionary<string, int> informationParameter)
        {
            // Nothing happens unless the middle row and both correction rows are present; a null
            // in any of them leaves the range untouched.
            try
            {
                if (dataPositionMiddle != null
                    && dataPositionBackwardCorrection != null
                    && dataPositionForwardCorrection != null)
                {
                    ValueIdentificationPushingMiddlePositionEc valueIdentificationPushingMiddlePositionEcwork
                        = ValueIdentificationPushingMiddlePositionEc.None;

                    // The forward-named local takes the pushing value from the backward correction
                    // row, and the backward-named local takes it from the forward correction row.
                    // The enum choice below depends on this crossing.
                    long workForwardPushing = dataPositionBackwardCorrection[TypeItemPositionData.Pushing];
                    long workBackwardPushing = dataPositionForwardCorrection[TypeItemPositionData.Pushing];

                    // Nonzero pushing on a neighbouring row frees that side of the middle row's
                    // range. The Backward, Forward, Both and None tags record which neighbours
                    // push.
                    if (workForwardPushing != 0 && workBackwardPushing != 0)
                    {
                        valueIdentificationPushingMiddlePositionEcwork = ValueIdentificationPushingMiddlePositionEc.Both;
                    }
                    else if (workForwardPushing != 0)
                    {
                        valueIdentificationPushingMiddlePositionEcwork = ValueIdentificationPushingMiddlePositionEc.Backward;
                    }
                    else if (workBackwardPushing != 0)
                    {
                        valueIdentificationPushingMiddlePositionEcwork = ValueIdentificationPushingMiddlePositionEc.Forward;
                    }
                    else
                    {
                        valueIdentificationPushingMiddlePositionEcwork = ValueIdentificationPushingMiddlePositionEc.None;
                    }

                    int workForwardValue = dataPositionBackwardCorrection[TypeItemPositionData.Position];
                    int workBackwardValue = dataPositionForwardCorrection[TypeItemPositionData.Position];

                    int[] listVariablesForwardValues = null;
                    int[] listVariablesBackwardValues = null;

                    if (valueIdentificationPushingMiddlePositionEcwork
                        == ValueIdentificationPushingMiddlePositionEc.None)
                    {
                        listVariablesForwardValues = new int[] { workForwardValue };
                        listVariablesBackwardValues = new int[] { workBackwardValue };
                    }
                    else if (valueIdentificationPushingMiddlePositionEcwork
                        == ValueIdentificationPushingMiddlePositionEc.Both)
                    {
                        // When both neighbours push, neither neighbour bounds the middle position.
                        // It keeps its own current lower and upper limits, so ChangeRange gets
                        // back the values it already holds.
                        listVariablesForwardValues = new int[] {
                            dataPositionMiddle.AttributeItemPositions[TypeItemPositionData.Position]
                            .LowerLimitValues[0] };

                        listVariablesBackwardValues = new int[] {
                            dataPositionMiddle.AttributeItemPositions[TypeItemPositionData.Position]
                            .UpperLimitValues[0] };
                    }
                    else if (valueIdentificationPushingMiddlePositionEcwork
                        == ValueIdentificationPushingMiddlePositionEc.Forward)
                    {
                        // Only the forward-correction neighbour pushes, so the lower bound still
                        // follows the backward-correction position and the upper bound stays at
                        // the middle row's own limit.
                        listVariablesForwardValues = new int[] { workForwardValue };

                        listVariablesBackwardValues = new int[] {
                            dataPositionMiddle.AttributeItemPositions[TypeItemPositionData.Position]
                            .UpperLimitValues[0] };
                    }
                    else
                    {
                        // Only the backward-correction neighbour pushes, so the upper bound still
                        // follows the forward-correction position and the lower bound stays at the
                        // middle row's own limit.
                        listVariablesForwardValues = new int[] {
                            dataPositionMiddle.AttributeItemPositions[TypeItemPositionData.Position].LowerLimitValues[0] };

                        listVariablesBackwardValues = new int[] { workBackwardValue };
                    }

                    // Only the lower and upper limit arrays are replaced; the null arguments are
                    // passed for the other range settings.
                    dataPositionMiddle.AttributeItemPositions[TypeItemPositionData.Position].ChangeRange(
                        null,
                        listVariablesForwardValues,
                        listVariablesBackwardValues,
                        null,
                        null);
                }
            }
            catch
            {
                // Any failure inside the block is reported as message 51500. This includes a
                // correction dictionary without Pushing or Position keys, or a middle row without
                // a Position attribute. The original exception is dropped.
                throw new MessageTriggerProcessingException(
                    51500,
                    Resource_fll.MessageRequestPosition);
            }
        }

        /// <summary>
        /// EC位置の範囲を取得する.
        /// </summary>
        /// <param name="limitSoftware">入力上限.</param>
        /// <param name="isPushing">加圧移動フラグ.</param>
        /// <param name="isMaximum">上限判断フラグ.</param>
        /// <returns>EC位置の範囲</returns>
        private int[] GetRangePositionEc16Word(int limitSoftware, bool isPushing, bool isMaximum)
        {
            // The base limit is the software limit pulled 30 inward, scaled by 10 in the unit
            // system. For example, an upper limit of 1000 gives 970, or 9700 in the unit system.
            int[] valuesRangePosition = new int[] { CalculationRangePositionEc16Word(limitSoftware, isMaximum) };

            // For a pushing row the limit is pulled further inward by the minimum positioning
            // width, so a pushing stroke still fits inside the software range.
            if (isPushing)
            {
                // This is the minimum positioning width in base units. The uint is cast to int, so
                // a width above int.MaxValue would turn negative.
                int widthPositioningMinimumToShift = (int)this.widthPositioningMinimum;
                if (this.isUnitSystem)
                {
                    // The shift is scaled by 10 like the base limit, so both are in the same
                    // units. For example, a width of 5 shifts by 50, giving 9700 - 50 = 9650 for
                    // an upper limit.
                    widthPositioningMinimumToShift = (int)this.widthPositioningMinimum * 10;
                }

                if (isMaximum)
                {
                    // The upper limit moves down and the lower limit moves up, so the allowed band
                    // only narrows.
                    valuesRangePosition[0] -= widthPositioningMinimumToShift;
                }
                else
                {
                    valuesRangePosition[0] += widthPositioningMinimumToShift;
                }
            }

            return valuesRangePosition;
        }

        /// <summary>
        /// EC位置の範囲を計算する.
        /// </summary>
        /// <param name="limitSoftware">入力上限.</param>
        /// <param name="isMaximum">上限判断フラグ.</param>
        /// <returns>計算されたEC位置の範囲</returns>
        private int CalculationRangePositionEc16Word(int limitSoftware, bool isMaximum)
        {
            int valueRangePosition = 0;

            if (isMaximum)
            {
                // The 30 margin is applied before scaling. In the unit system the effective margin
                // is therefore 300, and a lower limit of -500 becomes (-500 + 30) * 10 = -4700.
                valueRangePosition = limitSoftware - 30;
            }
            else
            {
                valueRangePosition = limitSoftware + 30;
            }

            if (this.isUnitSystem)
            {
                // This multiplies without a checked context. A limit near int.MaxValue / 10 would
                // wrap silently.
                valueRangePosition *= 10;
            }

            return valueRangePosition;
        }

        /// <summary>
        /// EC位置データの設定.
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <param name="informationParameter">情報パラメータ.</param>
        /// <param name="stringDataPosition">データ位置設定文字列.</param>
        /// <param name="dataPosition">データ位置.</param>
        /// <param name="isTransfer">転送フラグ.</param>
        /// <param name="dataPositionCorrection1">補正データ位置1.</param>
        /// <param name="dataPositionCorrection2">補正データ位置2.</param>
        /// <param name="listTypeItemPositionData">位置データ項目の型一覧.</param>
        /// <returns>データチェック結果の一覧.</returns>
        private List<DataCheckResult> SetDataPositionEc16Word(
            string idSequence,
            Dictionary<string, int> informationParameter,
            string stringDataPosition,
            DataPosition dataPosition,
            bool isTransfer,
            Dictionary<TypeItemPositionData, int> dataPositionCorrection1,
            Dictionary<TypeItemPositionData, int> dataPositionCorrection2,
            TypeItemPositionData[] listTypeItemPositionData)
        {
            List<DataCheckResult> listResult = new List<DataCheckResult>();
            listResult.Clear();

            List<string> listStringDataPositionBlocks = new List<string>(Enum.GetNames(typeof(NumberPositionEc16Word)));
            List<string> listStringDataPositionOutPutDataFile = new List<string>();
            listStringDataPositionOutPutDataFile.Clear();

            // The row text is split into fields that line up one-to-one with
            // listTypeItemPositionData by index.
            string[] workStringDataPositionItemDivided = GetListStringDataPositionItemDivided(stringDataPosition);

            TypeItemPositionData[] listTypeItemPositionDataForWritableArea
                = GetTargetListTypeItemPositionData(null, TypeListItemPositionData.Writable);

            TypeItemPositionData[] listTypeItemPositionDataForUnwritableArea
                = GetTargetListTypeItemPositionData(null, TypeListItemPositionData.Unwritable);

            // In transfer mode the caller's item list is replaced by the writable-area list. All
            // index lookups below then follow the writable layout.
            if (isTransfer)
            {
                listTypeItemPositionData = listTypeItemPositionDataForWritableArea;
            }

            int workNumberPosition = -1;

            try
            {
                // If Number is not in the item list, IndexOf gives -1 and the indexer throws. A
                // non-numeric field throws too. Either way an ErrorFormat result is added and the
                // number stays -1.
                workNumberPosition = int.Parse(
                    workStringDataPositionItemDivided[Array.IndexOf(
                                listTypeItemPositionData,
                                TypeItemPositionData.Number)]);
            }
            catch
            {
                AddResultSetInstanceDataPosition(listResult,
                    CodeResultCheckDataPosition.ErrorFormat,
                    string.Empty,
                    LowercaseFirstLetter(TypeItemPositionData.Number.ToString()));
            }

            // A row whose number can't be parsed produces only the format error. No field is
            // stored and no range is changed.
            if (workNumberPosition != -1)
            {
                // Enum.ToObject accepts undefined values and their ToString is the bare number.
                // Such a number is never among the enum names, so any undefined row number is
                // reported as out of range.
                if (!listStringDataPositionBlocks.Contains(
                    ((NumberPositionEc16Word)Enum.ToObject(
                        typeof(NumberPositionEc16Word), workNumberPosition)).ToString()))
                {
                    AddResultSetInstanceDataPosition(listResult,
                        CodeResultCheckDataPosition.OutOfRangeEffective,
                        workNumberPosition.ToString(),
                        LowercaseFirstLetter(TypeItemPositionData.Number.ToString()));
                }
                else
                {
                    // The actuator type is looked up once per row and reused for each width-range
                    // calculation in the loop.
                    TypeActuator? typeActuator = GetTypeActuator(informationParameter);

                    for (int dataPosition_countItem = 0;
                        dataPosition_countItem < listTypeItemPositionData.GetLength(0);
                        dataPosition_countItem++)
                    {
                        // A row with fewer fields than items gets one CodeNothingAreaInternalOnly
                        // result for each missing trailing item.
                        if (dataPosition_countItem < workStringDataPositionItemDivided.Length)
                        {
                            // Position is skipped here on purpose. It is stored after the loop,
                            // once its range has been recalculated from the neighbour rows.
                            if (listTypeItemPositionData[dataPosition_countItem] != TypeItemPositionData.Position)
                            {
                                if (listTypeItemPositionDataForWritableArea.Contains(
                                    listTypeItemPositionData[dataPosition_countItem]))
                                {
                                    if (listTypeItemPositionData[dataPosition_countItem]
                                        == TypeItemPositionData.Pushing)
                                    {
                                        try
                                        {
                                            // A zero pushing value is stored without producing a
                                            // check result and skips the normal path. An
                                            // unparsable value falls through so the normal store
                                            // below reports it.
                                            if (long.Parse(RemoveDecimalPoint(
                                                    workStringDataPositionItemDivided[dataPosition_countItem],
                                                    dataPosition.AttributeItemPositions[
                                                        listTypeItemPositionData[dataPosition_countItem]]
                                                        .DigitsDecimalPlaces))
                                                == 0)
                                            {
                                                SetDataPositionItem(
                                                    dataPosition,
                                                    listTypeItemPositionData[dataPosition_countItem],
                                                    workStringDataPositionItemDivided[dataPosition_countItem]);

                                                continue;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else if ((listTypeItemPositionData[dataPosition_countItem]
                                        == TypeItemPositionData.WidthPositioning) &&
                                        (informationParameter.ContainsKey(Resource_fll.SymbolLimm) &&
                                        informationParameter.ContainsKey(Resource_fll.SymbolLiml)))
                                    {
                                        // If the pushing field is missing or unparsable, pushing
                                        // counts as 0 for the width-range calculation.
                                        long workPushing = 0;

                                        try
                                        {
                                            workPushing = long.Parse(
                                                RemoveDecimalPoint(workStringDataPositionItemDivided[
                                                    Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Pushing)],
                                                    dataPosition.AttributeItemPositions[
                                                        listTypeItemPositionData[Array.IndexOf(
                                                            listTypeItemPositionData,
                                                            TypeItemPositionData.Pushing)]]
                                                        .DigitsDecimalPlaces));
                                        }
                                        catch
                                        {
                                        }

                                        // If the position field is missing or unparsable, position
                                        // counts as 0 for the width-range calculation; the
                                        // position store after the loop reports the field.
                                        int workPosition = 0;

                                        try
                                        {
                                            workPosition = int.Parse(RemoveDecimalPoint(
                                                workStringDataPositionItemDivided[Array.IndexOf(
                                                        listTypeItemPositionData,
                                                        TypeItemPositionData.Position)],
                                                dataPosition.AttributeItemPositions[
                                                    listTypeItemPositionData[Array.IndexOf(
                                                        listTypeItemPositionData,
                                                        TypeItemPositionData.Position)]]
                                                    .DigitsDecimalPlaces));
                                        }
                                        catch
                                        {
                                        }

                                        // The width range depends on pushing, position and row
                                        // number. It has to be set before the width value is
                                        // stored at the end of this branch, so the value is
                                        // checked against the new range.
                                        int workLimitSoftwareMaximum = GetRangeWidthPositioningEc16Word(
                                            informationParameter,
                                            dataPosition.AttributeItemPositions[listTypeItemPositionData[dataPosition_countItem]]
                                            .DigitsDecimalPlaces,
                                            idSequence,
                                            typeActuator,
                                            true,
                                            workNumberPosition,
                                            workPushing,
                                            workPosition);

                                        int workLimitSoftwareMinimum = GetRangeWidthPositioningEc16Word(
                                            informationParameter,
                                            dataPosition.AttributeItemPositions[listTypeItemPositionData[dataPosition_countItem]]
                                            .DigitsDecimalPlaces,
                                            idSequence,
                                            typeActuator,
                                            false,
                                            workNumberPosition,
                                            workPushing,
                                            workPosition);

                                        dataPosition.AttributeItemPositions[listTypeItemPositionData[dataPosition_countItem]].ChangeRange(
                                            null,
                                            new int[] { workLimitSoftwareMinimum },
                                            new int[] { workLimitSoftwareMaximum },
                                            null,
                                            null);

                                        // The file copy is built only when no slave machine is
                                        // attached, and it is kept per row number further down.
                                        if (this.VirtualSlaveMachine == null)
                                        {
                                            // On backward rows with nonzero pushing, the file copy
                                            // carries the width with a leading minus.
                                            // SetListDataPositionEc16Word and the response builder
                                            // strip that minus again, so the sign appears only in
                                            // the file form.
                                            if (((CheckNumberPositionBackwordEc16Word(workNumberPosition)
                                                && workPushing != 0)
                                                && workStringDataPositionItemDivided[dataPosition_countItem].IndexOf(
                                                    Resource_fll.StringMinus)
                                                < 0))
                                            {
                                                listStringDataPositionOutPutDataFile.Add(Resource_fll.StringMinus
                                                    + workStringDataPositionItemDivided[dataPosition_countItem]);
                                            }
                                            else
                                            {
                                                listStringDataPositionOutPutDataFile.Add(
                                                    workStringDataPositionItemDivided[dataPosition_countItem]);
                                            }
                                        }
                                    }

                                    // Every writable item except zero pushing reaches here, and
                                    // its store result is turned into a check result.
                                    AddResultSetInstanceDataPositionPatternNormal(listResult,
                                        SetDataPositionItem(
                                                dataPosition,
                                                listTypeItemPositionData[dataPosition_countItem],
                                                workStringDataPositionItemDivided[dataPosition_countItem]),
                                            workNumberPosition.ToString(),
                                            listTypeItemPositionData[dataPosition_countItem]);
                                }
                                else
                                {
                                    // The coordinate type is stored even though it is not
                                    // writable. Without a slave machine it also goes into the file
                                    // copy.
                                    if (listTypeItemPositionData[dataPosition_countItem]
                                        == TypeItemPositionData.TypeCoordinate)
                                    {
                                        SetDataPositionItem(
                                                dataPosition,
                                                listTypeItemPositionData[dataPosition_countItem],
                                                workStringDataPositionItemDivided[dataPosition_countItem]);

                                        if (this.VirtualSlaveMachine == null)
                                        {
                                            listStringDataPositionOutPutDataFile.Add(
                                                workStringDataPositionItemDivided[dataPosition_countItem]);
                                        }
                                    }
                                    else
                                    {
                                        // With a slave machine attached, items outside the
                                        // writable area are never written to the file copy: every
                                        // path in this block ends in continue. In transfer mode
                                        // this block is passed over.
                                        if (this.VirtualSlaveMachine != null
                                            || virtualSlaveMachineFunctionControlPosition != null)
                                        {
                                            if (!isTransfer)
                                            {
                                                if (!listTypeItemPositionDataForUnwritableArea.Contains(
                                                    listTypeItemPositionData[dataPosition_countItem]))
                                                {
                                                    // An item that is in neither the writable nor the
                                                    // unwritable list is reported and skipped.
                                                    AddResultSetInstanceDataPosition(listResult,
                                                        CodeResultCheckDataPosition.DesignationNotDefinedItem,
                                                        workNumberPosition.ToString(),
                                                        string.Empty);

                                                    continue;
                                                }
                                                else
                                                {
                                                    if (listTypeItemPositionData[dataPosition_countItem]
                                                        == TypeItemPositionData.ModeAccelerationDeceleration)
                                                    {
                                                        // The acceleration mode is not taken from the row
                                                        // text. It is derived from the control-flag
                                                        // parameter, so the Ctlf key must be present or this
                                                        // throws out of the loop.
                                                        SetDataPositionItem(
                                                            dataPosition,
                                                            TypeItemPositionData.ModeAccelerationDeceleration,
                                                            GetValueBitFlagControl(
                                                                (uint)informationParameter[Resource_fll.SymbolCtlf],
                                                                Resource_fll.BitSymbolMod0,
                                                                LengthBitsExtractingDataControlFlag.SetGainLoadTransported,
                                                                false).ToString());

                                                        continue;
                                                    }
                                                    else if ((listTypeItemPositionData[dataPosition_countItem]
                                                        == TypeItemPositionData.NumberGainSet)
                                                        || (listTypeItemPositionData[dataPosition_countItem]
                                                        == TypeItemPositionData.LoadTransported))
                                                    {
                                                        // The gain and load columns share one slot. The row
                                                        // stores into LoadTransported when the attribute set
                                                        // has it, and otherwise into NumberGainSet.
                                                        if (dataPosition.AttributeItemPositions
                                                            .ContainsKey(TypeItemPositionData.LoadTransported))
                                                        {
                                                            SetDataPositionItem(
                                                                dataPosition,
                                                                TypeItemPositionData.LoadTransported,
                                                                workStringDataPositionItemDivided[dataPosition_countItem]);
                                                        }
                                                        else
                                                        {
                                                            SetDataPositionItem(
                                                                dataPosition,
                                                                TypeItemPositionData.NumberGainSet,
                                                                workStringDataPositionItemDivided[dataPosition_countItem]);
                                                        }

                                                        continue;
                                                    }
                                                    else if (listTypeItemPositionData[dataPosition_countItem]
                                                        == TypeItemPositionData.ModeStop)
                                                    {
                                                        SetDataPositionItem(
                                                            dataPosition,
                                                            TypeItemPositionData.ModeStop,
                                                            workStringDataPositionItemDivided[dataPosition_countItem]);

                                                        continue;
                                                    }

                                                    // Any other unwritable item is accepted silently and
                                                    // not stored.
                                                    continue;
                                                }
                                            }
                                        }

                                        // Without a slave machine, items that exist only in the
                                        // file format are handled here and copied into the file
                                        // text.
                                        if (this.VirtualSlaveMachine == null)
                                        {
                                            // Values defined in neither enum are rejected as
                                            // undefined items.
                                            if (!(Enum.IsDefined(typeof(TypeItemPositionData),
                                                    (int)listTypeItemPositionData[dataPosition_countItem])
                                                || Enum.IsDefined(typeof(TypeItemPositionDataOnlyFile),
                                                    (int)listTypeItemPositionData[dataPosition_countItem])))
                                            {
                                                AddResultSetInstanceDataPosition(listResult,
                                                    CodeResultCheckDataPosition.DesignationNotDefinedItem,
                                                    workNumberPosition.ToString(),
                                                    string.Empty);
                                            }
                                            else if (listTypeItemPositionData[dataPosition_countItem]
                                                == (TypeItemPositionData)TypeItemPositionDataOnlyFile.Croaf)
                                            {
                                                // The acceleration mode comes from the control flags
                                                // first. The Croaf field then supplies the gain or
                                                // load and the stop mode through its bit groups.
                                                SetDataPositionItem(
                                                    dataPosition,
                                                    TypeItemPositionData.ModeAccelerationDeceleration,
                                                    GetValueBitFlagControl(
                                                        (uint)informationParameter[Resource_fll.SymbolCtlf],
                                                        Resource_fll.BitSymbolMod0,
                                                        LengthBitsExtractingDataControlFlag.SetGainLoadTransported,
                                                        false).ToString());

                                                // Only text matching the resource's hexadecimal
                                                // pattern is decoded; anything else is reported as
                                                // an undefined item and not copied to the file text.
                                                if (Regex.IsMatch(
                                                    workStringDataPositionItemDivided[dataPosition_countItem],
                                                    Resource_fll.RegexPatternStringHexadecimalLength08))
                                                {
                                                    uint workValueCroaf = uint.Parse(
                                                        workStringDataPositionItemDivided[dataPosition_countItem],
                                                        NumberStyles.HexNumber);

                                                    if (dataPosition.AttributeItemPositions.ContainsKey(
                                                        TypeItemPositionData.LoadTransported))
                                                    {
                                                        SetDataPositionItem(
                                                            dataPosition,
                                                            TypeItemPositionData.LoadTransported,
                                                            GetValueBitFlagControl(
                                                                workValueCroaf,
                                                                Resource_fll.BitSymbolGsl0,
                                                                LengthBitsExtractingDataControlFlag.SetGainLoadTransported,
                                                                true).ToString());
                                                    }
                                                    else
                                                    {
                                                        SetDataPositionItem(
                                                            dataPosition,
                                                            TypeItemPositionData.NumberGainSet,
                                                            GetValueBitFlagControl(
                                                                workValueCroaf,
                                                                Resource_fll.BitSymbolGsl0,
                                                                LengthBitsExtractingDataControlFlag.SetGainLoadTransported,
                                                                true).ToString());
                                                    }

                                                    // Stop mode is set only when the row's attribute set
                                                    // has that item. Otherwise those bits are ignored.
                                                    if (dataPosition.AttributeItemPositions.ContainsKey(
                                                        TypeItemPositionData.ModeStop))
                                                    {
                                                        SetDataPositionItem(dataPosition,
                                                            TypeItemPositionData.ModeStop,
                                                            GetValueBitFlagControl(
                                                                workValueCroaf,
                                                                Resource_fll.BitSymbolAso0,
                                                                LengthBitsExtractingDataControlFlag.ModeStop,
                                                                true).ToString());
                                                    }

                                                    listStringDataPositionOutPutDataFile.Add(
                                                        workStringDataPositionItemDivided[dataPosition_countItem]);
                                                }
                                                else
                                                {
                                                    AddResultSetInstanceDataPosition(listResult,
                                                        CodeResultCheckDataPosition.DesignationNotDefinedItem,
                                                        workNumberPosition.ToString(),
                                                        string.Empty);
                                                }
                                            }
                                            else
                                            {
                                                listStringDataPositionOutPutDataFile.Add(
                                                    workStringDataPositionItemDivided[dataPosition_countItem]);
                                            }
                                        }
                                        else
                                        {
                                            AddResultSetInstanceDataPosition(listResult,
                                                CodeResultCheckDataPosition.DesignationNotDefinedItem,
                                                workNumberPosition.ToString(),
                                                string.Empty);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            AddResultSetInstanceDataPosition(listResult,
                                CodeResultCheckDataPosition.CodeNothingAreaInternalOnly,
                                workNumberPosition.ToString(),
                                string.Empty);
                        }
                    }

                    // This stays null when the position text cannot be converted, and the range
                    // change then runs without a command value.
                    int? workPositionCommand = null;
                    try
                    {
                        workPositionCommand = (int)ConvertDataStringDataNumeric(
                            workStringDataPositionItemDivided[Array.IndexOf(
                                listTypeItemPositionData,
                                TypeItemPositionData.Position)],
                            dataPosition.AttributeItemPositions[TypeItemPositionData.Position]);
                    }
                    catch
                    {
                    }

                    // The position range is recalculated from the correction rows before the
                    // position is stored. The store below is therefore checked against the updated
                    // limits.
                    ChangeRangePositionEc16Word(
                        idSequence,
                        dataPosition,
                        workNumberPosition,
                        workPositionCommand,
                        dataPositionCorrection1,
                        dataPositionCorrection2,
                        informationParameter);

                    AddResultSetInstanceDataPositionPatternNormal(listResult,
                        SetDataPositionItem(
                            dataPosition,
                            TypeItemPositionData.Position,
                            workStringDataPositionItemDivided[Array.IndexOf(
                                listTypeItemPositionData,
                                TypeItemPositionData.Position)]),
                            workNumberPosition.ToString(),
                            TypeItemPositionData.Position);

                    if (this.VirtualSlaveMachine == null
                        && virtualSlaveMachineFunctionControlPosition == null)
                    {
                        // Only the first file text for a row number is kept. A later row with the
                        // same number does not replace it.
                        if (!this.dictionaryInformationDataFileCanNotWriteEc16Word.ContainsKey(workNumberPosition))
                        {
                            this.dictionaryInformationDataFileCanNotWriteEc16Word.Add(
                                workNumberPosition,
                                string.Join(Resource_fll.StringComma, listStringDataPositionOutPutDataFile));
                        }
                    }
                }
            }

            return listResult;
        }

        /// <summary>
        /// EC位置データリストの設定.
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <param name="informationParameteConvert">情報パラメータ変換.</param>
        /// <param name="listDataPosition">データ位置リスト.</param>
        /// <param name="dictionaryDataPosition">ディクショナリデータ位置.</param>
        /// <param name="isTransfer">転送フラグ.</param>
        /// <param name="listTypeItemPositionData">位置データ項目の型一覧.</param>
        private void SetListDataPositionEc16Word(
            string idSequence,
            Dictionary<string, int> informationParameteConvert,
            List<string> listDataPosition,
            Dictionary<int, DataPosition> dictionaryDataPosition,
            bool isTransfer,
            TypeItemPositionData[] listTypeItemPositionData)
        {
            // Each row is normalised from file form to the form SetDataPositionEc16Word expects
            // before it is stored.
            foreach (string stringDataPosition in listDataPosition)
            {
                string workStringDataPosition = stringDataPosition;

                string[] workPositionData = GetListStringDataPositionItemDivided(workStringDataPosition);

                int workNumberPosition = GetNumberPosition(stringDataPosition, listTypeItemPositionData);

                if (workNumberPosition != -1)
                {
                    if (this.VirtualSlaveMachine == null
                        && virtualSlaveMachineFunctionControlPosition == null)
                    {
                        // For these row numbers, speed, acceleration and deceleration are
                        // converted from the file's percentage form. A failed conversion leaves
                        // that field as it was.
                        if (260 == workNumberPosition
                            || 261 == workNumberPosition
                            || 262 == workNumberPosition
                            || 266 == workNumberPosition
                            || 267 == workNumberPosition
                            || 263 == workNumberPosition)
                        {
                            try
                            {
                                workPositionData[Array.IndexOf(
                                    listTypeItemPositionData,
                                    TypeItemPositionData.Speed)] = ConvertUnitDataPercentageFileEc16Word(
                                        workPositionData[Array.IndexOf(
                                            listTypeItemPositionData,
                                            TypeItemPositionData.Speed)]);
                            }
                            catch
                            {
                            }

                            try
                            {
                                workPositionData[Array.IndexOf(
                                    listTypeItemPositionData,
                                    TypeItemPositionData.Acceleration)] = ConvertUnitDataPercentageFileEc16Word(
                                        workPositionData[Array.IndexOf(
                                            listTypeItemPositionData,
                                            TypeItemPositionData.Acceleration)]);
                            }
                            catch
                            {
                            }

                            try
                            {
                                workPositionData[Array.IndexOf(
                                    listTypeItemPositionData,
                                    TypeItemPositionData.Deceleration)] = ConvertUnitDataPercentageFileEc16Word(
                                        workPositionData[Array.IndexOf(
                                            listTypeItemPositionData,
                                            TypeItemPositionData.Deceleration)]);
                            }
                            catch
                            {
                            }
                        }
                        else if (256 == workNumberPosition
                            || 257 == workNumberPosition
                            || 258 == workNumberPosition
                            || 264 == workNumberPosition
                            || 265 == workNumberPosition
                            || 259 == workNumberPosition)
                        {
                            // For these row numbers, pushing is kept in the file as a raw integer
                            // and rescaled to its decimal places here. A value that won't parse
                            // becomes an empty field.
                            try
                            {
                                workPositionData[Array.IndexOf(
                                    listTypeItemPositionData,
                                    TypeItemPositionData.Pushing)] = GetStringValueCalculatedDigitsDecimalPlaces(
                                        long.Parse(workPositionData[Array.IndexOf(
                                            listTypeItemPositionData,
                                            TypeItemPositionData.Pushing)]),
                                        dictionaryDataPosition[workNumberPosition]
                                            .AttributeItemPositions[TypeItemPositionData.Pushing]
                                            .DigitsDecimalPlaces);
                            }
                            catch
                            {
                                workPositionData[Array.IndexOf(
                                    listTypeItemPositionData,
                                    TypeItemPositionData.Pushing)] = string.Empty;
                            }
                        }

                        try
                        {
                            // This undoes the leading minus that the file form puts on the width
                            // of backward rows with nonzero pushing. Only a minus at the very
                            // start counts.
                            if (((CheckNumberPositionBackwordEc16Word(workNumberPosition)
                                && long.Parse(workPositionData[Array.IndexOf(
                                    listTypeItemPositionData,
                                    TypeItemPositionData.Pushing)])
                                    != 0)
                                && workPositionData[Array.IndexOf(
                                    listTypeItemPositionData,
                                    TypeItemPositionData.WidthPositioning)].IndexOf(Resource_fll.StringMinus)
                                == 0))
                            {
                                workPositionData[Array.IndexOf(
                                    listTypeItemPositionData,
                                    TypeItemPositionData.WidthPositioning)] = workPositionData[Array.IndexOf(
                                        listTypeItemPositionData,
                                        TypeItemPositionData.WidthPositioning)].Replace(
                                            Resource_fll.StringMinus,
                                            string.Empty);
                            }
                        }
                        catch
                        {
                        }

                        // The rejoined row replaces the original text only when no slave machine
                        // is attached.
                        workStringDataPosition = string.Join(Resource_fll.StringComma, workPositionData);
                    }
                }

                // The row is looked up by its number. A row whose number is not held in
                // dictionaryDataPosition, including -1 when the number cannot be read, is skipped.
                DataPosition workDataPosition;
                if (dictionaryDataPosition.TryGetValue(workNumberPosition, out workDataPosition))
                {
                    SetDataPositionEc16Word(
                        idSequence,
                        informationParameteConvert,
                        workStringDataPosition,
                        workDataPosition,
                        isTransfer,
                        null,
                        null,
                        listTypeItemPositionData);
                }
            }

            // Filling in missing rows runs only outside transfer mode. The order matters: the
            // moving rows are filled first, then the current-display rows, then the last-display
            // rows that draw on them. listNumberPositionDeleted is shared through every call.
            if (!isTransfer)
            {
                Dictionary<int, DataPosition> dictionaryDataPositionPluralNumberPosition
                    = GetInstanceDataPositionEc16Word(
                        informationParameteConvert,
                        dictionaryAttributeItemPosition,
                        true,
                        idSequence);

                List<int> listNumberPositionDeleted = new List<int>();
                listNumberPositionDeleted.Clear();

                CorrectDataPositionMovingLackEc16Word(
                    0, dictionaryDataPosition, dictionaryDataPositionPluralNumberPosition, listNumberPositionDeleted, isTransfer);
                CorrectDataPositionMovingLackEc16Word(
                    1, dictionaryDataPosition, dictionaryDataPositionPluralNumberPosition, listNumberPositionDeleted, isTransfer);

                CorrectDataPositionNowDisplayLackEc16Word(
                    idSequence,
                    256,
                    dictionaryDataPosition,
                    informationParameteConvert,
                    listNumberPositionDeleted,
                    isTransfer);

                CorrectDataPositionNowDisplayLackEc16Word(
                    idSequence,
                    257,
                    dictionaryDataPosition,
                    informationParameteConvert,
                    listNumberPositionDeleted,
                    isTransfer);

                CorrectDataPositionNowDisplayLackEc16Word(
                    idSequence,
                    260,
                    dictionaryDataPosition,
                    informationParameteConvert,
                    listNumberPositionDeleted,
                    isTransfer);

                CorrectDataPositionNowDisplayLackEc16Word(
                    idSequence,
                    261,
                    dictionaryDataPosition,
                    informationParameteConvert,
                    listNumberPositionDeleted,
                    isTransfer);

                CorrectDataPositionLastDisplayLackEc16Word(
                    idSequence,
                    NumberPositionEc16Word.ValueNowDataPositionMovingBackward,
                    dictionaryDataPosition,
                    dictionaryDataPositionPluralNumberPosition,
                    informationParameteConvert,
                    listNumberPositionDeleted,
                    isTransfer);

                CorrectDataPositionLastDisplayLackEc16Word(
                    idSequence,
                    NumberPositionEc16Word.ValueNowDataPositionMovingForward,
                    dictionaryDataPosition,
                    dictionaryDataPositionPluralNumberPosition,
                    informationParameteConvert,
                    listNumberPositionDeleted,
                    isTransfer);

                // The third set of moving, current and last rows is filled only when the
                // three-position setting is active.
                if (CheckSettingPosition3())
                {
                    CorrectDataPositionMovingLackEc16Word(
                        2, dictionaryDataPosition, dictionaryDataPositionPluralNumberPosition, listNumberPositionDeleted, isTransfer);

                    CorrectDataPositionNowDisplayLackEc16Word(
                        idSequence,
                        264,
                        dictionaryDataPosition,
                        informationParameteConvert,
                        listNumberPositionDeleted,
                        isTransfer);

                    CorrectDataPositionNowDisplayLackEc16Word(
                        idSequence,
                        266,
                        dictionaryDataPosition,
                        informationParameteConvert,
                        listNumberPositionDeleted,
                        isTransfer);

                    CorrectDataPositionLastDisplayLackEc16Word(
                        idSequence,
                        NumberPositionEc16Word.ValueNowDataPositionMovingMiddle,
                        dictionaryDataPosition,
                        dictionaryDataPositionPluralNumberPosition,
                        informationParameteConvert,
                        listNumberPositionDeleted,
                        isTransfer);
                }
            }
        }

        /// <summary>
        /// 番号の取得
        /// </summary>
        /// <param name="dataPosition">データ位置データ</param>
        /// <param name="listTypeItemPositionData">位置データ項目の型一覧.</param>
        /// <returns>番号</returns>
        private int GetNumberPosition(string dataPosition, TypeItemPositionData[] listTypeItemPositionData)
        {
            string[] workPositionData = GetListStringDataPositionItemDivided(dataPosition);

            // -1 marks a row whose number is missing or not numeric.
            int workNumberPosition = -1;

            try
            {
                workNumberPosition = int.Parse(
                    workPositionData[Array.IndexOf(
                        listTypeItemPositionData,
                        TypeItemPositionData.Number)]);
            }
            catch
            {
            }

            return workNumberPosition;
        }

        /// <summary>
        /// データレジスタデータデータ位置数値をデータ位置データに変換する.
        /// </summary>
        /// <param name="valueRegister">データ位置データに変換する数値.</param>
        /// <param name="attributeItemPosition">位置属性項目.</param>
        /// <returns>データ位置データ.</returns>
        private string ConvertDataPositionDataRegisterNumeric(
            uint valueRegister,
            AttributeItemPosition attributeItemPosition)
        {
            string workD1 = string.Empty;

            if (TypeFormatData.Decimal == attributeItemPosition.TypeFormatData)
            {
                if (attributeItemPosition.IsSignExist)
                {
                    int workValue = 0;

                    if (TypeItemPositionData.Acceleration == attributeItemPosition.TypeItemPositionData
                        || TypeItemPositionData.Deceleration == attributeItemPosition.TypeItemPositionData
                        || TypeItemPositionData.SpeedPushing == attributeItemPosition.TypeItemPositionData)
                    {
                        // Acceleration, deceleration and pushing speed are read as signed 16-bit
                        // values. Parsing the register's hex text as short makes a set top bit
                        // negative, and every other signed item is read as 32-bit.
                        workValue = short.Parse(
                            valueRegister.ToString(
                                Resource_fll.HexadecimalFormatString003),
                                NumberStyles.HexNumber);
                    }
                    else
                    {
                        workValue = int.Parse(
                            valueRegister.ToString(
                                Resource_fll.HexadecimalFormatString004),
                                NumberStyles.HexNumber);
                    }

                    // The magnitude is formatted without its sign and the minus is added back
                    // afterwards. Math.Abs throws for int.MinValue.
                    workD1 = GetStringValueCalculatedDigitsDecimalPlaces(
                        (uint)Math.Abs(workValue),
                        attributeItemPosition.DigitsDecimalPlaces);

                    if (workValue < 0)
                    {
                        workD1 = Resource_fll.StringMinus + workD1;
                    }
                }
                else
                {
                    workD1 = GetStringValueCalculatedDigitsDecimalPlaces(
                        valueRegister,
                        attributeItemPosition.DigitsDecimalPlaces);
                }
            }
            else if (TypeFormatData.Hexadecimal == attributeItemPosition.TypeFormatData)
            {
                // Hexadecimal items ignore the decimal places and sign settings.
                workD1 = valueRegister.ToString(Resource_fll.HexadecimalFormatString004);
            }
            else if (TypeFormatData.Binary == attributeItemPosition.TypeFormatData)
            {
                // Binary text has no leading zeros; zero gives "0".
                workD1 = Convert.ToString(valueRegister, 2);
            }

            // An unknown format type returns an empty string.
            return workD1;
        }

        /// <summary>
        /// データレジスタデータデータ位置文字列をデータ位置データに変換する.
        /// </summary>
        /// <param name="valuesRegister">データ位置データに変換する文字列.</param>
        /// <param name="attributeItemPosition">位置属性項目.</param>
        /// <returns>データ位置データ.</returns>
        private string ConvertDataPositionDataRegisterString(
            uint[] valuesRegister,
            AttributeItemPosition attributeItemPosition)
        {
            string workD1 = string.Empty;

            // Only decimal-format items are decoded as text; other formats return an empty string.
            if (TypeFormatData.Decimal == attributeItemPosition.TypeFormatData)
            {
                List<byte> workListBytes = new List<byte>();
                workListBytes.Clear();

                for (int valuesRegisterNumber = 0;
                    valuesRegisterNumber < valuesRegister.GetLength(0);
                    valuesRegisterNumber++)
                {
                    // Each 32-bit word gives four bytes, lowest byte first, and the bytes are
                    // decoded as Shift-JIS. Zero padding in the last word stays in the result as
                    // NUL characters.
                    workListBytes.Add(Convert.ToByte(valuesRegister[valuesRegisterNumber] & 0xff));
                    workListBytes.Add(Convert.ToByte((valuesRegister[valuesRegisterNumber] >> 8) & 0xff));
                    workListBytes.Add(Convert.ToByte((valuesRegister[valuesRegisterNumber] >> 16) & 0xff));
                    workListBytes.Add(Convert.ToByte((valuesRegister[valuesRegisterNumber] >> 24) & 0xff));
                }

                workD1 = Encoding.GetEncoding(Resource_fll.StringSJIS).GetString(
                    workListBytes.ToArray(), 0, workListBytes.Count);
            }

            return workD1;
        }

        /// <summary>
        /// データ位置データ数値をデータレジスタデータに変換する.
        /// </summary>
        /// <param name="valueNormal">データ位置データに変換する数値.</param>
        /// <param name="attributeItemPosition">位置属性項目.</param>
        /// <returns>データレジスタデータ.</returns>
        private uint ConvertDataRegisterDataPositionNumeric(
            string valueNormal,
            AttributeItemPosition attributeItemPosition)
        {
            uint workD1 = 0;

            if (TypeFormatData.Decimal == attributeItemPosition.TypeFormatData)
            {
                // The decimal point is removed first, so the register holds the scaled integer,
                // e.g. "12.34" with two places becomes 1234.
                string workValueNormalRemoveDecimalPoint
                    = RemoveDecimalPoint(valueNormal, attributeItemPosition.DigitsDecimalPlaces);

                if (attributeItemPosition.IsSignExist)
                {
                    if (TypeItemPositionData.Acceleration == attributeItemPosition.TypeItemPositionData
                        || TypeItemPositionData.Deceleration == attributeItemPosition.TypeItemPositionData
                        || TypeItemPositionData.SpeedPushing == attributeItemPosition.TypeItemPositionData)
                    {
                        // This mirrors the register-to-text decoding. The signed 16-bit value is
                        // rewritten as its hex text and read back unsigned, so a negative value
                        // keeps its two's-complement bit pattern in the register.
                        workD1 = UInt32.Parse(short.Parse(
                            workValueNormalRemoveDecimalPoint)
                            .ToString(Resource_fll.HexadecimalFormatString003),
                            NumberStyles.HexNumber);
                    }
                    else
                    {
                        workD1 = UInt32.Parse(int.Parse(
                            workValueNormalRemoveDecimalPoint)
                            .ToString(Resource_fll.HexadecimalFormatString004),
                            NumberStyles.HexNumber);
                    }
                }
                else
                {
                    // Unsigned items are parsed as uint, so a negative or oversized value throws.
                    workD1 = UInt32.Parse(workValueNormalRemoveDecimalPoint);
                }
            }
            else if (TypeFormatData.Hexadecimal == attributeItemPosition.TypeFormatData)
            {
                // Hexadecimal text goes straight into the register with no decimal handling.
                workD1 = UInt32.Parse(valueNormal, System.Globalization.NumberStyles.HexNumber);
            }
            else if (TypeFormatData.Binary == attributeItemPosition.TypeFormatData)
            {
                workD1 = Convert.ToUInt32(valueNormal, 2);
            }

            return workD1;
        }

        /// <summary>
        /// データ位置データ文字列をデータレジスタデータに変換する.
        /// </summary>
        /// <param name="valueNormal">データ位置データに変換する文字列.</param>
        /// <param name="attributeItemPosition">位置属性項目.</param>
        /// <returns>データレジスタデータ.</returns>
        private List<uint> ConvertDataRegisterDataPositionString(
            string valueNormal,
            AttributeItemPosition attributeItemPosition)
        {
            // A null value or a non-decimal format gives an empty list.
            List<uint> listD1 = new List<uint>();

            if (valueNormal != null)
            {
                if (TypeFormatData.Decimal == attributeItemPosition.TypeFormatData)
                {
                    // The text is encoded as Shift-JIS, and the bytes are packed four per word,
                    // lowest byte first, the reverse of the register-to-text path.
                    byte[] workValueNormalByte = Encoding.GetEncoding(Resource_fll.StringSJIS).GetBytes(valueNormal);

                    uint workD1 = 0;

                    for (int number = 0; number < workValueNormalByte.GetLength(0); number++)
                    {
                        // For example, five bytes give one full word plus a second word holding
                        // only the fifth byte in its low 8 bits.
                        workD1 |= (uint)workValueNormalByte[number] << (number % 4 * 8);
                        if ((number + 1) % 4 == 0)
                        {
                            listD1.Add(workD1);
                            workD1 = 0;
                        }
                    }

                    // A partial last word is added only if it is nonzero. A text whose length is a
                    // multiple of 4 gets no extra word.
                    if (workD1 != 0)
                    {
                        listD1.Add(workD1);
                    }
                }
            }

            return listD1;
        }

        /// <summary>
        /// 位置データ通常形式レスポンスメッセージの作成.
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <returns>位置データ通常形式レスポンスメッセージ.</returns>
        private string[] CreateResponseMessagePositionDataNormal(string idSequence)
        {
            List<string> listResult = new List<string>();

            if (FormatPositionData.Ec16Word == formatPositionData)
            {
                // The Ec16Word conversion parameters are refreshed before the rows are built, so
                // the values below use the current controller settings.
                GetParameterUsedConvertEc16Word(idSequence);
            }

            TypeItemPositionData[] listTypeItemPositionDataAll
                = GetTargetListTypeItemPositionData(null, TypeListItemPositionData.All);

            // Rows come out in the dictionary's enumeration order, one text line per row.
            foreach (int numberPosition in dictionaryDataPosition.Keys)
            {
                List<string> listResultPerDataPosition = new List<string>();
                listResultPerDataPosition.Clear();

                // A row without a number was never filled and produces no line.
                if (dictionaryDataPosition[numberPosition][TypeItemPositionData.Number] != null)
                {
                    // Fields follow the order of the full item list, and items missing from a
                    // row's attribute set are left out rather than left blank.
                    foreach (TypeItemPositionData typeItemPositionDataInDictionary in listTypeItemPositionDataAll)
                    {
                        if (dictionaryDataPosition[numberPosition].AttributeItemPositions.ContainsKey(
                            typeItemPositionDataInDictionary))
                        {
                            // Pushing on these two rows is never left empty in the response; a
                            // missing value is written as 0.
                            if (FormatPositionData.Ec16Word == formatPositionData
                                && (numberPosition == (int)NumberPositionEc16Word.ValueNowDataPositionMovingBackward
                                || numberPosition == (int)NumberPositionEc16Word.ValueNowDataPositionMovingForward)
                                && TypeItemPositionData.Pushing == typeItemPositionDataInDictionary)
                            {
                                if (dictionaryDataPosition[numberPosition][typeItemPositionDataInDictionary] != null)
                                {
                                    listResultPerDataPosition.Add(
                                        dictionaryDataPosition[numberPosition][typeItemPositionDataInDictionary]);
                                }
                                else
                                {
                                    listResultPerDataPosition.Add(0.ToString());
                                }
                            }
                            else if (FormatPositionData.Ec16Word == formatPositionData
                                && typeItemPositionDataInDictionary
                                == TypeItemPositionData.WidthPositioning)
                            {
                                // The leading minus on backward rows is stripped here as well,
                                // matching the file form read in SetListDataPositionEc16Word. A
                                // null width value would throw on IndexOf.
                                if (CheckNumberPositionBackwordEc16Word(numberPosition)
                                    && dictionaryDataPosition[numberPosition][typeItemPositionDataInDictionary]
                                    .IndexOf(Resource_fll.StringMinus) == 0)
                                {
                                    listResultPerDataPosition.Add(
                                        dictionaryDataPosition[numberPosition][typeItemPositionDataInDictionary]
                                        .Replace(Resource_fll.StringMinus, string.Empty));
                                }
                                else
                                {
                                    listResultPerDataPosition.Add(
                                        dictionaryDataPosition[numberPosition][typeItemPositionDataInDictionary]);
                                }
                            }
                            else if (typeItemPositionDataInDictionary == TypeItemPositionData.NumberDestination)
                            {
                                // 65535 in the destination number means no destination and is
                                // written as an empty field.
                                if (dictionaryDataPosition[numberPosition][typeItemPositionDataInDictionary]
                                    == ushort.MaxValue.ToString())
                                {
                                    listResultPerDataPosition.Add(string.Empty);
                                }
                                else
                                {
                                    listResultPerDataPosition.Add(
                                        dictionaryDataPosition[numberPosition][typeItemPositionDataInDictionary]);
                                }
                            }
                            else if (typeItemPositionDataInDictionary
                                == TypeItemPositionData.Comment)
                            {
                                // The comment is wrapped in double quotes so that commas inside it
                                // do not split the row.
                                listResultPerDataPosition.Add(Resource_fll.StringDoubleQuotation
                                    + dictionaryDataPosition[numberPosition][typeItemPositionDataInDictionary]
                                    + Resource_fll.StringDoubleQuotation);
                            }
                            else
                            {
                                listResultPerDataPosition.Add(
                                    dictionaryDataPosition[numberPosition][typeItemPositionDataInDictionary]);
                            }
                        }
                    }

                    // The fields are joined with commas into one response line per row number.
                    listResult.Add(string.Join(Resource_fll.StringComma, listResultPerDataPosition));
                }
            }

            return listResult.ToArray();
        }
    }
}
