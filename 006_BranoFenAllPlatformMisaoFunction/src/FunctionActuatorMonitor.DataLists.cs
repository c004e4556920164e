using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// クラス「アクチュエータモニタ機能」です。
    /// </summary>
    /// <remarks>
    /// 当クラスの使用には、附属のドキュメントを参照してください。
    /// </remarks>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// プライベートメソッド「ステータスCheck」です。
        /// </summary>
        /// <param name="idSequence">
        /// プロセスを追跡する為の識別子の文字列です。
        /// </param>
        /// <param name="command">
        /// ステータスCheckの対象コマンドの文字列です。
        /// </param>
        /// <param name="typeData">
        /// 格納対象のステータスCheck結果値の文字列です。
        /// </param>
        /// <param name="details">
        /// 処理結果に関する情報の詳細文字列リストです。
        /// </param>
        /// <param name="targetProcess">
        /// ステータスCheckを行う処理判断を可否する必要のある処理です。
        /// </param>
        /// <returns>
        /// ステータスCheckの処理結果値です。
        /// </returns>
        private ErrorApplication CheckStatusFunctionInRoute(
            string idSequence,
            string command,
            string typeData,
            List<string> details,
            string targetProcess)
        {
            ErrorApplication result = ErrorApplication.Non;

            // The limit is read bit by bit from the buffering-monitor register, so a failed bit
            // read yields the result's default value instead of throwing.
            int countPageMax = GetInformationBufferingMonitor(
                                IdCategoryModbus.MonitorController,
                                Resource_fll.SymbolMnmx,
                                symbolBitMaxBufferingMonitorPages,
                                targetProcess).Value;
            if (CountPageMaximum < countPageMax)
            {
                result = ErrorApplication.ValueSettingMonitorBufferingServoImpropriety;
                details.Add(string.Empty);

                // 設定条件法定外リストの設定
                details.Add(string.Empty);

                // バッファリングモニタの最大ページ数
                details.Add(TypeValueSettingMonitorBufferingServo.CountPageMaximum.ToString());

                // 取得情報
                details.Add(countPageMax.ToString());
            }

            int countChannelMaximum = GetInformationBufferingMonitor(
                                        IdCategoryModbus.MonitorController,
                                        Resource_fll.SymbolMnmx,
                                        symbolBitMaxBufferingMonitorChannel,
                                        targetProcess).Value;
            // The channel check runs only when the page check passed, so details never holds more
            // than one impropriety block.
            if (result == ErrorApplication.Non
                    && !Enum.IsDefined(typeof(PatternBufferingMonitorChannelCount), countChannelMaximum))
            {
                result = ErrorApplication.ValueSettingMonitorBufferingServoImpropriety;
                details.Add(string.Empty);

                // 設定条件法定外リストの設定
                details.Add(string.Empty);

                // バッファリングモニタの最大チャネル数
                details.Add(TypeValueSettingMonitorBufferingServo.CountChannelMaximum.ToString());

                // 取得情報
                details.Add(countChannelMaximum.ToString());
            }

            byte addressSlaveExceptVirtual = 0;
            // Scans slave addresses 1 to 16 and stops at the first one found busy, whose address
            // is kept for the details.
            for (byte address = 1; address <= 16; address++)
            {
                // 非同期処理のステータス取得
                try
                {
                    // An address is busy when any parameter, position or press-program function,
                    // or the drive recorder, is still running asynchronously on it.
                    if (GetResultCheckFunctionStatusProcessingAsynchronous(address, IdFunctionFunctionLayer.ParameterControl)
                            || GetResultCheckFunctionStatusProcessingAsynchronous(address, IdFunctionFunctionLayer.PositionControl)
                            || GetResultCheckFunctionStatusProcessingAsynchronous(address, IdFunctionFunctionLayer.PressProgramControl)
                            || GetResultCheckDriveRecorderStatusProcessingAsynchronous(idSequence, address))
                    {
                        result = ErrorApplication.ExecutionForbiddenProcessStatusBusy;
                        addressSlaveExceptVirtual = address;
                        break;
                    }
                    else
                    {
                        // アドレスがバーチャル以外
                        if (VirtualSlaveMachine.AddressSlave != address)
                        {
                            // 制御器のメッセージを交換
                            MessageExchangeEventArgs exchangeMessageSituation = new MessageExchangeEventArgs(
                                                                                    address,
                                                                                    IdFunctionFunctionLayer.ActuatorMonitor.ToString(),
                                                                                    idSequence,
                                                                                    new string[]
                                                                                    {
                                                                                        Resource_fll.MessageRequestGet,
                                                                                        Resource_fll.MessageRequestBuffering,
                                                                                        Resource_fll.MessageRequestStatus
                                                                                    });

                            // メッセージ交換がタイムアウトしない場合
                            this.ExchangeMessageHasResponseCheck(this, exchangeMessageSituation, Resource_fll.MessageResponseGot);

                            // The buffering status follows the common response fields, so its
                            // index equals the number of names in IndexMessageCommon.
                            string statusBuffering = CapitalizeFirstLetter(exchangeMessageSituation.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);

                            // Any status other than Idle counts as busy, including a status the
                            // enum does not know.
                            if (StatusBuffering.Idle.ToString() != statusBuffering)
                            {
                                // 「実行禁止のプロセス状態」をセットして、サブルーチンから抜ける。
                                result = ErrorApplication.ExecutionForbiddenProcessStatusBusy;
                                addressSlaveExceptVirtual = address;
                                break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // A busy result adds five entries: two empty placeholders, the processing type, the
            // busy slave address and the target id, both in hex.
            if (result == ErrorApplication.ExecutionForbiddenProcessStatusBusy)
            {
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(GetTypeProcessing(targetProcess, command, typeData));
                details.Add(addressSlaveExceptVirtual.ToString(Resource_fll.HexadecimalFormatString001));
                // Only the low byte of the target id is reported.
                details.Add(((byte)(IdTarget.Value & 0xff)).ToString(Resource_fll.HexadecimalFormatString001));
            }

            // The read page and channel counts are stored even when a check failed or a slave was
            // busy.
            pagesBufferingMonitor = countPageMax;
            channelBufferingMonitor = countChannelMaximum;

            return result;
        }

        /// <summary>
        /// プライベートメソッド「バッファリングモニタの情報を取得」です。
        /// </summary>
        /// <param name="idCategory">
        /// カテゴリを識別する、カテゴリ識別名です。
        /// </param>
        /// <param name="symbolRegister">
        /// 格納対象のレジスタのシンボルです。
        /// </param>
        /// <param name="bitSymbols">
        /// 格納対象のビットのシンボルです。
        /// </param>
        /// <param name="targetProcessing">
        /// プロセスを追跡する為の識別子の文字列です。
        /// </param>
        /// <returns>
        /// バッファリングモニタの情報取得結果です。
        /// </returns>
        private GetInformationBufferingMonitorResult GetInformationBufferingMonitor(
                                                        IdCategoryModbus idCategory,
                                                        string symbolRegister,
                                                        string[] bitSymbols,
                                                        string targetProcessing)
        {
            // Result stays false unless every bit was read.
            GetInformationBufferingMonitorResult result = new();

            int value = 0;
            // Bit i of the returned value comes from bitSymbols[i], so the first symbol is the
            // least significant bit.
            for (int i = 0; i < bitSymbols.GetLength(0); i++)
            {
                GetValueBitResult getValueBitResult = GetValueBit(idCategory, symbolRegister, bitSymbols[i], 0, targetProcessing);

                // The first failed bit read stops the loop and returns its exception with Result
                // false.
                if (getValueBitResult.Result == false)
                {
                    result.Exception = getValueBitResult.Exception;
                    return result;
                }

                bool bit = getValueBitResult.Value;
                // For example, bits read as true, false, true give 1 + 4 = 5.
                value |= bit ? 1 << i : 0;
            }

            result.Result = true;
            result.Value = value;
            return result;
        }

        /// <summary>
        /// プライベートメソッド「バッファリングモニタが利用可能か」です。
        /// </summary>
        /// <param name="typeMode">
        /// バッファリングモニタのタイプです。
        /// </param>
        /// <param name="targetProcessing">
        /// プロセスを追跡する為の識別子の文字列です。
        /// </param>
        /// <returns>
        /// バッファリングモニタが利用可能かを真か偽で示す値です。
        /// </returns>
        private bool CanUseStatusMonitor(ModeBufferingMonitor typeMode, string targetProcessing)
        {
            // The servo-monitor bit is used for every mode except Recorder, which uses the
            // drive-recorder bit.
            string symbolBit = Resource_fll.BitSymbolEsvm;
            if (typeMode == ModeBufferingMonitor.Recorder)
            {
                symbolBit = Resource_fll.BitSymbolEdrc;
            }

            bool result = false;
            // Any failure while reading the bit is reported as not usable.
            try
            {
                result = GetValueBit(IdCategoryModbus.MonitorController, Resource_fll.SymbolDrst, symbolBit, 0, targetProcessing).Value;
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// プライベートメソッド「複数のアクチュエータの電流・電力モニタデータを作成」です。
        /// </summary>
        /// <param name="idSequence">
        /// プロセスを追跡する為の識別子の文字列です。
        /// </param>
        /// <param name="registerValueMonitorSystemHardware">
        /// システムハードウェアモニタ用の格納先のレジスタと値のデータライブラリです。
        /// </param>
        /// <param name="registerValueMonitorAllAxis">
        /// 複数のアクチュエータの現在のモニタ用の格納先のレジスタと値のデータライブラリです。
        /// </param>
        /// <param name="listAddressSlaveConnected">
        /// 複数のアクチュエータの接続アドレスリストです。
        /// </param>
        /// <returns>
        /// 複数のアクチュエータの電流・電力モニタデータです。
        /// </returns>
        private string[] CreateDataMultipleCurrentConsumptionAndActuator(
                                                string idSequence,
                                                Dictionary<string, ValueRegister[]> registerValueMonitorSystemHardware,
                                                Dictionary<string, ValueRegister[]> registerValueMonitorAllAxis,
                                                List<string> listAddressSlaveConnected)
        {
            // The output holds the consumption entries first, followed by the per-axis entries.
            List<string> valueList = new();
            valueList.Clear();

            // システム内全アクチュエータの消費電力データ作成
            valueList.AddRange(CreateDataMultipleCurrentConsumption(
                                        registerValueMonitorSystemHardware,
                                        4109u,
                                        listAddressSlaveConnected));

            // 複数のアクチュエータの現在のモニタ要求
            valueList.AddRange(CreateDataMultipleActuator(idSequence, registerValueMonitorAllAxis));

            return valueList.ToArray();
        }

        /// <summary>
        /// プライベートメソッド「複数のアクチュエータの消費電力データを作成」です。
        /// </summary>
        /// <param name="registerValue">
        /// 格納先のレジスタと値のデータライブラリです。
        /// </param>
        /// <param name="idCategoryMonitorHardware">
        /// カテゴリ「ハードウェアモニタ」の種類
        /// </param>
        /// <param name="listAddressSlaveAddressConnected">
        /// カテゴリ「ハードウェアモニタ」の接続アドレスリスト
        /// </param>
        /// <returns>
        /// 複数のアクチュエータの消費電力データです。
        /// </returns>
        private string[] CreateDataMultipleCurrentConsumption(
                                            Dictionary<string, ValueRegister[]> registerValue,
                                            uint idCategoryMonitorHardware,
                                            List<string> listAddressSlaveAddressConnected)
        {
            List<string> valueList = new();
            valueList.Clear();

            // Sixteen symbols, one per slave address; index i holds the value for address i + 1.
            string[] symbolTarget = new string[]
            {
                Resource_fll.SymbolCp00,
                Resource_fll.SymbolCp01,
                Resource_fll.SymbolC02,
                Resource_fll.SymbolCp03,
                Resource_fll.SymbolCp04,
                Resource_fll.SymbolCp05,
                Resource_fll.SymbolCp06,
                Resource_fll.SymbolCp07,
                Resource_fll.SymbolCp08,
                Resource_fll.SymbolCp09,
                Resource_fll.SymbolCp0a,
                Resource_fll.SymbolCp0b,
                Resource_fll.SymbolCp0c,
                Resource_fll.SymbolCp0d,
                Resource_fll.SymbolCp0e,
                Resource_fll.SymbolCp0f,
            };

            // Every address gets a slot, so the joined string always has sixteen fields, with
            // empty ones where no value exists.
            string[] currentList = new string[symbolTarget.GetLength(0)];

            for (int i = 0; i < symbolTarget.GetLength(0); i++)
            {
                // A value is shown only when the symbol is present, has a value and the address i
                // + 1, formatted in hex, is in the connected list.
                if (registerValue.ContainsKey(symbolTarget[i]))
                {
                    if (registerValue[symbolTarget[i]][0].Value.HasValue)
                    {
                        if (listAddressSlaveAddressConnected.Contains((i + 1).ToString(Resource_fll.HexadecimalFormatString001)))
                        {
                            // 現在モニタ
                            currentList[i] = ((int)registerValue[symbolTarget[i]][0].Value.Value).ToString();
                            continue;
                        }
                    }
                }

                // 現在モニタ
                currentList[i] = string.Empty;
            }

            // The total and the added consumption are read from the virtual slave's hardware
            // monitor registers.
            int powerConsumptionCurrent = (int)GetValueRegister(
                                                        registerValue,
                                                        VirtualSlaveMachine.AddressSlave,
                                                        idCategoryMonitorHardware,
                                                        Resource_fll.SymbolCpal,
                                                        0,
                                                        Resource_fll.MessageRequestRealtime).Value;
            int addPowerConsumptionCurrent = (int)GetValueRegister(
                                                            registerValue,
                                                            VirtualSlaveMachine.AddressSlave,
                                                            idCategoryMonitorHardware,
                                                            Resource_fll.SymbolCpam,
                                                            0,
                                                            Resource_fll.MessageRequestRealtime).Value;

            // Output order is the comma-joined per-address values, then the total consumption,
            // then the added consumption.
            valueList.Add(string.Join(Resource_fll.StringComma, currentList));
            valueList.Add(powerConsumptionCurrent.ToString());
            valueList.Add((addPowerConsumptionCurrent).ToString());

            return valueList.ToArray();
        }

        /// <summary>
        /// プライベートメソッド「複数のアクチュエータのデータを作成」します。
        /// </summary>
        /// <param name="idSequence">
        /// プロセスを追跡する為の識別子の文字列です。
        /// </param>
        /// <param name="registerValueMonitorAllAxis">
        /// 格納先のレジスタと値のデータライブラリです。
        /// </param>
        /// <returns>
        /// 複数のアクチュエタのモニタデータです。
        /// </returns>
        private string[] CreateDataMultipleActuator(
                            string idSequence,
                            Dictionary<string, ValueRegister[]> registerValueMonitorAllAxis)
        {
            List<string> valueList = new();
            valueList.Clear();
            List<string> machineMmList = new();
            machineMmList.Clear();
            List<string> machinePulseList = new();
            machinePulseList.Clear();
            List<string> machinePerList = new();
            machinePerList.Clear();
            List<string> speedNowList = new();
            speedNowList.Clear();

            // The speed list from the gateway decides how many axes are reported.
            GetRealtimeMonitorStatusGateway(idSequence, speedNowList);

            // Each index adds exactly one entry to each of the three lists, even an empty one, so
            // their positions stay aligned by axis.
            for (int addressSlave = 0; addressSlave < speedNowList.Count; addressSlave++)
            {
                // Axes beyond the length of the register array get empty entries in all three
                // lists.
                if (addressSlave < registerValueMonitorAllAxis[Resource_fll.SymbolVnwh].GetLength(0))
                {
                    if (registerValueMonitorAllAxis[Resource_fll.SymbolVnwh][addressSlave].Value != null
                            && registerValueMonitorAllAxis[Resource_fll.SymbolVnwl][addressSlave].Value != null)
                    {
                        // 位置
                        machinePulseList.Add((
                            ((registerValueMonitorAllAxis[Resource_fll.SymbolVnwh][addressSlave].Value.Value) << 16)
                                | registerValueMonitorAllAxis[Resource_fll.SymbolVnwl][addressSlave].Value.Value).ToString());
                    }
                    else
                    {
                        machinePulseList.Add(string.Empty);
                    }

                    if (registerValueMonitorAllAxis[Resource_fll.SymbolCnwh][addressSlave].Value != null
                            && registerValueMonitorAllAxis[Resource_fll.SymbolCnwl][addressSlave].Value != null)
                    {
                        // 現在
                        double current = ((registerValueMonitorAllAxis[Resource_fll.SymbolCnwh][addressSlave].Value.Value << 16)
                                | registerValueMonitorAllAxis[Resource_fll.SymbolCnwl][addressSlave].Value.Value);

                        // The invariant culture keeps the decimal separator fixed whatever the
                        // host locale.
                        machineMmList.Add(current.ToString(CultureInfo.InvariantCulture));

                        // 速度
                        if (speedNowList[addressSlave] != string.Empty)
                        {
                            // An empty speed entry gives an empty rate. A non-empty entry must
                            // parse as an unsigned integer.
                            uint speed = uint.Parse(speedNowList[addressSlave]);

                            // 確率
                            machinePerList.Add(((int)((current * 100) / speed)).ToString());
                        }
                        else
                        {
                            machinePerList.Add(string.Empty);
                        }
                    }
                    else
                    {
                        machineMmList.Add(string.Empty);
                        machinePerList.Add(string.Empty);
                    }
                }
                else
                {
                    machinePulseList.Add(string.Empty);
                    machineMmList.Add(string.Empty);
                    machinePerList.Add(string.Empty);
                }
            }

            valueList.Add(string.Join(Resource_fll.StringComma, machinePulseList));
            valueList.Add(string.Join(Resource_fll.StringComma, machineMmList));
            valueList.Add(string.Join(Resource_fll.StringComma, machinePerList));

            return valueList.ToArray();
        }

        /// <summary>
        /// プライベートメソッド「リアルタイムモニタの内部保持用」です。
        /// </summary>
        /// <param name="informationDataDriverStatus">
        /// 情報データドライバステータスです。
        /// </param>
        /// <param name="rateCommandCurrentValue">
        /// 指令電流値の割合の文字列です。
        /// </param>
        /// <param name="rateFeedbackCurrentValue">
        /// 帰還電流値の割合の文字列です。
        /// </param>
        /// <param name="rateRippleCurrentValue">
        /// リプルを除いた割合の文字列です。
        /// </param>
        private void SetRecordRealtimeMonitorInternalHolding(
                        InformationDataDriverStatus informationDataDriverStatus,
                        string rateCommandCurrentValue,
                        string rateFeedbackCurrentValue,
                        string rateRippleCurrentValue)
        {
            // Records are kept only while saving is switched on; otherwise the call does nothing.
            if (isSavingRealtimeMonitorInternalHolding == true)
            {
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.VelocityNowMm].Add(informationDataDriverStatus.SpeedCurrentMonitorAbsolute);
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.VelocityNowPulse].Add(informationDataDriverStatus.SpeedCurrentMonitorPulse);
                // Command and feedback current values are stored as magnitudes, so their sign is
                // dropped.
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.CurrentOrderValue].Add(Math.Abs(informationDataDriverStatus.ValueCurrentCommand).ToString());
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.CurrentOrderRate].Add(rateCommandCurrentValue);
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.CurrentFeedbackValue].Add(Math.Abs(informationDataDriverStatus.ValueCurrentFeedback).ToString());
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.CurrentFeedbackRate].Add(rateFeedbackCurrentValue);

                // The ripple value stays empty when the driver reports no ripple current.
                string rippleCurrent = string.Empty;
                if (informationDataDriverStatus.ValueRippleCurrent != null)
                {
                    rippleCurrent = GetValueRippleCurrent(informationDataDriverStatus.ValueRippleCurrent.Value, informationDataDriverStatus.ValueCurrentCommand).ToString();
                }

                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.CurrentRemoveRippleValue].Add(rippleCurrent);
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.CurrentRemoveRippleRate].Add(rateRippleCurrentValue);
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.Deviation].Add(Math.Abs(informationDataDriverStatus.DeviationMonitor).ToString());
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.PositionNowMm].Add(informationDataDriverStatus.PositionCurrentMonitor);
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.PositionNowPulse].Add(informationDataDriverStatus.PositionCurrentMonitorPulse);
                recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.PressureNowCurrent].Add(informationDataDriverStatus.PressureCurrent);

                // Each call adds one record per item and then drops at most the oldest one. This
                // keeps every item's history at countMaxRecord once it is full.
                foreach (ItemsSaveRealtime item in recordsRealtimeMonitorInternalHolding.Keys)
                {
                    if (countMaxRecord < recordsRealtimeMonitorInternalHolding[item].Count)
                    {
                        recordsRealtimeMonitorInternalHolding[item].RemoveAt(0);
                    }
                }
            }
        }

        /// <summary>
        /// プライベートメソッド「バッファリングモニタのデータをリスト化」です。
        /// </summary>
        /// <param name="recordsBufferingData">
        /// バッファリングモニタのデータレコードです。
        /// </param>
        /// <returns>
        /// バッファリングモニタのデータリストです。
        /// </returns>
        private string[] GetBufferingMonitorDataList(Dictionary<int, uint[]> recordsBufferingData)
        {
            List<string> valuesList = new();
            valuesList.Clear();
            List<string> values = new();
            values.Clear();

            // Each channel index up to the configured count gets one entry, so a list position
            // always matches its channel number.
            for (int i = 0; i < dataMonitorBuffering.DataSettingChannel.CountChannel; i++)
            {
                // A channel gets data only when it has both a record and a channel setting;
                // otherwise its entry is empty.
                if (recordsBufferingData.ContainsKey(i) && dataMonitorBuffering.DataSettingChannel.ContainsChannel(i))
                {
                    values = ConvertBufferingMonitorData(dataMonitorBuffering.DataSettingChannel[i], recordsBufferingData[i], string.Empty);
                    valuesList.Add(string.Join(Resource_fll.StringComma, values.ToArray()));
                }
                else
                {
                    valuesList.Add(string.Empty);
                }
            }

            return valuesList.ToArray();
        }

        /// <summary>
        /// プライベートメソッド「ドライブレコーダのデータをリスト化」です。
        /// </summary>
        /// <param name="recordsDriveRecorderData">
        /// ドライブレコーダのデータレコードです。
        /// </param>
        /// <returns>
        /// ドライブレコーダのデータリストです。
        /// </returns>
        private string[] GetDriveRecorderDataList(Dictionary<int, uint[]> recordsDriveRecorderData)
        {
            List<string> valuesList = new();
            valuesList.Clear();
            List<string> values = new();
            values.Clear();

            // Channel settings come from the drive-recorder data of the current alarm history
            // number, which must already be present in the dictionary.
            for (int i = 0; i < dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel.CountChannel; i++)
            {
                // As with buffering data, a channel without a record or a setting still takes an
                // empty entry to keep positions aligned.
                if (recordsDriveRecorderData.ContainsKey(i)
                        && dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel.ContainsChannel(i))
                {
                    values = ConvertBufferingMonitorData(dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel[i], recordsDriveRecorderData[i], string.Empty);
                    valuesList.Add(string.Join(Resource_fll.StringComma, values.ToArray()));
                }
                else
                {
                    valuesList.Add(string.Empty);
                }
            }

            return valuesList.ToArray();
        }
    }
}
