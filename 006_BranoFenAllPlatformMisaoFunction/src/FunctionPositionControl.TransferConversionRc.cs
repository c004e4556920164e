using System;
using System.Collections.Generic;
using System.Linq;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 位置制御用の機能
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 位置テーブルはデータ転送用バイト配列を変換して取得
        /// </summary>
        /// <param name="idSequence">シーケンスＩｄ</param>
        /// <param name="listDataPosition">変換する駆動データ列</param>
        /// <param name="is32Word">32ワード対応の場合は true</param>
        /// <param name="typeListItemPositionData">駆動データが任意の列の場合の列であることを伝える時に指定することが可能</param>
        /// <returns>レジスタの値等</returns>
        /// <exception cref="FormatException">
        /// 書式が間違い
        /// </exception>
        private Dictionary<string, uint?[]> ConvertDataTransferInformationPositionRc(string idSequence, List<string> listDataPosition, bool is32Word, TypeListItemPositionData typeListItemPositionData)
        {
            Dictionary<string, uint?[]> dictionaryResult = new();
            dictionaryResult.Clear();

            Dictionary<string, Misao.PhysicalTargetVirtualizationLayer.ValueRegister[]> dictionarySymbolValueRegister = VirtualSlaveMachine.GetRegisters(16, null);
            // Registers that every layout needs must all be present, or the table cannot be
            // converted.
            if (!dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolPcmd) ||
                !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolVcmd) ||
                !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolAdcm) ||
                !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolPlow) ||
                !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolInp) ||
                !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolZnmp) ||
                !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolZnlp)
            )
            {
                throw new FormatException();
            }
            // The standard layout also needs Cfcs. The 32-word layout needs Ctlf, Ext, Npwt and
            // the five comment-code words.
            if (!is32Word)
            {
                if (!dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolCfcs))
                {
                    throw new FormatException();
                }
            }
            else
            {
                if (!dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolCtlf) ||
                    !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolExt) ||
                    !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolNpwt) ||
                    !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolUcm1) ||
                    !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolUcm2) ||
                    !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolUcm3) ||
                    !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolUcm4) ||
                    !dictionarySymbolValueRegister.ContainsKey(Properties.Resource_fll.SymbolUcm5)
                )
                {
                    throw new FormatException();
                }
            }

            int numberPositionMaximum = GetNumberPositionMaximum();

            // 位置テーブルレジスタの値を取得
            foreach (string symbol in dictionarySymbolValueRegister.Keys)
            {
                // Each array covers rows 0 to the maximum inclusive and starts from the current
                // register values. Any word not rewritten below keeps its device value.
                dictionaryResult.Add(symbol, new uint?[numberPositionMaximum + 1]);
                for (int indexData = 0; indexData <= numberPositionMaximum; indexData++)
                {
                    dictionaryResult[symbol][indexData] = dictionarySymbolValueRegister[symbol][indexData].Value;
                }
            }

            Dictionary<int, string> dictionaryIndexDataString = new();
            dictionaryIndexDataString.Clear();
            Dictionary<int, string> dictionaryIndexStringDataSpeed = new();
            dictionaryIndexStringDataSpeed.Clear();
            // Column positions in each row follow this item order. Number and Speed must both be
            // present in it.
            TypeItemPositionData[] typeItemPositionDatas = GetTargetListTypeItemPositionData(null, typeListItemPositionData);
            foreach (string stringDataPositionItem in listDataPosition)
            {
                string[] listStringDataPositionItemDivided = GetListStringDataPositionItemDivided(stringDataPositionItem);
                // A non-numeric row number makes int.Parse throw FormatException. A duplicate row
                // number makes Dictionary.Add throw ArgumentException.
                int indexData = int.Parse(listStringDataPositionItemDivided[Array.IndexOf(typeItemPositionDatas, TypeItemPositionData.Number)]);
                dictionaryIndexDataString.Add(indexData, stringDataPositionItem);
                dictionaryIndexStringDataSpeed.Add(indexData, listStringDataPositionItemDivided[Array.IndexOf(typeItemPositionDatas, TypeItemPositionData.Speed)]);
            }

            bool okD013 = false;
            uint dataCtlf = 0;
            if (VirtualSlaveMachine != null)
            {
                // With a virtual slave machine, Ctlf comes from the system parameters. Otherwise,
                // in the 32-word layout, it is read from the file header as hexadecimal, or else
                // from the position-control machine. If none of these applies, it stays 0.
                dataCtlf = (uint)dictionarySystemParameter[Properties.Resource_fll.SymbolCtlf];
            }
            else if (is32Word)
            {
                if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolCtlf))
                {
                    dataCtlf = uint.Parse(dictionaryFileInformationHeader[Properties.Resource_fll.SymbolCtlf], System.Globalization.NumberStyles.HexNumber);
                }
                else if (virtualSlaveMachineFunctionControlPosition != null)
                {
                    var dictionaryKeyRegistersValueRegister = virtualSlaveMachineFunctionControlPosition.GetRegisters(8, new string[] { Properties.Resource_fll.SymbolCtlf });
                    if (dictionaryKeyRegistersValueRegister.ContainsKey(Properties.Resource_fll.SymbolCtlf))
                    {
                        if (dictionaryKeyRegistersValueRegister[Properties.Resource_fll.SymbolCtlf][0].Value != null)
                        {
                            dataCtlf = dictionaryKeyRegistersValueRegister[Properties.Resource_fll.SymbolCtlf][0].Value.Value;
                        }
                    }
                }
            }
            // Once okD013 is set, it stays set for every later row, because it is never reset
            // inside the row loop.
            if (1 == GetValueBitFlagControl(dataCtlf, Properties.Resource_fll.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing, false))
            {
                okD013 = true;
            }
            DataPosition dataPosition = new DataPosition(dictionaryAttributeItemPosition.Values.ToArray());

            for (int indexData = 0; indexData <= numberPositionMaximum; indexData++)
            {
                if (dictionaryIndexDataString.ContainsKey(indexData))
                {
                    SetInstanceDataPositionRc(idSequence, dictionaryIndexDataString[indexData], dataPosition, false, is32Word, typeItemPositionDatas);
                    if (!is32Word)
                    {
                        // A null flag word becomes 0, so the .Value reads further down cannot fail
                        // on this row.
                        if (dictionaryResult[Properties.Resource_fll.SymbolCfcs][indexData] == null)
                        {
                            dictionaryResult[Properties.Resource_fll.SymbolCfcs][indexData] = 0;
                        }
                    }
                    else
                    {
                        if (dictionaryResult[Properties.Resource_fll.SymbolCtlf][indexData] == null)
                        {
                            dictionaryResult[Properties.Resource_fll.SymbolCtlf][indexData] = 0;
                        }
                    }

                    // A table without a mode column is handled like mode 0.
                    if (false == dataPosition.AttributeItemPositions.ContainsKey(TypeItemPositionData.ModePositionData) || 0.ToString() == dataPosition[TypeItemPositionData.ModePositionData])
                    {
                        // An empty speed makes a mode 0 row fall through. The row is then zeroed.
                        if (string.Empty != dictionaryIndexStringDataSpeed[indexData])
                        {
                            dictionaryResult[Properties.Resource_fll.SymbolPcmd][indexData] = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.Position], dataPosition.AttributeItemPositions[TypeItemPositionData.Position]);
                            dictionaryResult[Properties.Resource_fll.SymbolVcmd][indexData] = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.Speed], dataPosition.AttributeItemPositions[TypeItemPositionData.Speed]);
                            uint dataAdcmAcceleration = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.Acceleration], dataPosition.AttributeItemPositions[TypeItemPositionData.Acceleration]);
                            uint dataAdcmDeceleration = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.Deceleration], dataPosition.AttributeItemPositions[TypeItemPositionData.Deceleration]);
                            // Acceleration goes in the upper 16 bits and deceleration in the lower
                            // 16, e.g. acceleration 3 and deceleration 5 give 0x00030005. Neither
                            // value is masked, so each must fit in 16 bits or it spills into the
                            // other half.
                            dictionaryResult[Properties.Resource_fll.SymbolAdcm][indexData] = (dataAdcmAcceleration << 16) | dataAdcmDeceleration;
                            uint dataCfcsExtOperationModeTcf;
                            if (!is32Word)
                            {
                                // In the standard layout the operation flags live in the upper
                                // half of the Cfcs word. They are shifted down here, edited, and
                                // shifted back up when Cfcs is written at the end of the row,
                                // which keeps the lower 16 bits.
                                dataCfcsExtOperationModeTcf = dictionaryResult[Properties.Resource_fll.SymbolCfcs][indexData].Value >> 16;
                            }
                            else
                            {
                                dataCfcsExtOperationModeTcf = dictionaryResult[Properties.Resource_fll.SymbolCtlf][indexData].Value;
                            }
                            // In the standard layout with no virtual slave machine, the row's own
                            // Cfcs flag can also set okD013. The effect carries over to all
                            // following rows.
                            if (null == VirtualSlaveMachine && false == is32Word && 1 == GetValueBitFlagControl(dataCfcsExtOperationModeTcf, Properties.Resource_fll.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true))
                            {
                                okD013 = true;
                            }
                            uint dataPowPushing = 0;
                            uint dataPowThreshold = 0;
                            if (pushingSupportUnitReal == SupportUnitReal.UnitNewton)
                            {
                                dataPowPushing = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.Pushing], dataPosition.AttributeItemPositions[TypeItemPositionData.Pushing]);
                                if (typeUnitForce == TypeUnitForce.Digit2Newton)
                                {
                                    // Integer division truncates, e.g. 125 becomes 12.
                                    dataPowPushing /= 10;
                                }
                            }
                            else
                            {
                                // Percentage values are scaled against 255 and rounded.
                                dataPowPushing = (uint)ConvertValueRealPercentage(ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.Pushing], dataPosition.AttributeItemPositions[TypeItemPositionData.Pushing]), 255, false, PatternAdjustUnit.Round);
                            }
                            if (thresholdSupportUnitReal == SupportUnitReal.UnitNewton)
                            {
                                dataPowThreshold = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.Threshold], dataPosition.AttributeItemPositions[TypeItemPositionData.Threshold]);
                                if (typeUnitForce == TypeUnitForce.Digit2Newton)
                                {
                                    dataPowThreshold /= 10;
                                }
                            }
                            else
                            {
                                dataPowThreshold = (uint)ConvertValueRealPercentage(ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.Threshold], dataPosition.AttributeItemPositions[TypeItemPositionData.Threshold]), 255, false, PatternAdjustUnit.Round);
                            }
                            // Pushing goes in the upper 16 bits and threshold in the lower 16,
                            // e.g. pushing 50 and threshold 20 give 0x00320014.
                            dictionaryResult[Properties.Resource_fll.SymbolPlow][indexData] = (dataPowPushing << 16) | dataPowThreshold;
                            // The minus sign is removed so the register holds only the magnitude.
                            // The sign is still read from the unstripped text when the direction
                            // bit is decided.
                            uint dataInpWidthPositioning = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.WidthPositioning].Replace(Properties.Resource_fll.StringMinus, string.Empty), dataPosition.AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                            dictionaryResult[Properties.Resource_fll.SymbolInp][indexData] = dataInpWidthPositioning;
                            uint dataZnmpZonePlus = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.ZonePlus], dataPosition.AttributeItemPositions[TypeItemPositionData.ZonePlus]);
                            dictionaryResult[Properties.Resource_fll.SymbolZnmp][indexData] = dataZnmpZonePlus;
                            uint dataZnlpZoneMinus = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.ZoneMinus], dataPosition.AttributeItemPositions[TypeItemPositionData.ZoneMinus]);
                            dictionaryResult[Properties.Resource_fll.SymbolZnlp][indexData] = dataZnlpZoneMinus;

                            if (0 != dataPowPushing)
                            {
                                dataCfcsExtOperationModeTcf |= (uint)GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolPush, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true);
                                // The direction bit is set only when the positioning width does
                                // not start with a minus sign and okD013 is false. Otherwise it is
                                // cleared. The sign of the width therefore selects the pushing
                                // direction.
                                if (dataPosition[TypeItemPositionData.WidthPositioning][0] != Properties.Resource_fll.StringMinus[0] && false == okD013)
                                {
                                    dataCfcsExtOperationModeTcf |= (uint)GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolDir, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true);
                                }
                                else
                                {
                                    dataCfcsExtOperationModeTcf &= ~(uint)GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolDir, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true);
                                }
                            }
                            else
                            {
                                dataCfcsExtOperationModeTcf &= ~(uint)GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolPush, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true);
                            }

                            uint dataModAccelerationDeceleration = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.ModeAccelerationDeceleration], dataPosition.AttributeItemPositions[TypeItemPositionData.ModeAccelerationDeceleration]);
                            var dataMaskModMod0 = GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolMod0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true);
                            // Each flag field follows the same pattern: clear its mask, then OR in
                            // the shifted value. The value itself is not masked, so it must fit
                            // the field width.
                            dataCfcsExtOperationModeTcf = dataCfcsExtOperationModeTcf & ~(uint)dataMaskModMod0 | (uint)(dataModAccelerationDeceleration << GetPositionBitFlagControl(Properties.Resource_fll.BitSymbolMod0, true));
                            uint dataModTypeCoordinate = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.TypeCoordinate], dataPosition.AttributeItemPositions[TypeItemPositionData.TypeCoordinate]);
                            dataCfcsExtOperationModeTcf = dataCfcsExtOperationModeTcf & ~(uint)GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolInc, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true) | (uint)(dataModTypeCoordinate << GetPositionBitFlagControl(Properties.Resource_fll.BitSymbolInc, true));
                            TypeItemPositionData typeItemPositionDataGain = TypeItemPositionData.NumberGainSet;
                            // The gain-set number is used when that column exists. Otherwise the
                            // load-transported column is written into the same Gsl field.
                            if (!dataPosition.AttributeItemPositions.ContainsKey(typeItemPositionDataGain))
                            {
                                typeItemPositionDataGain = TypeItemPositionData.LoadTransported;
                            }
                            uint dataModGainSetNumber = ConvertDataRegisterDataPositionNumeric(dataPosition[typeItemPositionDataGain], dataPosition.AttributeItemPositions[typeItemPositionDataGain]);
                            var dataMaskModGsl0 = GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolGsl0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true);
                            dataCfcsExtOperationModeTcf = dataCfcsExtOperationModeTcf & ~(uint)dataMaskModGsl0 | (uint)(dataModGainSetNumber << GetPositionBitFlagControl(Properties.Resource_fll.BitSymbolGsl0, true));
                            uint dataModStopMode = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.ModeStop], dataPosition.AttributeItemPositions[TypeItemPositionData.ModeStop]);
                            var dataMaskModAso0 = GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolAso0, LengthBitsExtractingDataControlFlag.ModeStop, true);
                            dataCfcsExtOperationModeTcf = dataCfcsExtOperationModeTcf & ~(uint)dataMaskModAso0 | (uint)(dataModStopMode << GetPositionBitFlagControl(Properties.Resource_fll.BitSymbolAso0, true));
                            uint dataModVibrationControlSetNumber = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.NumberVibrationControlSet], dataPosition.AttributeItemPositions[TypeItemPositionData.NumberVibrationControlSet]);
                            var dataMaskModNtc0 = GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolNtc0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true);
                            dataCfcsExtOperationModeTcf = dataCfcsExtOperationModeTcf & ~(uint)dataMaskModNtc0 | (uint)(dataModVibrationControlSetNumber << GetPositionBitFlagControl(Properties.Resource_fll.BitSymbolNtc0, true));
                            // The collision-detection field is written only when that column
                            // exists and has a value. Otherwise the bits from the incoming flag
                            // word stay as they are.
                            if (dataPosition.AttributeItemPositions.ContainsKey(TypeItemPositionData.NumberCollisionDetectionParameterSet) &&
                                dataPosition[TypeItemPositionData.NumberCollisionDetectionParameterSet] != null)
                            {
                                uint dataModCollisionDetectionParameterSetNumber = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.NumberCollisionDetectionParameterSet], dataPosition.AttributeItemPositions[TypeItemPositionData.NumberCollisionDetectionParameterSet]);
                                var dataMaskModCdp0 = GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolCdp0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true);
                                dataCfcsExtOperationModeTcf = dataCfcsExtOperationModeTcf & ~(uint)dataMaskModCdp0 | (uint)(dataModCollisionDetectionParameterSetNumber << GetPositionBitFlagControl(Properties.Resource_fll.BitSymbolCdp0, true));
                            }
                            if (is32Word)
                            {
                                uint dataModUcmOperationMode = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.ModePositionData], dataPosition.AttributeItemPositions[TypeItemPositionData.ModePositionData]);
                                dataCfcsExtOperationModeTcf = dataCfcsExtOperationModeTcf & ~(uint)GetDataMaskFlagControl(Properties.Resource_fll.BitSymbolUcm, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true) | (uint)(dataModUcmOperationMode << GetPositionBitFlagControl(Properties.Resource_fll.BitSymbolUcm, true));
                                byte dataCfcsExt0Extended0 = (byte)GetValueBitFlagControl(dataCtlf, Properties.Resource_fll.BitSymbolExt0, LengthBitsExtractingDataControlFlag.ModeStop, false);
                                uint? dataModExtExtended;
                                dataModExtExtended = null;
                                if (1 == dataCfcsExt0Extended0)
                                {
                                    if (dictionaryResult[Properties.Resource_fll.SymbolExt][indexData] == null)
                                    {
                                        dictionaryResult[Properties.Resource_fll.SymbolExt][indexData] = 0;
                                    }
                                    dataModExtExtended = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.LimitTorqueDrive], dataPosition.AttributeItemPositions[TypeItemPositionData.LimitTorqueDrive]);
                                    // The upper 16 bits of the existing Ext word are kept. Only
                                    // the lower 16 bits are replaced with the torque limit as a
                                    // percentage of 255.
                                    dataModExtExtended = (uint)(dictionaryResult[Properties.Resource_fll.SymbolExt][indexData].Value & ~0xFFFFu | ((uint)ConvertValueRealPercentage(dataModExtExtended.Value, 255, false, PatternAdjustUnit.Round) & 0xFFFF));
                                }
                                else if (2 == dataCfcsExt0Extended0)
                                {
                                    dataModExtExtended = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.SpeedPushing], dataPosition.AttributeItemPositions[TypeItemPositionData.SpeedPushing]);
                                }
                                // When Ext0 is neither 1 nor 2, Ext is written as null for this
                                // row.
                                dictionaryResult[Properties.Resource_fll.SymbolExt][indexData] = dataModExtExtended;
                                uint dataNpwtNumberDestination = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.NumberDestination], dataPosition.AttributeItemPositions[TypeItemPositionData.NumberDestination]);
                                uint dataNpwtWaitTime = ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.TimeWait], dataPosition.AttributeItemPositions[TypeItemPositionData.TimeWait]);
                                // The destination number goes in the upper 16 bits and the wait
                                // time in the lower 16, e.g. destination 2 and wait 100 give
                                // 0x00020064.
                                dictionaryResult[Properties.Resource_fll.SymbolNpwt][indexData] = (dataNpwtNumberDestination << 16) | dataNpwtWaitTime;

                                List<uint> listUcmData = ConvertDataRegisterDataPositionString(dataPosition[TypeItemPositionData.Comment], dataPosition.AttributeItemPositions[TypeItemPositionData.Comment]);
                                // The comment codes are padded with zeros up to the number of enum
                                // entries, so every Ucm index below exists.
                                if (listUcmData.Count < Enum.GetNames(typeof(IndexDataCodeCommentRc32WordNot1line)).GetLength(0))
                                {
                                    for (int indexListUcmData = listUcmData.Count; indexListUcmData < Enum.GetNames(typeof(IndexDataCodeCommentRc32WordNot1line)).GetLength(0); indexListUcmData++)
                                    {
                                        listUcmData.Add(0);
                                    }
                                }
                                dictionaryResult[Properties.Resource_fll.SymbolUcm1][indexData] = listUcmData[(int)IndexDataCodeCommentRc32WordNot1line.Code1];
                                dictionaryResult[Properties.Resource_fll.SymbolUcm2][indexData] = listUcmData[(int)IndexDataCodeCommentRc32WordNot1line.Code2];
                                dictionaryResult[Properties.Resource_fll.SymbolUcm3][indexData] = listUcmData[(int)IndexDataCodeCommentRc32WordNot1line.Code3];
                                dictionaryResult[Properties.Resource_fll.SymbolUcm4][indexData] = listUcmData[(int)IndexDataCodeCommentRc32WordNot1line.Code4];
                                dictionaryResult[Properties.Resource_fll.SymbolUcm5][indexData] = listUcmData[(int)IndexDataCodeCommentRc32WordNot1line.Code5];
                            }
                            if (!is32Word)
                            {
                                // Only the upper 16 bits are replaced. The lower 16 bits of Cfcs
                                // keep the value read from the device, or 0 if that value was
                                // null.
                                dictionaryResult[Properties.Resource_fll.SymbolCfcs][indexData] = (dictionaryResult[Properties.Resource_fll.SymbolCfcs][indexData].Value & 0xFFFF) | (dataCfcsExtOperationModeTcf << 16);
                            }
                            else
                            {
                                dictionaryResult[Properties.Resource_fll.SymbolCtlf][indexData] = dataCfcsExtOperationModeTcf;
                            }
                            continue;
                        }
                    }
                    if (dataPosition.AttributeItemPositions.ContainsKey(TypeItemPositionData.ModePositionData))
                    {
                        if (1.ToString() == dataPosition[TypeItemPositionData.ModePositionData])
                        {
                            List<uint> listUcmData = ConvertDataRegisterDataPositionString(dataPosition[TypeItemPositionData.Comment], dataPosition.AttributeItemPositions[TypeItemPositionData.Comment]);
                            // The comment codes are padded with zeros so that every index used
                            // below exists.
                            if (listUcmData.Count < Enum.GetNames(typeof(IndexDataCodeCommentRc32Word1line)).GetLength(0))
                            {
                                for (int indexListUcmData = listUcmData.Count; indexListUcmData < Enum.GetNames(typeof(IndexDataCodeCommentRc32Word1line)).GetLength(0); indexListUcmData++)
                                {
                                    listUcmData.Add(0);
                                }
                            }
                            dictionaryResult[Properties.Resource_fll.SymbolPcmd][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.Number];
                            dictionaryResult[Properties.Resource_fll.SymbolInp][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.Position];
                            dictionaryResult[Properties.Resource_fll.SymbolVcmd][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.Speed];
                            dictionaryResult[Properties.Resource_fll.SymbolZnmp][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.AccelerControl];
                            dictionaryResult[Properties.Resource_fll.SymbolZnlp][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.SpeedPushingOrderValueTorqueLimit];
                            dictionaryResult[Properties.Resource_fll.SymbolAdcm][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.Pushing];
                            dictionaryResult[Properties.Resource_fll.SymbolPlow][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.Command];
                            dictionaryResult[Properties.Resource_fll.SymbolExt][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.Threshold];
                            dictionaryResult[Properties.Resource_fll.SymbolNpwt][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.CommentFollowingSignal];
                            dictionaryResult[Properties.Resource_fll.SymbolUcm1][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.ThresholdFollowingSignalWithCondition];
                            dictionaryResult[Properties.Resource_fll.SymbolUcm2][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.CodeStatusFollowingSignalWithCondition];
                            dictionaryResult[Properties.Resource_fll.SymbolUcm3][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.ModeOperationMovement];
                            dictionaryResult[Properties.Resource_fll.SymbolUcm4][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.AccelerationDeceleration];
                            dictionaryResult[Properties.Resource_fll.SymbolUcm5][indexData] = listUcmData[(int)IndexDataCodeCommentRc32Word1line.ModeArrivingPosition];
                            // In mode 1 the control flag word holds only the mode value shifted to
                            // the Ucm position. All other flag bits are cleared.
                            dictionaryResult[Properties.Resource_fll.SymbolCtlf][indexData] = (uint)ConvertDataRegisterDataPositionNumeric(dataPosition[TypeItemPositionData.ModePositionData], dataPosition.AttributeItemPositions[TypeItemPositionData.ModePositionData]) << GetPositionBitFlagControl(Properties.Resource_fll.BitSymbolUcm, !is32Word);
                            continue;
                        }
                    }
                    // This point is reached for rows whose mode is 0 with an empty speed, or whose
                    // mode is neither 0 nor 1. Such rows are written as all zeros.
                    dictionaryResult[Properties.Resource_fll.SymbolPcmd][indexData] = 0;
                    dictionaryResult[Properties.Resource_fll.SymbolVcmd][indexData] = 0;
                    dictionaryResult[Properties.Resource_fll.SymbolAdcm][indexData] = 0;
                    dictionaryResult[Properties.Resource_fll.SymbolPlow][indexData] = 0;
                    dictionaryResult[Properties.Resource_fll.SymbolInp][indexData] = 0;
                    dictionaryResult[Properties.Resource_fll.SymbolZnmp][indexData] = 0;
                    dictionaryResult[Properties.Resource_fll.SymbolZnlp][indexData] = 0;
                    if (is32Word)
                    {
                        dictionaryResult[Properties.Resource_fll.SymbolExt][indexData] = 0;
                        dictionaryResult[Properties.Resource_fll.SymbolNpwt][indexData] = 0;
                        dictionaryResult[Properties.Resource_fll.SymbolUcm1][indexData] = 0;
                        dictionaryResult[Properties.Resource_fll.SymbolUcm2][indexData] = 0;
                        dictionaryResult[Properties.Resource_fll.SymbolUcm3][indexData] = 0;
                        dictionaryResult[Properties.Resource_fll.SymbolUcm4][indexData] = 0;
                        dictionaryResult[Properties.Resource_fll.SymbolUcm5][indexData] = 0;
                    }
                    if (!is32Word)
                    {
                        dictionaryResult[Properties.Resource_fll.SymbolCfcs][indexData] = 0;
                    }
                    else
                    {
                        dictionaryResult[Properties.Resource_fll.SymbolCtlf][indexData] = 0;
                    }
                }
                else
                {
                    dictionaryResult[Properties.Resource_fll.SymbolPcmd][indexData] = null;
                    dictionaryResult[Properties.Resource_fll.SymbolVcmd][indexData] = null;
                    dictionaryResult[Properties.Resource_fll.SymbolAdcm][indexData] = null;
                    dictionaryResult[Properties.Resource_fll.SymbolPlow][indexData] = null;
                    dictionaryResult[Properties.Resource_fll.SymbolInp][indexData] = null;
                    dictionaryResult[Properties.Resource_fll.SymbolZnmp][indexData] = null;
                    dictionaryResult[Properties.Resource_fll.SymbolZnlp][indexData] = null;
                    if (!is32Word)
                    {
                        dictionaryResult[Properties.Resource_fll.SymbolCfcs][indexData] = null;
                    }
                    else
                    {
                        dictionaryResult[Properties.Resource_fll.SymbolCtlf][indexData] = null;
                        dictionaryResult[Properties.Resource_fll.SymbolExt][indexData] = null;
                        dictionaryResult[Properties.Resource_fll.SymbolNpwt][indexData] = null;
                        dictionaryResult[Properties.Resource_fll.SymbolUcm1][indexData] = null;
                        dictionaryResult[Properties.Resource_fll.SymbolUcm2][indexData] = null;
                        dictionaryResult[Properties.Resource_fll.SymbolUcm3][indexData] = null;
                        dictionaryResult[Properties.Resource_fll.SymbolUcm4][indexData] = null;
                        dictionaryResult[Properties.Resource_fll.SymbolUcm5][indexData] = null;
                    }
                }
            }

            return dictionaryResult;
        }
    }
}
