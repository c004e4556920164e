using System;
using System.Collections.Generic;
using System.Globalization;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 機能名 : アクチュエータ監視
    /// </summary>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        //========================= メソッド ===========================
        #region メソッド

        /// <summary>
        /// コマンドの履行結果通知を処理する
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="idSequence">シーケンスID</param>
        private void CommandResultNotice(object sender, string idSequence)
        {
            // A null result means the sequence ID is unknown or was already removed, so the notice
            // is dropped without any reply.
            InformationSequenceActuatorMonitor informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);   // 機能シーケンスオブジェクト
            if (informationSequence != null)
            {
                // Any exception not caught by the inner handlers ends up in the empty catch below,
                // so processing stops and no error reply is sent.
                try
                {
                    // The route is built once here and reused by whichever command this notice
                    // leads to next.
                    List<object> routeInformation = GenerateInformationRouteCommunication(informationSequence);    // 通信経路情報
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.CommandActMonitoringStartNormal || informationSequence.StatusProcessingSource == StatusProcessingSource.CommandActMonitoringStartTrigger)
                    {
                        // [フルモード:通常モニタデータ取得] or [フルモード:モニタトリガデータ取得]実行後に呼ばれた時の処理
                        ProcessExecutedCommandActMonitoring(sender, idSequence, informationSequence, routeInformation);
                    }
                    else if (StatusProcessingSource.CommandActMonitoringStop == informationSequence.StatusProcessingSource)
                    {
                        // アクチュエータ監視停止後に呼ばれた時の処理
                        try
                        {
                            // 次に行うべき処理を実行する
                            if (TypeSlaveMachine.ElectricActuator == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.LinearActuator == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                // [電動アクチュエータ][リニアアクチュエータ][ゲートウェイ]の場合
                                addressSlaveGatewayDriverStatus = null;
                            }
                            else if (TypeSlaveMachine.Driver == VirtualSlaveMachine.TypeSlaveMachine && addressSlaveGatewayDriverStatus == null)
                            {
                                // [ドライバ]でドライバステータス取込用ドライバアドレスでない場合
                                addressSlaveGatewayDriverStatus = (byte?)GetAddressSlaveGatewayLinked(idSequence);
                            }
                            // A gateway address is set only for a driver, so only drivers fetch
                            // status through the linked gateway; other types read the mirror
                            // monitor registers directly.
                            if (addressSlaveGatewayDriverStatus != null)
                            {
                                // ドライバステータス取得用ゲートウェイアドレスが設定されていた場合
                                MessageExchangeEventArgs sendMessage = new MessageExchangeEventArgs((ushort?)addressSlaveGatewayDriverStatus, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequence, new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestData, true.ToString().ToLower(), VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });    // 送信メッセージ
                                // The handler for the "got driver status data" reply is registered
                                // on the sequence before the request goes out, so the reply can be
                                // matched to this sequence when it arrives.
                                FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication((ushort?)addressSlaveGatewayDriverStatus, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());  // メッセージ通信情報
                                // ドライバステータスデータ取得情報の追加
                                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Resource_fll.MessageRequestGot, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestData, null, ExecuteGotDriverStatusData);
                                // This must be added before the exchange below, or a fast reply
                                // would find no handler for it.
                                informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
                                // 送信メッセージにレスポンス必要チェック情報を追加し、メッセージ交換を行う
                                ExchangeMessageHasResponseCheck(this, sendMessage, Resource_fll.MessageResponseProcessing);
                            } else {
                                // ドライバステータス取得用ゲートウェイアドレス未設定だったの場合
                                VirtualSlaveMachine.ReadRegisters(routeInformation, (uint)GetIdCategoryMirrorMonitor(), false);   // アドレス範囲(偶数限定)からレジスタ値を取得                            
                            }
                        }
                        catch (FunctionProfile.MessageTriggerProcessingException me)
                        {
                            // The specific trigger-processing exception is caught before the
                            // general Exception, so its own error details reach the requester
                            // rather than a generic communication error.
                            ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, me));
                        }
                        catch (Exception e)
                        {
                            // Any other failure is reported as a communication error, with the
                            // slave address formatted by the resource hex format.
                            ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((int)ErrorNumberFunctionLayer.CommunicationError_001).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) }));
                        }
                    }
                    else if (StatusProcessingSource.CommandChangeTypeMonitoringData == informationSequence.StatusProcessingSource)
                    {
                        // The channel loop ends when the target number equals the channel count.
                        // For example, with CountChannel 3, each notice adds one to the number and
                        // sends the next type change until the number reaches 3; the notice after
                        // that reports success.
                        if (informationSequence.SettingTargetChannelNumber == informationSequence.DataSettingChannel.CountChannel)
                        {
                            // 全てのチャンネルの[モニタリングデータタイプ設定]が完了した場合
                            // [アクチュエータ監視起動]で使用した情報を削除する
                            RemoveInformationSequence(idSequence);

                            // データ設定チャンネルを保持しておく
                            dataSettingChannel = informationSequence.DataSettingChannel;

                            // [アクチュエータ監視起動]に成功したことを通知する
                            MessageExchangeEventArgs sendMessage = new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Resource_fll.MessageResponseSeted, Resource_fll.MessageResponseBuffering, Resource_fll.MessageResponseBase });   // 送信メッセージ
                            // The sequence is removed before the success reply is sent, so a later
                            // notice for this ID is ignored by the null check at the top.
                            ExchangeMessage(this, sendMessage);
                        }
                        else
                        {
                            // 次の[モニタリングデータタイプ設定]を行う
                            informationSequence.SettingTargetChannelNumber++;
                            // The status is set again so that the result of the next command comes
                            // back to this branch and continues the channel loop.
                            informationSequence.StatusProcessingSource = StatusProcessingSource.CommandChangeTypeMonitoringData;    // 処理元ステータスに「モニタリングデータタイプ変更コマンド」を設定する
                            SendCommandChangeTypeMonitoringData(idSequence, routeInformation); // [モニタリングデータタイプ変更コマンド]の送信
                        }
                    }
                    else if (StatusProcessingSource.CommandChangeIdMonitoringTriggerData == informationSequence.StatusProcessingSource || StatusProcessingSource.CommandChangeMaskDataMonitoringTrigger == informationSequence.StatusProcessingSource || StatusProcessingSource.CommandChangeDataMonitoringTrigger == informationSequence.StatusProcessingSource)
                    {
                        // [モニタートリガデータ取得監視IDs変更コマンド][トリガマスクデータ設定コマンド][トリガ条件データ設定コマンド]実行後に呼ばれた時の処理
                        if (informationSequence.StatusProcessingSource == StatusProcessingSource.CommandChangeIdMonitoringTriggerData)
                        {
                            // [モニタートリガデータ取得監視IDs変更コマンド]の時

                            if (informationSequence.MaskDataCommandSet != null)
                            {
                                // 情報にトリガマスクデータ設定が存在した場合
                                informationSequence.StatusProcessingSource = StatusProcessingSource.CommandChangeMaskDataMonitoringTrigger;    // 処理元ステータスに「トリガマスクデータ設定コマンド」を設定する
                                // [トリガマスクデータ設定コマンド]の送信
                                try
                                {
                                    // The mask, compare and type steps run as a chain across
                                    // notices, with one command per notice. Each optional step
                                    // that is present sends its command and returns, and the next
                                    // notice resumes from the status set just before it.
                                    VirtualSlaveMachine.CommandChangeMaskDataMonitoringTrigger(routeInformation, 0, (uint)informationSequence.MaskDataCommandSet, false);
                                }
                                catch (Exception e)
                                {
                                    ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((int)ErrorNumberFunctionLayer.SettingError_001).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { informationSequence.InformationSetting }));
                                }
                                // Without this return, the same notice would go on to send the
                                // compare or type command too, and two commands would be in flight
                                // under one status.
                                return;
                            }
                        }

                        // This is reached either directly after the ID change when no mask is set,
                        // or on the notice after the mask command.
                        if (informationSequence.StatusProcessingSource == StatusProcessingSource.CommandChangeIdMonitoringTriggerData || informationSequence.StatusProcessingSource == StatusProcessingSource.CommandChangeMaskDataMonitoringTrigger)
                        {
                            // [モニタートリガデータ取得監視IDs変更コマンド]か[トリガマスクデータ設定コマンド]の時

                            if (informationSequence.CompareDataCommandSet != null)
                            {
                                // 情報にトリガ条件データ設定が存在したの場合
                                informationSequence.StatusProcessingSource = StatusProcessingSource.CommandChangeDataMonitoringTrigger;        // 処理元ステータスに「トリガ条件データ設定コマンド」を設定する
                                // [トリガ条件データ設定コマンド]の送信
                                try
                                {
                                    // The compare value is cast to uint from the stored setting; a
                                    // null setting never gets here because of the check above.
                                    VirtualSlaveMachine.CommandChangeDataMonitoringTrigger(routeInformation, 0, (uint)informationSequence.CompareDataCommandSet, false);
                                }
                                catch (Exception e)
                                {
                                    ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((int)ErrorNumberFunctionLayer.SettingError_001).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { informationSequence.InformationSetting }));
                                }
                                // This stops this notice here, so the type command is sent only
                                // after the compare command's result arrives.
                                return;
                            }
                        }

                        // All three trigger statuses end in the type command, so the type setting
                        // is sent in every case, even when both mask and compare were absent.
                        if (informationSequence.StatusProcessingSource == StatusProcessingSource.CommandChangeIdMonitoringTriggerData || informationSequence.StatusProcessingSource == StatusProcessingSource.CommandChangeMaskDataMonitoringTrigger || informationSequence.StatusProcessingSource == StatusProcessingSource.CommandChangeDataMonitoringTrigger)
                        {
                            // [モニタートリガデータ取得監視IDs変更コマンド]か[トリガマスクデータ設定コマンド]か[トリガ条件データ設定コマンド]の時
                            informationSequence.StatusProcessingSource = StatusProcessingSource.CommandChangeTypeMonitoringTrigger;  // 処理元ステータスに「トリガ条件タイプ設定コマンド」を設定する
                            // [トリガ条件タイプ設定コマンド]の送信
                            try
                            {
                                // Reading .Value throws InvalidOperationException when the trigger
                                // type is null; the catch below turns that into a setting error
                                // reply.
                                VirtualSlaveMachine.CommandChangeTypeMonitoringTrigger(routeInformation, 0, informationSequence.TypeMonitoringTriggerDataCommandSet, informationSequence.TypeMonitoringTriggerCommandSet.Value, false);
                            }
                            catch (Exception e)
                            {
                                ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((int)ErrorNumberFunctionLayer.SettingError_001).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { informationSequence.InformationSetting }));
                            }
                        }
                    }
                    else if (StatusProcessingSource.CommandChangeTypeMonitoringTrigger == informationSequence.StatusProcessingSource)
                    {
                        // [トリガ条件タイプ設定コマンド]実行後に呼ばれた時の処理

                        if (informationSequence.BeforeMonitoringTriggerRecordsSettingCommandSet != null)
                        {
                            // 情報にトリガ前モニタリング記録数設定が存在したの場合
                            informationSequence.StatusProcessingSource = StatusProcessingSource.CommandSetNumberRecordMonitoringTriggerBefore;       // 処理元ステータスに「トリガ前モニタリング記録数設定コマンド」を設定する
                            // [トリガ前モニタリング記録数設定コマンド]の送信
                            try
                            {
                                // The pre-trigger record count is optional. When it is set,
                                // success is reported only after its own result notice arrives.
                                VirtualSlaveMachine.CommandSetCountRecordMonitoringTriggerBefore(routeInformation, 0, (uint)informationSequence.BeforeMonitoringTriggerRecordsSettingCommandSet, false);
                            }
                            catch (Exception e)
                            {
                                ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((int)ErrorNumberFunctionLayer.SettingError_001).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { informationSequence.InformationSetting }));
                            }
                        }
                        else
                        {
                            // [アクチュエータ監視起動]で使用した情報を削除する
                            RemoveInformationSequence(idSequence);

                            // 機能(ローカル)のトリガ機能情報を設定する
                            SetInformationTriggerFunctionLocal(informationSequence);

                            // [アクチュエータ監視起動]に成功したことを通知する
                            MessageExchangeEventArgs sendMessage = new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Resource_fll.MessageResponseSeted, Resource_fll.MessageResponseBuffering, Resource_fll.MessageResponseTrigger });  // 送信メッセージ
                            // This success reply names the trigger mode, while the channel-loop
                            // reply names the base mode.
                            ExchangeMessage(this, sendMessage);
                        }
                    }
                    else if (StatusProcessingSource.CommandSetNumberRecordMonitoringTriggerBefore == informationSequence.StatusProcessingSource)
                    {
                        // [トリガ前モニタリング記録数設定コマンド]実行後に呼ばれた時の処理

                        // [アクチュエータ監視起動]で使用した情報を削除する
                        RemoveInformationSequence(idSequence);

                        // 機能(ローカル)のトリガ機能情報を設定する
                        SetInformationTriggerFunctionLocal(informationSequence);

                        // [アクチュエータ監視起動]に成功したことを通知する
                        MessageExchangeEventArgs sendMessage = new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Resource_fll.MessageResponseSeted, Resource_fll.MessageResponseBuffering, Resource_fll.MessageResponseTrigger });  // 送信メッセージ
                        // The local trigger information is set after removal and before the reply,
                        // in the same order as the branch without a pre-trigger count.
                        ExchangeMessage(this, sendMessage);
                    }
                    else if (StatusProcessingSource.CommandChangePageBufferMonitoringArea == informationSequence.StatusProcessingSource)
                    {
                        // [バッファリング領域のページ選択コマンド]実行後に呼ばれた時の処理

                        // 監視済みのレコード数を取得する
                        informationSequence.StatusProcessingSource = StatusProcessingSource.GetNumberMonitoredRecords;      // 処理元ステータスに「監視済みレコード数取得」を設定する
                        // アドレス範囲(偶数限定)からレジスタ値を取得      
                        try
                        {
                            // After the page is selected, the monitor register category is read to
                            // get the number of monitored records.
                            VirtualSlaveMachine.ReadRegisters(routeInformation, (uint)IdCategoryModbus.Monitor, false);
                        }
                        catch (Exception e)
                        {
                            // The error reply uses the communication error number, because this
                            // step is a register read and not a setting.
                            ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((int)ErrorNumberFunctionLayer.CommunicationError_001).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) }));
                        }
                    }
                    else if (StatusProcessingSource.CommandChangeServoMonitorMode == informationSequence.StatusProcessingSource || StatusProcessingSource.ChangeModeBuffering == informationSequence.StatusProcessingSource)
                    {
                        // [サーボモニタモード変更コマンド][バッファリングモードに変更]実行後に呼ばれた時の処理

                        // サーボモニタモードを取得する
                        informationSequence.StatusTargetInquiring = StatusTargetInquiring.CategoryMonitorControl; // 照会対象ステータスに「監視制御カテゴリ」を設定する
                        // Only the inquiry target is changed here; the processing source keeps its
                        // value. The read result is therefore handled under the same source
                        // status.
                        try
                        {
                            // アドレス範囲(偶数限定)からレジスタ値を取得
                            VirtualSlaveMachine.ReadRegisters(routeInformation, (uint)IdCategoryModbus.Monitor, false);
                        }
                        catch (Exception e)
                        {
                            ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((int)ErrorNumberFunctionLayer.CommunicationError_001).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) }));
                        }
                    }
                    else if (StatusProcessingSource.CommandSelectHistoryDriveRecorderAlarm == informationSequence.StatusProcessingSource)
                    {
                        // 履歴[ドライブレコーダ]選択コマンド実行後に呼ばれた時の処理

                        // 履歴[ドライブレコーダ]、履歴[アラーム]データ取得実行後に呼ばれた時の処理
                        ProcessExecutedCommandActMonitoring(sender, idSequence, informationSequence, routeInformation);
                    }
                }
                catch
                {
                    // 処理を中断する
                }
            }
        }

        /// <summary>
        /// [フルモード:通常モニタデータ取得][フルモード:モニタトリガデータ取得]、履歴[ドライブレコーダ]、履歴[アラーム]データ取得実行後
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationSequence">機能シーケンスオブジェクト</param>
        /// <param name="routeInformation">通信経路情報</param>
        private void ProcessExecutedCommandActMonitoring(object sender, string idSequence, InformationSequenceActuatorMonitor informationSequence, List<object> routeInformation)
        {
            // The flag stays false when the dedicated buffering read is sent or an error is
            // reported, and in those cases no page select follows.
            bool isContinueProcess = false; // 処理継続するかどうかのフラグ

            // Low-speed monitoring always takes the page-select path and never uses the dedicated
            // read command.
            if (SpeedMonitoringDataGet.Low == informationSequence.SpeedMonitoringDataGet)
            {
                // [スピード設定][低]モニタリングの場合
                isContinueProcess = true;   // 処理を継続する
            }
            else
            {
                // Only MessageTriggerProcessingException is caught here. Other exceptions, such as
                // a parse failure, go up to the caller's outer catch and end processing without a
                // reply.
                try
                {
                    // The dedicated read is used only when the high-efficiency command is
                    // supported and the slave is an electric actuator; every other case falls back
                    // to page select.
                    if (GetSupportFunctionStatus(informationSequence, idSequence, ObjectSupport.MonitoringHighEfficiencyCommand) && TypeSlaveMachine.ElectricActuator == VirtualSlaveMachine.TypeSlaveMachine)
                    {
                        // [高効率対応]対応かつ[電動アクチュエータ]の場合

                        bool isSerialBufferingModule = false;   // シリアルバッファモジュールチェック
                        // 接続しているシリアル子局のアドレス毎に処理する
                        foreach (string address in GetListAddressSlaveConnected(idSequence))
                        {
                            // Addresses are hex strings. byte.Parse throws for text that is not
                            // hex or for a value above FF, and that exception is not caught in
                            // this method.
                            byte addressSlave = byte.Parse(address, System.Globalization.NumberStyles.HexNumber);  // アドレスID
                            // The range check includes both ends. For example, an address equal to
                            // SerialBufferingModuleEnd counts as a buffering module.
                            if ((byte)Address.SerialBufferingModuleStart <= addressSlave && addressSlave <= (byte)Address.SerialBufferingModuleEnd)
                            {
                                // 取得対象のアドレスが[シリアルバッファモジュール]の場合
                                isSerialBufferingModule = true;
                                // One matching address is enough to choose page select, so the
                                // rest are not checked.
                                break;
                            }
                        }
                        // If any serial buffering module is connected, the page-select path is
                        // used instead of the dedicated read.
                        if (isSerialBufferingModule)
                        {
                            // [シリアルバッファモジュール]だった場合
                            isContinueProcess = true;   // 処理を継続する
                        }
                        else
                        {
                            // [シリアルバッファモジュール]以外の場合

                            // [バッファリング監視専用取得命令]を送信する
                            try
                            {
                                // The channel and record counts come from instance fields, not
                                // from the sequence, and are cast to ushort for the command.
                                VirtualSlaveMachine.ReadMonitorSpecial(routeInformation, 0, (ushort)channelBufferingMonitor, (ushort)recordsBufferingMonitor, false);
                            }
                            catch (Exception e)
                            {
                                ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((int)ErrorNumberFunctionLayer.CommunicationError_001).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) }));
                            }
                        }
                    }
                    else
                    {
                        // [高効率対応][電動アクチュエータ]以外の場合
                        isContinueProcess = true;   // 処理を継続する
                    }
                }
                catch (FunctionProfile.MessageTriggerProcessingException me)
                {
                    // This error reply is sent with the given sender, whereas the other replies in
                    // this method are sent with this object.
                    ExchangeMessage(sender, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, me));
                }
            }

            // The page-select branch runs for low speed, for an unsupported device or type, and
            // for a connected buffering module.
            if (isContinueProcess)
            {
                // モニタリングバッファ読み込み用バッファを初期化する
                informationSequence.ValueRegisterBufferingMonitorBuffer.Clear();

                // The status is set before sending, so the result notice is handled by the branch
                // that reads the monitored record count.
                informationSequence.StatusProcessingSource = StatusProcessingSource.CommandChangePageBufferMonitoringArea;        // 処理元ステータスに「バッファリング領域のページ選択コマンド」を設定する
                // [バッファリング領域のページ選択コマンド]の送信
                try
                {
                    // The pages value is cast to byte for the command, so only values from 0 to
                    // 255 keep their meaning.
                    VirtualSlaveMachine.CommandChangePageBufferMonitoringArea(routeInformation, 0, (byte)informationSequence.PagesAquiredBufferingMonitor, false);
                }
                catch (Exception e)
                {
                    // This error reply passes the sequence's TargetProcessing, where the other
                    // communication errors pass an empty string.
                    ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((int)ErrorNumberFunctionLayer.CommunicationError_001).ToString(Resource_fll.HexadecimalFormatString003), informationSequence.TargetProcessing, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) }));
                }
            }
        }
        #endregion
    }
}
