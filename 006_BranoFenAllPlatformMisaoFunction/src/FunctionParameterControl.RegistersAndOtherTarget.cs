using FunctionsLayerLibrary;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 従機管理機能-パラメータ制御機能の実現クラス
    /// </summary>
    public partial class FunctionParameterControl
        : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 従機のレジスタ取得時の結果から文字列要素を取得する
        /// </summary>
        /// <param name="informationRegister">従機のレジスタ取得時の結果</param>
        /// <returns>文字列要素</returns>
        private List<string> GetListStringInformationRegister(Dictionary<string, ValueRegister[]> informationRegister)
        {
            // Flattens each parameter's registers into "address,value" strings in hex. A two-word
            // register gives two lines: the high word at its own address and the low word at
            // address + 1. For example, a value of 0x00012345 at address 0x10 gives "0010,0001"
            // and "0011,2345", with the exact digit count set by HexadecimalFormatString003.
            List<string> valueReturn = new List<string>();

            valueReturn.Clear();

            foreach (string nameParameter in informationRegister.Keys)
            {
                for (int indexRegister = 0; indexRegister < informationRegister[nameParameter].GetLength(0); indexRegister++)
                {
                    List<string> listString = new List<string>();

                    listString.Add(informationRegister[nameParameter][indexRegister].Address.ToString(Resource_fll.HexadecimalFormatString003));
                    // Only a word size of exactly 2 is split; any other size is written as one
                    // line holding just the low 16 bits of the value.
                    if (informationRegister[nameParameter][indexRegister].SizeDataWord == 2)
                    {
                        if (informationRegister[nameParameter][indexRegister].Value != null)
                        {
                            // The shift runs on the nullable value; the null check above keeps a
                            // missing value from reaching the cast.
                            listString.Add(((ushort)(informationRegister[nameParameter][indexRegister].Value >> 16)).ToString(
                            Resource_fll.HexadecimalFormatString003));
                        }
                        else
                        {
                            // A register whose value could not be read is written as zero rather
                            // than dropped, so the line count still matches the register count.
                            listString.Add(0.ToString(Resource_fll.HexadecimalFormatString003));
                        }
                        valueReturn.Add(string.Join(Resource_fll.StringComma, listString));
                        listString.Clear();

                        // The cast to ushort wraps the second address to 0 when the first address
                        // is 0xFFFF.
                        listString.Add(((ushort)(informationRegister[nameParameter][indexRegister].Address + 1)).ToString(Resource_fll.HexadecimalFormatString003));
                        if (informationRegister[nameParameter][indexRegister].Value != null)
                        {
                            listString.Add(((ushort)(informationRegister[nameParameter][indexRegister].Value & 0xFFFF)).ToString(
                            Resource_fll.HexadecimalFormatString003));
                        }
                        else
                        {
                            listString.Add(0.ToString(Resource_fll.HexadecimalFormatString003));
                        }
                        valueReturn.Add(string.Join(Resource_fll.StringComma, listString));
                    }
                    else
                    {
                        if (informationRegister[nameParameter][indexRegister].Value != null)
                        {
                            listString.Add(((ushort)(informationRegister[nameParameter][indexRegister].Value & 0xFFFF)).ToString(
                            Resource_fll.HexadecimalFormatString003));
                        }
                        else
                        {
                            listString.Add(0.ToString(Resource_fll.HexadecimalFormatString003));
                        }
                        valueReturn.Add(string.Join(Resource_fll.StringComma, listString));
                    }
                }
            }

            return valueReturn;
        }

        /// <summary>
        /// ステータスの取得
        /// </summary>
        /// <param name="details">詳細情報(null可)</param>
        /// <returns>エラーコード</returns>
        private ErrorApplication CheckStatusGettingDataParameter(List<string> details)
        {
            // Returns Non when every system parameter category gives a first-register value.
            // Otherwise it returns the first error found, and the details list gets the slave
            // address, the category id and the symbol or the exception details.
            ErrorApplication valueReturn = ErrorApplication.Non;

            if (details == null)
            {
                // A null list is replaced locally, so with a null argument the caller never sees
                // the details.
                details = new List<string>();
            }
            details.Clear();

            // パラメータ取得正否判定
            VirtualSlaveMachine targetVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();
            if (targetVirtualSlaveMachine != null)
            {
                // The loop stops at the first category that yields an error, so only one failure
                // is ever reported.
                foreach (IdCategoryModbus idCategory in GetIdCategoriesSystemParameter(targetVirtualSlaveMachine, false))
                {
                    // パラメータ取得正否判定
                    try
                    {
                        Dictionary<string, ValueRegister[]> informationParameter = GetInformationsRegister(
                        targetVirtualSlaveMachine, idCategory, null, Resource_fll.MessageRequestParameter);

                        foreach (string nameParameter in informationParameter.Keys)
                        {
                            // 先頭アドレスが取得できないパラメータがある
                            if (informationParameter[nameParameter][0].Value == null)
                            {
                                valueReturn = ErrorApplication.GettingRegisterNotInquiry;
                                if (details != null)
                                {
                                    details.Add(targetVirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                                    details.Add(((uint)idCategory).ToString(Resource_fll.HexadecimalFormatString003));
                                    details.Add(nameParameter);
                                }
                                // This break leaves only the symbol loop, and the category loop
                                // carries on. A later category can then overwrite valueReturn in
                                // the catch block, while the details already added stay in the
                                // list.
                                break;
                            }
                        }
                    }
                    catch (MessageTriggerProcessingException exc)
                    {
                        // A FailureGettingParameter exception is reported only when the category
                        // is really present on the slave, either in its category attributes or in
                        // its index table. Otherwise it is ignored and the next category is tried.
                        if (exc.CodeDecision == (ushort)ErrorApplication.FailureGettingParameter)
                        {
                            foreach (AttributeCategory attributeCategory in targetVirtualSlaveMachine.AttributesCategory)
                            {
                                if (attributeCategory.IdCategory == (uint)idCategory)
                                {
                                    valueReturn = (ErrorApplication)exc.CodeDecision;
                                    details.AddRange(exc.Details);
                                    break;
                                }
                            }
                            if ((valueReturn == ErrorApplication.Non) && targetVirtualSlaveMachine.HasIndexTable)
                            {
                                // The index table starts with one entry per AddressIndexTable
                                // name. After that come records of
                                // OffsetIndexTableCategoryIndex-name count entries each, and the
                                // first entry of each record is compared with the low 16 bits of
                                // the category id.
                                for (int indexIndexTable = Enum.GetNames(typeof(AddressIndexTable)).GetLength(0); indexIndexTable < targetVirtualSlaveMachine.IndexTable.GetLength(0); indexIndexTable += Enum.GetNames(typeof(OffsetIndexTableCategoryIndex)).GetLength(0))
                                {
                                    if (targetVirtualSlaveMachine.IndexTable[indexIndexTable].Value == ((uint)idCategory & 0xFFFF))
                                    {
                                        valueReturn = (ErrorApplication)exc.CodeDecision;
                                        details.AddRange(exc.Details);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any other decision code is always reported as an error.
                            valueReturn = (ErrorApplication)exc.CodeDecision;
                            details.AddRange(exc.Details);
                        }

                        if (valueReturn != ErrorApplication.Non)
                        {
                            break;
                        }
                    }
                }

            }
            // パラメータ取得正否判定未
            else
            {
                // With no temporary slave, nothing can be checked, and the detail is the low byte
                // of this unit's target id.
                valueReturn = ErrorApplication.FailureGettingParameter;
                if (details != null)
                {
                    details.Add((IdTarget.Value & 0xFF).ToString(Resource_fll.HexadecimalFormatString001));
                }

            }

            #region 除外条件（ファイルモードのゲートウェイを受信してデフォルト値返しでエラーとなる場合）
            // This applies only in file mode, to an old-style gateway. There, registers that
            // return default values come back null, so GettingRegisterNotInquiry is not treated as
            // an error and the collected details are dropped.
            if ((VirtualSlaveMachine == null) && (virtualSlaveMachineFileMode != null) && (virtualSlaveMachineFileMode.TypeSlaveMachine == TypeSlaveMachine.Gateway)
                && CheckCategoryUsingOldGateway(virtualSlaveMachineFileMode)
                && (valueReturn == ErrorApplication.GettingRegisterNotInquiry))
            {
                valueReturn = ErrorApplication.Non;
                details.Clear();
            }
            #endregion


            return valueReturn;
        }

        /// <summary>
        /// 従機種別から動作軸単位を取得
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>動作軸単位</returns>
        protected override TypeAxisUnit GetTypeAxisUnit(string idSequence)
        {
            // Linear is the result for every slave that is not X_SERIES, and also whenever reading
            // AKID fails.
            TypeAxisUnit valueReturn = TypeAxisUnit.Linear;

            VirtualSlaveMachine temporaryVirtualSlave = GetTemporaryVirtualSlaveMachine();
            if ((temporaryVirtualSlave != null) && (temporaryVirtualSlave.SeriesSlaveMachine == SeriesSlaveMachine.X_SERIES))
            {
                try
                {
                    // AKID
                    Dictionary<string, ValueRegister[]> informationSystemParameter = temporaryVirtualSlave.GetRegisters(
                    (uint)IdCategoryModbus.ContractingParameter, new string[] { Resource_fll.SymbolAkid });
                    // Only the low 8 bits of AKID are used; a value of 0x01 there selects the
                    // rotary axis unit.
                    byte valueAkidRotaryConversionSetting = (byte)GetMaskedValue(
                    informationSystemParameter[Resource_fll.SymbolAkid][0].Value.Value, 0, 8);
                    if (valueAkidRotaryConversionSetting == 0x01)
                    {
                        valueReturn = TypeAxisUnit.Rotation; ;
                    }
                }
                catch
                {
                    // 処理中断は行わない
                }
            }

            return valueReturn;
        }

        /// <summary>
        /// モード動作軸数を加味した総合サイズの調整
        /// </summary>
        /// <param name="typeNetwork">網種別</param>
        /// <param name="patternSizeIoAreaFieldbus">入出力エリアサイズ調整パターン</param>
        /// <param name="sizeTotal">総合サイズ</param>
        /// <param name="isInput">入力時はtrue, 出力時はfalse</param>
        /// <param name="countExtendedCyclic">拡張サイクリック数</param>
        /// <param name="countChannelsOccupied">占有局数</param>
        /// <returns>総合サイズ調整結果</returns>
        private uint AdjustSizeTotalModeActionAxis(TypeNetwork typeNetwork, PatternSizeIoAreaFieldbus patternSizeIoAreaFieldbus,
            uint sizeTotal, bool isInput, uint? countExtendedCyclic, uint? countChannelsOccupied)
        {
            // Each pattern adds the fieldbus header (except Pattern1_4 and Pattern1_6) and then
            // rounds the size in its own way. An unknown pattern throws ArgumentException.
            uint valueReturn = 0;

            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern1_1)
            {
                valueReturn = sizeTotal + GetSizeByteFieldBusHeader(typeNetwork, patternSizeIoAreaFieldbus,
                countExtendedCyclic, countChannelsOccupied);
            }
            else if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern1_2)
            {
                sizeTotal += GetSizeByteFieldBusHeader(typeNetwork, patternSizeIoAreaFieldbus,
                countExtendedCyclic, countChannelsOccupied);
                // Rounds up to a multiple of 4; for example 37 + header 3 = 40 stays 40, and 41
                // becomes 44.
                if ((sizeTotal % 4) != 0)
                {
                    sizeTotal += 4 - (sizeTotal % 4);
                }
                valueReturn = sizeTotal;
            }
            else if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern1_3)
            {
                sizeTotal += GetSizeByteFieldBusHeader(typeNetwork, patternSizeIoAreaFieldbus,
                countExtendedCyclic, countChannelsOccupied);
                // Rounds up to the smallest of these fixed CC-Link area sizes that holds the
                // total. A total above the largest one is returned as it is, without rounding.
                if (sizeTotal <= MaximumThresholdTimes1Channel4DataSizeCcLink) // CC-Link1局4線式の場合
                {
                    valueReturn = MaximumThresholdTimes1Channel4DataSizeCcLink;
                }
                else if (sizeTotal <= MaximumThresholdTimes4Channel2DataSizeCcLink) // CC-Link4局2線式の場合
                {
                    valueReturn = MaximumThresholdTimes4Channel2DataSizeCcLink;
                }
                else if (sizeTotal <= 80) // CC-Link拡張サイクリック2占有1, 拡張サイクリック1占有2, CC-Link4線式の場合
                {
                    valueReturn = 80;
                }
                else if (sizeTotal <= 112) // CC-Link拡張サイクリック2占有2, 拡張サイクリック3占有1, CC-Link4線式, 接続機器数6台以下の場合
                {
                    valueReturn = 112;
                }
                else if (sizeTotal <= MaximumSizeAreaInputOutputFieldBusNotCcLinkIeGateway) // その他
                {
                    valueReturn = MaximumSizeAreaInputOutputFieldBusNotCcLinkIeGateway;
                }
                else
                {
                    valueReturn = sizeTotal;
                }
            }
            else if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern1_4)
            {
                // Unlike Pattern1_3, this step ladder uses sizeTotal without adding a header.
                if (sizeTotal <= MaximumThresholdTimes1Channel4DataSizeCcLink) // CC-Link1局4線式の場合
                {
                    valueReturn = MaximumThresholdTimes1Channel4DataSizeCcLink;
                }
                else if (sizeTotal <= MaximumThresholdTimes4Channel2DataSizeCcLink) // CC-Link4局2線式の場合
                {
                    valueReturn = MaximumThresholdTimes4Channel2DataSizeCcLink;
                }
                else if (sizeTotal <= MaximumThresholdTimes8Channel2DataSizeCcLink) // CC-Link拡張サイクリック3占有8CC-Link2線式の場合
                {
                    valueReturn = MaximumThresholdTimes8Channel2DataSizeCcLink;
                }
                else if (sizeTotal <= MaximumThresholdTimes8Channel4DataSizeCcLink) // CC-Link拡張サイクリック3占有8CC-Link4線式の場合
                {
                    valueReturn = MaximumThresholdTimes8Channel4DataSizeCcLink;
                }
                else
                {
                    valueReturn = sizeTotal;
                }
            }
            else if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern1_5)
            {
                sizeTotal += GetSizeByteFieldBusHeader(typeNetwork, patternSizeIoAreaFieldbus,
                countExtendedCyclic, countChannelsOccupied);
                // Rounds up to a multiple of 8; for example 50 becomes 56.
                if ((sizeTotal % 8) != 0)
                {
                    sizeTotal += 8 - (sizeTotal % 8);
                }
                valueReturn = sizeTotal;
            }
            else if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern1_6)
            {
                if (sizeTotal <= MaximumThresholdTimes1Channel4DataSizeCcLink)
                {
                    valueReturn = MaximumThresholdTimes1Channel4DataSizeCcLink;
                }
                else
                {
                    valueReturn = sizeTotal;
                }
            }
            else
            {
                throw new ArgumentException();
            }

            return valueReturn;
        }

        /// <summary>
        /// パラメータシステムの情報の取得
        /// </summary>
        /// <param name="virtualSlaveMachineTemporary">テンポラリ従機管理</param>
        /// <param name="idCategory">CategoryID</param>
        /// <param name="symbols">シンボル文字列</param>
        /// <param name="informationSystemParameter">パラメータシステム辞書</param>
        /// <returns>パラメータシステムの情報</returns>
        private Dictionary<string, List<uint?>> GetInformationRegisterParameterSystem(
        VirtualSlaveMachine virtualSlaveMachineTemporary,
        IdCategoryModbus idCategory, string[] symbols,
        Dictionary<uint, Dictionary<string, uint?[]>> informationSystemParameter)
        {
            // Values read from the slave come first, and the per-sequence dictionary then overlays
            // them. A non-null dictionary entry replaces the read value at the same index, a null
            // entry keeps the read value, and indexes beyond the read list are appended, null or
            // not.
            Dictionary<string, List<uint?>> valueReturn = new Dictionary<string, List<uint?>>();

            valueReturn.Clear();

            Dictionary<string, ValueRegister[]> informationRegister = GetInformationsRegister(virtualSlaveMachineTemporary, idCategory,
            symbols, Resource_fll.MessageRequestParameter);

            foreach(string symbol in informationRegister.Keys)
            {
                valueReturn.Add(symbol, new List<uint?>());
                valueReturn[symbol].Clear();
                for(int index = 0; index < informationRegister[symbol].GetLength(0); index++)
                {
                    valueReturn[symbol].Add(informationRegister[symbol][index].Value);
                }
            }

            #region パラメータシステムの辞書に格納されている情報を利用
            if ((informationSystemParameter != null) && informationSystemParameter.ContainsKey((uint)idCategory))
            {
                List<string> listSymbolTemporary = new List<string>();
                listSymbolTemporary.Clear();
                if (symbols == null)
                {
                    // With no symbol filter, every symbol stored for the category is merged,
                    // including ones the register read did not return.
                    listSymbolTemporary.AddRange(informationSystemParameter[(uint)idCategory].Keys);
                }
                else
                {
                    listSymbolTemporary.AddRange(symbols);
                }

                foreach(string symbol in listSymbolTemporary)
                {
                    if (informationSystemParameter[(uint)idCategory].ContainsKey(symbol))
                    {
                        if (valueReturn.ContainsKey(symbol) == false)
                        {
                            // The list is copied, so later edits to valueReturn do not touch the
                            // stored array.
                            valueReturn.Add(symbol, new List<uint?>(informationSystemParameter[(uint)idCategory][symbol]));
                        }
                        else
                        {
                            for (int index = 0; index < informationSystemParameter[(uint)idCategory][symbol].GetLength(0); index++)
                            {
                                if (valueReturn[symbol].Count <= index)
                                {
                                    valueReturn[symbol].Add(informationSystemParameter[(uint)idCategory][symbol][index]);
                                }
                                else if (informationSystemParameter[(uint)idCategory][symbol][index] != null)
                                {
                                    valueReturn[symbol][index] = informationSystemParameter[(uint)idCategory][symbol][index];
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            return valueReturn;
        }

        /// <summary>
        /// パラメータユーザの転送
        /// </summary>
        /// <param name="idTargetSource">送信元ユニットID</param>
        /// <param name="idFunctionSource">送信元機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationSequence">シーケンス別情報格納クラス</param>
        /// <param name="message">メッセージ情報</param>
        /// <param name="indexStartExtacting">転送先ユニットID抽出位置</param>
        /// <param name="isTransfer">転送の場合はtrue, しない場合はfalse</param>
        /// <returns>メッセージ本来種別ごとの情報群</returns>
        private string[] ExtractInformationParameterUserMessageOptionOther(ushort? idTargetSource, string idFunctionSource, string idSequence,
        InformationSequenceParameterControl informationSequence, string[] message, int indexStartExtacting, bool isTransfer)
        {
            // The message holds the target id at indexStartExtacting, then a comma-separated list
            // of hex category ids, and then the user parameter entries that are returned.
            string[] valueReturn;
            ushort extractionIdTarget = ExtractIdTargetDesignationMessage(idTargetSource,
            idFunctionSource, message, indexStartExtacting);
            List<uint> idCategories = new List<uint>();
            idCategories.Clear();
            try
            {
                foreach (string nameRegister in message[indexStartExtacting + 1].Split(Resource_fll.StringComma[0]))
                {
                    // One bad hex token ends parsing at that point. The ids parsed so far are
                    // kept, and the format error is reported.
                    idCategories.Add(uint.Parse(nameRegister, NumberStyles.HexNumber));
                }
            }
            catch (Exception exc)
            {
                //書式の異常
                IssueErrorFormatMessageImpropriety(exc, idTargetSource,
                idFunctionSource, IdTarget, IdFunction, message);
            }

            // Throws if the message ends before indexStartExtacting + 2.
            valueReturn = new string[message.GetLength(0) - (indexStartExtacting + 2)];
            Array.Copy(message, indexStartExtacting + 2, valueReturn, 0, valueReturn.GetLength(0));

            // 抽出先のパラメータシステムの中間コードを取得
            GetParameterSystemOtherIdTarget(idSequence, informationSequence, extractionIdTarget, idCategories);

            // An empty system-parameter table after the fetch means the target gave no
            // model-specific system parameters; only user parameters are merged then.
            if (informationSequence.InformationParameterSystemOther.Count == 0)
            {
                // 転送する場合は、当機能層を介して送信元から転送先にパラメータユーザを転送
                if (isTransfer)
                {
                    valueReturn = MergeInformationParameterUser(idSequence, informationSequence, extractionIdTarget, valueReturn);
                }

            }
            else
            {
                // 送受信先（機能層）側の種別可変属性を取得
                if (isTransfer)
                {
                    MessageExchangeEventArgs exchangeMessage = new MessageExchangeEventArgs(
                    extractionIdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence,
                    new string[] {
                        Resource_fll.MessageRequestGet, Resource_fll.MessageRequestParameter,
                        Resource_fll.MessageRequestAttribute, Resource_fll.MessageRequestUser
                    });
                    ExchangeMessageHasResponseCheck(this, exchangeMessage, Resource_fll.MessageResponseGot);
                    List<ushort> variableAttributesTargetIsDestination = new List<ushort>();
                    variableAttributesTargetIsDestination.Clear();
                    for (int indexMessageOwn = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0);
                    indexMessageOwn < exchangeMessage.MessageResponse.GetLength(0); indexMessageOwn++)
                    {
                        // The first comma field of each response line after the common header is
                        // parsed as a decimal user parameter address that has a variable type on
                        // the destination.
                        variableAttributesTargetIsDestination.Add(ushort.Parse(exchangeMessage.MessageResponse[indexMessageOwn].Split(Resource_fll.StringComma[0])[0]));
                    }
                    List<string> informationMessageOwnTempolary = new List<string>();
                    informationMessageOwnTempolary.Clear();
                    for (int indexMessageOwn = 0; indexMessageOwn < valueReturn.GetLength(0); indexMessageOwn++)
                    {
                        ushort value = ushort.Parse(valueReturn[indexMessageOwn].Split(Resource_fll.StringComma[0])[0]);
                        // パラメータユーザ辞書に格納されている、または送信先に種別の可変がない
                        if (informationAttributeParameterUser.ContainsKey(value) || (variableAttributesTargetIsDestination.Contains(value) == false))
                        {
                            informationMessageOwnTempolary.Add(valueReturn[indexMessageOwn]);
                        }
                        else // パラメータユーザ辞書に格納されておらず、送信先に種別の可変がある
                        {
                            // パラメータユーザ除外転送
                            informationSequence.ListParameterUserExclusionTransferring.Add(value.ToString());
                        }
                    }
                    valueReturn = informationMessageOwnTempolary.ToArray();
                }

                // 送信先（機能層）側の中間コードを取得
                MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                extractionIdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence,
                new string[] {
                    Resource_fll.MessageRequestGet, Resource_fll.MessageRequestParameter,
                    Resource_fll.MessageRequestAttribute
                });
                ExchangeMessageHasResponseCheck(this, exchange, Resource_fll.MessageResponseGot);

                byte codeSystem;
                byte codeUnit;

                try
                {
                    string[] dataParameter = exchange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).
                    GetLength(0)].Split(Resource_fll.StringComma[0]);
                    // The first response line after the common header must start with a hex system
                    // code and a hex unit code. Any parse failure is raised as
                    // MismatchInformationObtained.
                    codeSystem = byte.Parse(dataParameter[0], NumberStyles.HexNumber);
                    codeUnit = byte.Parse(dataParameter[1], NumberStyles.HexNumber);
                }
                catch (Exception exc)
                {
                    throw new MessageTriggerProcessingException(exc, (ushort)ErrorApplication.MismatchInformationObtained,
                    message[1], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                }

                // 運用段階歩進前パラメータ共通処理（中間Ｃａ）
                PreTransferProcessingFromSconCToAfterSconCa(codeSystem, codeUnit, VirtualSlaveMachine.CodeSystem,
                VirtualSlaveMachine.CodeUnit, idTargetSource, idSequence, informationSequence.InformationParameterSystemOther);

                // Converts the collected system parameters to the destination's codes and then
                // replaces the sequence's table.
                informationSequence.ReplaceInformationParameterSystemOther(ConvertParameterTransfer(informationSequence.InformationParameterSystemOther,
                GetRegisterSystemParameter(message[1]), codeSystem, codeUnit));
            }

            return valueReturn;
        }

        /// <summary>
        /// 機種固有のパラメータシステムの中間コードの取得
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationSequence">シーケンス別情報格納クラス</param>
        /// <param name="idTargetGettingParameterSystem">パラメータシステム中間コードの取得先IDターゲット</param>
        /// <param name="listIdCategoryTarget">カテゴリID</param>
        private void GetParameterSystemOtherIdTarget(
        string idSequence, InformationSequenceParameterControl informationSequence,
        ushort idTargetGettingParameterSystem, List<uint> listIdCategoryTarget)
        {
            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            // A null result means the target did not report its machine system parameters as
            // ready, and the table is then left unchanged.
            string[] messages = GetParameterSystemOtherIdTargetFormatMessage(idSequence, idTargetGettingParameterSystem);
            if (messages != null)
            {
                AnalyzeMessageFormatParameterSystem(temporaryVirtualSlaveMachine, informationSequence.InformationParameterSystemOther, messages, listIdCategoryTarget);
            }
        }

        /// <summary>
        /// パラメータシステムのメッセージの分析
        /// </summary>
        /// <param name="temporaryVirtualSlaveMachine">テンポラリ従機管理</param>
        /// <param name="parametersStrageDictionary">パラメータ格納辞書</param>
        /// <param name="messageSystemParameter">パラメータシステムのメッセージ</param>
        /// <param name="idCategoriesTarget">入力対象CategoryID</param>
        private void AnalyzeMessageFormatParameterSystem(
        VirtualSlaveMachine temporaryVirtualSlaveMachine, Dictionary<uint, Dictionary<string, uint?[]>> parametersStrageDictionary,
        string[] messageSystemParameter, List<uint> idCategoriesTarget)
        {
            for (int indexMessage = 0; indexMessage < messageSystemParameter.GetLength(0); indexMessage++)
            {
                // Each line is "category(hex),index(decimal),symbol,value(hex)".
                string[] informationRegister = messageSystemParameter[indexMessage].Split(Resource_fll.StringComma[0]);

                uint idCategory = uint.Parse(informationRegister[0], NumberStyles.HexNumber);
                string symbol = informationRegister[2];
                int indexRelativeNumberArray = int.Parse(informationRegister[1]);
                uint value = uint.Parse(informationRegister[3], NumberStyles.HexNumber);

                bool canWrite = false;
                try
                {
                    // Fi設定値属性も含む
                    canWrite = GetInformationsRegister(temporaryVirtualSlaveMachine, (IdCategoryModbus)idCategory,
                    new string[] { symbol }, Resource_fll.MessageRequestParameter)[symbol][indexRelativeNumberArray].CanWrite;
                }
                catch
                {
                    canWrite = false;
                }

                // 入力対象となるCategoryIDで書込みが可能なパラメータ
                if (((idCategoriesTarget == null) || idCategoriesTarget.Contains(idCategory)) && (canWrite))
                {
                    if (parametersStrageDictionary.ContainsKey(idCategory) == false)
                    {
                        parametersStrageDictionary.Add(idCategory, new Dictionary<string, uint?[]>());
                        parametersStrageDictionary[idCategory].Clear();
                    }
                    if (parametersStrageDictionary[idCategory].ContainsKey(symbol) == false)
                    {
                        parametersStrageDictionary[idCategory].Add(symbol, new uint?[indexRelativeNumberArray + 1]);
                    }
                    else if (parametersStrageDictionary[idCategory][symbol].GetLength(0) <= indexRelativeNumberArray)
                    {
                        // Grows the array to fit the index. The gaps stay null, and the merge step
                        // treats a null as "keep the read value".
                        uint?[] valuesTemporary = new uint?[indexRelativeNumberArray + 1];
                        Array.Copy(parametersStrageDictionary[idCategory][symbol], valuesTemporary, parametersStrageDictionary[idCategory][symbol].GetLength(0));
                        parametersStrageDictionary[idCategory][symbol] = valuesTemporary;
                    }
                    parametersStrageDictionary[idCategory][symbol][indexRelativeNumberArray] = value;
                }
            }
        }

        /// <summary>
        /// 取得先から機種固有のパラメータシステムのメッセージ書式を取得する
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="idTargetGettingParameterSystem">パラメータシステム中間コードの取得先IDターゲット</param>
        /// <returns>パラメータシステムのメッセージ書式(取得できない場合はnull)</returns>
        private string[] GetParameterSystemOtherIdTargetFormatMessage(string idSequence, ushort idTargetGettingParameterSystem)
        {
            string[] messageSystemParameter = null;

            if (GetResultCheckStatusMessage(idTargetGettingParameterSystem,
            IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence,
            Resource_fll.MessageRequestParameter, new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestMachine, Resource_fll.MessageRequestSystem },
            OffsetIndexGettingResultCheckStatusMessage.Detail2))
            {
                MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                idTargetGettingParameterSystem, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence,
                new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestParameter,
                Resource_fll.MessageRequestData, Resource_fll.MessageRequestMachine, Resource_fll.MessageRequestSystem, false.ToString().ToLower() });
                ExchangeMessageHasResponseCheck(this, exchange, Resource_fll.MessageResponseGot);

                // 応答メッセージから基本情報を除外する
                messageSystemParameter = new string[exchange.MessageResponse.GetLength(0) - Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                Array.Copy(exchange.MessageResponse, Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0), messageSystemParameter, 0, messageSystemParameter.GetLength(0));
            }

            return messageSystemParameter;
        }

        /// <summary>
        /// 送信先（機能層）側のパラメータを取得してマージする
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationSequence">シーケンス別情報格納クラス</param>
        /// <param name="idTargetGettingParameterUser">パラメータユーザ取得先IDターゲット</param>
        /// <param name="informationParameterUserOwn">自身管理のパラメータ</param>
        /// <returns>メッセージ本来種別ごとの情報群</returns>
        private string[] MergeInformationParameterUser(string idSequence, InformationSequenceParameterControl informationSequence,
        ushort idTargetGettingParameterUser, string[] informationParameterUserOwn)
        {
            // The target's writable user parameters, keyed by address, are overlaid by this unit's
            // own entries. The result order follows the dictionary's enumeration order.
            string[] valueReturn = informationParameterUserOwn;

            if (GetResultCheckStatusMessage(idTargetGettingParameterUser,
            IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence,
            Resource_fll.MessageRequestParameter, new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestMachine, Resource_fll.MessageRequestUser },
            OffsetIndexGettingResultCheckStatusMessage.Detail2))
            {
                Dictionary<int, string> dictionaryParameter = new Dictionary<int, string>();
                dictionaryParameter.Clear();

                Dictionary<int, string> informationParameter = GetParameterUser(idTargetGettingParameterUser, informationSequence,
                idSequence, Resource_fll.MessageRequestParameter, null);
                foreach (int address in informationParameter.Keys.ToArray())
                {
                    // パラメータユーザ辞書に格納されている  パラメータユーザが可変
                    if (informationAttributeParameterUser.ContainsKey((ushort)address) && informationAttributeParameterUser[(ushort)address].CanWrite)
                    {
                        dictionaryParameter.Add(address, string.Join(Resource_fll.StringComma, new string[]{
                            address.ToString(), informationParameter[address] }));
                    }
                    // パラメータユーザ辞書に格納されていない → パラメータユーザ除外転送
                    else if (informationAttributeParameterUser.ContainsKey((ushort)address) == false)
                    {
                        informationSequence.ListParameterUserExclusionTransferring.Add(address.ToString());
                    }
                }

                // 自身管理のパラメータで上書きまたは追加
                for (int indexMessageFormat = 0; indexMessageFormat < informationParameterUserOwn.GetLength(0); indexMessageFormat++)
                {
                    int address = int.Parse(informationParameterUserOwn[indexMessageFormat].Split(Resource_fll.StringComma[0])[0]);
                    if (dictionaryParameter.ContainsKey(address))
                    {
                        dictionaryParameter[address] = informationParameterUserOwn[indexMessageFormat];
                    }
                    else
                    {
                        dictionaryParameter.Add(address, informationParameterUserOwn[indexMessageFormat]);
                    }
                }

                valueReturn = dictionaryParameter.Values.ToArray();
            }
            else
            {
                // The transfer is refused when the target has not confirmed that its user
                // parameters are ready.
                throw new MessageTriggerProcessingException((ushort)ErrorApplication.EffectiveParameterNotConfirmed,
                informationSequence.TargetProcessing, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
            }

            return valueReturn;
        }

        /// <summary>
        /// 網種別のアドレスの上限値または下限値
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="typeNetwork">網種別</param>
        /// <param name="isMaximum">上限値の場合はtrue, 下限値の場合はfalse</param>
        /// <param name="valueModeFieldBus">FieldBusモード</param>
        /// <returns>網種別のアドレスの上限値または下限値</returns>
        private int? GetValueLimitAddressNodeFieldBusTypeNetwork(string idSequence,
        TypeNetwork typeNetwork, bool isMaximum, ModeOperationFieldBus valueModeFieldBus)
        {
            // Returns null when the network type has no limit, and also for CC-Link servo-press
            // sequences in modes other than 0, 1 and 2.
            int? valueReturn = null;

            if (isMaximum)
            {
                // CC-Link
                if (typeNetwork == TypeNetwork.CcLink)
                {
                    // SSCNET接続サーボプレス対応シーケンスの場合
                    if (GetSupporServoPress(idSequence))
                    {
                        // モード0は64
                        if (valueModeFieldBus == ModeOperationFieldBus.Mode0)
                        {
                            valueReturn = ValueMaximumAddressFieldBusSscNet;
                        }
                        // モード1,2は61
                        else if ((valueModeFieldBus == ModeOperationFieldBus.Mode1) || (valueModeFieldBus == ModeOperationFieldBus.Mode2))
                        {
                            valueReturn = 61;
                        }
                    }
                    // SSCNET接続サーボプレス対応シーケンスではない場合
                    else
                    {
                        // モード3,9は61
                        if ((valueModeFieldBus == ModeOperationFieldBus.Mode3) || (valueModeFieldBus == ModeOperationFieldBus.Mode9))
                        {
                            valueReturn = 61;
                        }
                        // モード2,6,8は63, その他は64
                        else
                        {
                            if ((valueModeFieldBus == ModeOperationFieldBus.Mode2) || (valueModeFieldBus == ModeOperationFieldBus.Mode6)
                            || (valueModeFieldBus == ModeOperationFieldBus.Mode8))
                            {
                                valueReturn = ValueMaximumAddressFieldBusDeviceNetCompoNet;
                            }
                            else
                            {
                                valueReturn = ValueMaximumAddressFieldBusSscNet;
                            }
                        }
                    }
                }
                // DeviceNet, CompoNet
                else if ((typeNetwork == TypeNetwork.DeviceNet) || (typeNetwork == TypeNetwork.CompoNet))
                {
                    valueReturn = ValueMaximumAddressFieldBusDeviceNetCompoNet;
                }
                // Profibus
                else if (typeNetwork == TypeNetwork.Profibus)
                {
                    valueReturn = ValueMaximumAddressFieldBusProfibus;
                }
                // MechatroLink
                else if (typeNetwork == TypeNetwork.MechatroLink)
                {
                    valueReturn = ValueMaximumAddressFieldBusMechatrolink;
                }
                // EtherCAT
                else if (typeNetwork == TypeNetwork.EtherCat)
                {
                    // The ushort cast only documents the range; the stored value is 65535.
                    valueReturn = (ushort)0xFFFF;
                }
                // MechatroLink-iii
                else if ((typeNetwork == TypeNetwork.MechatroLink3Motion) || (typeNetwork == TypeNetwork.MechatroLink3Io))
                {
                    valueReturn = 0xEF;
                }
                // CCLink/IE
                else if (typeNetwork == TypeNetwork.CcLinkIe)
                {
                    valueReturn = ValueMaximumAddressFieldBusCcLinkIe;
                }
                // その他(Non, EtherNet/IP, PROFINET IO, EtherCATドライブプロファイルは上限値なし)
                else if ((typeNetwork != TypeNetwork.Non) && (typeNetwork != TypeNetwork.EtherNetIp)
                && (typeNetwork != TypeNetwork.ProfinetIo) && (typeNetwork != TypeNetwork.EtherCatDriveProfile))
                {
                    valueReturn = (ushort)0xFFFF;
                }
            }
            else
            {
                // CC-Link, CCLink/IE
                if ((typeNetwork == TypeNetwork.CcLink) || (typeNetwork == TypeNetwork.CcLinkIe))
                {
                    valueReturn = 1;
                }
                // DeviceNet, Profibus, CompoNet
                else if ((typeNetwork == TypeNetwork.DeviceNet) || (typeNetwork == TypeNetwork.Profibus)
                || (typeNetwork == TypeNetwork.CompoNet) || (typeNetwork == TypeNetwork.EtherCat))
                {
                    valueReturn = 0;
                }
                // MechatroLink
                else if (typeNetwork == TypeNetwork.MechatroLink)
                {
                    // The MechatroLink lower limit is 0x61, a hex literal, unlike the decimal
                    // limits around it.
                    valueReturn = 0x61;
                }
                // MechatroLink-iii
                else if ((typeNetwork == TypeNetwork.MechatroLink3Motion) || (typeNetwork == TypeNetwork.MechatroLink3Io))
                {
                    valueReturn = 3;
                }
                // その他(Non, EtherNet/IP, PROFINET IO, EtherCATドライブプロファイルは下限値なし)
                else if ((typeNetwork != TypeNetwork.Non) && (typeNetwork != TypeNetwork.EtherNetIp)
                && (typeNetwork != TypeNetwork.ProfinetIo) && (typeNetwork != TypeNetwork.EtherCatDriveProfile))
                {
                    valueReturn = 0;
                }
            }

            return valueReturn;
        }
    }
}
