using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Threading.Channels;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// このクラスは仮想スレーブを使用して管理クラス類と連携し、管理クラスに処理要求メッセージの内容に従った制御
    /// を実行し、制御の結果に基づいた処理結果を自クラスの結果通知メッセージイベントハンドラでメッセージ配送ネットワークを
    /// 介して処理要求の送信元に返送することでパラメーター設定機能を実現します
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        #region メソッド

        /// <summary>
        /// 指定した下限上限の中から指定した除外値リストに一致する値以外を使用可能値として情報属性に通知します
        /// </summary>
        /// <param name="informationAttribute">使用範囲を通知するためのインスタンス</param>
        /// <param name="valueLowerLimit">下限</param>
        /// <param name="valueUpperLimit">上限</param>
        /// <param name="excludedValueList">除外値リスト</param>
        private void AddRangeValidExceptExcludedValue(InformationAttributeValidPrameterUser informationAttribute, long valueLowerLimit, long valueUpperLimit, List<long> excludedValueList)
        {
            long addValueStart = valueLowerLimit;

            // The list is sorted in place, which changes the caller's list. The loop below needs
            // ascending order so that addValueStart only ever moves forward and the loop can stop
            // at the first value above the upper limit.
            excludedValueList.Sort();

            foreach (long i in excludedValueList)
            {
                // Values below addValueStart are skipped. These are values under the lower limit,
                // or duplicates of an exclusion already handled, so a duplicate never produces an
                // extra range.
                if ((addValueStart <= i) && (i <= valueUpperLimit))
                {
                    // When the excluded value directly follows the previous one, or equals the
                    // lower limit, no range is added, so empty ranges are never reported.
                    if (addValueStart != i)
                    {
                        informationAttribute.AddRangeValid(addValueStart, (i - 1));
                    }
                    addValueStart = (i + 1);
                }

                if (valueUpperLimit < i)
                {
                    break;
                }
            }

            // This adds the tail after the last exclusion. If the upper limit itself was excluded,
            // addValueStart is now greater than the upper limit and nothing is added. An empty
            // exclusion list yields the single range from the lower to the upper limit.
            if ((valueLowerLimit <= addValueStart) && (addValueStart <= valueUpperLimit))
            {
                informationAttribute.AddRangeValid(addValueStart, valueUpperLimit);
            }
        }

        /// <summary>
        /// パラメーター名(パターン選択(モード切替))の使用範囲とデフォルト値を設定します
        /// </summary>
        /// <param name="idSequence">シーケンス特定の識別子</param>
        /// <param name="temporaryVirtualSlaveMachine">仮想スレーブマシン</param>
        /// <param name="informationAttribute">使用範囲とデフォルト値を通知するためのインスタンス</param>
        /// <param name="minimumValue">値の下限</param>
        /// <param name="maximumValue">値の上限</param>
        private void SetPioPatternSelectionRange(string idSequence, VirtualSlaveMachine temporaryVirtualSlaveMachine, InformationAttributeValidPrameterUser informationAttribute, long minimumValue, long maximumValue)
        {
            // The default is 97 unless the device supports code 91000001, in which case it is 5.
            // The default is always reported as valid even when it falls outside the given limits.
            int defaultValue = 97;

            if (CheckCorrespondingeCodeProcessingSupportVirtualSlaveMachine(temporaryVirtualSlaveMachine, CodeSupport91000001) == true)
            {
                defaultValue = 5;
            }

            // With no bound virtual slave, and with PIO customization supported, the same rule
            // applies. When the default lies outside the limits, it is added as a single-value
            // range on its own side, so the ranges stay in ascending order.
            if (VirtualSlaveMachine == null)
            {
                if ((minimumValue <= defaultValue) && (defaultValue <= maximumValue))
                {
                    informationAttribute.AddRangeValid(minimumValue, maximumValue);
                }
                else
                {
                    if (defaultValue < minimumValue)
                    {
                        informationAttribute.AddRangeValid(defaultValue, defaultValue);
                        informationAttribute.AddRangeValid(minimumValue, maximumValue);
                    }
                    else
                    {
                        informationAttribute.AddRangeValid(minimumValue, maximumValue);
                        informationAttribute.AddRangeValid(defaultValue, defaultValue);
                    }
                }
            }
            else
            {
                if (GetSupportFunctionStatusParameter(idSequence, ObjectSupport.PioCustomizeFunction) == true)
                {
                    if ((minimumValue <= defaultValue) && (defaultValue <= maximumValue))
                    {
                        informationAttribute.AddRangeValid(minimumValue, maximumValue);
                    }
                    else
                    {
                        if (defaultValue < minimumValue)
                        {
                            informationAttribute.AddRangeValid(defaultValue, defaultValue);
                            informationAttribute.AddRangeValid(minimumValue, maximumValue);
                        }
                        else
                        {
                            informationAttribute.AddRangeValid(minimumValue, maximumValue);
                            informationAttribute.AddRangeValid(defaultValue, defaultValue);
                        }
                    }
                }
                else
                {
                    // Without PIO customization the default is not added, and only the given
                    // limits are reported.
                    if (minimumValue != maximumValue)
                    {
                        informationAttribute.AddRangeValid(minimumValue, maximumValue);
                    }
                    else
                    {
                        informationAttribute.AddRangeValid(minimumValue, minimumValue);
                    }
                }
            }
        }

        /// <summary>
        /// フィールドネットワークのI/O領域パターンとマスター・スレーブの設定から占有局数を算出します
        /// </summary>
        /// <param name="patternSizeIoAreaFieldbus">フィールドネットワークのI/O領域パターン</param>
        /// <param name="virtualSlaveMachine">自身の分類の通信設定の情報を保持する仮想スレーブマシンインスタンス</param>
        /// <returns>占有局数</returns>
        private uint GetNumberOfOccupiedStations(PatternSizeIoAreaFieldbus patternSizeIoAreaFieldbus, VirtualSlaveMachine virtualSlaveMachine)
        {
            uint numberOfOccupiedStations = 1;

            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.UseSpecification)
            {
                numberOfOccupiedStations = GetNumberOfOccupiedStationsSystemParameter(virtualSlaveMachine);
            }
            else
            {
                if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern1_6)
                {
                    numberOfOccupiedStations = 4;
                }
            }

            return numberOfOccupiedStations;
        }

        /// <summary>
        /// システムパラメーター情報から占有局数を算出します
        /// </summary>
        /// <param name="virtualSlaveMachine">自身の分類の通信設定の情報を保持する仮想スレーブマシンインスタンス</param>
        /// <returns>占有局数</returns>
        private uint GetNumberOfOccupiedStationsSystemParameter(VirtualSlaveMachine virtualSlaveMachine)
        {
            List<String> checkMessages = new List<string>();
            checkMessages.Clear();

            // Symbol 44 is looked up in the gateway symbol table. Which table is used depends on
            // whether the old gateway category applies. Any problems found are collected in
            // checkMessages.
            string symbol = GetInformationSymbolGateway(44, CheckCategoryUsingOldGateway(virtualSlaveMachine), checkMessages);

            uint numberOfOccupiedStations = GetValueParameterSymbols(symbol, checkMessages);

            // The stored parameter is one less than the station count, so a stored 0 means 1
            // station.
            return (numberOfOccupiedStations + 1);
        }

        /// <summary>
        /// フィールドネットワークの種別とI/O領域パターンから表示加算値を取得します
        /// </summary>
        /// <param name="typeNetwork">フィールドネットワークの種別</param>
        /// <param name="patternSizeIoAreaFieldbus">フィールドネットワークのI/O領域パターン</param>
        /// <param name="sizeByteFieldBusHeader">フィールドネットワークのヘッダーのサイズ[バイト]</param>
        /// <returns>表示加算値</returns>
        private uint GetIncrementValueDisplay(TypeNetwork typeNetwork, PatternSizeIoAreaFieldbus patternSizeIoAreaFieldbus, uint sizeByteFieldBusHeader)
        {
            uint incrementValue = 0;

            // Only the two CC-Link gateway types add the header size to displayed values. The
            // upper byte of the pattern selects the pattern group, and only groups 0, 1 and 4
            // carry the header offset. Every other case returns 0.
            if ((typeNetwork == TypeNetwork.CcLinkGateway) || (typeNetwork == TypeNetwork.CcLink2Gateway))
            {
                if ((((ushort)patternSizeIoAreaFieldbus) >> 8) == 0 ||
                    (((ushort)patternSizeIoAreaFieldbus) >> 8) == 1 ||
                    (((ushort)patternSizeIoAreaFieldbus) >> 8) == 4
                    )
                {
                    incrementValue = sizeByteFieldBusHeader;
                }
            }

            return incrementValue;
        }

        /// <summary>
        /// 指定した下限値と上限値からシリアル伝送フィールドネットワーク指定時のパラメーター名(通信速度)列挙子に使用範囲に使用できる正の整数値の配列のリストを取得します
        /// </summary>
        /// <param name="minimumValue">下限値</param>
        /// <param name="maximumValue">上限値</param>
        /// <returns>使用範囲</returns>
        private List<long[]> GetListBaurateValid(long minimumValue, long maximumValue)
        {
            List<long[]> listBaurateValid = new List<long[]>();

            // Each enum member name is expected to be the baud rate prefix from the resource file
            // followed by the decimal rate. The prefix is removed and the rest is parsed as the
            // value, and long.Parse throws if any member does not follow that form. Each accepted
            // rate is returned as a one-value range such as {9600, 9600}.
            foreach (Baudrate value in Enum.GetValues(typeof(Baudrate)))
            {
                long valueParameter = long.Parse(value.ToString().Remove(0, Properties.Resource_fll.StringBaudrate.Length));
                if ((minimumValue <= valueParameter) && (valueParameter <= maximumValue))
                {
                    listBaurateValid.Add(new long[] { valueParameter, valueParameter });
                }
            }

            return listBaurateValid;
        }

        /// <summary>
        /// パラメーターの登録に使用する辞書のリストを取得します
        /// </summary>
        /// <returns>パラメーターの登録に使用する辞書のリスト</returns>
        private Dictionary<IdCategoryModbus, Dictionary<String, ValueRegister[]>> GetParameterRegisters()
        {
            // The result has one register dictionary for each system parameter category of the
            // temporary virtual slave. Categories are unique keys, so a duplicate category would
            // make Add throw.
            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            IdCategoryModbus[] idCategories = GetIdCategoriesSystemParameter(temporaryVirtualSlaveMachine, false);

            Dictionary<IdCategoryModbus, Dictionary<String, ValueRegister[]>> parameterRegisters = new Dictionary<IdCategoryModbus, Dictionary<String, ValueRegister[]>>();

            foreach (IdCategoryModbus idCategoryModbus in idCategories)
            {
                parameterRegisters.Add(idCategoryModbus, GetInformationsRegister(temporaryVirtualSlaveMachine, idCategoryModbus, null, Properties.Resource_fll.MessageRequestParameter));
            }

            return parameterRegisters;
        }

        /// <summary>
        /// チューニング機能に通信種別、コード種別、単体識別子、バージョンを通知します
        /// </summary>
        /// <param name="idSequence">シーケンスを識別する文字列</param>
        private void UpdateFunctionTuningFunctionParameter(String idSequence)
        {
            List<string> lineParameters = new List<string>();
            lineParameters.Clear();

            lineParameters.Add(Properties.Resource_fll.MessageRequestCodeModel);
            lineParameters.Add(codeSystem);
            lineParameters.Add(codeUnit);
            lineParameters.Add(version);

            List<string> maeParameters = new List<string>();
            maeParameters.Clear();

            foreach (string addressNumber in EnumrateSystemParameter())
            {
                // Each entry is split on commas. Fields 2 and 3 are joined with a semicolon, and
                // these pairs are then joined with commas into the fifth line parameter that
                // follows model, system code, unit code and version. An entry with fewer than four
                // fields throws here, outside the try.
                string[] data = addressNumber.Split(Properties.Resource_fll.StringComma[0]);
                maeParameters.Add(string.Join(Properties.Resource_fll.StringSemicolon,data[2], data[3]));
            }
            lineParameters.Add(string.Join(Properties.Resource_fll.StringComma, maeParameters));

            // Any failure while notifying the tuning function is swallowed, so the caller's
            // sequence carries on regardless.
            try
            {
                UpdateParameterFunctionTuning(idSequence, lineParameters.ToArray());
            }
            catch
            {

            }
        }

        /// <summary>
        /// サーボプレスサポート機能ステータスが対応しているかどうかを判定します
        /// </summary>
        /// <param name="idSequence">シーケンス特定の識別子</param>
        /// <returns>サーボプレスサポート機能の対応状態([true]:対応　[false]:非対応)</returns>
        private bool GetSupporServoPress(String idSequence)
        {
            bool result = false;

            // When the servo press support status cannot be read from the sequence information, it
            // is requested through the Backup function instead.
            try
            {
                result = GetStatusSupport(GetInformationSequence<InformationSequence>(idSequence), IdTarget, idSequence, ObjectSupport.ServoPress);
            }
            catch
            {
                MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.Backup.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestBackup, Properties.Resource_fll.MessageRequestExtension, codeSystem, codeUnit });

                ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);

                // The response payload starts just after the common message fields. Its index
                // equals the number of IndexMessageCommon names. Field 8 of that comma-separated
                // payload is parsed as the support flag, and a missing or non-boolean field throws
                // to the caller.
                result = bool.Parse(eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(Properties.Resource_fll.StringComma.ToCharArray()[0])[8]);
            }

            return result;
        }

        /// <summary>
        /// システムパラメーターの情報から移行先のI/Oメモリーマップに対応するシステムパラメーターの情報に変換します
        /// </summary>
        /// <param name="transferVirtualSlaveMachine">移行先の情報を持っている仮想スレーブマシン</param>
        /// <param name="systempParameterDictionary">移行にもとになるシステムパラメーターの辞書</param>
        /// <param name="targetProcessing">処理中のターゲット</param>
        /// <returns>移行先のI/Oメモリーマップに対応するシステムパラメーター移行情報</returns>
        private Dictionary<uint, Dictionary<string, uint?[]>> GetTransferSystemParameterData(VirtualSlaveMachine transferVirtualSlaveMachine, Dictionary<uint, Dictionary<string, uint?[]>> systempParameterDictionary, string targetProcessing)
        {
            Dictionary<uint, Dictionary<string, uint?[]>> transfeSystemParameterData = new Dictionary<uint, Dictionary<string, uint?[]>>();
            transfeSystemParameterData.Clear();

            IdCategoryModbus[] idCategories = GetIdCategoriesSystemParameter(transferVirtualSlaveMachine, false);
            
            foreach (uint idCategoryValue in systempParameterDictionary.Keys)
            {
                IdCategoryModbus idCategory = (IdCategoryModbus)idCategoryValue;

                if (systempParameterDictionary[(uint)idCategory].Count > 0)
                {
                    // A non-empty source category that the destination does not have is an error,
                    // 51336. Empty categories are skipped without this check.
                    if (!idCategories.Contains(idCategory))
                    {
                        // This message reports the address of the currently bound slave rather
                        // than the destination slave.
                        throw new MessageTriggerProcessingException(51336, targetProcessing, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), ((IdCategoryModbus)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004) });
                    }

                    Dictionary<string, ValueRegister[]> informationsRegisterTransfer = GetInformationsRegister(transferVirtualSlaveMachine, idCategory, null, targetProcessing);

                    foreach (string nameRegister in systempParameterDictionary[(uint)idCategory].Keys)
                    {
                        if (informationsRegisterTransfer.ContainsKey(nameRegister))
                        {
                            int transferCount = Math.Min(informationsRegisterTransfer[nameRegister].GetLength(0), systempParameterDictionary[(uint)idCategory][nameRegister].GetLength(0));

                            List<uint?> transferDataList = new List<uint?>();
                            transferDataList.Clear();

                            for (int i = 0; i < transferCount; i++)
                            {
                                // Every destination register that receives a value must be
                                // writable, otherwise error 51338 stops the whole transfer. No
                                // partial result is returned.
                                if (!informationsRegisterTransfer[nameRegister][i].CanWrite)
                                {
                                    throw new MessageTriggerProcessingException(51338, targetProcessing, new string[] { transferVirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), ((uint)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004), nameRegister });
                                }
                                transferDataList.Add(systempParameterDictionary[(uint)idCategory][nameRegister][i]);
                            }
                            // Categories only appear in the result once at least one of their
                            // registers matches, so a category whose registers all failed to match
                            // is left out.
                            if (!transfeSystemParameterData.ContainsKey((uint)idCategory))
                            {
                                transfeSystemParameterData.Add((uint)idCategory, new Dictionary<string, uint?[]>());
                                transfeSystemParameterData[(uint)idCategory].Clear();
                            }
                            transfeSystemParameterData[(uint)idCategory].Add(nameRegister, transferDataList.ToArray());
                        }
                    }
                }
            }

            return transfeSystemParameterData;
        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// 制御機能の処理結果の通知を行う下位コンポーネントの指令結果通知イベントのハンドラです
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">指令結果通知イベント情報</param>
        private void CommandResultNoticeEventHandler(Object sender, ControlCommandReceivedEventArgs e)
        {
            string idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);

            CommandResultNotice(idSequence);
        }

        /// <summary>
        /// 制御機能の処理結果の通知を行う下位コンポーネントの指令結果通知2イベントのハンドラです
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">指令結果通知2イベント情報</param>
        private void Command2ResultNoticeEventHandler(Object sender, ControlCommand2ReceivedEventArgs e)
        {
            string idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);

            CommandResultNotice(idSequence);
        }

        /// <summary>
        /// 指令結果通知処理
        /// </summary>
        /// <param name="idSequence">シーケンスを特定する文字列</param>
        private void CommandResultNotice(string idSequence)
        {
            // A null sequence means it was already finished or removed, and the notice is then
            // ignored. The sequence is removed before replying so that a repeated notice sends no
            // second response.
            InformationSequenceParameterControl informationSequence = GetInformationSequence<InformationSequenceParameterControl>(idSequence);

            if (informationSequence != null)
            {
                RemoveInformationSequence(idSequence);

                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Properties.Resource_fll.MessageResponseInitialized, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData }));
            }
        }

        /// <summary>
        /// 読み込みレジスターログの進捗通知を行う下位コンポーネントの読み込みレジスター進捗通知のハンドラです
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">読み込みレジスター進捗通知イベント情報</param>
        private void ReadingRegistersProgressEventHandler(Object sender, ReadingRegistersProgressEventArgs e)
        {
            // Progress events for inquiry states update the overall rate. The rate maximum can be
            // below 100 when a maintenance data read follows, and reaching that maximum moves on
            // to the maintenance read instead of completing.
            string idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, null);

            InformationSequenceParameterControl informationSequence = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            try
            {
                if (informationSequence != null)
                {
                    if ((informationSequence.StatusProcessingSource == StatusProcessingSource.InquiryParameterSystem) ||
                        (informationSequence.StatusProcessingSource == StatusProcessingSource.InquiryParameterUser) ||
                        (informationSequence.StatusProcessingSource == StatusProcessingSource.InquiryParameterRegister))
                    {
                        double rateProgress = GetRateProgressTotalCurrent(informationSequence.DictionaryRateProgressIdCategory, (List<object>)e.Route, e.RegistersReceived.GetLength(0), e.CountRegisterPlanned, informationSequence.RateMaximumGettingParameter);

                        if (rateProgress == informationSequence.RateMaximumGettingParameter)
                        {
                            // Only a maximum of exactly 100 means the parameter inquiry is
                            // complete.
                            if (rateProgress == 100)
                            {
                                SendCompleteInquiryParameter(idSequence, informationSequence);
                            }
                            else
                            {
                                GetMaintenanceData(idSequence, true, false);
                            }
                        }
                        else
                        {
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, RoundMaximumRateProgress((int)rateProgress) }));
                        }
                    }
                    else if (informationSequence.StatusProcessingSource == StatusProcessingSource.InquiryParameterWithTransferParameter)
                    {
                        // For a transfer, a category counts as done only when every planned
                        // register has arrived. Partial progress events do nothing here.
                        if (e.CountRegisterPlanned == e.RegistersReceived.GetLength(0))
                        {
                            informationSequence.ControlSetCommandReadRegisterProgress.IncrementCountCompletionProcessing();

                            // The PARW bits are checked only after all categories of the current
                            // read round have finished.
                            if (informationSequence.ControlSetCommandReadRegisterProgress.IsCompleted)
                            {
                                bool?[] operationValue = null;
                                bool?[] completionValue = null;

                                operationValue = VirtualSlaveMachine.GetBits((uint)IdCategoryModbus.ControlIo, Properties.Resource_fll.BitSymbolParw);
                                completionValue = VirtualSlaveMachine.GetBits((uint)IdCategoryModbus.MonitorIo, Properties.Resource_fll.BitSymbolParw);
                                // A missing operation bit or completion bit is reported as error
                                // 51340, and the sequence is then left without a further read.
                                if (operationValue == null || operationValue.GetLength(0) == 0 || operationValue[0].HasValue == false)
                                {
                                    ExchangeMessage(this, CreateErrorMessage(null, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51340).ToString(Properties.Resource_fll.HexadecimalFormatString003), "", new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), IdCategoryModbus.ControlIo.ToString(),Properties.Resource_fll.SymbolDrge,Properties.Resource_fll.BitSymbolParw}));
                                }
                                else if (completionValue == null || completionValue.GetLength(0) == 0 || completionValue[0].HasValue == false)
                                {
                                    ExchangeMessage(this, CreateErrorMessage(null, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51340).ToString(Properties.Resource_fll.HexadecimalFormatString003), "", new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), IdCategoryModbus.ControlIo.ToString(),Properties.Resource_fll.SymbolDsse,Properties.Resource_fll.BitSymbolParw}));
                                }
                                else
                                {
                                    bool isProcessingAllSystemParameter = true;

                                    // Operation off with completion on means the previous write
                                    // has finished, so the sequence can move to the next step.
                                    if ((operationValue[0] == false) && (completionValue[0] == true))
                                    {
                                        if (informationSequence.IsEepromTransmission)
                                        {
                                            if (informationSequence.IsChangeBrake)
                                            {
                                                if (CheckWriteBrakeDataEncoder(idSequence))
                                                {
                                                    string[] messageRequests = CreateMessageRequestSetParameterDataEncoderRegisterByBrake(informationSequence.IsAttachmentBrake);
                                                    informationSequence.StatusProcessingSource = StatusProcessingSource.PreparingEncoderData2;
                                                    ProcessSetParameterDataEncoderRegister(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, messageRequests.ToArray(), informationSequence);
                                                }
                                                else
                                                {
                                                    ProcessResetSoftwareResetMachine(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, informationSequence);
                                                }
                                            }
                                            else
                                            {
                                                // The sequence is removed before the final response
                                                // is sent, and the response is sent on a separate
                                                // task so this handler does not wait on message
                                                // delivery.
                                                RemoveInformationSequence(idSequence);
                                                Task twice = new Task(() =>
                                                {
                                                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Properties.Resource_fll.MessageResponseSeted, Properties.Resource_fll.MessageResponseParameter, Properties.Resource_fll.MessageResponseData, false.ToString().ToLower() }));
                                                });

                                                twice.Start();
                                            }
                                        }
                                        else
                                        {
                                            // The state is set before the PARW bit is written so
                                            // that the next progress event is handled as the
                                            // EEPROM write step.
                                            informationSequence.StatusProcessingSource = StatusProcessingSource.WritingEeprom;
                                            try
                                            {
                                                VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(informationSequence), Properties.Resource_fll.BitSymbolParw, (uint)IdCategoryModbus.ControlIo, (ushort)0, true);
                                            }
                                            catch (Exception ex)
                                            {
                                                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51457).ToString(Properties.Resource_fll.HexadecimalFormatString003), "", new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
                                            }
                                        }

                                        // The write step has been handled, so the re-poll below is
                                        // skipped.
                                        isProcessingAllSystemParameter = false;
                                    }

                                    if (isProcessingAllSystemParameter)
                                    {
                                        // The device is still busy, either with the completion bit
                                        // off or the operation bit on. The control, controller
                                        // monitor and I/O monitor categories are read again with a
                                        // fresh counter of 3, so this handler runs again once all
                                        // three have arrived.
                                        if ((completionValue[0] == false) || (operationValue[0] == true))
                                        {
                                            IdCategoryModbus[] idCategoriesTemp = new IdCategoryModbus[] { IdCategoryModbus.ControlIo, IdCategoryModbus.MonitorController, IdCategoryModbus.MonitorIo };
                                            informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryParameterWithTransferParameter;
                                            informationSequence.ControlSetCommandReadRegisterProgress = new ControlProcessProgress(idCategoriesTemp.GetLength(0));

                                            foreach (IdCategoryModbus idCategoryTemp in idCategoriesTemp)
                                            {
                                                try
                                                {
                                                    VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)idCategoryTemp, false);
                                                }
                                                catch (Exception ex)
                                                {
                                                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51456).ToString(Properties.Resource_fll.HexadecimalFormatString003), "", new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        #endregion
    }
}
