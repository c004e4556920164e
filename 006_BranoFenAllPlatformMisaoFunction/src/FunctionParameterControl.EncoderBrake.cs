using Properties = global::FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfile;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        #region 定数

        /// <summary>
        /// ブレーキ状態を保持するエンコーダA-REGの領域
        /// </summary>
        private const uint AreaEncoderBrakeStatus = 0;

        /// <summary>
        /// ブレーキ状態を保持するエンコーダレジスタのアドレス
        /// </summary>
        private const ushort AddressEncoderBrakeStatus = 0x2D;

        #endregion

        #region メソッド

        /// <summary>
        /// デバイスから受信した結果通知(コントローラパラメータ転送要求)を処理するイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TransmissionRegistersProgressEventHandler(object sender, TransmissionRegistersProgressEventArgs e)
        {
            var idSequence = GetIdSequenceRoute(e.Route.Cast<object>().ToList(), identifierCommunication);
            InformationSequenceParameterControl informationSequence = GetInformationSequence<InformationSequenceParameterControl>(idSequence);

            if (informationSequence != null)
            {
                var isSendingComplete = false;

                // Both states lead to the same status read-back: after the EEPROM write it starts
                // at once, and after the write-enable bit has been cleared it starts through
                // isSendingComplete below.
                if (StatusProcessingSource.WritingEeprom == informationSequence.StatusProcessingSource || StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOff == informationSequence.StatusProcessingSource)
                {
                    if (StatusProcessingSource.WritingEeprom == informationSequence.StatusProcessingSource)
                    {
                        // This flag records that the EEPROM save took place before the status
                        // inquiry replies arrive.
                        informationSequence.IsEepromTransmission = true;

                        var idCategoryModbusToReadRegister = new IdCategoryModbus[] { IdCategoryModbus.ControlIo, IdCategoryModbus.MonitorController, IdCategoryModbus.MonitorIo };

                        informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryParameterWithTransferParameter;
                        // The progress control counts one reply for each of the three categories
                        // read next, so its size has to match the length of the array.
                        informationSequence.ControlSetCommandReadRegisterProgress = new ControlProcessProgress(idCategoryModbusToReadRegister.GetLength(0));

                        foreach (var idCategoryModbus in idCategoryModbusToReadRegister)
                        {
                            try
                            {
                                VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)idCategoryModbus, false);
                            }
                            catch (Exception ex)
                            {
                                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, (0xC900).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                                // The first failed read ends the handler; any reads already sent
                                // keep running, but no further reads are sent.
                                return;
                            }
                        }
                    }
                    else
                    {
                        isSendingComplete = true;
                    }
                }
                else if (StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOn == informationSequence.StatusProcessingSource)
                {
                    // The status is set before the transfers so that their progress notices are
                    // handled by the TransferingParameter branch.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.TransferingParameter;

                    foreach (var idCategoryModbus in informationSequence.DataTransferSystemParameter.Keys)
                    {
                        try
                        {
                            var routeCommunication = GenerateInformationRouteCommunication(informationSequence);
                            routeCommunication.Add(((IdCategoryModbus)idCategoryModbus).ToString());
                            VirtualSlaveMachine.TransferRegisters(routeCommunication, idCategoryModbus, informationSequence.DataTransferSystemParameter[idCategoryModbus], false);
                        }
                        catch (Exception ex)
                        {
                            ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, (0xC901).ToString(Properties.Resource_fll.HexadecimalFormatString003),  string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                            // After a failed transfer the remaining categories are skipped, but
                            // the getting message below is still sent.
                            break;
                        }
                        
                    }
                    // A fixed 5% is reported once the transfer has started; later progress for
                    // non-label-printer devices is offset by this 5.
                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, RoundMaximumRateProgress(5)));
                }
                else if (StatusProcessingSource.TransferingParameter == informationSequence.StatusProcessingSource)
                {
                    var maximumRateProgress = 0;
                    // Label printers use the whole 0–100 range because they end after the
                    // transfer. Other devices keep headroom for the gateway bit-off step and the
                    // read-back, and keep still more when the brake option follows.
                    if (TypeSlaveMachine.LabelPrinter == VirtualSlaveMachine.TypeSlaveMachine)
                    {
                        maximumRateProgress = 100;
                    }
                    else
                    {
                        if (informationSequence.DataTransferSystemParameter.ContainsKey((uint)IdCategoryModbus.RegisterControlGateway))
                        {
                            // The brake setting wins over the gateway case: the limit becomes 40
                            // whenever IsChangeBrake is true.
                            maximumRateProgress = 70;
                        }
                        else
                        {
                            maximumRateProgress = 80;
                        }

                        if (informationSequence.IsChangeBrake)
                        {
                            maximumRateProgress = 40;
                        }
                    }

                    var rateProgress = GetRateProgressTotalCurrent(informationSequence.DictionaryRateProgressIdCategory, e.Route.Cast<object>().ToList(), e.CountRegisterTransferred, e.CountRegisterPlanned, maximumRateProgress);

                    // Completion is detected by exact equality, so GetRateProgressTotalCurrent has
                    // to reach exactly maximumRateProgress for the sequence to move on.
                    if (rateProgress == maximumRateProgress)
                    {
                        if (TypeSlaveMachine.LabelPrinter == VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            // 送信完了なら情報管理テーブルから当該情報を削除して処理終了とする
                            RemoveInformationSequence(idSequence);

                            // The final response is raised on a separate task so that it does not
                            // run inside the device event callback.
                            var taskWait = new Task(() =>
                            {
                                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Properties.Resource_fll.MessageResponseSeted, Properties.Resource_fll.MessageResponseParameter, Properties.Resource_fll.MessageResponseData, false.ToString().ToLower()));
                            });
                            taskWait.Start();
                        }
                        else
                        {
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Properties.Resource_fll.MessageRequestSetting, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, RoundMaximumRateProgress(5 + (int)rateProgress)));

                            if (informationSequence.DataTransferSystemParameter.ContainsKey((uint)IdCategoryModbus.RegisterControlGateway))
                            {
                                // The write-enable bit is cleared before the read-back. Its
                                // completion notice returns through the bit-off branch above,
                                // which sets isSendingComplete.
                                informationSequence.StatusProcessingSource = StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOff;

                                IdCategoryModbus idCategoryTarget = IdCategoryModbus.Undefine;
                                // This check is always false here: this block runs only when the
                                // device is not a label printer, so ControlIo is always the
                                // target.
                                if (TypeSlaveMachine.LabelPrinter == VirtualSlaveMachine.TypeSlaveMachine)
                                {
                                    if (CheckExistenceIdCategory(IdCategoryModbus.RegisterControlGateway))
                                    {
                                        idCategoryTarget = IdCategoryModbus.RegisterControlGateway;
                                    }
                                    else
                                    {
                                        idCategoryTarget = IdCategoryModbus.RegisterControlGatewayOld;
                                    }
                                }
                                else
                                {
                                    idCategoryTarget = IdCategoryModbus.ControlIo;
                                }

                                try
                                {
                                    VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(informationSequence), Properties.Resource_fll.BitSymbolMiwe, (uint)idCategoryTarget, 0, false, false, PatternPause.None);
                                }
                                catch (Exception ex)
                                {
                                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, (0xC901).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                                }
                            }
                            else
                            {
                                isSendingComplete = true;
                            }
                        }
                    }
                    else
                    {
                        if (TypeSlaveMachine.LabelPrinter != VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            // The 5% start offset is added only for devices whose maximum leaves
                            // room for it; label printers report the raw rate.
                            rateProgress += 5;
                        }

                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Properties.Resource_fll.MessageRequestSetting, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, RoundMaximumRateProgress((int)rateProgress)));
                    }
                }

                // Both the completed bit-off step and a transfer without the gateway category
                // reach the same three-category status read.
                if (isSendingComplete)
                {
                    var idCategoryModbusToReadRegister = new IdCategoryModbus[] { IdCategoryModbus.ControlIo, IdCategoryModbus.MonitorController, IdCategoryModbus.MonitorIo };

                    informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryParameterWithTransferParameter;
                    informationSequence.ControlSetCommandReadRegisterProgress = new ControlProcessProgress(idCategoryModbusToReadRegister.GetLength(0));

                    foreach (var idCategoryModbus in idCategoryModbusToReadRegister)
                    {
                        try
                        {
                            VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)idCategoryModbus, false);
                        }
                        catch (Exception ex)
                        {
                            ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, (0xC900).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty,  VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                            // Unlike the EEPROM path, a failed read here stops only the loop, and
                            // the handler then returns normally.
                            break;
                        }
                    }
                }
            }
        }


        private void EncoderAregParameterControlResultNoticeEventHandler(object sender, EncoderAregParameterControlReceivedEventArgs e)
        {
            var idSequence = GetIdSequenceRoute(e.Route.Cast<object>().ToList(), identifierCommunication, e);
            var informationSequence = GetInformationSequence<InformationSequenceParameterControl>(idSequence);

            if (null != informationSequence)
            {
                if (StatusProcessingSource.ReadingEncoderAreg == informationSequence.StatusProcessingSource)
                {
                    // 処理完了した範囲情報を転送先情報リストから取り出す
                    if (0 < listReadAreaInformationActuatorAreg.Count)
                    {
                        // Each read notice moves the area just read from the pending list to the
                        // response list. The head of the pending list is always the area whose
                        // read was last sent.
                        listCreateResponseAreaInformationActuatorAreg.Add(listReadAreaInformationActuatorAreg.First());
                        listReadAreaInformationActuatorAreg.RemoveAt(0);
                    }

                    // エンコーダA-REGパラメータの情報を読み込む
                    if (0 < listReadAreaInformationActuatorAreg.Count)
                    {
                        try
                        {
                            VirtualSlaveMachine.ReadEncoderAreg(GenerateInformationRouteCommunication(informationSequence), listReadAreaInformationActuatorAreg.First(), false);
                        }
                        catch (Exception ex)
                        {
                            ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, (0xC900).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                        }

                        // Integer division when countTargetAreaEncoder is an integer type: the
                        // rate stays 0 until every area is done, because Count / count is 0 for
                        // any partial count; with 3 of 4 areas done, 3 / 4 * 100 is 0, not 75.
                        var rate = listCreateResponseAreaInformationActuatorAreg.Count / countTargetAreaEncoder * 100;
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, RoundMaximumRateProgress((int)rate)));
                    }
                    else
                    {
                        // Once no areas remain, the sequence ends and the response is built from
                        // every area collected.
                        RemoveInformationSequence(idSequence);
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, CreateMessageResponseGotParameterDataByEncoderPatameter()));
                    }
                }
                else if (StatusProcessingSource.WritingEncoderAreg == informationSequence.StatusProcessingSource)
                {
                    SendWriteEncoderAreg(informationSequence);
                }
                else if (StatusProcessingSource.WritingEncoderFramAreg == informationSequence.StatusProcessingSource)
                {
                    // エンコーダの立上げ完了状態を示す無応答直接関数ブロックを生成する
                    informationSequence.StatusProcessingSource = StatusProcessingSource.WaitingEncoderStatus;
                    // The encoder wait is handed to the ActuatorRecognition function with a
                    // trigger, so that ExecuteWaitedEncoderStatus runs when the wait response
                    // comes back.
                    var informationMessageCommunication = new InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.ActuatorRecognition.ToString(), new List<InformationMessageTriggerProcessing>());
                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageResponseWaited, Properties.Resource_fll.MessageResponseEncoder, Properties.Resource_fll.MessageResponseStatus, null, ExecuteWaitedEncoderStatus);
                    informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

                    // 無応答直接関数ブロックを実行関数に送信する
                    var messageExchange = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorRecognition.ToString(), idSequence, Properties.Resource_fll.MessageRequestWait, Properties.Resource_fll.MessageRequestEncoder, Properties.Resource_fll.MessageRequestStatus, Properties.Resource_fll.MessageRequestIdle);
                    // Progress starts at 80 and rises by one for each FRAM area already handed on;
                    // with 5 target areas and 2 still queued, the rate is 80 + (5 - 2) = 83.
                    var rateProgress = 80 + ((int)countTargetAreaEncoder - listTransferAreaInformationActuatorAreg.Count);
                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Properties.Resource_fll.MessageRequestSetting, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, RoundMaximumRateProgress(rateProgress)));
                    // The wait request is sent after the progress report, and it expects a
                    // processing response.
                    ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseProcessing);
                }
            }
        }


        /// <summary>
        /// ブレーキデータ書き込み許可状態を検証する
        /// </summary>
        /// <param name="idSequence"></param>
        /// <returns>検証結果：true=書き込み許可、false=書き込み禁止</returns>
        private bool CheckWriteBrakeDataEncoder(string idSequence)
        {
            var isWriteEnable = false;

            // サポート機能の情報取得してブレーキ制御一括書込オプションの有効性かつブレーキパラメータリストが存在するか確認する
            if (GetSupportFunctionStatusParameter(idSequence, ObjectSupport.ActuatorRecognitionFunction) && VirtualSlaveMachine.GetRegistersEncoder(AreaEncoderBrakeStatus).ContainsKey(AddressEncoderBrakeStatus))
            {
                // ブレーキ電源状態を読出す
                var messageRequestParameter = Properties.Resource_fll.MessageRequestParameter;
                var nameSymbol = Properties.Resource_fll.SymbolSsta;
                var dictionarySymbolValue = GetInformationsRegister(VirtualSlaveMachine, IdCategoryModbus.MonitorController, new string[] { nameSymbol }, messageRequestParameter);
                if (dictionarySymbolValue.ContainsKey(nameSymbol))
                {
                    if (dictionarySymbolValue[nameSymbol][0].Value.HasValue)
                    {
                        // A 2-bit field read from the Msc0 bit: the values 1 and 2 count as brake
                        // power on, and 0 and 3 leave writing disabled.
                        var attachmentBrakeStatus = ExtractBitValue(VirtualSlaveMachine, IdCategoryModbus.MonitorController, nameSymbol, Properties.Resource_fll.BitSymbolMsc0, 2, dictionarySymbolValue[nameSymbol][0].Value.Value, messageRequestParameter);
                        if (1 == attachmentBrakeStatus || 2 == attachmentBrakeStatus)
                        {
                            // ブレーキ電源がONならブレーキ制御一括書込オプションを処理する
                            isWriteEnable = true;
                        }
                    }
                }
            }

            return isWriteEnable;
        }


        /// <summary>
        /// コントローラパラメータから付属ブレーキ情報を取得する
        /// </summary>
        /// <returns>付属ブレーキ情報：true=付属、false=未付属</returns>
        private bool? GetAttachmentBrakeStatusModbus()
        {
            // コントローラパラメータの付属ブレーキ情報を読み込む
            bool? isAttachmentBrake = null;
            var registerValues = VirtualSlaveMachine.GetRegisters((uint)IdCategoryModbus.ControlDriver, new[] { Properties.Resource_fll.SymbolFstp });

            // The method returns null when the symbol value cannot be read, so callers can tell
            // "unknown" apart from "no brake".
            if (null != registerValues[Properties.Resource_fll.SymbolFstp][0])
            {
                isAttachmentBrake = ExtractBitValue(IdCategoryModbus.ControlDriver, registerValues[Properties.Resource_fll.SymbolFstp][0], Properties.Resource_fll.BitSymbolBkpw, Properties.Resource_fll.MessageRequestParameter);
            }

            return isAttachmentBrake;
        }


        /// <summary>
        /// エンコーダA-REGパラメータから付属ブレーキ情報を取得する
        /// </summary>
        /// <returns>付属ブレーキ情報：true=付属、false=未付属</returns>
        private bool? GetAttachmentBrakeStatusEncoder()
        {
            // エンコーダA-REGパラメータの付属ブレーキ情報が存在していれば読み込む
            bool? isAttachmentBrake = null;
            var registerValues = VirtualSlaveMachine.GetRegistersEncoder(AreaEncoderBrakeStatus);
            if (registerValues.ContainsKey(AddressEncoderBrakeStatus))
            {
                // Bit 3 (mask 0x08) of the brake status register holds the attached-brake flag;
                // any other bits set in the register do not affect the result.
                isAttachmentBrake = Convert.ToBoolean(registerValues[AddressEncoderBrakeStatus] & 0x00000008);
            }

            return isAttachmentBrake;
        }


        /// <summary>
        /// 書き込み用途のモジュール固有信号監視・制御コントローラパラメータの情報を取得する
        /// </summary>
        /// <param name="isAttachmentBrake">付属ブレーキ情報：true=付属、false=未付属</param>
        /// <returns>書き込み用途のモジュール固有信号監視・制御コントローラパラメータ</returns>
        private string[] CreateMessageRequestSetParameterDataMachineSystemOwnByBrake(bool isAttachmentBrake)
        {
            var listResult = new List<string>();

            // モジュール固有信号監視・制御応答FI転送基本コントローラパラメータ_012の情報を読み込む
            listResult.Clear();
            uint idCategoryModbus = (uint)IdCategoryModbus.ControlDriver;
            var nameSymbol = Properties.Resource_fll.SymbolFstp;

            var registerValues = VirtualSlaveMachine.GetRegisters(idCategoryModbus, new[] { nameSymbol });
            // A missing symbol value is an error here, unlike in GetAttachmentBrakeStatusModbus,
            // because a write message cannot be built without the current value.
            if (null == registerValues[nameSymbol][0])
            {
                // パラメータシンボル情報取得不可
                throw new MessageTriggerProcessingException((ushort)TriggerProcessingErrorCode.FailureAcquisitionParameterSymbol, Properties.Resource_fll.MessageRequestParameter, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), idCategoryModbus.ToString(Properties.Resource_fll.HexadecimalFormatString004), nameSymbol });
            }

            listResult.Add(Properties.Resource_fll.MessageRequestSet);
            listResult.Add(Properties.Resource_fll.MessageRequestParameter);
            listResult.Add(Properties.Resource_fll.MessageRequestData);
            listResult.Add(Properties.Resource_fll.MessageRequestMachine);
            listResult.Add(Properties.Resource_fll.MessageRequestSystem);
            listResult.Add(Properties.Resource_fll.MessageRequestOwn);

            // The existing register value is the base, so only the brake bit is changed and the
            // other bits are written back unchanged.
            var valueData = registerValues[nameSymbol][0].Value.GetValueOrDefault();
            if (isAttachmentBrake)
            {
                valueData |= MaximumThresholdTimes4Channel2DataSizeCcLink;
            }
            else
            {
                // 0xFFBF clears bit 6 and drops everything above bit 15; this is the removal path
                // for the brake bit, and the attach path above ORs in a named constant.
                valueData &= 0xFFBF;
            }
            // The data line is category, 0, symbol and new value, joined with commas, with the
            // category and value in hex.
            listResult.Add(string.Join(Properties.Resource_fll.StringComma, new string[] { idCategoryModbus.ToString(Properties.Resource_fll.HexadecimalFormatString004), ((uint)0).ToString(), nameSymbol, valueData.ToString(Properties.Resource_fll.HexadecimalFormatString004) }));

            return listResult.ToArray();
        }


        /// <summary>
        /// 書き込み用途のエンコーダA-REGパラメータの情報を取得する
        /// </summary>
        /// <param name="isAttachmentBrake">付属ブレーキ情報：true=付属、false=未付属</param>
        /// <returns>書き込み用途のエンコーダA-REGパラメータ</returns>
        private string[] CreateMessageRequestSetParameterDataEncoderRegisterByBrake(bool isAttachmentBrake)
        {
            var listResult = new List<string>();

            // ブレーキ状態の情報を読み込む
            listResult.Clear();
            var registerValues = VirtualSlaveMachine.GetRegistersEncoder(AreaEncoderBrakeStatus);
            // A write needs the current register value, so a missing brake register throws instead
            // of returning an empty message.
            if (false == registerValues.ContainsKey(AddressEncoderBrakeStatus))
            {
                // エンコーダレジスタ取得不可
                throw new MessageTriggerProcessingException((ushort)TriggerProcessingErrorCode.FailureAcquisitionEncoderRegister, Properties.Resource_fll.MessageRequestParameter, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
            }
            listResult.Add(Properties.Resource_fll.MessageRequestSet);
            listResult.Add(Properties.Resource_fll.MessageRequestParameter);
            listResult.Add(Properties.Resource_fll.MessageRequestData);
            listResult.Add(Properties.Resource_fll.MessageRequestEncoder);
            listResult.Add(Properties.Resource_fll.MessageRequestRegister);
            // This header line names the target device by system code, unit code, version and
            // slave address.
            listResult.Add(string.Join(Properties.Resource_fll.StringComma, new string[] { VirtualSlaveMachine.CodeSystem.ToString(Properties.Resource_fll.HexadecimalFormatString001), VirtualSlaveMachine.CodeUnit.ToString(Properties.Resource_fll.HexadecimalFormatString001), VirtualSlaveMachine.Version.ToString(Properties.Resource_fll.HexadecimalFormatString003), VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));

            var valueData = (uint)registerValues[AddressEncoderBrakeStatus];
            if (isAttachmentBrake)
            {
                // Setting bit 3 marks the brake as attached and leaves the other bits of the
                // register as read.
                valueData |= 0x00000008;
            }
            else
            {
                // 0xFFF7 clears bit 3 and also clears every bit above bit 15, so only the low 16
                // bits of the register survive a write with no brake.
                valueData &= 0xFFF7;
            }
            // The data line is address and value, each in three-digit hex form.
            listResult.Add(string.Join(Properties.Resource_fll.StringComma, new string[] { AddressEncoderBrakeStatus.ToString(Properties.Resource_fll.HexadecimalFormatString003), ((uint)valueData).ToString(Properties.Resource_fll.HexadecimalFormatString003) }));

            return listResult.ToArray();
        }


        /// <summary>
        /// エンコーダAREGパラメータ制御方式を示すメッセージを生成する
        /// </summary>
        /// <returns>エンコーダAREGパラメータ制御方式を示すメッセージ</returns>
        private string[] CreateMessageResponseGotParameterDataByEncoderPatameter()
        {
            // 読み込んだエンコーダA-REGパラメータを応答メッセージへ積む
            var listResult = new List<string>();
            listResult.Clear();
            listResult.Add(Properties.Resource_fll.MessageResponseGot);
            listResult.Add(Properties.Resource_fll.MessageResponseParameter);
            listResult.Add(Properties.Resource_fll.MessageResponseData);
            foreach (var areaInformationActuatorAreg in listCreateResponseAreaInformationActuatorAreg)
            {
                var registerValuesEncoder = VirtualSlaveMachine.GetRegistersEncoder((uint)areaInformationActuatorAreg);
                foreach (var addressRegister in registerValuesEncoder)
                {
                    // Each line is area number, register address and value; the address and value
                    // are in hex.
                    var responseGotParameterDataByEncoderPatameter = string.Join(Properties.Resource_fll.StringComma, new string[] { ((ushort)areaInformationActuatorAreg).ToString(), addressRegister.Key.ToString(Properties.Resource_fll.HexadecimalFormatString003), addressRegister.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) });
                    listResult.Add(responseGotParameterDataByEncoderPatameter);
                }
            }
            // The collected areas are cleared once the response is built, so the next read starts
            // empty.
            listCreateResponseAreaInformationActuatorAreg.Clear();
            return listResult.ToArray();
        }


        /// <summary>
        /// エンコーダA-REGパラメータからエンコーダに書込み
        /// </summary>
        /// <param name="informationSequence">処理情報</param>
        private void SendWriteEncoderAreg(InformationSequenceParameterControl informationSequence)
        {
            // Each call sends one step: the A-REG writes for every area go first, one per result
            // notice, then the FRAM saves one per notice. When both lists are empty, nothing is
            // sent and the status does not change.
            if (0 < listWriteAreaInformationActuatorAreg.Count)
            {
                // 書込み対象情報を取得する
                var areaInformationActuatorAreg = listWriteAreaInformationActuatorAreg.First();

                // 対象コントローラパラメータのレジスタを取得する
                var registerValuesEncoder = VirtualSlaveMachine.GetRegistersEncoder((uint)areaInformationActuatorAreg);

                // エンコーダへ書込み
                var ByteRegisterValues = new List<byte>();
                ByteRegisterValues.Clear();
                foreach (var idsRegisterValuePair in registerValuesEncoder)
                {
                    // Each register value is cut to its low byte, so a value above 0xFF loses its
                    // upper bits; the bytes follow the order in which the dictionary enumerates
                    // its entries.
                    ByteRegisterValues.Add((byte)idsRegisterValuePair.Value);
                }
                // The status is set before the send so that the result notice for this write
                // returns to this method through the WritingEncoderAreg branch.
                informationSequence.StatusProcessingSource = StatusProcessingSource.WritingEncoderAreg;
                try
                {
                    VirtualSlaveMachine.WriteEncoderAreg(GenerateInformationRouteCommunication(informationSequence), areaInformationActuatorAreg, ByteRegisterValues.ToArray(), false);
                }
                catch (Exception ex)
                {
                    throw new MessageTriggerProcessingException(ex, (ushort)TriggerProcessingErrorCode.FailureTransferParameter, Properties.Resource_fll.MessageRequestParameter, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                }


                // The area is dequeued only after WriteEncoderAreg returns; when the call throws,
                // the area stays at the head of the list.
                listWriteAreaInformationActuatorAreg.RemoveAt(0);
            }
            else if (0 < listTransferAreaInformationActuatorAreg.Count)
            {
                // The status change sends the next result notice into the branch that waits for
                // encoder start-up, not back here.
                informationSequence.StatusProcessingSource = StatusProcessingSource.WritingEncoderFramAreg;
                try
                {
                    VirtualSlaveMachine.WriteEncoderFramAreg(GenerateInformationRouteCommunication(informationSequence), listTransferAreaInformationActuatorAreg.First(), false);
                }
                catch (Exception ex)
                {
                    throw new MessageTriggerProcessingException(ex, (ushort)TriggerProcessingErrorCode.FailureTransferParameter, Properties.Resource_fll.MessageRequestParameter, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                }
                // As with the write list, the FRAM area is removed only after the call has been
                // accepted.
                listTransferAreaInformationActuatorAreg.RemoveAt(0);
            }
        }


        /// <summary>
        /// エンコーダパラメータ種別管理の確認
        /// </summary>
        /// <returns></returns>
        private bool CheckEncoderParameterListVersion()
        {
            bool result = true;

            foreach (AreaInformationActuatorAreg area in Enum.GetValues(typeof(AreaInformationActuatorAreg)))
            {
                // Only the DeviceCustom2–3 and UserArea1 areas carry a list version. This relies
                // on the enum values in each range being contiguous.
                if ((AreaInformationActuatorAreg.DeviceCustom2_4byte <= area && area <= AreaInformationActuatorAreg.DeviceCustom3_64byte) ||
                    (AreaInformationActuatorAreg.UserArea1_10byte <= area && area <= AreaInformationActuatorAreg.UserArea1_24byte))
                {
                    var registersEncoder = VirtualSlaveMachine.GetRegistersEncoder((uint)area);
                    if (0 < registersEncoder.Count && dictionaryAddressEncoderParameterListVersion.ContainsKey(area))
                    {
                        var versionkey = dictionaryAddressEncoderParameterListVersion[area];

                        // A version word of 0 in any area that has been read marks the list as
                        // invalid. Areas that were not read, or that have no version address,
                        // pass.
                        if (registersEncoder.ContainsKey(versionkey) && 0x0000 == registersEncoder[versionkey])
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }

            return result;
        }



        /// <summary>
        /// 情報シーケンスのIDを取得する
        /// </summary>
        /// <param name="idSequence">情報シーケンスID</param>
        /// <returns>情報シーケンスID</returns>
        private string GetInformationSequence(string idSequence)
        {
            // The return value is discarded; only the call itself is kept.
            GetInformationSequence<InformationSequenceParameterControl>(idSequence);

            // A temporary id maps to a real sequence. The mapping is used once, and then the
            // temporary entry and its sequence information are removed.
            if (dictionaryTempSequence.ContainsKey(idSequence))
            {
                var idSequenceTmp = idSequence;
                idSequence = dictionaryTempSequence[idSequenceTmp];
                dictionaryTempSequence.Remove(idSequenceTmp);

                RemoveInformationSequence(idSequenceTmp);
            }

            return idSequence;
        }


        private bool GetSupportOnllineAndFile(string idSequence, ObjectSupport objectSupport, string nameSymbol, uint valueMask)
        {
            // Online support information takes priority; the file header is checked only when
            // online support reports false.
            var isSupport = GetSupportFunctionStatusParameter(idSequence, objectSupport);
            if (false == isSupport)
            {
                isSupport = IsSupportFromDictionaryFileInformationHeader(nameSymbol, valueMask);
            }

            return isSupport;
        }

        #endregion
    }
}
