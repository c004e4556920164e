using System;
using System.Collections.Generic;
using System.Globalization;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Defines the <see cref="FunctionActuatorMonitor" />
    /// </summary>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        #region メソッド
        #region ─可視・─使用
        #region ──プロファイル機能：コマンド受付メッセージ処理
        #region ───データ収集機能
        #region ────バッファリングデータの取得
        #region バッファリングデータの取得
        /// <summary>
        /// バッファリングデータの取得
        /// </summary>
        /// <param name="idTargetSource">送信メッセージ：送信元ID</param>
        /// <param name="idFunctionSource">送信メッセージ：送信元機能名</param>
        /// <param name="idSequence">プロファイル延長シーケンスID</param>
        /// <param name="messageRequest">送信メッセージ：送信データ</param>
        /// <returns>返信メッセージ：送信データ</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">コマンド実行時エラー</exception>
        private string[] ExecuteGetBufferingData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            InformationSequenceActuatorMonitor informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            // The sequence must already exist. A missing one fails before any argument checks.
            if (informationSequence == null)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], [idSequence]);
            }
            //要求の引数：出力データへの変換指定・返信なし
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            // Option1 chooses between reading from the machine and reading from a file. Any other
            // value reaches the format error at the end.
            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestMachine))
            {
                messageResponse.AddRange(ProcessGetBufferingDataMachine(informationSequence, idTargetSource, idFunctionSource, idSequence, messageRequest));
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestFile))
            {
                // The buffering status is checked before the file is opened, so a rejected status
                // leaves the file unread.
                FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckBufferingStatusGetDataFile(idSequence);
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                // ファイル存在チェック
                if (VirtualFile.ExistFile(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]))
                {
                    // バッファリング用のファイルだったらデータ取得を実施する
                    string ExtPath = GetExtensionPathFile(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                    // Only the two buffering extensions are accepted, compared in lower case. Any
                    // other extension ends in error 51277.
                    if (ExtPath == MonitorFileExtension.Bsmrc.ToString().ToLower() ||
                        ExtPath == MonitorFileExtension.Psmrc.ToString().ToLower())
                    {
                        // ファイルのバイナリデータを変数に読込み
                        byte[] fileData = new byte[0];
                        try
                        {
                            // A read failure is reported as 51275 with the path only, because the
                            // hex dump does not exist yet.
                            fileData = VirtualFile.ReadBinary(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                        }
                        catch (Exception ex)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(ex, 51275, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]]);
                        }

                        // ヘッダ情報分離処理開始
                        int _formatByteDataBuffering = 8;
                        // Bsmrc files have 8 channel slots and Psmrc files have 4. This width sets
                        // both the channel table size (slots × 2 bytes) and the record row size
                        // (slots × 4 bytes) used in the checks and reads below.
                        if (ExtPath == MonitorFileExtension.Psmrc.ToString().ToLower())
                        {
                            _formatByteDataBuffering = 4;
                        }
                        // The hex dump of the whole file is built before any validation so that
                        // every content error (52002) can carry it. It costs time in proportion to
                        // the file size even when the file is valid.
                        List<string> fileDataStringPrettyAsHex = [];
                        fileDataStringPrettyAsHex.Clear();
                        foreach (byte value in fileData)
                        {
                            fileDataStringPrettyAsHex.Add(value.ToString(Resource_fll.HexadecimalFormatString001));
                        }
                        // Any unexpected exception inside this block is turned into a 52002 error
                        // carrying the path and the hex dump. This includes a read past the end of
                        // a short file.
                        try
                        {
                            //最終バッファリングが1周もまだ実施されていない場合のエラー判定
                            if (fileData.GetLength(0) < SizeHeaderFileDataBufferingCanReread)
                            {
                                // ファイルの内容異常例外ステータス送信
                                throw new FunctionProfile.MessageTriggerProcessingException(52002, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], string.Join(Resource_fll.StringComma, fileDataStringPrettyAsHex)]);
                            }
                            // ファイルの先頭から4バイトが「0」でない（データ構造異常を想定）場合は、ファイルの内容異常のエラーを送信して終わる
                            if (GetValueData4Byte(fileData, 0) != 0)
                            {
                                // ファイルの内容異常例外ステータス送信
                                throw new FunctionProfile.MessageTriggerProcessingException(52002, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], string.Join(Resource_fll.StringComma, fileDataStringPrettyAsHex)]);
                            }

                            //アクチュエータ情報の取得
                            codeSystem = fileData[11].ToString(Resource_fll.HexadecimalFormatString001);
                            // Header offsets 8 to 11 hold the version (2 bytes at 8), the unit
                            // (byte 10) and the system (byte 11). They are kept as hex strings and
                            // parsed back below.
                            codeUnit = fileData[10].ToString(Resource_fll.HexadecimalFormatString001);
                            version = GetValueData2Byte(fileData, 8).ToString(Resource_fll.HexadecimalFormatString003);
                            // The slave attributes are derived from the file header, not from the
                            // connected machine.
                            attributeSlaveMachineFileMode = GenerateInformationSlaveRequestEventArgs(false,
                                                                byte.Parse(codeSystem, NumberStyles.HexNumber),
                                                                byte.Parse(codeUnit, NumberStyles.HexNumber),
                                                                ushort.Parse(version, NumberStyles.HexNumber)).AttributeSlaveMachine;

                            // サポート済みのデータ取得数を取得
                            int _GetAvailableChannelCount = GetValueData4Byte(fileData, 12);
                            // The declared channel count at offset 12 may not exceed the slot
                            // width of the format. A Psmrc file declaring 5 channels is rejected.
                            if (_formatByteDataBuffering < _GetAvailableChannelCount)
                            {
                                // アドレスの個数異常例外ステータス送信
                                throw new FunctionProfile.MessageTriggerProcessingException(52002, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], string.Join(Resource_fll.StringComma, fileDataStringPrettyAsHex)]);
                            }

                            // バッファリング数を取得
                            int _BufferingRecordCount = GetValueData4Byte(fileData, 16);
                            // Rejects a file whose data area is not a whole number of record rows.
                            // The data area is everything after the header and the channel table.
                            // The table holds 2 bytes per slot, and each row holds 4 bytes per
                            // slot. For a Bsmrc file with 100 records the length must be the
                            // header size + 16 + 3200. For Psmrc it must be the header size + 8 +
                            // 1600.
                            if ((fileData.Length - SizeHeaderFileDataBufferingCanReread - (_formatByteDataBuffering * 2)) % (_formatByteDataBuffering * 4) != 0)
                            {
                                // ファイルサイズ異常例外ステータス送信
                                throw new FunctionProfile.MessageTriggerProcessingException(52002, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], string.Join(Resource_fll.StringComma, fileDataStringPrettyAsHex)]);
                            }
                            // The row count worked out from the file length must equal the record
                            // count stored at offset 16. A padded or truncated file therefore
                            // fails even when its size divides evenly.
                            if ((fileData.GetLength(0) - SizeHeaderFileDataBufferingCanReread - (_formatByteDataBuffering * 2)) / (_formatByteDataBuffering * 4) != _BufferingRecordCount)
                            {
                                // レコード数異常判定
                                throw new FunctionProfile.MessageTriggerProcessingException(52002, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], string.Join(Resource_fll.StringComma, fileDataStringPrettyAsHex)]);
                            }

                            // WiringBuffer（バッファリング周期[10msec]、実機換算複数周期バッファリングと単周期バッファリング判定）取得
                            int _CurrentBufferingRewind = GetValueData4Byte(fileData, 20);
                            // ボールネジリードを取得（処理アルゴリズムにて正転、逆転に対応
                            lengthBallScrewLead = GetValueData4Byte(fileData, 24);
                            // エンコーダ分解能を取得（処理アルゴリズムにて正転、逆転に対応
                            pulseEncoder = GetValueData4Byte(fileData, 28);
                            // 定格速度を取得
                            speedMotorRated = GetValueData4Byte(fileData, 32);
                            // 定格電流を取得
                            valueMotorRatedCurrent = GetValueData4Byte(fileData, 36);
                            // 原点復帰に対応する方向を取得
                            patternHomeReturn = GetValueData4Byte(fileData, 40);
                            // 小数点以下のケタ数
                            numberDecimalPlaces = GetValueData4Byte(fileData, 44);

                            // 動作特性データ取が指示された時点での、データ収集機能での動作監視の起動方法を取得
                            TypeActionMonitoring _ActionMonitoringInternalSetting = (TypeActionMonitoring)GetValueData4Byte(fileData, 48);
                            // ここの暫定処理理由は、機能層へのバッファリングパラメータだけの送信で、バッファリング機能にKick送信した場合の動作検証のため該当事象が当方で発生しないため
                            if (_ActionMonitoringInternalSetting == 0)
                            {
                                // A zero stored in the file is treated as Individual monitoring.
                                _ActionMonitoringInternalSetting = TypeActionMonitoring.Individual;
                            }
                            // トリガー発生状態を訊ねた際の、データ収集機能での動作監視の起動方法を取得
                            TypeMonitoringTriggerData _TriggerMonitoringInternalData = (TypeMonitoringTriggerData)GetValueData4Byte(fileData, 52);
                            // バッファリングパラメータの、トリガー発生条件を取得
                            TypeMonitoringTrigger _Type_MonirotingTrigger = (TypeMonitoringTrigger)GetValueData4Byte(fileData, 56);
                            // バッファリングパラメータの、トリガー座標を取得
                            int _Data_BufferingParameterTriggerAffair = GetValueData4Byte(fileData, 60);
                            // バッファリングパラメータの、トリガー座標
                            int _Data_MonitoringRegister = GetValueData4Byte(fileData, 64);
                            // These defaults remain for the ids that the trigger type does not
                            // select. All of them are still passed to DataSettingTrigger.
                            IdSignalInput _id_IOConfInputTrigger = IdSignalInput.Nc;
                            IdSignalOutput _id_IOConfOutputTrigger = IdSignalOutput.Nc;
                            IdMonitoringWordRegister _id_WordRegisterTrigger = IdMonitoringWordRegister.DSS1;
                            IdMonitoringDoubleWordRegister _id_DoubleWordRegisterTrigger = IdMonitoringDoubleWordRegister.PNOW;
                            uint _dataMonitoringRegisterValue = 0;
                            DateTime _dateTimeMonitoringTrigger = DateTime.MinValue;
                            if (TypeMonitoringTriggerData.TriggerDataTime == _TriggerMonitoringInternalData)
                            {
                                // For a time trigger, offset 64 holds seconds since 2000-01-01
                                // 00:00:00. For example, 86400 gives 2000-01-02 00:00:00.
                                _dateTimeMonitoringTrigger = new DateTime(2000, 1, 1, 0, 0, 0) + new TimeSpan(0, 0, 0, _Data_MonitoringRegister);
                            }
                            else
                            {
                                // For every type other than a time trigger, the same 4 bytes are
                                // reinterpreted as unsigned. For example, -1 becomes 0xFFFFFFFF.
                                _dataMonitoringRegisterValue = (uint)_Data_MonitoringRegister;
                                if (TypeMonitoringTriggerData.TriggerDataIn == _TriggerMonitoringInternalData)
                                {
                                    _id_IOConfInputTrigger = (IdSignalInput)_Data_BufferingParameterTriggerAffair;
                                }
                                else if (TypeMonitoringTriggerData.TriggerDataDi == _TriggerMonitoringInternalData)
                                {
                                    _id_IOConfOutputTrigger = (IdSignalOutput)_Data_BufferingParameterTriggerAffair;
                                }
                                else if (TypeMonitoringTriggerData.TriggerDataDw == _TriggerMonitoringInternalData)
                                {
                                    _id_WordRegisterTrigger = (IdMonitoringWordRegister)_Data_BufferingParameterTriggerAffair;
                                }
                                else if (TypeMonitoringTriggerData.TriggerDataDd == _TriggerMonitoringInternalData)
                                {
                                    _id_DoubleWordRegisterTrigger = (IdMonitoringDoubleWordRegister)_Data_BufferingParameterTriggerAffair;
                                }
                            }
                            uint _TriggerValue = 0;
                            // The trigger value at offset 68 is read only for word or double-word
                            // register triggers whose condition value is 8 or higher. In every
                            // other case it stays 0.
                            if ((TypeMonitoringTriggerData.TriggerDataDw == _TriggerMonitoringInternalData
                            || TypeMonitoringTriggerData.TriggerDataDd == _TriggerMonitoringInternalData)
                            && (TypeMonitoringTrigger)8 <= _Type_MonirotingTrigger)
                            {
                                _TriggerValue = (uint)GetValueData4Byte(fileData, 68);
                                // A word register trigger value must fit in 16 bits. Values above
                                // 65535 are content errors, while double-word values may use the
                                // full 32 bits.
                                if (TypeMonitoringTriggerData.TriggerDataDw == _TriggerMonitoringInternalData && 65535 < _TriggerValue)
                                {
                                    // ファイルの内容異常例外ステータス送信
                                    throw new FunctionProfile.MessageTriggerProcessingException(52002, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], string.Join(Resource_fll.StringComma, fileDataStringPrettyAsHex)]);
                                }
                            }

                            // バッファリングパラメータの、バッファリングパラメータでバッファリングされた周囲データ登録状態を取得
                            int _BufferingCompletionStatus = GetValueData4Byte(fileData, 72);
                            // バッファリングパラメータの、バッファリング開始からトリガーまでの段数を取得
                            uint _TriggerIndexBuffering = (uint)GetValueData4Byte(fileData, 76);
                            // Offset 80 holds the start time. Zero becomes DateTime.MinValue, -1
                            // becomes null, and any other value means seconds since 2000-01-01.
                            int _Data_ParameterBufferingMonitoringStart = GetValueData4Byte(fileData, 80);
                            DateTime? _validity_SampleBufferingInformationMonitoringStart = DateTime.MinValue;
                            if (_Data_ParameterBufferingMonitoringStart != 0)
                            {
                                if (-1 == _Data_ParameterBufferingMonitoringStart)
                                {
                                    _validity_SampleBufferingInformationMonitoringStart = null;
                                }
                                else
                                {
                                    _validity_SampleBufferingInformationMonitoringStart = new DateTime(2000, 1, 1, 0, 0, 0) + new TimeSpan(0, 0, 0, _Data_ParameterBufferingMonitoringStart);
                                }
                            }
                            // The assign and leak flags sit 4 bytes later in Psmrc files (88/92)
                            // than in Bsmrc files (84/88).
                            int _AssignRead = (ExtPath == MonitorFileExtension.Psmrc.ToString().ToLower()) ? 88 : 84;
                            int _AssignRead2 = (ExtPath == MonitorFileExtension.Psmrc.ToString().ToLower()) ? 92 : 88;
                            int _setAssign = GetValueData4Byte(fileData, _AssignRead);
                            // Any nonzero value counts as set. The raw integer is still echoed in
                            // the response.
                            bool _flagUpdateAssign = _setAssign != 0;
                            int _flagMonitoringLeak = GetValueData4Byte(fileData, _AssignRead2);
                            bool _flagUpdateLeak = _flagMonitoringLeak != 0;

                            /* アプリケーション対応レベルの第2バージョン以上が設定されている場合の処理 */
                            if (ExtPath == MonitorFileExtension.Bsmrc.ToString().ToLower())
                            {
                                // Bsmrc keeps this register at offset 92, which directly follows
                                // its leak flag at 88. Psmrc keeps it at 160, past the IO table.
                                dataSup2Register = (uint)GetValueData4Byte(fileData, 92);
                            }
                            else if (ExtPath == MonitorFileExtension.Psmrc.ToString().ToLower())
                            {
                                dataSup2Register = (uint)GetValueData4Byte(fileData, 160);
                            }

                            // IO割付の文字列HEX値を取得
                            for (int i = 0; i < 64; i = i + 2)
                            {
                                // This reads 32 two-byte entries from offsets 96 to 158 and
                                // appends them to the field.
                                idSignalIoAssignment.Add(GetValueData2Byte(fileData, 96 + i));
                            }

                            // IO割付の文字列配列を作成
                            List<string> idStringInAssignments = new List<string>();
                            idStringInAssignments.Clear();
                            List<string> idStringOutAssignments = new List<string>();
                            idStringOutAssignments.Clear();
                            for (int i = 0; i < idSignalIoAssignment.Count; i++)
                            {
                                // The first half of the collected entries is taken as input
                                // assignments and the second half as output assignments. With 32
                                // entries, that is 16 of each.
                                if (i < (idSignalIoAssignment.Count / 2))
                                {
                                    // 入力割り付け
                                    idStringInAssignments.Add(LowercaseFirstLetter(((IdSignalInput)idSignalIoAssignment[i]).ToString()));
                                }
                                else
                                {
                                    // 出力割り付け
                                    idStringOutAssignments.Add(LowercaseFirstLetter(((IdSignalOutput)idSignalIoAssignment[i]).ToString()));
                                }
                            }
                            // バッファリングデータの取得を実施
                            List<ushort> bufferingChannel = new List<ushort>();
                            bufferingChannel.Clear();
                            // The channel table starts right after the header. Only the declared
                            // channel count is read, 2 bytes each, not every slot of the format.
                            for (int i = 0; i < _GetAvailableChannelCount * 2; i = i + 2)
                            {
                                bufferingChannel.Add((ushort)GetValueData2Byte(fileData, SizeHeaderFileDataBufferingCanReread + i));
                            }
                            // 各バッファリングチャンネルのデータ選択一覧を作成
                            Dictionary<int, TypeMonitoringData> dataIdMonitoringDataBufferings = new Dictionary<int, TypeMonitoringData>();
                            dataIdMonitoringDataBufferings.Clear();
                            for (int i = 0; i < bufferingChannel.Count; i++)
                            {
                                // A channel id of zero marks an unused slot. The dictionary is
                                // keyed by slot index, so gaps keep their positions. CountChannel
                                // is still the full declared count.
                                if (bufferingChannel[i] != 0)
                                {
                                    dataIdMonitoringDataBufferings.Add(i, (TypeMonitoringData)(int)bufferingChannel[i]);
                                }
                            }
                            //バッファリングパラメータの作成
                            dataSettingChannel = new DataSettingChannel(
                                bufferingChannel.Count,
                                dataIdMonitoringDataBufferings);
                            //バッファリングパラメータの作成
                            List<string> setbuffering2XmlSetting = new List<string>();
                            setbuffering2XmlSetting.Clear();
                            // The response fields have a fixed order: data type, condition,
                            // input/output id, then register id. Whichever of the last two does
                            // not apply is an empty string, so later fields keep their positions.
                            setbuffering2XmlSetting.Add(LowercaseFirstLetter(_TriggerMonitoringInternalData.ToString()));
                            setbuffering2XmlSetting.Add(LowercaseFirstLetter(_Type_MonirotingTrigger.ToString()));
                            if (TypeMonitoringTriggerData.TriggerDataIn == _TriggerMonitoringInternalData)
                            {
                                setbuffering2XmlSetting.Add(LowercaseFirstLetter(_id_IOConfInputTrigger.ToString()));
                                setbuffering2XmlSetting.Add(string.Empty);
                            }
                            else if (TypeMonitoringTriggerData.TriggerDataDi == _TriggerMonitoringInternalData)
                            {
                                setbuffering2XmlSetting.Add(LowercaseFirstLetter(_id_IOConfOutputTrigger.ToString()));
                                setbuffering2XmlSetting.Add(string.Empty);
                            }
                            else if (TypeMonitoringTriggerData.TriggerDataDw == _TriggerMonitoringInternalData)
                            {
                                setbuffering2XmlSetting.Add(string.Empty);
                                setbuffering2XmlSetting.Add(LowercaseFirstLetter(_id_WordRegisterTrigger.ToString()));
                            }
                            else if (TypeMonitoringTriggerData.TriggerDataDd == _TriggerMonitoringInternalData)
                            {
                                setbuffering2XmlSetting.Add(string.Empty);
                                setbuffering2XmlSetting.Add(LowercaseFirstLetter(_id_DoubleWordRegisterTrigger.ToString()));
                            }
                            else
                            {
                                setbuffering2XmlSetting.Add(string.Empty);
                                setbuffering2XmlSetting.Add(string.Empty);
                            }
                            // When the assign flag is set, the trigger value is written in hex
                            // using the word or double-word format. Otherwise it is written as
                            // signed decimal.
                            if (_flagUpdateAssign)
                            {
                                if (TypeMonitoringTriggerData.TriggerDataDw == _TriggerMonitoringInternalData)
                                {
                                    setbuffering2XmlSetting.Add(_TriggerValue.ToString(Resource_fll.HexadecimalFormatString003));
                                }
                                else if (TypeMonitoringTriggerData.TriggerDataDd == _TriggerMonitoringInternalData)
                                {
                                    setbuffering2XmlSetting.Add(_TriggerValue.ToString(Resource_fll.HexadecimalFormatString004));
                                }
                                else
                                {
                                    setbuffering2XmlSetting.Add(string.Empty);
                                }
                            }
                            else if (TypeMonitoringTriggerData.TriggerDataDw == _TriggerMonitoringInternalData
                                || TypeMonitoringTriggerData.TriggerDataDd == _TriggerMonitoringInternalData)
                            {
                                // The cast to int makes large unsigned values print as negative.
                                // For example, 0xFFFFFFFF prints as "-1".
                                setbuffering2XmlSetting.Add(((int)_TriggerValue).ToString());
                            }
                            else
                            {
                                setbuffering2XmlSetting.Add(string.Empty);
                            }
                            // The monitoring register value follows the same hex-or-decimal rule
                            // as the trigger value, but this one is driven by the leak flag.
                            if (_flagUpdateLeak)
                            {
                                if (TypeMonitoringTriggerData.TriggerDataDw == _TriggerMonitoringInternalData)
                                {
                                    setbuffering2XmlSetting.Add(_dataMonitoringRegisterValue.ToString(Resource_fll.HexadecimalFormatString003));
                                }
                                else if (TypeMonitoringTriggerData.TriggerDataDd == _TriggerMonitoringInternalData)
                                {
                                    setbuffering2XmlSetting.Add(_dataMonitoringRegisterValue.ToString(Resource_fll.HexadecimalFormatString004));
                                }
                                else
                                {
                                    setbuffering2XmlSetting.Add(string.Empty);
                                }
                            }
                            else if (TypeMonitoringTriggerData.TriggerDataDw == _TriggerMonitoringInternalData
                                || TypeMonitoringTriggerData.TriggerDataDd == _TriggerMonitoringInternalData)
                            {
                                setbuffering2XmlSetting.Add(((int)_dataMonitoringRegisterValue).ToString());
                            }
                            else
                            {
                                setbuffering2XmlSetting.Add(string.Empty);
                            }
                            if (TypeMonitoringTriggerData.TriggerDataTime == _TriggerMonitoringInternalData)
                            {
                                // The raw seconds value is sent, not the converted date.
                                setbuffering2XmlSetting.Add(_Data_MonitoringRegister.ToString());
                            }
                            else
                            {
                                setbuffering2XmlSetting.Add(string.Empty);
                            }
                            setbuffering2XmlSetting.Add(_Data_ParameterBufferingMonitoringStart.ToString());
                            // The completion status is sent only when the sequence supports
                            // triggers before recording. Otherwise an empty field keeps the field
                            // count stable.
                            if (GetSupportMonitoringTriggerBeforeRecord(idSequence))
                            {
                                setbuffering2XmlSetting.Add(_BufferingCompletionStatus.ToString());
                            }
                            else
                            {
                                setbuffering2XmlSetting.Add(string.Empty);
                            }
                            setbuffering2XmlSetting.Add(_CurrentBufferingRewind.ToString());
                            setbuffering2XmlSetting.Add(_setAssign.ToString());
                            setbuffering2XmlSetting.Add(_flagMonitoringLeak.ToString());

                            //バッファリング基本パラメータ作成
                            dataSettingTrigger = new DataSettingTrigger(
                                _TriggerMonitoringInternalData,
                                _Type_MonirotingTrigger,
                                _id_IOConfInputTrigger,
                                _id_IOConfOutputTrigger,
                                _id_WordRegisterTrigger,
                                _id_DoubleWordRegisterTrigger,
                                _TriggerValue,
                                _dataMonitoringRegisterValue,
                                _flagUpdateAssign,
                                _flagUpdateLeak,
                                _dateTimeMonitoringTrigger,
                                _BufferingCompletionStatus,
                                _TriggerIndexBuffering);

                            // 動作特性データクラスの作成
                            dataMonitorBuffering = new DataMonitorBuffering(
                                _CurrentBufferingRewind,
                                _ActionMonitoringInternalSetting,
                                dataSettingChannel,
                                dataSettingTrigger);

                            // バッファリング開始時刻取得
                            if (-1 == _Data_ParameterBufferingMonitoringStart)
                            {
                                dataMonitorBuffering.DateTimeBufferingMonitorMonitoringStart = null;
                            }
                            else
                            {
                                // Unlike the earlier conversion of the same field, zero here gives
                                // 2000-01-01 00:00:00 rather than DateTime.MinValue.
                                dataMonitorBuffering.DateTimeBufferingMonitorMonitoringStart = new DateTime(2000, 1, 1, 0, 0, 0) + new TimeSpan(0, 0, 0, _Data_ParameterBufferingMonitoringStart);
                            }

                            // バッファリング開始時刻取得
                            dataMonitorBuffering.DateTimeTriggerOccured = _validity_SampleBufferingInformationMonitoringStart;

                            // バッファリングデータ配列の初期化
                            List<uint> bufferingData = new List<uint>();
                            // The list is reused for every channel. ToArray gives each channel its
                            // own copy before the list is cleared again.
                            bufferingData.Clear();
                            // ファイルから取得したバッファリングチャンネル数バッファリングチャンネルを処理
                            for (int j = 0; j < _GetAvailableChannelCount; j++)
                            {
                                // データをクリア
                                bufferingData.Clear();
                                // 保存済みのバッファリング記録を処理する
                                for (int i = 0; i < _BufferingRecordCount * 4; i = i + 4)
                                {
                                    // バッファリングデータの取得を実施
                                    bufferingData.Add((uint)GetValueData4Byte(fileData, SizeHeaderFileDataBufferingCanReread + (_formatByteDataBuffering * 2) + j * _BufferingRecordCount * 4 + i));
                                }
                                // バッファリングチャンネルにバッファリングデータを追記
                                informationSequence.ValueRegisterBufferingMonitorBuffer.Add(j, bufferingData.ToArray());
                            }
                            // バッファリングデータクラスの作成
                            string[] arrayBufferingMonitorDataList = GetBufferingMonitorDataList(informationSequence.ValueRegisterBufferingMonitorBuffer);
                            // Each array is copied into a new list, so dataMonitorBuffering holds
                            // its own copy of the values rather than the arrays kept by the
                            // sequence.
                            foreach (int i in informationSequence.ValueRegisterBufferingMonitorBuffer.Keys)
                            {
                                dataMonitorBuffering.DataRegisterBufferingMonitorBuffer.Add(i, new List<uint>(informationSequence.ValueRegisterBufferingMonitorBuffer[i]));
                            }

                            // レスポンス生成返却処理
                            messageResponse.Add(Resource_fll.MessageResponseGot);
                            messageResponse.Add(Resource_fll.MessageResponseBuffering);
                            messageResponse.Add(Resource_fll.MessageResponseData);
                            // The response starts with the system, unit and version taken from the
                            // file header, in that order.
                            messageResponse.Add(string.Join(Resource_fll.StringComma, codeSystem, codeUnit, version));
                            List<string> setChannelDataMonitoring = new List<string>();
                            setChannelDataMonitoring.Clear();
                            for (int i = 0; i < dataMonitorBuffering.DataSettingChannel.CountChannel; i++)
                            {
                                if (dataMonitorBuffering.DataSettingChannel.ContainsChannel(i))
                                {
                                    // Channel codes that are not defined in TypeMonitoringData are
                                    // sent as hex numbers, because no name exists for them.
                                    if (Enum.IsDefined(typeof(TypeMonitoringData), dataMonitorBuffering.DataSettingChannel[i]))
                                    {
                                        setChannelDataMonitoring.Add(LowercaseFirstLetter(dataMonitorBuffering.DataSettingChannel[i].ToString()));
                                    }
                                    else
                                    {
                                        setChannelDataMonitoring.Add(((int)dataMonitorBuffering.DataSettingChannel[i]).ToString(Resource_fll.HexadecimalFormatString001));
                                    }
                                }
                                else
                                {
                                    setChannelDataMonitoring.Add(string.Empty);
                                }
                            }
                            // The remaining fields follow this order: channel data, trigger
                            // settings, input assignments, output assignments, buffering start,
                            // rated current, then the buffered values.
                            messageResponse.Add(string.Join(Resource_fll.StringComma, [.. setChannelDataMonitoring]));
                            messageResponse.Add(string.Join(Resource_fll.StringComma, [.. setbuffering2XmlSetting]));
                            messageResponse.Add(string.Join(Resource_fll.StringComma, [.. idStringInAssignments]));
                            messageResponse.Add(string.Join(Resource_fll.StringComma, [.. idStringOutAssignments]));
                            messageResponse.Add(GetInformationBufferingStart(idSequence));
                            messageResponse.Add(valueMotorRatedCurrent.ToString());
                            messageResponse.AddRange(arrayBufferingMonitorDataList);
                        }
                        catch (FunctionProfile.MessageTriggerProcessingException ex)
                        {
                            // Errors raised by this method itself are rethrown here. Without this,
                            // the general handler below would rewrap them and replace their own
                            // codes with 52002.
                            throw ex;
                        }
                        catch (Exception ex)
                        {
                            // 該当ファイルのバッファリング情報の取得データがおかしくて途中でエラーになった時に、ファイルの内容異常を送信する
                            throw new FunctionProfile.MessageTriggerProcessingException(ex, 52002, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], string.Join(Resource_fll.StringComma, fileDataStringPrettyAsHex)]);
                        }
                    }
                    else
                    {
                        // バッファリングファイル以外は、エクステンション異常エラーの送信
                        throw new FunctionProfile.MessageTriggerProcessingException(51277, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], null != VirtualSlaveMachine ? GetCodeMachine(VirtualSlaveMachine) : codeSystem + codeUnit + version]);
                    }
                }
                else
                {
                    // ファイル存在チェック異常例外ステータス送信
                    throw new FunctionProfile.MessageTriggerProcessingException(51272, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]]);
                }
            }
            else
            {
                // Option1 was neither the machine option nor the file option.
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // Single-shot sequences are removed only after a response has been built. When an
            // exception is thrown, this point is not reached and the sequence stays registered.
            if (informationSequence.StatusProcessingSource == StatusProcessingSource.Single)
            {
                RemoveInformationSequence(idSequence);
            }
            return messageResponse.ToArray();
        }
        #endregion

        #region ───ドライブレコーダー機能
        #region ────ドライブレコーダー通知種別情報の取得
        #region ─────ドライブレコーダー機能対応状態の取得
        /// <summary>
        /// ドライブレコーダー機能対応状態の取得
        /// </summary>
        /// <param name="idTargetSource">送信メッセージ：送信元ID</param>
        /// <param name="idFunctionSource">送信メッセージ：送信元機能名</param>
        /// <param name="idSequence">プロファイル延長シーケンスID</param>
        /// <param name="messageRequest">送信メッセージ：送信データ</param>
        /// <returns>返信メッセージ：送信データ</returns>
        private string[] ExecuteGetDriveRecorderStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // This fetches all sequences rather than one. The entry for idSequence is indexed at
            // the end, so it must exist by then.
            Dictionary<string, InformationSequenceActuatorMonitor> stumcInformation = GetInformationSequence<InformationSequenceActuatorMonitor>();
            if (stumcInformation == null)
            {
                // The drive recorder request name is used as the error context here, instead of
                // the value from the request.
                throw new FunctionProfile.MessageTriggerProcessingException(52480, Resource_fll.MessageRequestDriveRecorder, [idSequence]);
            }

            // 要求の引数：ファイルの有無=無し
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 要求の引数：情報種別・ファイルの内容
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // With the data option, the field after the common part holds the last alarm time
                // and the next field holds a true/false string.
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestData))
                {
                    // The time is stored in the field before the flag has been validated.
                    timeAlarmOccurredLast = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
                    bool flagAlarmOccurredLast = false;
                    // Any string other than the true or false resource is a format error. In that
                    // case the flag keeps its false value.
                    if (messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2] == Resource_fll.MessageRequestTrue)
                    {
                        flagAlarmOccurredLast = true;
                    }
                    else if (messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2] == Resource_fll.MessageRequestFalse)
                    {
                        flagAlarmOccurredLast = false;
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    // ドライブレコーダー機能対応状態取得処理
                    messageResponse.AddRange(ProcessGetDriveRecorderStatusData(idTargetSource, idFunctionSource, idSequence, flagAlarmOccurredLast));
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                // ドライブレコーダー機能対応状態取得処理-(38)によるドライブレコーダーデータの保存開始位置取得なし
                messageResponse.AddRange(ProcessGetDriveRecorderStatus(idSequence));
            }

            // Indexing throws if idSequence is not in the dictionary.
            if (stumcInformation[idSequence].StatusProcessingSource == StatusProcessingSource.Single)
            {
                RemoveInformationSequence(idSequence);
            }
            return messageResponse.ToArray();
        }
        #endregion

        #region ─────ドライブレコーダーデータファイルの属性情報の取得
        /// <summary>
        /// ドライブレコーダーデータファイルの属性情報の取得
        /// </summary>
        /// <param name="idTargetSource">送信メッセージ：送信元ID</param>
        /// <param name="idFunctionSource">送信メッセージ：送信元機能名</param>
        /// <param name="idSequence">プロファイル延長シーケンスID</param>
        /// <param name="messageRequest">送信メッセージ：送信データ</param>
        /// <returns>返信メッセージ：送信データ</returns>
        private string[] ExecuteGetDriveRecorderAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            InformationSequenceActuatorMonitor informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            if (informationSequence == null)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], [idSequence]);
            }

            // The call below reads the first field after the common part, so the request must be
            // at least that long.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // ドライブレコーダー機能属性情報取得処理
            messageResponse.AddRange(ProcessGetDriveRecorderAttribute(idTargetSource, idFunctionSource, idSequence, informationSequence, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0]));

            // Single-shot sequences are removed once the attribute response has been built.
            if (informationSequence.StatusProcessingSource == StatusProcessingSource.Single)
            {
                RemoveInformationSequence(idSequence);
            }
            return messageResponse.ToArray();
        }
        #endregion

        #region ─────ドライブレコーダーデータファイルの拡張名の情報の取得
        /// <summary>
        /// ドライブレコーダーデータファイルの拡張名の情報の取得
        /// </summary>
        /// <param name="idTargetSource">送信メッセージ：送信元ID</param>
        /// <param name="idFunctionSource">送信メッセージ：送信元機能名</param>
        /// <param name="idSequence">プロファイル延長シーケンスID</param>
        /// <param name="messageRequest">送信メッセージ：送信データ</param>
        /// <returns>返信メッセージ：送信データ</returns>
        private string[] ExecuteGetDriveRecorderExtension(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            List<string> messageExtensions = new List<string>();
            messageExtensions.Clear();

            // The primary extension goes in one field and the alternative extensions in the next.
            messageResponse.Add(MonitorFileExtension.Drmrc.ToString().ToLower());
            messageExtensions.Add(MonitorFileExtension.Csv.ToString().ToLower());

            // The sequence is always removed here, whatever its processing status, and without a
            // lookup first.
            RemoveInformationSequence(idSequence);

            // Response order: the got/drive-recorder/extension markers, then the primary extension
            // list, then the alternative extension list.
            return [Resource_fll.MessageResponseGot, Resource_fll.MessageResponseDriveRecorder, Resource_fll.MessageResponseExtension, string.Join(Resource_fll.StringComma, messageResponse), string.Join(Resource_fll.StringComma, messageExtensions)];
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
