using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// アクチュエータ モニタ機能用プロファイル
    /// </summary>
    /// <remarks>※固有値
    ///   コード体系  （体系番号：0x00xx ～ 0xFFxx）
    ///   コード単位  （単位番号：0xxx00 ～ 0xxxFF）
    ///   バージョン          （0x0000 ～ 0xFFFF）
    /// </remarks>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        #region プライベートメソッド

        /// <summary>
        /// モニタバッファリング処理結果ファイルを保存する。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="channelDataList">チャネルのデータ一覧</param>
        /// <param name="unitPosition">位置の単位</param>
        /// <param name="unitSpeed">速度の単位</param>
        /// <param name="unitCurrent">電流の単位</param>
        /// <param name="remarks">備考</param>
        /// <remarks>保存実行成否の結果が戻らない版</remarks>
        private void SaveFileBufferingMonitor(string idSequence, string filePath, string channelDataList, string unitPosition, string unitSpeed, string unitCurrent, string remarks)
        {
            // The extension is pulled out of the path with a regex and compared against the
            // lower-cased enum names. The comparison is exact, so the pattern must yield a
            // lower-case extension, or an upper-case path such as "X.CSV" is rejected here.
            string fileExt = Regex.Replace(filePath, Resource_fll.RegexPatternString007, Resource_fll.RegexChaptureGroupNumberString02);
            /* チェックテスト 保存ファイルの拡張子 　*/
            if (MonitorFileExtension.Csv.ToString().ToLower() != fileExt && MonitorFileExtension.Bsmrc.ToString().ToLower() != fileExt && MonitorFileExtension.Psmrc.ToString().ToLower() != fileExt)
            {
                throw new MessageTriggerProcessingException(
                   (ushort)ErrorCode.ERR_INVALID_FORMAT_MONITOR_BUFFERING_EXTENSION,
                   Resource_fll.MessageRequestBuffering,
                   new string[] {
                               filePath,
                               VirtualSlaveMachine != null ? GetCodeMachine(VirtualSlaveMachine) : codeSystem + codeUnit + version
                   }
               );
            }

            /* チェックテスト ユーザが指定したチャネル情報とバッファリング情報のチャネル数が一致していない場合　*/
            if (MonitorFileExtension.Csv.ToString().ToLower() == fileExt)
            {
                 // For CSV, the user's comma-separated column names must match the configured
                 // channel count one for one. An empty string still splits into one element, so it
                 // passes only when exactly one channel is configured.
                 if (channelDataList.Split(Resource_fll.StringComma.ToCharArray()[0]).GetLength(0) != dataMonitorBuffering.DataSettingChannel.CountChannel)
                {
                    throw new MessageTriggerProcessingException(
                       (ushort)ErrorCode.ERR_INVALID_DATA_MONITOR_BUFFERING_CHANNEL_INFO,
                       Resource_fll.MessageRequestBuffering,
                       new string[] {
                                   filePath,
                                   channelDataList
                       }
                   );
                }
            }

            string codeMachine = string.Empty;
            string informationToolVersion = string.Empty;
            if (VirtualSlaveMachine != null)
            {
                codeMachine = VirtualSlaveMachine.CodeSystem.ToString(Resource_fll.HexadecimalFormatString001) + VirtualSlaveMachine.CodeUnit.ToString(Resource_fll.HexadecimalFormatString001) + VirtualSlaveMachine.Version.ToString(Resource_fll.HexadecimalFormatString003);
            }
            else
            {
                codeMachine = codeSystem + codeUnit + version;
            }

            informationToolVersion = GetInformationToolVersion(idSequence);

            /* バッファリング結果ファイルの記録件数を確定する。 */
            int countRecord = 0;
            // The record count comes from the first channel buffer that holds any data. Every
            // other buffer is then read up to this count, so all non-empty buffers are expected to
            // be at least this long. If every buffer is empty, the count stays 0 and only headers
            // are written.
            foreach (int indexMonitorChannel in dataMonitorBuffering.DataRegisterBufferingMonitorBuffer.Keys)
            {
                if (0 < dataMonitorBuffering.DataRegisterBufferingMonitorBuffer[indexMonitorChannel].Count)
                {
                    countRecord = dataMonitorBuffering.DataRegisterBufferingMonitorBuffer[indexMonitorChannel].Count;
                    break;
                }
            }

            /* ファイル出力レコードを作成する。 */
            int idTrigger = 0;                      /* トリガID         */
            uint dataTrigger = 0;                   /* トリガデータ     */
            if (dataMonitorBuffering.DataSettingTrigger != null)
            {
                if (TypeMonitoringTriggerData.SignalInput == dataMonitorBuffering.DataSettingTrigger.TypeMonitoringTriggerData)
                {
                    idTrigger = (int)dataMonitorBuffering.DataSettingTrigger.IdSignalInput;
                }
                else if (TypeMonitoringTriggerData.SignalOutput == dataMonitorBuffering.DataSettingTrigger.TypeMonitoringTriggerData)
                {
                    idTrigger = (int)dataMonitorBuffering.DataSettingTrigger.IdSignalOutput;
                }
                else if (TypeMonitoringTriggerData.WordRegister == dataMonitorBuffering.DataSettingTrigger.TypeMonitoringTriggerData)
                {
                    idTrigger = (int)dataMonitorBuffering.DataSettingTrigger.IdMonitoringWordRegister;
                }
                else if (TypeMonitoringTriggerData.DoubleWordRegister == dataMonitorBuffering.DataSettingTrigger.TypeMonitoringTriggerData)
                {
                    idTrigger = (int)dataMonitorBuffering.DataSettingTrigger.IdMonitoringDoubleWordRegister;
                }

                if (TypeMonitoringTriggerData.DateTime == dataMonitorBuffering.DataSettingTrigger.TypeMonitoringTriggerData)
                {
                    // Trigger date values are stored as whole seconds counted from 2000-01-01
                    // 00:00:00. For example, 2000-01-02 00:00:00 gives 86400. The result is
                    // narrowed to uint to fit the trigger data field.
                    var oaBaseTime = new DateTime(2000, 01, 01, 00, 00, 00);
                    var daSpan = dataMonitorBuffering.DataSettingTrigger.DataDateTime - oaBaseTime;
                    dataTrigger = (uint)daSpan.TotalSeconds;
                }
                else
                {
                    dataTrigger = dataMonitorBuffering.DataSettingTrigger.DataCompare;
                }
            }

            int trggerDateTime = 0;                                 /* トリガ発火日時   */
            // A null trigger time is written as -1. DateTime.MinValue leaves the field at 0. Any
            // other time is converted to seconds from the 2000 base.
            if (dataMonitorBuffering.DateTimeTriggerOccured == null)
            {
                trggerDateTime = -1;
            }
            else
            {
                if (DateTime.MinValue != dataMonitorBuffering.DateTimeTriggerOccured)
                {
                    // This uses the same 2000-01-01 base as the trigger data, but is kept as a
                    // signed int so that -1 can stand for "no time".
                    var oaSpan = (DateTime)dataMonitorBuffering.DateTimeTriggerOccured - new DateTime(2000, 01, 01, 00, 00, 00);
                    trggerDateTime = (int)oaSpan.TotalSeconds;
                }
            }


            /* 出力ヘッダー*B、*P 付加情報を作成する */
             string trggerDegreeDecelerationRemaining = string.Empty;
             string orgMonitorDataBuffingAdFrg = string.Empty;
               List<string> dataHeaderMonitorBuffingList = new List<String>();
	                dataHeaderMonitorBuffingList.Clear();
                        // With a connected virtual slave, these extra header values are read back
                        // from the controller registers. Without one, they come from the values
                        // cached in this object.
                        if (VirtualSlaveMachine != null)
                        {
                            var reReadRegisterInformation = GetInformationsRegister(IdCategoryModbus.MonitorController, new string[] { Resource_fll.SymbolMrct }, Resource_fll.MessageRequestBuffering);
                            if (reReadRegisterInformation.ContainsKey(Resource_fll.SymbolMrct))
                            {
                                // When the register is missing from the information set, the field
                                // falls back to 0 in the same hex format, so the header width
                                // stays the same.
                                trggerDegreeDecelerationRemaining = GetValueRegister(reReadRegisterInformation, VirtualSlaveMachine.AddressSlave, 3u, Resource_fll.SymbolMrct, 0, Resource_fll.MessageRequestBuffering).Value.ToString(Resource_fll.HexadecimalFormatString004);
                            }
                            else
                            {
                                trggerDegreeDecelerationRemaining = 0.ToString(Resource_fll.HexadecimalFormatString004);
                            }

                            var reReadRegisterInformation2 = GetInformationsRegister(IdCategoryModbus.Support, new string[] { Resource_fll.SymbolSup2 }, Resource_fll.MessageRequestBuffering);
                            if (reReadRegisterInformation2.ContainsKey(Resource_fll.SymbolSup2))
                            {
                                orgMonitorDataBuffingAdFrg = GetValueRegister(reReadRegisterInformation2, VirtualSlaveMachine.AddressSlave, 1u, Resource_fll.SymbolSup2, 0, Resource_fll.MessageRequestBuffering).Value.ToString(Resource_fll.HexadecimalFormatString004);
                            }
                            else
                            {
                                orgMonitorDataBuffingAdFrg = 0.ToString(Resource_fll.HexadecimalFormatString004);
                            }

                            var oaInputSignalAllocation = new List<string>();
                            oaInputSignalAllocation.Clear();
                            // Each allocation name is parsed case-insensitively into its signal ID
                            // and written in hex. An unknown name makes Enum.Parse throw, which
                            // aborts the save before anything is written.
                            if (informationInputSignalAllocation != string.Empty)
                            {
                                foreach (string signal in informationInputSignalAllocation.Split(Resource_fll.StringComma[0]))
                                {
                                    oaInputSignalAllocation.Add(((ushort)(IdSignalInput)Enum.Parse(typeof(IdSignalInput), signal, true)).ToString(Resource_fll.HexadecimalFormatString003));
                                }
                            }
                            // The input allocation list is always padded with zero entries up to
                            // 16. For example, 3 allocated signals get 13 zero entries added.
                            for (int indexCountRegister = oaInputSignalAllocation.Count; indexCountRegister < 16; indexCountRegister++)
                            {
                                oaInputSignalAllocation.Add(((ushort)0).ToString(Resource_fll.HexadecimalFormatString003));
                            }

                            var oaSignalAllocation = new List<string>();
                            oaSignalAllocation.Clear();
                            if (informationOutputSignalAllocation != string.Empty)
                            {
                                foreach (string signal in informationOutputSignalAllocation.Split(Resource_fll.StringComma[0]))
                                {
                                    oaSignalAllocation.Add(((int)(IdSignalOutput)Enum.Parse(typeof(IdSignalOutput), signal, true)).ToString(Resource_fll.HexadecimalFormatString003));
                                }
                            }
                            // The output allocation list is padded to 16 entries in the same way,
                            // so the online header always carries 32 allocation fields.
                            for (int indexCountRegister = oaSignalAllocation.Count; indexCountRegister < 16; indexCountRegister++)
                            {
                                oaSignalAllocation.Add(((ushort)0).ToString(Resource_fll.HexadecimalFormatString003));
                            }
                            // Order matters for the file layout: the 16 input allocations come
                            // first, then the 16 output allocations.
                            dataHeaderMonitorBuffingList.AddRange(oaInputSignalAllocation);
                            dataHeaderMonitorBuffingList.AddRange(oaSignalAllocation);
                        }
                        else
                        {
                            if (dataMonitorBuffering.DataSettingTrigger == null)
                            {
                                trggerDegreeDecelerationRemaining = 0.ToString(Resource_fll.HexadecimalFormatString004);
                            }
                            else
                            {
                                // Offline, this field carries the configured number of records
                                // saved before the trigger, not a value read back from the
                                // controller.
                                trggerDegreeDecelerationRemaining = dataMonitorBuffering.DataSettingTrigger.NumberOfRecordsBeforeMonitoringTriggerSave.ToString(Resource_fll.HexadecimalFormatString004);
                            }
                            orgMonitorDataBuffingAdFrg = dataSup2Register.ToString(Resource_fll.HexadecimalFormatString004);
                            // The offline path writes the cached assignment list as it is, with no
                            // padding to 16 entries.
                            foreach (int idSignal in idSignalIoAssignment)
                            {
                                dataHeaderMonitorBuffingList.Add(idSignal.ToString(Resource_fll.HexadecimalFormatString003));
                            }
                        }

            int nCh = 0;                    /* ch 		        */
            int nType = 0;                  /* type	            */
            uint nMask = 0;                 /* mask		        */
            int nSetBeforeTrigger = 0;      /* set before trigger列*/
            int nIsHexMask = 0;             /* isHexMask		*/
            int nIsHexData = 0;             /* isHexData		*/
                                            /* ファイルヘッダー情報作成 */
            if (dataMonitorBuffering.DataSettingTrigger != null)
            {
                // nCh holds the trigger data type as a number, not a channel index. It is written
                // under the "ch" and DATTYPE headers.
                nCh = (int)dataMonitorBuffering.DataSettingTrigger.TypeMonitoringTriggerData;
                nType = (int)dataMonitorBuffering.DataSettingTrigger.TypeMonitoringTrigger;
                nMask = dataMonitorBuffering.DataSettingTrigger.DataMask;
                nSetBeforeTrigger = (int)dataMonitorBuffering.DataSettingTrigger.NumberOfRecordsBeforeMonitoringTriggerSetting;
                nIsHexMask = dataMonitorBuffering.DataSettingTrigger.IsDataMaskHexDecimal ? 1 : 0;
                nIsHexData = dataMonitorBuffering.DataSettingTrigger.IsDataCompareHexDecimal ? 1 : 0;
            }

            // This is the binary branch for both binary formats. Their layouts differ only in the
            // Psmrc-specific steps below.
            if (MonitorFileExtension.Bsmrc.ToString().ToLower() == fileExt || MonitorFileExtension.Psmrc.ToString().ToLower() == fileExt)
            {
                /* バイナリデータを生成する※バッファリング結果ファイル。 */
                var oaWriteDataExecute = new List<byte>();
                oaWriteDataExecute.Clear();

				/*ファイルヘッダ作成*/
                var oaHeaderData = new List<byte>();
                oaHeaderData.Clear();
                {
                    # region ヘッダー情報生成
                    // Every field is appended in a fixed order, and that order is the file layout.
                    // Inserting, removing or reordering a field shifts every later field for any
                    // reader of the file.
                    oaHeaderData.AddRange(CreateByteData(0.ToString(Resource_fll.HexadecimalFormatString004)));                                                  /* 予約1            */
                    oaHeaderData.AddRange(CreateByteData(informationToolVersion));                                                                              /* ツールバージョン */
                    oaHeaderData.AddRange(CreateByteData(codeMachine));                                                                                         /* 機械コード       */
                    oaHeaderData.AddRange(CreateByteData(dataMonitorBuffering.DataSettingChannel.CountChannel.ToString(Resource_fll.HexadecimalFormatString004)));     /* チャネル数       */
                    oaHeaderData.AddRange(CreateByteData(countRecord.ToString(Resource_fll.HexadecimalFormatString004)));                                       /* レコード数       */
                    oaHeaderData.AddRange(CreateByteData(dataMonitorBuffering.PeriodBuffering.ToString(Resource_fll.HexadecimalFormatString004)));              /* サンプル周期     */
                    oaHeaderData.AddRange(CreateByteData(lengthBallScrewLead.ToString(Resource_fll.HexadecimalFormatString004)));                               /* リード長         */
                    oaHeaderData.AddRange(CreateByteData(pulseEncoder.ToString(Resource_fll.HexadecimalFormatString004)));                                       /* エンコーダ分解能 */
                    oaHeaderData.AddRange(CreateByteData(speedMotorRated.ToString(Resource_fll.HexadecimalFormatString004)));                                   /* モータ定格速度   */
                    oaHeaderData.AddRange(CreateByteData(valueMotorRatedCurrent.ToString(Resource_fll.HexadecimalFormatString004)));                             /* モータ定格電流   */
                    oaHeaderData.AddRange(CreateByteData(patternHomeReturn.ToString(Resource_fll.HexadecimalFormatString004)));                                 /* 原点復帰方向     */
                    oaHeaderData.AddRange(CreateByteData(numberDecimalPlaces.ToString(Resource_fll.HexadecimalFormatString004)));                                /* 座標への桁数     */
                    oaHeaderData.AddRange(CreateByteData(((int)dataMonitorBuffering.TypeActionMonitoring).ToString(Resource_fll.HexadecimalFormatString004)));   /* 開始     */
                    oaHeaderData.AddRange(CreateByteData(nCh.ToString(Resource_fll.HexadecimalFormatString004)));                                               /* ch       */
                    oaHeaderData.AddRange(CreateByteData(nType.ToString(Resource_fll.HexadecimalFormatString004)));                                             /* type     */
                    oaHeaderData.AddRange(CreateByteData(idTrigger.ToString(Resource_fll.HexadecimalFormatString004)));                                         /* ID値     */
                    oaHeaderData.AddRange(CreateByteData(dataTrigger.ToString(Resource_fll.HexadecimalFormatString004)));                                       /* データ   */
                    oaHeaderData.AddRange(CreateByteData(nMask.ToString(Resource_fll.HexadecimalFormatString004)));                                             /* MASK     */
                    oaHeaderData.AddRange(CreateByteData(nSetBeforeTrigger.ToString(Resource_fll.HexadecimalFormatString004)));                                 /* シユテイ */
                    oaHeaderData.AddRange(CreateByteData(trggerDegreeDecelerationRemaining));                                                                   /* 進捗     */
                    oaHeaderData.AddRange(CreateByteData(trggerDateTime.ToString(Resource_fll.HexadecimalFormatString004)));                                    /* トリガ発生日時 */
                    // Psmrc alone has four zero bytes here, directly after the trigger time.
                    if (MonitorFileExtension.Psmrc.ToString().ToLower() == fileExt)
                    {
                        // トリガ発生時有効軸 固定値 0 
                        oaHeaderData.Add((byte)0);
                        oaHeaderData.Add((byte)0);
                        oaHeaderData.Add((byte)0);
                        oaHeaderData.Add((byte)0);
                    }
                    oaHeaderData.AddRange(CreateByteData(nIsHexMask.ToString(Resource_fll.HexadecimalFormatString004)));                                        /* マスクフォーマット       */
                    oaHeaderData.AddRange(CreateByteData(nIsHexData.ToString(Resource_fll.HexadecimalFormatString004)));                                        /* データフォーマット       */
                    // Bsmrc puts the additional-information flag before the signal allocations.
                    // Psmrc puts the same value after them (see below).
                    if (MonitorFileExtension.Bsmrc.ToString().ToLower() == fileExt)
                    {
                        oaHeaderData.AddRange(CreateByteData(orgMonitorDataBuffingAdFrg));                                                                      /* 付加情報フラグ */
                    }

                    foreach (string indexSignalAllocation in dataHeaderMonitorBuffingList)
                        {
                             oaHeaderData.AddRange(CreateByteData(indexSignalAllocation));
                        }
                    /* フォーマットバージョンが*P の場合 */
                    if (MonitorFileExtension.Psmrc.ToString().ToLower() == fileExt)
                        {
                             oaHeaderData.AddRange(CreateByteData(orgMonitorDataBuffingAdFrg));
                        }
                    // The header is padded with zeros up to SizeHeaderFileDataBufferingCanReread.
                    // A header already at or past that size is left as it is, not cut short.
                    for (int indexHeader = oaHeaderData.Count; indexHeader < SizeHeaderFileDataBufferingCanReread; indexHeader++)
                    {
                        oaHeaderData.Add((byte)0);
                    }
                    # endregion
                }

                  /* データ情報生成 */

                var oaInformationChannelAndRecord = new List<byte>();
                oaInformationChannelAndRecord.Clear();
                {
                    /* データ領域の事前生成 ※固定配列だが未設定の場合は0を埋める。 */
                    int numberChannel = 8;  /* 作成チャネル数 */
                     if (MonitorFileExtension.Psmrc.ToString().ToLower() == fileExt)
                    {
                        numberChannel = 4;  /* '*P' */
                    }
                        
                    /* チェンネル数分ループ */
                    string textChannel = string.Empty;
                    for (int indexChannel = 0; indexChannel < numberChannel; indexChannel++)
                    {
                        // The bound check comes first, so ContainsChannel is only asked about
                        // indexes below CountChannel.
                        if (indexChannel < dataMonitorBuffering.DataSettingChannel.CountChannel
                            &&　(bool)dataMonitorBuffering.DataSettingChannel.ContainsChannel(indexChannel))
                        {
                            textChannel = ((int)dataMonitorBuffering.DataSettingChannel[indexChannel]).ToString(Resource_fll.HexadecimalFormatString003);
                        }
                        else
                        {
                            textChannel = ((int)0).ToString(Resource_fll.HexadecimalFormatString003);
                        }
                        // The channel table comes first: one data-type code per slot, with 0 for
                        // an unused slot.
                        oaInformationChannelAndRecord.AddRange(CreateByteData(textChannel));
                    }

                    for (int indexChannel = 0; indexChannel < numberChannel; indexChannel++)
                    {
                        // Records are stored channel by channel: all records of slot 0, then all
                        // records of slot 1, and so on. A slot with no buffer, or an empty buffer,
                        // still takes countRecord zero values so that later slots stay at fixed
                        // offsets.
                        if (dataMonitorBuffering.DataRegisterBufferingMonitorBuffer.ContainsKey(indexChannel) == false
                            || dataMonitorBuffering.DataRegisterBufferingMonitorBuffer[indexChannel].Count == 0)
                        {
                            for (int indexRecord = 0; indexRecord < countRecord; indexRecord++)
                            {
                                oaInformationChannelAndRecord.AddRange(CreateByteData(((int)0).ToString(Resource_fll.HexadecimalFormatString004)));
                            }
                        }
                        else
                        {
                            for (int indexRecord = 0; indexRecord < countRecord; indexRecord++)
                            {
                                // This indexes up to countRecord, which was taken from the first
                                // non-empty buffer. A shorter buffer for this slot would throw
                                // here.
                                var idMachineData = dataMonitorBuffering.DataRegisterBufferingMonitorBuffer[indexChannel][indexRecord];
                                oaInformationChannelAndRecord.AddRange(CreateByteData(idMachineData.ToString(Resource_fll.HexadecimalFormatString004)));
                            }
                        }
                    }
                 }
                 // Header and data are joined into one array and written in a single call.
                 oaWriteDataExecute.AddRange(oaHeaderData);
                 oaWriteDataExecute.AddRange(oaInformationChannelAndRecord);

                 try
                 {
                     VirtualFile.WriteBinary(filePath, oaWriteDataExecute.ToArray());
                 }
                 catch (Exception exception)
                 {
                     // A write failure is rethrown with the original exception inside, the file
                     // path, and the buffered content as message arguments.
                     throw new MessageTriggerProcessingException(exception,
                                      (ushort)ErrorCode.ERR_INVALID_DATA_MONITOR_BUFFERING_CHANNEL_INFO,
                                                            Resource_fll.MessageRequestRealtime,
                                                            new string[] {
                               filePath,
                               string.Join(Resource_fll.StringNewLine, oaWriteDataExecute)
                                   }
                               );
                }
            }
            else
            {
                /* テキストファイルを作成するためファイル行を生成する。 */
                var textLine = new List<string>();
                    # region ヘッダー情報生成
                    // Each CSV header line has the form ";NAME=value". The NAME is the upper-cased
                    // identifier enum name, and most values are in hex format.
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Format.ToString().ToUpper() + Resource_fll.StringEqual + 0.ToString(Resource_fll.HexadecimalFormatString004));
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Pc.ToString().ToUpper() + Resource_fll.StringEqual + informationToolVersion);
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Ctl.ToString().ToUpper() + Resource_fll.StringEqual + codeMachine);
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Ch.ToString().ToUpper() + Resource_fll.StringEqual + dataMonitorBuffering.DataSettingChannel.CountChannel.ToString(Resource_fll.HexadecimalFormatString004));
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Rcrd.ToString().ToUpper() + Resource_fll.StringEqual + countRecord.ToString(Resource_fll.HexadecimalFormatString004));
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Bfcy.ToString().ToUpper() + Resource_fll.StringEqual + dataMonitorBuffering.PeriodBuffering.ToString(Resource_fll.HexadecimalFormatString004));
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Lead.ToString().ToUpper()+ Resource_fll.StringEqual + lengthBallScrewLead.ToString(Resource_fll.HexadecimalFormatString004));
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Epls.ToString().ToUpper() + Resource_fll.StringEqual + pulseEncoder.ToString(Resource_fll.HexadecimalFormatString004));
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Mspd.ToString().ToUpper() + Resource_fll.StringEqual + speedMotorRated.ToString(Resource_fll.HexadecimalFormatString004));
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Mcur.ToString().ToUpper() + Resource_fll.StringEqual + valueMotorRatedCurrent.ToString(Resource_fll.HexadecimalFormatString004));
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Org.ToString().ToUpper() + Resource_fll.StringEqual + patternHomeReturn.ToString(Resource_fll.HexadecimalFormatString004));
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Dlleft.ToString().ToUpper() + Resource_fll.StringEqual + numberDecimalPlaces.ToString(Resource_fll.HexadecimalFormatString004));
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Start.ToString().ToUpper() + Resource_fll.StringEqual + ((int)dataMonitorBuffering.TypeActionMonitoring).ToString(Resource_fll.HexadecimalFormatString004));
                    // The trigger-detail lines are written only when monitoring is
                    // trigger-started. Other start types leave them out, so readers must not
                    // expect a fixed line count.
                    if (dataMonitorBuffering.TypeActionMonitoring == TypeActionMonitoring.TriggerType)
                    {
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Dattype.ToString().ToUpper() + Resource_fll.StringEqual + nCh.ToString(Resource_fll.HexadecimalFormatString004));
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Trgtype.ToString().ToUpper() + Resource_fll.StringEqual + nType.ToString(Resource_fll.HexadecimalFormatString004));
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Datid.ToString().ToUpper() + Resource_fll.StringEqual + idTrigger.ToString(Resource_fll.HexadecimalFormatString004));
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Trgdat.ToString().ToUpper() + Resource_fll.StringEqual + dataTrigger.ToString(Resource_fll.HexadecimalFormatString004));
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Mask.ToString().ToUpper() + Resource_fll.StringEqual + nMask.ToString(Resource_fll.HexadecimalFormatString004));
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Setbtrg.ToString().ToUpper() + Resource_fll.StringEqual + nSetBeforeTrigger.ToString(Resource_fll.HexadecimalFormatString004));
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Getbtrg.ToString().ToUpper() + Resource_fll.StringEqual + trggerDegreeDecelerationRemaining);
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Trgtime.ToString().ToUpper() + Resource_fll.StringEqual + trggerDateTime.ToString(Resource_fll.HexadecimalFormatString004));
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Rdxmask.ToString().ToUpper() + Resource_fll.StringEqual + nIsHexMask.ToString(Resource_fll.HexadecimalFormatString004));
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Rdxdata.ToString().ToUpper() + Resource_fll.StringEqual + nIsHexData.ToString(Resource_fll.HexadecimalFormatString004));
                    }
                    textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Sup2.ToString().ToUpper() + Resource_fll.StringEqual + orgMonitorDataBuffingAdFrg);
                    // The remarks line appears only when remarks were given. A null remarks value
                    // is not equal to string.Empty, so it would also add the line.
                    if (remarks != string.Empty)
                    {
                        textLine.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorBuffering.Remarks.ToString().ToUpper() + Resource_fll.StringEqual + remarks);
                    }

                    # endregion
                     /* データ情報生成 */
                     var textData = new List<string>();
                    {
                        textData.Clear();
                        // The header lines come first in the output, followed by the column-name
                        // line and then one line per record.
                        textData.AddRange(textLine);
                        /* ユーザー指定のチャネル一覧を配列にする。 */
                        var indexColumnUserChannel = channelDataList.Split(Resource_fll.StringComma.ToCharArray()[0]) ;
                        // This check guarantees that every configured channel index can also index
                        // the user column names below.
                        if (indexColumnUserChannel.GetLength(0) != dataMonitorBuffering.DataSettingChannel.CountChannel)
                        {
                            throw new MessageTriggerProcessingException(
                                (ushort)ErrorCode.ERR_INVALID_DATA_MONITOR_BUFFERING_CHANNEL_INFO,
                                Resource_fll.MessageRequestBuffering,
                                new string[] {
                                    filePath,
                                    channelDataList
                                }
                             );
                        }

                        /* ヘッダ情報のカラム名を作成する。*/
                        var columnChanneList = new List<string>();
                        columnChanneList.Clear();
                        var columnRecordList = new Dictionary<int, List<string>>();
                        columnRecordList.Clear();
                        for (int indexChanne = 0; indexChanne < dataMonitorBuffering.DataSettingChannel.CountChannel; indexChanne++)
                        {
                            // Only channels present in the setting get a column. Absent channels
                            // are skipped here and in the record rows below.
                            if ((bool)dataMonitorBuffering.DataSettingChannel.ContainsChannel(indexChanne))
                            {
                                var typeMonitoringData = (TypeMonitoringData)dataMonitorBuffering.DataSettingChannel[indexChanne];
                                string unitAxis = string.Empty;
                                // The unit shown in the column name depends on the data type.
                                // Position, speed and current take the units the caller passed in.
                                // Other types use fixed resource units, and unlisted types get no
                                // unit.
                                if ((TypeMonitoringData.PositionWorkCoordinateSystemAxis1 == typeMonitoringData
                                    || TypeMonitoringData.PositionWorkCoordinateSystemAxis2 == typeMonitoringData
                                    || TypeMonitoringData.TargetPositionAxis1 == typeMonitoringData
                                    || TypeMonitoringData.TargetPositionAxis2 == typeMonitoringData
                                    || TypeMonitoringData.TravelDistance == typeMonitoringData
                                    || TypeMonitoringData.PositionDeviationAxis1 == typeMonitoringData))
                                {
                                    unitAxis = unitPosition;
                                }
                                else if (TypeMonitoringData.FeedSpeedAxis1 == typeMonitoringData
                                        || TypeMonitoringData.FeedSpeedAxis2 == typeMonitoringData
                                        || TypeMonitoringData.TargetSpeed == typeMonitoringData)
                                {
                                    unitAxis = unitSpeed;
                                }
                                else if (TypeMonitoringData.AverageEffectiveCurrentAxis1 == typeMonitoringData
                                        || TypeMonitoringData.AverageEffectiveCurrentAxis2 == typeMonitoringData
                                        || TypeMonitoringData.TargetCurrent == typeMonitoringData
                                        || TypeMonitoringData.CurrentMotorAxis1 == typeMonitoringData
                                        || TypeMonitoringData.CurrentMotorAxis2 == typeMonitoringData)
                                {
                                    unitAxis = unitCurrent;
                                }
                                else if (TypeMonitoringData.TemperatureInsideController == typeMonitoringData
                                        || TypeMonitoringData.TemperatureDriver == typeMonitoringData
                                        || TypeMonitoringData.TemperatureMotorAxis == typeMonitoringData)
                                {
                                    unitAxis = Resource_fll.UnitTemperture;
                                }
                                else if (TypeMonitoringData.ServoPowerVoltage == typeMonitoringData
                                        || TypeMonitoringData.MotorPowerVoltage == typeMonitoringData
                                        || TypeMonitoringData.DcBusVoltage == typeMonitoringData
                                        || TypeMonitoringData.VoltageMotorAxis == typeMonitoringData
                                        || TypeMonitoringData.VoltageIn == typeMonitoringData
                                        || TypeMonitoringData.VoltageAvailableAxis == typeMonitoringData)
                                {
                                    unitAxis = Resource_fll.UnitVoltage;
                                }
                                else if (TypeMonitoringData.PowerYAxis == typeMonitoringData)
                                {
                                    unitAxis = Resource_fll.UnitPower;
                                }
                                else if (TypeMonitoringData.OutputTorqueAxis1 == typeMonitoringData)
                                {
                                    unitAxis = Resource_fll.UnitLoad;
                                }
                                else if (TypeMonitoringData.FluctuationValueAxis1 == typeMonitoringData
                                        || TypeMonitoringData.NumberPulsesRemainingAxis == typeMonitoringData)
                                {
                                    unitAxis = Resource_fll.UnitPulse;
                                }
                                else if (TypeMonitoringData.OutputUtilizationRateAxis1 == typeMonitoringData)
                                {
                                    unitAxis = Resource_fll.UnitPercent;
                                }
                                else if (TypeMonitoringData.MachineSpeed == typeMonitoringData)
                                {
                                    unitAxis = Resource_fll.UnitMA;
                                }
                                else if (TypeMonitoringData.PressureRegenerationUnit == typeMonitoringData)
                                {
                                    unitAxis = Resource_fll.UnitKPa;
                                }

                                // A channel whose user name is empty gets no header column, but
                                // its converted values are still collected below.
                                if (!string.IsNullOrEmpty(indexColumnUserChannel[indexChanne]))
                                {
                                    columnChanneList.Add(Resource_fll.DataHeaderCH + (indexChanne + 1).ToString() + Resource_fll.StringBracket3 + indexColumnUserChannel[indexChanne]);
                                    if (unitAxis != string.Empty)
                                    {
                                        columnChanneList[columnChanneList.Count - 1] += Resource_fll.StringBracket1 + unitAxis + Resource_fll.StringBracket2;
                                    }

                                    // The finished column name is built as prefix, one-based
                                    // channel number, separator, user name, an optional bracketed
                                    // unit, and then a closing mark. For example, channel index 0
                                    // shows as number 1.
                                    columnChanneList[columnChanneList.Count - 1] += Resource_fll.StringBracket4;
                                 }
                                // Raw buffer values are converted to display text using the data
                                // type and the chosen unit. The buffer for this channel index must
                                // exist in the dictionary.
                                columnRecordList.Add(indexChanne, new List<string>(ConvertBufferingMonitorData(typeMonitoringData, dataMonitorBuffering.DataRegisterBufferingMonitorBuffer[indexChanne].ToArray(), unitAxis)));
                            }
                        }


                        // A leading empty cell sits above the record-index column. When there are
                        // no channel columns, the line is a single empty cell.
                        if (0 < columnChanneList.Count)
                        {
                            columnChanneList.Insert(0, string.Empty);
                        }
                        else
                        {
                            columnChanneList.Add(string.Empty); /* 1行目 */
                        }
                        textData.Add(string.Join(Resource_fll.StringComma, columnChanneList.ToArray())); /* 2行目*/

                        for (int indexValueFor = 0; indexValueFor < countRecord; indexValueFor++)
                        {
                            var columnValueList = new StringBuilder();
                            columnValueList.Clear();
                            // The first column of each row is the zero-based record index, in
                            // decimal.
                            columnValueList.Append(indexValueFor.ToString());
                            /* 行ごとの値を作成する */
                            for (int indexColumnUserFor = 0; indexColumnUserFor < dataMonitorBuffering.DataSettingChannel.CountChannel; indexColumnUserFor++)
                            {
                                // Row cells follow the same channel order and the same skip rule
                                // as the column collection, so each value lines up with its
                                // channel.
                                if ((bool)dataMonitorBuffering.DataSettingChannel.ContainsChannel(indexColumnUserFor))
                                {
                                    columnValueList.Append(Resource_fll.StringComma);
                                    columnValueList.Append(columnRecordList[indexColumnUserFor][indexValueFor]);
                                }
                            }
                            textData.Add(columnValueList.ToString());
                        }
                    }


                    # region ファイル書き込み

                    try
                    {
                        // The CSV text encoding is chosen per sequence ID, and the result is also
                        // kept in TypeEncoding. Any other extension uses the default text encoding
                        // of WriteText.
                        if (MonitorFileExtension.Csv.ToString().ToLower() == fileExt)
                        {
                            TypeEncoding = GetTypeEncodingSaveTextFile(idSequence);
                            VirtualFile.WriteText(filePath, textData.ToArray(), false, TypeEncoding);
                         }
                        else
                        {
                            VirtualFile.WriteText(filePath, textData.ToArray(), false);
                        }
                    }
                    catch (Exception exception)
                    {
                        // A text write failure is rethrown with the original exception inside, the
                        // file path, and all lines joined by new lines.
                        throw new MessageTriggerProcessingException(exception,
                                    (ushort)ErrorCode.ERR_INVALID_DATA_MONITOR_BUFFERING_CHANNEL_INFO,
                                                            Resource_fll.MessageRequestBuffering,
                                                            new string[] {
                               filePath,
                              string.Join(Resource_fll.StringNewLine, textData)
                                   }
                               );
                    }
                    #endregion
                }
        }

        #endregion
    }
}
