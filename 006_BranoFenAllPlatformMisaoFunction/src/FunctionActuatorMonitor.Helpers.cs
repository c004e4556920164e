using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// アドレス範囲(シリアルバッファモジュール)
    /// </summary>
    internal enum Address : byte
    {
        /// <summary>シリアルバッファモジュール開始(電源の後、ゲートウェイの前)</summary>
        SerialBufferingModuleStart = AddressSlave.EndPowerSupply + 1,

        /// <summary>シリアルバッファモジュール終了</summary>
        SerialBufferingModuleEnd = AddressSlave.StartGateway - 1
    }

    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 1チャネル当たりの記録数を取得。バッファリングは MNMX の記録数ビット、ドライブレコーダは
        /// 履歴番号のバッファ(無指定なら RAMA)の記録数ビットから読みます。
        /// </summary>
        /// <param name="isIgnoreError">true の場合、読出し失敗は 0 を返します。false の場合は例外を送出します。</param>
        private int GetCountRecordEach1Channel(string targetProcessing, bool isIgnoreError, uint? numberHistoryAlarm = null)
        {
            if (targetProcessing != Resource_fll.MessageRequestBuffering && numberHistoryAlarm != null)
            {
                return (int)GetNumberOfRecordsDriveRecorderData(numberHistoryAlarm.Value);
            }
            GetInformationBufferingMonitorResult result = targetProcessing == Resource_fll.MessageRequestBuffering
                ? GetInformationBufferingMonitor(IdCategoryModbus.MonitorController, Resource_fll.SymbolMnmx, symbolBitMaxBufferingMonitorRecords, targetProcessing)
                : GetInformationBufferingMonitor(IdCategoryModbus.DriveRecorderManagement, Resource_fll.SymbolRama, symbolBitDriveRecorderBufferingMonitorRecords, targetProcessing);
            if (!result.Result)
            {
                if (isIgnoreError)
                {
                    return 0;
                }
                throw new MessageTriggerProcessingException(result.Exception!.CodeDecision, result.Exception.HistoryTargetProcess, result.Exception.Details);
            }
            return result.Value;
        }

        /// <summary>
        /// ドライブレコーダのトリガ前記録数(RAMA のトリガ前記録数ビット)を取得
        /// </summary>
        private GetNumberOfRecordsBeforeMonitoringTriggerSaveDriveRecorderDataResult GetNumberOfRecordsBeforeMonitoringTriggerSaveDriveRecorderData()
        {
            GetInformationBufferingMonitorResult resultBits = GetInformationBufferingMonitor(IdCategoryModbus.DriveRecorderManagement, Resource_fll.SymbolRama, symbolBitDriveRecorderBufferingMonitorBeforeTriggerRecords, Resource_fll.MessageRequestDriveRecorder);
            return new GetNumberOfRecordsBeforeMonitoringTriggerSaveDriveRecorderDataResult { Result = resultBits.Result, Value = (uint)resultBits.Value, Exception = resultBits.Exception };
        }

        /// <summary>
        /// バッファリング開始日時(2000/1/1 からの秒数、無効なら空文字)
        /// </summary>
        private string GetInformationBufferingStart(string idSequence)
        {
            DateTime? start = dataMonitorBuffering?.DateTimeBufferingMonitorMonitoringStart;
            return start == null ? string.Empty : ((uint)(start.Value - new DateTime(2000, 1, 1, 0, 0, 0)).TotalSeconds).ToString();
        }

        /// <summary>接続機のトリガ情報(データベース)</summary>
        private InformationTriggerBuffering[] GetInformationTriggerBuffering()
        {
            return GetListInformationDatabase<InformationTriggerBuffering>(new InformationTriggerBuffering(VirtualSlaveMachine.CodeSystem, VirtualSlaveMachine.CodeUnit, VirtualSlaveMachine.Version)).ToArray();
        }

        /// <summary>接続機のトリガデータ情報(データベース)</summary>
        private InformationDataTriggerBuffering[] GetInformationDataTriggerBuffering()
        {
            return GetListInformationDatabase<InformationDataTriggerBuffering>(new InformationDataTriggerBuffering(VirtualSlaveMachine.CodeSystem, VirtualSlaveMachine.CodeUnit, VirtualSlaveMachine.Version)).ToArray();
        }

        /// <summary>接続機の監視項目情報(データベース)</summary>
        private InformationMonitorItemBuffering[] GetInformationMonitorItemBuffering()
        {
            return GetListInformationDatabase<InformationMonitorItemBuffering>(new InformationMonitorItemBuffering(VirtualSlaveMachine.CodeSystem, VirtualSlaveMachine.CodeUnit, VirtualSlaveMachine.Version)).ToArray();
        }

        /// <summary>
        /// 現在のサーボモニタモード(DRST のモードビット。モード変更命令で送る値と同じ符号)
        /// </summary>
        private ModeBufferingMonitor GetModeBufferingMonitor()
        {
            return (ModeBufferingMonitor)GetValueBitField(IdCategoryModbus.MonitorController, Resource_fll.SymbolDrst, Resource_fll.BitSymbolMode, Resource_fll.MessageRequestFunction);
        }

        /// <summary>
        /// レジスタのうち、指定シンボルのビット領域の値を取得(該当ビットが無ければ 0)
        /// </summary>
        private uint GetValueBitField(IdCategoryModbus idCategory, string symbolRegister, string symbolBit, string targetProcessing)
        {
            var informationsRegister = GetInformationsRegister(idCategory, new string[] { symbolRegister }, targetProcessing);
            var valueRegister = GetValueRegister(informationsRegister, VirtualSlaveMachine.AddressSlave, (uint)idCategory, symbolRegister, 0, targetProcessing);
            if (!valueRegister.Result || !informationsRegister.ContainsKey(symbolRegister))
            {
                throw new MessageTriggerProcessingException(valueRegister.Exception!.CodeDecision, valueRegister.Exception.HistoryTargetProcess, valueRegister.Exception.Details);
            }
            foreach (var bit in informationsRegister[symbolRegister][0].AttributeBits)
            {
                if (bit.Value.Symbol == symbolBit)
                {
                    return GetMaskedValue(valueRegister.Value, bit.Key, bit.Value.Size);
                }
            }
            return 0;
        }

        /// <summary>
        /// ドライブレコーダの各チャネルの監視データ種別(MNDS の配列、チャネル順)
        /// </summary>
        private TypeMonitoringData[] GetIdDriveRecorderData()
        {
            var informationsRegister = GetInformationsRegister(IdCategoryModbus.MonitorController, new string[] { Resource_fll.SymbolMnds }, Resource_fll.MessageRequestDriveRecorder);
            return informationsRegister[Resource_fll.SymbolMnds].Select(register => (TypeMonitoringData)(register.Value ?? 0)).ToArray();
        }

        /// <summary>
        /// ドライブレコーダ状況の詳細(保持している履歴番号毎に「番号:更新要否」)。機器には問い合わせません。
        /// </summary>
        private string[] GetMessageResponseDetailsGotDriveRecorderStatus(ushort? idTargetSource, string idFunctionSource, string idSequence)
        {
            return dictionaryDataDriveRecorder.Keys.OrderBy(number => number)
                .Select(number => number.ToString() + Resource_fll.StringColon + IsRequiredUpdateDriveRecorderGraphData(true, number).ToString().ToLower()).ToArray();
        }

        /// <summary>
        /// 指定アドレスの機能が非同期処理中(移動中)か
        /// </summary>
        private bool GetResultCheckFunctionStatusProcessingAsynchronous(byte address, IdFunctionFunctionLayer idFunction)
        {
            ushort idTarget = (ushort)(((IdTarget ?? 0) & 0xFF00) | address);
            return LowercaseFirstLetter(StatusFunction.Move.ToString()) == GetStatusFunction<InformationSequenceActuatorMonitor>(idTarget, idFunction.ToString());
        }

        /// <summary>
        /// 指定アドレスで、このシーケンス以外のドライブレコーダ問い合わせが処理中か
        /// </summary>
        private bool GetResultCheckDriveRecorderStatusProcessingAsynchronous(string idSequence, byte address)
        {
            var informationSequences = GetInformationSequence<InformationSequenceActuatorMonitor>();
            return VirtualSlaveMachine.AddressSlave == address && informationSequences != null
                && informationSequences.Any(item => item.Key != idSequence && item.Value.StatusDriveRecorder == StatusDriveRecorder.Inquiring);
        }

        /// <summary>トリガ前記録をサポートしているか</summary>
        private bool GetSupportMonitoringTriggerBeforeRecord(string idSequence)
        {
            return GetSupportFunctionStatus(idSequence, ObjectSupport.MonitoringTriggerBeforeRecord);
        }

        /// <summary>
        /// ボールねじリード(0.01mm 単位)を位置の小数点以下桁数に合わせて取得
        /// </summary>
        private long GetLengthBallScrewLeadAdjustDigitsDecimalPlaces(int digitsDecimalPlaces)
        {
            int shift = digitsDecimalPlaces - DigitDecimalPlace2ConvertMilliMeter;
            return shift >= 0 ? lengthBallScrewLead * (long)Math.Pow(10, shift) : lengthBallScrewLead / (long)Math.Pow(10, -shift);
        }

        /// <summary>最大ポート数(MXIO)を、ビット信号数の上限までで取得</summary>
        private int GetNumberMaximumPortBits(uint valueMaxIo)
        {
            return (int)Math.Min(valueMaxIo, (uint)numberMaximumPortBitsMaximum);
        }

        /// <summary>
        /// ツールバージョン(アプリケーションのバージョン 4 バイトを 2 桁 16 進数で連結した 8 文字)
        /// </summary>
        private string GetInformationToolVersion(string idSequence)
        {
            Version version = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version ?? new Version();
            return string.Concat(new[] { version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0) }.Select(part => ((byte)part).ToString(Resource_fll.HexadecimalFormatString002)));
        }

        /// <summary>
        /// 履歴番号のデータが RAM にあるか(FRAM バッファが割り当てられていない場合)
        /// </summary>
        private bool IsEnableBufferRam(uint numberHistoryAlarm)
        {
            return GetNumberBufferFram(numberHistoryAlarm) == NumberBufferFramHistoryAlarmNone;
        }

        /// <summary>履歴番号のグラフデータを保持しているか</summary>
        private bool IsHoldingDriveRecorderGraphData(uint numberHistoryAlarm)
        {
            return dictionaryDataDriveRecorder.ContainsKey(numberHistoryAlarm)
                && dictionaryDataDriveRecorder[numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer.Values.Any(buffer => 0 < buffer.Count);
        }

        /// <summary>ゲートウェイのリアルタイムモニタ領域(選択カテゴリ)を読出す</summary>
        private void ReadRegistersRealtimeMonitorGateway(InformationSequenceActuatorMonitor informationSequence)
        {
            informationSequence.StatusProcessingSource = StatusProcessingSource.MonitoringRealtimeMonitorGateway;
            VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)informationSequence.IdCategoryMonitorRealtimeGateway, false);
        }

        /// <summary>モニタ取得時刻を更新</summary>
        private void SetTimeGetMonitor(InformationSequenceActuatorMonitor informationSequence)
        {
            informationSequence.TimeLastGetMonitorRealtime = DateTime.Now;
        }

        /// <summary>
        /// 現在のチャネルのモニタデータを、低速取得の上限記録数ずつ読出す
        /// </summary>
        private void SendPacketGetDataMonitoringLowSpeed(string idSequence, List<object> route)
        {
            InformationSequenceActuatorMonitor informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            int countRecord = Math.Max(1, Math.Min(CountGettingMaximumDataBufferingMonitorLowSpeed, recordsBufferingMonitor - informationSequence.RecordsAquiredBufferingMonitor));
            try
            {
                VirtualSlaveMachine.ReadRegisters(route, informationSequence.AddressStartGetBufferingMonitor[informationSequence.NumberChannelCurrentRead], (ushort)countRecord, false);
            }
            catch (Exception ex)
            {
                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                                  ((ushort)0xCB24).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)));
            }
        }

        /// <summary>
        /// 設定が完了したトリガ条件を機能(ローカル)のトリガ情報とする
        /// </summary>
        private void SetInformationTriggerFunctionLocal(InformationSequenceActuatorMonitor informationSequence)
        {
            dataSettingTrigger = new DataSettingTrigger(informationSequence.TypeMonitoringTriggerDataCommandSet, informationSequence.TypeMonitoringTriggerCommandSet ?? default,
                informationSequence.IdMonitoringSignalInputCommandSet ?? default, informationSequence.IdMonitoringSignalOutputCommandSet ?? default,
                informationSequence.IdMonitoringWordRegisterCommandSet ?? default, informationSequence.IdMonitoringDoubleWordRegisterCommandSet ?? default,
                informationSequence.MaskDataCommandSet ?? 0, informationSequence.CompareDataCommandSet ?? 0,
                informationSequence.IsDisplayMaskDataHexDecimalCommandSet ?? false, informationSequence.IsDisplayCompareDataHexDecimalCommandSet ?? false,
                informationSequence.DatetimeDataCommandSet ?? DateTime.MinValue, informationSequence.BeforeMonitoringTriggerRecordsSettingCommandSet ?? 0, 0);
        }

        /// <summary>
        /// 取得したドライブレコーダデータのアラーム発生時刻(ALTL)を記録
        /// </summary>
        private void SetTimeAlarmOccurredGotDataDriveRecorder()
        {
            if (dictionaryDataDriveRecorder.ContainsKey(numberHistoryAlarm))
            {
                var informationsRegister = GetInformationsRegister(VirtualSlaveMachine, IdCategoryModbus.DriveRecorderManagement, new string[] { Resource_fll.SymbolAltl }, Resource_fll.MessageRequestDriveRecorder);
                dictionaryDataDriveRecorder[numberHistoryAlarm].TimeAlarmOccurredGotDataDriveRecorder = GetValueRegister(informationsRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.DriveRecorderManagement, Resource_fll.SymbolAltl, 0, Resource_fll.MessageRequestDriveRecorder).Value;
            }
        }

        /// <summary>
        /// レジスタ値のうち、ビットシンボル群(i 番目が値のビット i)の領域に値を設定
        /// </summary>
        private uint SetValueRegisterSettingAttributeBit(Dictionary<byte, AttributeRegisterBit> attributeBits, string[] symbolBits, uint valueRegister, int value)
        {
            for (int index = 0; index < symbolBits.Length; index++)
            {
                foreach (var bit in attributeBits)
                {
                    if (bit.Value.Symbol == symbolBits[index])
                    {
                        valueRegister = ((value >> index) & 1) == 1 ? valueRegister | (1u << bit.Key) : valueRegister & ~(1u << bit.Key);
                    }
                }
            }
            return valueRegister;
        }
    }
}
