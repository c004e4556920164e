namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

    /// <summary>
    /// アクチュエータモニター機能
    /// </summary>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        #region イベントハンドラ

        /// <summary>
        /// [イベントハンドラ]転送レジスタ数の進捗通知
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">転送レジスタ数の進捗情報</param>
        private void TransmissionRegistersProgressEventHandler(object sender, TransmissionRegistersProgressEventArgs e)
        {
            var idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e);
            var informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            // A notice whose route matches no active sequence of this type is ignored.
            if (informationSequence != null)
            {
                // シーケンスを削除
                RemoveInformationSequence(idSequence);
                // クリア完了通知
                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new[] { global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseCleared, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData }));
            }
        }

        /// <summary>
        /// [イベントハンドラ]モニタ専用データ読込み受信通知
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">モニタ専用データ読込みの情報</param>
        private void ReadMonitorSpecialResultNoticeEventHandler(object sender, ReadMonitorSpecialReceivedEventArgs e)
        {
            var idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e);
            var informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            // Responses for routes with no active monitor sequence are dropped without any
            // message.
            if (informationSequence != null)
            {
                try
                {
                    // 記録データが0件だった場合
                    if (e.Records.GetLength(1) == 0)
                    {
                        // ドライブレコーダーの要求の場合はエラー通知
                        if (informationSequence.TargetProcessing == global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestDriveRecorder)
                        {
                            ExchangeMessage(this, CreateErrorMessage(null, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((UInt16)52004).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003), informationSequence.TargetProcessing, new[] { this.VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001) }));
                        }
                        else
                        {
                            // リトライ処理
                            try
                            {
                                // The retry asks again from the current offset for the records
                                // still missing. It uses the same offset, channel and remaining
                                // count, so a repeated empty answer causes another retry.
                                this.VirtualSlaveMachine.ReadMonitorSpecial(this.GenerateInformationRouteCommunication(informationSequence), (uint)informationSequence.RecordsAquiredBufferingMonitor, (ushort)this.channelBufferingMonitor, (ushort)(this.recordsBufferingMonitor - informationSequence.RecordsAquiredBufferingMonitor), false);
                            }
                            catch (Exception ex)
                            {
                                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((UInt16)52004).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new[] { this.VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001) }));
                            }
                        }
                    }
                    // ドライブレコーダー実行中の場合
                    else if (StatusProcessingSource.CommandSelectHistoryDriveRecorderAlarm == informationSequence.StatusProcessingSource)
                    {
                        // アラームの発報時刻を設定
                        this.SetTimeAlarmOccurredGotDataDriveRecorder();

                        // データリスト作成
                        var dataRegisterDriveRecorder = new List<uint>();
                        dataRegisterDriveRecorder.Clear();
                        var dataMonitorDriveRecorder = new List<String>();

                        // 全チャンネル
                        for (int index = 0; index < this.dictionaryDataDriveRecorder[this.numberHistoryAlarm].DataSettingChannel.CountChannel; index++)
                        {
                            // A channel that is not in use still adds an empty entry, so each
                            // entry's position in the message matches its channel index.
                            if (this.dictionaryDataDriveRecorder[this.numberHistoryAlarm].DataSettingChannel.ContainsChannel(index))
                            {
                                dataRegisterDriveRecorder.Clear();
                                // 記録データ取得
                                for (int ajustIndex = 0; ajustIndex < e.Records.GetLength(1); ajustIndex++)
                                {
                                    dataRegisterDriveRecorder.Add(e.Records[index, ajustIndex]);
                                }

                                dataMonitorDriveRecorder.Add(String.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, this.ConvertBufferingMonitorData(this.dictionaryDataDriveRecorder[this.numberHistoryAlarm].DataSettingChannel[index], dataRegisterDriveRecorder.ToArray(), string.Empty).ToArray()));

                                // The per-channel buffer for the current alarm history is created
                                // when a channel is first seen. Later chunks are appended, so the
                                // buffer holds all chunks in the order they arrived.
                                if (!this.dictionaryDataDriveRecorder[this.numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer.ContainsKey(index))
                                {
                                    this.dictionaryDataDriveRecorder[this.numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer.Add(index, new List<uint>());
                                }
                                this.dictionaryDataDriveRecorder[this.numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer[index].AddRange(dataRegisterDriveRecorder);
                            }
                            else
                            {
                                dataMonitorDriveRecorder.Add(string.Empty);
                            }
                        }

                        // 正常完了通知
                        var message = new List<string>();
                        message.Clear();
                        message.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGetting);
                        message.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestDriveRecorder);
                        message.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
                        message.Add(this.GetNumberOfRecordsBeforeMonitoringTriggerSaveDriveRecorderData().ToString());
                        message.AddRange(dataMonitorDriveRecorder);

                        // The received count is taken from the list used for the last channel that
                        // had data, because the list is cleared before each channel. Each channel
                        // row holds e.Records.GetLength(1) values, so every channel adds the same
                        // count.
                        informationSequence.RecordsAquiredBufferingMonitor += dataRegisterDriveRecorder.Count;
                        // 要求完了時
                        if (this.recordsBufferingMonitor <= informationSequence.RecordsAquiredBufferingMonitor)
                        {
                            // The last data chunk is sent before the sequence is removed, and the
                            // completion message is sent after. The receiver sees the data first,
                            // then the completion.
                            this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, message.ToArray()));
                            // シーケンスを削除
                            RemoveInformationSequence(idSequence);
                            // 完了通知
                            this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new[] { global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGot, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestDriveRecorder, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData }));
                        }
                        // 要求未完了時 
                        else
                        {
                            // 現在設定されているトリガレコード数取得
                            var monitorRecordResult = this.GetInformationBufferingMonitor(IdCategoryModbus.MonitorController, global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMnmx, this.symbolBitMaxBufferingMonitorRecords, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestDriveRecorder);
                            // A failed read of the trigger record count is thrown and caught by
                            // the outer handler, which sends the error message. In that case the
                            // progress data for this chunk is not sent.
                            if (!monitorRecordResult.Result)
                            {
                                throw new MessageTriggerProcessingException(monitorRecordResult.Exception.CodeDecision, monitorRecordResult.Exception.HistoryTargetProcess, monitorRecordResult.Exception.Details);
                            }
                            var monitorRecord = monitorRecordResult.Value;

                            ushort countRecord = 0;
                            // 要求記録数がトリガレコード数より小さい場合
                            if (this.recordsBufferingMonitor < monitorRecord)
                            {
                                // When fewer records are requested than the trigger record count,
                                // the remaining request is the requested total minus what has been
                                // received. For example, a request for 1000 records with 600
                                // received asks for 400 more.
                                countRecord = (ushort)(this.recordsBufferingMonitor - informationSequence.RecordsAquiredBufferingMonitor);
                            }
                            else
                            {
                                // Otherwise the remaining request is capped by the trigger record
                                // count read just above. For example, a trigger count of 800 with
                                // 600 received asks for 200 more, even if more than 800 records
                                // were requested.
                                countRecord = (ushort)(monitorRecord - informationSequence.RecordsAquiredBufferingMonitor);
                            }
                            // トリガレコード数分を取得済みの場合は完了
                            if (monitorRecord <= informationSequence.RecordsAquiredBufferingMonitor)
                            {
                                this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, message.ToArray()));
                                // シーケンスを削除
                                RemoveInformationSequence(idSequence);
                                // 完了通知
                                this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new[] { global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGot, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestDriveRecorder, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData }));
                                return;
                            }
                            // 残りを要求
                            try
                            {
                                // Progress data is sent before the next read is issued. If the
                                // read call throws, this chunk has already been delivered and only
                                // the error follows.
                                this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, message.ToArray()));
                                this.VirtualSlaveMachine.ReadMonitorSpecial(this.GenerateInformationRouteCommunication(informationSequence), (uint)informationSequence.RecordsAquiredBufferingMonitor, (ushort)this.channelBufferingMonitor, countRecord, false);
                            }
                            catch (Exception ex)
                            {
                                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((UInt16)52004).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new[] { this.VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001) }));
                            }
                        }
                    }
                    // バッファリングモニタリング実行中の場合
                    else
                    {
                        // The first response after a trigger is only stored, not reported. The
                        // start time must be read before the first data message can carry it, so
                        // reporting waits until the next response.
                        if (StatusBuffering.Trigger == informationSequence.StatusBuffering)
                        {
                            // バッファリングモニタリング中
                            informationSequence.StatusBuffering = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.StatusBuffering.Buffering;

                            // 先頭データをinformationSequenceに保存
                            informationSequence.DataReadMonitorSpecialFirstTime = e.Records;

                            // 開始時刻を取得
                            informationSequence.StatusProcessingSource = FunctionActuatorMonitor.StatusProcessingSource.GetDateTimeBufferingStart;
                            try
                            {
                                // A failure here returns at once, so the sequence stays in the
                                // Buffering state with the first block stored.
                                this.VirtualSlaveMachine.ReadRegisters(this.GenerateInformationRouteCommunication(informationSequence), 3u, false);
                            }
                            catch (Exception ex)
                            {
                                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((UInt16)52004).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBuffering, new[] { this.VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001) }));
                                return;
                            }
                        }
                        else
                        {
                            // 正常完了通知
                            var message = new List<string>();
                            message.Clear();

                            // データリスト作成
                            var dataRegisterBufferingMonitor = new List<String>();
                            dataRegisterBufferingMonitor.Clear();
                            var dataRegisterBufferingMonitorAll = new List<uint>();
                            dataRegisterBufferingMonitorAll.Clear();

                            // 全チャンネル
                            for (int index = 0; index < this.dataMonitorBuffering.DataSettingChannel.CountChannel; index++)
                            {
                                if (this.dataMonitorBuffering.DataSettingChannel.ContainsChannel(index))
                                {
                                    // The list is reused for each channel and is cleared first, so
                                    // one channel's values never carry into the next.
                                    dataRegisterBufferingMonitorAll.Clear();
                                    // 先頭データの要求に対する応答を追加
                                    if (informationSequence.DataReadMonitorSpecialFirstTime != null)
                                    {
                                        for (int firstIndex = 0; firstIndex < informationSequence.DataReadMonitorSpecialFirstTime.GetLength(1); firstIndex++)
                                        {
                                            dataRegisterBufferingMonitorAll.Add(informationSequence.DataReadMonitorSpecialFirstTime[index, firstIndex]);
                                        }
                                    }
                                    // 記録データ取得
                                    for (int ajustIndex = 0; ajustIndex < e.Records.GetLength(1); ajustIndex++)
                                    {
                                        dataRegisterBufferingMonitorAll.Add(e.Records[index, ajustIndex]);
                                    }

                                    // テキストに整形
                                    dataRegisterBufferingMonitor.Add(String.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, this.ConvertBufferingMonitorData(this.dataMonitorBuffering.DataSettingChannel[index], dataRegisterBufferingMonitorAll.ToArray(), string.Empty).ToArray()));

                                    // バッファリングモニタ実施の値格納リストに格納
                                    this.dataMonitorBuffering.DataRegisterBufferingMonitorBuffer[index].AddRange(dataRegisterBufferingMonitorAll);
                                }
                                else
                                {
                                    // A channel that is not in use adds an empty entry, so the
                                    // positions in the message stay aligned with the channel
                                    // indexes.
                                    dataRegisterBufferingMonitor.Add(string.Empty);
                                }
                            }

                            // 先頭データの要求に対する応答を破棄
                            if (informationSequence.DataReadMonitorSpecialFirstTime != null)
                            {
                                informationSequence.DataReadMonitorSpecialFirstTime = null;
                            }

                            message.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGetting);
                            message.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBuffering);
                            message.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
                            // The buffering start time is placed in front of the channel texts, so
                            // receivers read it at a fixed position after the three header
                            // entries.
                            message.Add(this.GetInformationBufferingStart(idSequence));
                            message.AddRange(dataRegisterBufferingMonitor);

                            // The count grows only by this response's record count. Records saved
                            // from the trigger response are not added here, even though they
                            // appear in the formatted text.
                            informationSequence.RecordsAquiredBufferingMonitor += e.Records.GetLength(1);
                            // 要求完了時
                            if (this.recordsBufferingMonitor <= informationSequence.RecordsAquiredBufferingMonitor)
                            {
                                // The final chunk is sent, then the sequence is removed, then
                                // completion is reported, in that order.
                                this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, message.ToArray()));
                                // シーケンスを削除
                                RemoveInformationSequence(idSequence);
                                // 完了通知
                                this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new[] { global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGot, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBuffering, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData }));
                            }
                            // 要求未完了時 
                            else
                            {
                                // 現在設定されているトリガレコード数取得
                                var monitorRecordResult = this.GetInformationBufferingMonitor(IdCategoryModbus.MonitorController, global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMnmx, this.symbolBitMaxBufferingMonitorRecords, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBuffering);
                                if (!monitorRecordResult.Result)
                                {
                                    throw new MessageTriggerProcessingException(monitorRecordResult.Exception.CodeDecision, monitorRecordResult.Exception.HistoryTargetProcess, monitorRecordResult.Exception.Details);
                                }
                                var monitorRecord = monitorRecordResult.Value;

                                ushort countRecord = 0;
                                // 要求記録数がトリガレコード数より小さい場合
                                if (this.recordsBufferingMonitor < monitorRecord)
                                {
                                    // When fewer records are requested than the trigger record
                                    // count, the remaining request is the requested total minus
                                    // what has been received. For example, a request for 1000
                                    // records with 600 received asks for 400 more.
                                    countRecord = (ushort)(this.recordsBufferingMonitor - informationSequence.RecordsAquiredBufferingMonitor);
                                }
                                else
                                {
                                    // Otherwise the remaining request is capped by the trigger
                                    // record count read from the unit. For example, a trigger
                                    // count of 800 with 600 received asks for 200 more.
                                    countRecord = (ushort)(monitorRecord - informationSequence.RecordsAquiredBufferingMonitor);
                                }
                                // 残りを要求
                                try
                                {
                                    // Progress data is sent before the next chunk is requested,
                                    // starting at the offset of the records received so far.
                                    this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, message.ToArray()));
                                    this.VirtualSlaveMachine.ReadMonitorSpecial(this.GenerateInformationRouteCommunication(informationSequence), (uint)informationSequence.RecordsAquiredBufferingMonitor, (ushort)this.channelBufferingMonitor, countRecord, false);
                                }
                                catch (Exception ex)
                                {
                                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((UInt16)52004).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new[] { this.VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001) }));
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in handling, including a failed trigger count read, becomes
                    // one error message for the session that made the request. The sequence is not
                    // removed here.
                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((UInt16)52004).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new[] { this.VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001) }));
                }
            }
        }
        #endregion

        /// <summary>
        /// 情報シーケンス管理アクチュエータモニター
        /// </summary>
        private class InformationSequenceActuatorMonitor : FunctionProfile.InformationSequence
        {
            /// <summary>
            /// 処理元の状態
            /// </summary>
            private StatusProcessingSource statusProcessingSource;

            /// <summary>
            /// バッファリングモニターの状態
            /// </summary>
            private StatusBuffering statusBuffering;

            /// <summary>
            /// ドライブレコーダーの状態
            /// </summary>
            private StatusDriveRecorder statusDriveRecorder;

            /// <summary>
            /// ターゲット問い合わせの状態
            /// </summary>
            private StatusTargetInquiring statusTargetInquiring;

            /// <summary>
            /// 現在実施中のモニタの種別
            /// </summary>
            private TypeActionMonitoring typeActionMonitoring;

            /// <summary>
            /// 設定先のチャンネル番号
            /// </summary>
            private int settingTargetChannelNumber;


            /// <summary>
            /// 設定情報
            /// </summary>
            private string informationSetting = string.Empty;

            /// <summary>
            /// トリガレコード数設定
            /// </summary>
            private Nullable<UInt32> countRecordMonitoredValueMnrc = 0;

            /// <summary>
            /// 取得済みページ数
            /// </summary>
            private int pagesAquiredBufferingMonitor = 0;

            /// <summary>
            /// 取得済みレコード数
            /// </summary>
            private int recordsAquiredBufferingMonitor = 0;

            /// <summary>
            /// バッファリングモニタ領域取得レコード数(過去ログ)
            /// </summary>
            private int recordsAquiredBufferingMonitorCurrentPage = 0;

            /// <summary>
            /// バッファリングモニタ領域取得の動作状態
            /// 並列動作のため、モニタの動作完了後もモニタ記録を取得中の可能性がある
            /// </summary>
            private ControlProcessProgress controlGetBufferingMonitorRecordProgress;

            /// <summary>
            /// バッファリングモニタ領域の先頭アドレスディクショナリ
            /// </summary>
            private Dictionary<int, UInt16> addressStartGetBufferingMonitor;

            /// <summary>
            /// 現在読み込み中のチャンネル番号
            /// </summary>
            private int numberChannelCurrentRead = 0;

            /// <summary>
            /// 使用するチャンネル数
            /// </summary>
            private int numberChannelMaximumUsing;

            /// <summary>
            /// バッファリングモニタトリガ時の先頭データ
            /// </summary>
            private UInt32[,] dataReadMonitorSpecialFirstTime;

            /// <summary>
            /// バッファリングモニタ領域の値ディクショナリ
            /// </summary>
            private Dictionary<int, UInt32[]> valueRegisterBufferingMonitorBuffer;

            /// <summary>
            /// 最後にモニター取得コマンドを送信してから何秒経過したか
            /// </summary>
            private int timeElapsedLastSendGetMonitorCommand = 0;

            /// <summary>
            /// 1ページ当たりのモニタ種
            /// </summary>
            private int sizePageMonitoring = 0;

            /// <summary>
            /// モニタリング取得速度
            /// </summary>
            private SpeedMonitoringDataGet speedMonitoringDataGet = SpeedMonitoringDataGet.Low;

            /// <summary>
            /// 最後にアクチュエータモニタリング(リアルタイムモード)でデータを取得した時間
            /// </summary>
            private DateTime timeLastGetMonitorRealtime = DateTime.MinValue;

            /// <summary>
            /// トリガ周期
            /// </summary>
            private int periodBufferingCommandSet;

            /// <summary>
            /// 周波数ビット
            /// </summary>
            private Nullable<TypeMonitoringTrigger> typeMonitoringTriggerCommandSet;

            /// <summary>
            /// 入力トリガ監視ビット
            /// </summary>
            private Nullable<IdSignalInput> idMonitoringSignalInputCommandSet;

            /// <summary>
            /// 出力トリガ監視ビット
            /// </summary>
            private Nullable<IdSignalOutput> idMonitoringSignalOutputCommandSet;

            /// <summary>
            /// ワードトリガ監視レジスタ
            /// </summary>
            private Nullable<IdMonitoringWordRegister> idMonitoringWordRegisterCommandSet;

            /// <summary>
            /// ダブルワードトリガ監視レジスタ
            /// </summary>
            private Nullable<IdMonitoringDoubleWordRegister> idMonitoringDoubleWordRegisterCommandSet;

            /// <summary>
            /// 監視対象時刻
            /// </summary>
            private Nullable<DateTime> datetimeDataCommandSet;

            /// <summary>
            /// 監視対象トリガ前レコード数設定
            /// </summary>
            private Nullable<int> beforeMonitoringTriggerRecordsSettingCommandSet;

            /// <summary>
            /// マスクデータ16進表示
            /// </summary>
            private Nullable<bool> isDisplayMaskDataHexDecimalCommandSet;

            /// <summary>
            /// 監視対象データ16進表示
            /// </summary>
            private Nullable<bool> isDisplayCompareDataHexDecimalCommandSet;

            /// <summary>
            /// マスクデータ
            /// </summary>
            private Nullable<UInt32> maskDataCommandSet;

            /// <summary>
            /// 監視対象データ
            /// </summary>
            private Nullable<UInt32> compareDataCommandSet;

            /// <summary>
            /// 監視対象データ種
            /// </summary>
            private TypeMonitoringTriggerData typeMonitoringTriggerDataCommandSet = TypeMonitoringTriggerData.ChannelData;

            /// <summary>
            /// アクチュエータモニタリング(リアルタイムモード)対象のゲートウェイ種
            /// </summary>
            private IdCategoryModbus idCategoryMonitorRealtimeGateway;

            /// <summary>
            /// アクチュエータモニタリング(リアルタイムモード)停止要求が来た場合、true
            /// ここではリアルタイムモニタ停止の送信まで行う都合上、データを返却直後にシーケンスを削除するとアクチュエータからの返却データと齟齬が生じて不具合となるため
            /// </summary>
            private bool isInterruputMonitorRealtime = false;

            /// <summary>
            /// チャンネルデータ設定情報
            /// </summary>
            private FunctionActuatorMonitor.DataSettingChannel dataSettingChannel;

            /// <summary>
            /// アクチュエータモニタリング(リアルタイムモード)を停止要求したシーケンスID
            /// </summary>
            private string idSequenceTargetInterruputMonitorRealtime = string.Empty;

            /// <summary>
            /// 処理元の状態
            /// </summary>
            public StatusProcessingSource StatusProcessingSource
            {
                set
                {
                    statusProcessingSource = value;
                    // Moving control is derived from the status on every set. The listed command
                    // states mean Move, None means Active, and every other state means Inquiry.
                    switch (statusProcessingSource)
                    {
                        // 実施中の応答待ちステータスの場合
                        case StatusProcessingSource.CommandActMonitoringStartNormal:
                        case StatusProcessingSource.CommandActMonitoringStartTrigger:
                        case StatusProcessingSource.CommandActMonitoringStop:
                        case StatusProcessingSource.SettingBufferingMonitorBase:
                        case StatusProcessingSource.ChangeModeBuffering:
                        case StatusProcessingSource.CommandChangeTypeMonitoringData:
                        case StatusProcessingSource.CommandChangeIdMonitoringTriggerData:
                        case StatusProcessingSource.CommandChangeMaskDataMonitoringTrigger:
                        case StatusProcessingSource.CommandChangeDataMonitoringTrigger:
                        case StatusProcessingSource.CommandChangeTypeMonitoringTrigger:
                        case StatusProcessingSource.CommandSetNumberRecordMonitoringTriggerBefore:
                        case StatusProcessingSource.CommandChangePageBufferMonitoringArea:
                        case StatusProcessingSource.ClearDrivePowerComsumptionCurrentTotalMaximum:
                            this.StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Move;
                            break;
                        // 実施中ではない応答待ちステータスの場合
                        case StatusProcessingSource.None:
                            this.StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Active;
                            break;
                        default:
                            this.StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Inquiry;
                            break;
                    }
                }
                get
                {
                    return this.statusProcessingSource;
                }
            }

            /// <summary>
            /// バッファリングモニタの状態
            /// </summary>
            public StatusBuffering StatusBuffering
            {
                set
                {
                    this.statusBuffering = value;
                }
                get
                {
                    return this.statusBuffering;
                }
            }

            /// <summary>
            /// ドライブレコーダーの状態
            /// </summary>
            public StatusDriveRecorder StatusDriveRecorder
            {
                set
                {
                    this.statusDriveRecorder = value;
                }
                get
                {
                    return this.statusDriveRecorder;
                }
            }

            /// <summary>
            /// ターゲット問い合わせの状態
            /// </summary>
            public StatusTargetInquiring StatusTargetInquiring
            {
                set
                {
                    this.statusTargetInquiring = value;
                }
                get
                {
                    return this.statusTargetInquiring;
                }
            }

            /// <summary>
            /// 現在実施中のモニタの種別
            /// </summary>
            public TypeActionMonitoring TypeActionMonitoring
            {
                set
                {
                    this.typeActionMonitoring = value;
                }
                get
                {
                    return this.typeActionMonitoring;
                }
            }

            /// <summary>
            /// 設定情報
            /// </summary>
            public string InformationSetting
            {
                set
                {
                    this.informationSetting = value;
                }
                get
                {
                    return this.informationSetting;
                }
            }

            /// <summary>
            /// 設定先のチャンネル番号
            /// </summary>
            public int SettingTargetChannelNumber
            {
                set
                {
                    this.settingTargetChannelNumber = value;
                }
                get
                {
                    return this.settingTargetChannelNumber;
                }
            }

            /// <summary>
            /// トリガレコード数設定
            /// </summary>
            public Nullable<UInt32> CountRecordMonitoredValueMnrc
            {
                set
                {
                    this.countRecordMonitoredValueMnrc = value;
                }
                get
                {
                    return this.countRecordMonitoredValueMnrc;
                }
            }

            /// <summary>
            /// 取得済みページ数
            /// </summary>
            public int PagesAquiredBufferingMonitor
            {
                set
                {
                    this.pagesAquiredBufferingMonitor = value;
                }
                get
                {
                    return this.pagesAquiredBufferingMonitor;
                }
            }

            /// <summary>
            /// 取得済みレコード数
            /// </summary>
            public int RecordsAquiredBufferingMonitor
            {
                set
                {
                    this.recordsAquiredBufferingMonitor = value;
                }
                get
                {
                    return this.recordsAquiredBufferingMonitor;
                }
            }

            /// <summary>
            /// バッファリングモニタ領域取得レコード数(過去ログ)
            /// </summary>
            public int RecordsAquiredBufferingMonitorCurrentPage
            {
                set
                {
                    this.recordsAquiredBufferingMonitorCurrentPage = value;
                }
                get
                {
                    return this.recordsAquiredBufferingMonitorCurrentPage;
                }
            }

            /// <summary>
            /// バッファリングモニタ領域取得の動作状態
            /// 並列動作のため、モニタの動作完了後もモニタ記録を取得中の可能性がある
            /// </summary>
            public ControlProcessProgress ControlGetBufferingMonitorRecordProgress
            {
                set
                {
                    this.controlGetBufferingMonitorRecordProgress = value;
                }
                get
                {
                    return this.controlGetBufferingMonitorRecordProgress;
                }
            }

            /// <summary>
            /// バッファリングモニタ領域の先頭アドレスディクショナリ
            /// </summary>
            public Dictionary<int, UInt16> AddressStartGetBufferingMonitor
            {
                get
                {
                    return this.addressStartGetBufferingMonitor;
                }
            }

            /// <summary>
            /// 現在読み込み中のチャンネル番号
            /// </summary>
            public int NumberChannelCurrentRead
            {
                set
                {
                    this.numberChannelCurrentRead = value;
                }
                get
                {
                    return this.numberChannelCurrentRead;
                }
            }

            /// <summary>
            /// 使用するチャンネル数
            /// </summary>
            public int NumberChannelMaximumUsing
            {
                set
                {
                    this.numberChannelMaximumUsing = value;
                }
                get
                {
                    return this.numberChannelMaximumUsing;
                }
            }

            /// <summary>
            /// バッファリングモニタトリガ時の先頭データ
            /// </summary>
            public UInt32[,] DataReadMonitorSpecialFirstTime
            {
                set
                {
                    this.dataReadMonitorSpecialFirstTime = value;
                }
                get
                {
                    return this.dataReadMonitorSpecialFirstTime;
                }
            }

            /// <summary>
            /// 最後にアクチュエータモニタリング(リアルタイムモード)でデータを取得した時間
            /// </summary>
            public DateTime TimeLastGetMonitorRealtime
            {
                set
                {
                    this.timeLastGetMonitorRealtime = value;
                }
                get
                {
                    return this.timeLastGetMonitorRealtime;
                }
            }

            /// <summary>
            /// 最後にモニター取得コマンドを送信してから何秒経過したか
            /// </summary>
            public int TimeElapsedLastSendGetMonitorCommand
            {
                set
                {
                    this.timeElapsedLastSendGetMonitorCommand = value;
                }
                get
                {
                    return this.timeElapsedLastSendGetMonitorCommand;
                }
            }

            /// <summary>
            /// バッファリングモニタ領域の値ディクショナリ
            /// </summary>
            public Dictionary<int, UInt32[]> ValueRegisterBufferingMonitorBuffer
            {
                get
                {
                    return this.valueRegisterBufferingMonitorBuffer;
                }
            }

            /// <summary>
            /// 1ページ当たりのモニタ種
            /// </summary>
            public int SizePageMonitoring
            {
                set
                {
                    this.sizePageMonitoring = value;
                }
                get
                {
                    return this.sizePageMonitoring;
                }
            }

            /// <summary>
            /// モニタリング取得速度
            /// </summary>
            public SpeedMonitoringDataGet SpeedMonitoringDataGet
            {
                set
                {
                    this.speedMonitoringDataGet = value;
                }
                get
                {
                    return this.speedMonitoringDataGet;
                }
            }

            /// <summary>
            /// トリガー周期
            /// </summary>
            public Int32 PeriodBufferingCommandSet
            {
                set
                {
                    this.periodBufferingCommandSet = value;
                }
                get
                {
                    return this.periodBufferingCommandSet;
                }
            }

            /// <summary>
            /// 監視対象データ種
            /// </summary>
            public TypeMonitoringTriggerData TypeMonitoringTriggerDataCommandSet
            {
                set
                {
                    this.typeMonitoringTriggerDataCommandSet = value;
                }
                get
                {
                    return this.typeMonitoringTriggerDataCommandSet;
                }
            }

            /// <summary>
            /// 周波数ビット
            /// </summary>
            public Nullable<TypeMonitoringTrigger> TypeMonitoringTriggerCommandSet
            {
                set
                {
                    this.typeMonitoringTriggerCommandSet = value;
                }
                get
                {
                    return this.typeMonitoringTriggerCommandSet;
                }
            }

            /// <summary>
            /// 入力トリガ監視ビット
            /// </summary>
            public Nullable<IdSignalInput> IdMonitoringSignalInputCommandSet
            {
                set
                {
                    this.idMonitoringSignalInputCommandSet = value;
                }
                get
                {
                    return this.idMonitoringSignalInputCommandSet;
                }
            }

            /// <summary>
            /// 出力トリガ監視ビット
            /// </summary>
            public Nullable<IdSignalOutput> IdMonitoringSignalOutputCommandSet
            {
                set
                {
                    this.idMonitoringSignalOutputCommandSet = value;
                }
                get
                {
                    return this.idMonitoringSignalOutputCommandSet;
                }
            }

            /// <summary>
            /// ワードトリガ監視レジスタ
            /// </summary>
            public Nullable<IdMonitoringWordRegister> IdMonitoringWordRegisterCommandSet
            {
                set
                {
                    this.idMonitoringWordRegisterCommandSet = value;
                }
                get
                {
                    return this.idMonitoringWordRegisterCommandSet;
                }
            }

            /// <summary>
            /// ダブルワードトリガ監視レジスタ
            /// </summary>
            public Nullable<IdMonitoringDoubleWordRegister> IdMonitoringDoubleWordRegisterCommandSet
            {
                set
                {
                    this.idMonitoringDoubleWordRegisterCommandSet = value;
                }
                get
                {
                    return this.idMonitoringDoubleWordRegisterCommandSet;
                }
            }

            /// <summary>
            /// 監視対象時刻
            /// </summary>
            public Nullable<DateTime> DatetimeDataCommandSet
            {
                set
                {
                    this.datetimeDataCommandSet = value;
                }
                get
                {
                    return this.datetimeDataCommandSet;
                }
            }

            /// <summary>
            /// 監視対象トリガ前レコード数設定
            /// </summary>
            public Nullable<int> BeforeMonitoringTriggerRecordsSettingCommandSet
            {
                set
                {
                    this.beforeMonitoringTriggerRecordsSettingCommandSet = value;
                }
                get
                {
                    return this.beforeMonitoringTriggerRecordsSettingCommandSet;
                }
            }

            /// <summary>
            /// マスクデータ16進表示
            /// </summary>
            public Nullable<bool> IsDisplayMaskDataHexDecimalCommandSet
            {
                set
                {
                    this.isDisplayMaskDataHexDecimalCommandSet = value;
                }
                get
                {
                    return this.isDisplayMaskDataHexDecimalCommandSet;
                }
            }

            /// <summary>
            /// 監視対象データ16進表示
            /// </summary>
            public Nullable<bool> IsDisplayCompareDataHexDecimalCommandSet
            {
                set
                {
                    this.isDisplayCompareDataHexDecimalCommandSet = value;
                }
                get
                {
                    return this.isDisplayCompareDataHexDecimalCommandSet;
                }
            }

            /// <summary>
            /// マスクデータ
            /// </summary>
            public Nullable<UInt32> MaskDataCommandSet
            {
                set
                {
                    this.maskDataCommandSet = value;
                }
                get
                {
                    return this.maskDataCommandSet;
                }
            }

            /// <summary>
            /// 監視対象データ
            /// </summary>
            public Nullable<UInt32> CompareDataCommandSet
            {
                set
                {
                    this.compareDataCommandSet = value;
                }
                get
                {
                    return this.compareDataCommandSet;
                }
            }

            /// <summary>
            /// アクチュエータモニタリング(リアルタイムモード)対象のゲートウェイ種
            /// </summary>
            public IdCategoryModbus IdCategoryMonitorRealtimeGateway
            {
                set
                {
                    this.idCategoryMonitorRealtimeGateway = value;
                }
                get
                {
                    return this.idCategoryMonitorRealtimeGateway;
                }
            }

            /// <summary>
            /// アクチュエータモニタリング(リアルタイムモード)停止要求が来た場合、true
            /// ここではリアルタイムモニタ停止の送信まで行う都合上、データを返却直後にシーケンスを削除するとアクチュエータからの返却データと齟齬が生じて不具合となるため
            /// </summary>
            public bool IsInterruputMonitorRealtime
            {
                get
                {
                    return this.isInterruputMonitorRealtime;
                }
            }

            /// <summary>
            /// チャンネルデータ設定情報
            /// </summary>
            public FunctionActuatorMonitor.DataSettingChannel DataSettingChannel
            {
                set
                {
                    this.dataSettingChannel = value;
                }
                get
                {
                    return this.dataSettingChannel;
                }

            }

            /// <summary>
            /// アクチュエータモニタリング(リアルタイムモード)を停止要求したシーケンスID
            /// </summary>
            public string IdSequenceTargetInterruputMonitorRealtime
            {
                set
                {
                    this.idSequenceTargetInterruputMonitorRealtime = value;
                }
                get
                {
                    return this.idSequenceTargetInterruputMonitorRealtime;
                }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="idSequence">シーケンスを識別するID</param>
            /// <param name="idTargetSource">処理を要求したターゲットデバイスID</param>
            /// <param name="idFunctionSource">処理を要求したセッションID</param>
            /// <param name="informationMessageTriggerProcessing">シーケンスの要求情報リスト</param>
            public InformationSequenceActuatorMonitor(string idSequence, Nullable<UInt16> idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing)
            {
                // Both dictionaries are created in the constructor and have no setter, so callers
                // can rely on them being non-null for the life of the sequence.
                this.addressStartGetBufferingMonitor = new Dictionary<int, ushort>();
                this.addressStartGetBufferingMonitor.Clear();

                this.valueRegisterBufferingMonitorBuffer = new Dictionary<int, UInt32[]>();
                this.valueRegisterBufferingMonitorBuffer.Clear();
            }

            /// <summary>
            /// アクチュエータモニタリング(リアルタイムモード)を中断
            /// </summary>
            public void InterruputMonitorRealtime()
            {
                // The flag is one-way. Once set, nothing in this class clears it, so the sequence
                // can stay alive until the stop has been sent while its data is no longer treated
                // as live.
                this.isInterruputMonitorRealtime = true;
            }
        }

        /// <summary>
        /// トリガ情報
        /// </summary>
        private partial class DataSettingTrigger
        {
            // 監視対象データ種
            private TypeMonitoringTriggerData typeMonitoringTriggerData;
            // 周波数ビット
            private TypeMonitoringTrigger typeMonitoringTrigger;
            // 入力トリガ監視ビット
            private IdSignalInput idSignalInput;
            // 出力トリガ監視ビット
            private IdSignalOutput idSignalOutput;
            // ワードトリガ監視レジスタ
            private IdMonitoringWordRegister idMonitoringWordRegister;
            // ダブルワードトリガ監視レジスタ
            private IdMonitoringDoubleWordRegister idMonitoringDoubleWordRegister;
            // マスクデータ
            private UInt32 dataMask;
            // 監視対象データ
            private UInt32 dataCompare;
            // マスクデータ16進表示  
            private bool dataMaskHexDecimal;
            // 監視対象データ16進表示
            private bool dataCompareHexDecimal;

            // 監視対象トリガ前レコード数
            private int numberOfRecordsBeforeMonitoringTriggerSetting;
            // バッファリングモニター設定記録数
            private UInt32 numberOfRecordsBeforeMonitoringTriggerSave;

            /// <summary>
            /// 監視対象データ種
            /// </summary>
            public TypeMonitoringTriggerData TypeMonitoringTriggerData
            {
                get
                {
                    return this.typeMonitoringTriggerData;
                }
            }

            /// <summary>
            /// 周波数ビット
            /// </summary>
            public TypeMonitoringTrigger TypeMonitoringTrigger
            {
                get
                {
                    return this.typeMonitoringTrigger;
                }
            }

            /// <summary>
            /// 入力トリガ監視ビット
            /// </summary>
            public IdSignalInput IdSignalInput
            {
                get
                {
                    return this.idSignalInput;
                }
            }

            /// <summary>
            /// 出力トリガ監視ビット
            /// </summary>
            public IdSignalOutput IdSignalOutput
            {
                get
                {
                    return this.idSignalOutput;
                }
            }

            /// <summary>
            /// ワードトリガ監視レジスタ
            /// </summary>
            public IdMonitoringWordRegister IdMonitoringWordRegister
            {
                get
                {
                    return this.idMonitoringWordRegister;
                }
            }

            /// <summary>
            /// ダブルワードトリガ監視レジスタ
            /// </summary>
            public IdMonitoringDoubleWordRegister IdMonitoringDoubleWordRegister
            {
                get
                {
                    return this.idMonitoringDoubleWordRegister;
                }
            }

            /// <summary>
            /// マスクデータ
            /// </summary>
            public UInt32 DataMask
            {
                get
                {
                    return this.dataMask;
                }
            }

            /// <summary>
            /// 監視対象データ
            /// </summary>
            public UInt32 DataCompare
            {
                get
                {
                    return this.dataCompare;
                }
            }

            /// <summary>
            /// マスクデータ16進表示
            /// </summary>
            public bool IsDataMaskHexDecimal
            {
                get
                {
                    return this.dataMaskHexDecimal;
                }
            }

            /// <summary>
            /// 監視対象データ16進表示
            /// </summary>
            public bool IsDataCompareHexDecimal
            {
                get
                {
                    return this.dataCompareHexDecimal;
                }
            }

            /// <summary>
            /// 監視対象時刻
            /// </summary>
            public DateTime DataDateTime
            {
                get
                {
                    return this.dataDateTime;
                }
            }

            public int NumberOfRecordsBeforeMonitoringTriggerSetting
            {
                get
                {
                    return this.numberOfRecordsBeforeMonitoringTriggerSetting;
                }
            }
        }
    }
}
