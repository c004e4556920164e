namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
    using Properties = global::FunctionsLayerLibrary.Properties;

    /// <summary>
    /// 機能レイヤにおけるメンテナンス情報機能のクラスであります．
    /// </summary>
    public partial class FunctionMaintenanceInformationMonitor
           : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// メンテナンスデータ設定処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">通信相手先識別子</param>
        /// <param name="idFunctionSource">通信相手先機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteSetMaintenanceData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            /* メッセージ応答を保持しておくリストを取得してクリアします。 */
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            /* 応答メッセージの共通処理部分を格納します。 */
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageRequestMaintenance);
            messageResponse.Add(Properties.Resource_fll.MessageRequestData);

            /* シーケンス保持域を取得します。 */
            InformationSequenceMaintenanceInformationMonitor informationSequenceMaintenanceInformationMonitor = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            if (informationSequenceMaintenanceInformationMonitor != null)
            {
                try
                {
                    /* 要求メッセージのフォーマットが正しくない場合 */
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
                    {
                        /* メッセージ要求フォーマット違いをエラー割込み (機能部対象) として発行します。 */
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    /* 処理種別が「機構構成部」の場合 */
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestMachine))
                    {
                        FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckMaintenanceStatusSetMachine(idSequence);

                        this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                        var dataMaintenanceDictionary = this.CreateDictionaryDataMaintenance();
                        // Data items start one past the common fields, so the common fields and
                        // the processing option are never parsed as data.
                        for (int indexData = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1; indexData < messageRequest.GetLength(0); indexData++)
                        {
                            /* メッセージ要求から取得したデータ値を保持する配列 */
                            string[] messageRequestData = messageRequest[indexData].Split(Properties.Resource_fll.StringComma[0], StringSplitOptions.None);
                            
                            // Each data item must split on commas into exactly one field per
                            // IndexMessageRequestDataSetDivided name. Any other count, more or
                            // fewer, is reported as a format error instead of being parsed.
                            if (Enum.GetNames(typeof(IndexMessageRequestDataSetDivided)).GetLength(0) == messageRequestData.GetLength(0))
                            {
                                /* 入力されるメンテナンスデータ種別が入力可能メンテナンスデータの場合 */
                                if (dataMaintenanceDictionary.ContainsKey(messageRequestData[(int)IndexMessageRequestDataSetDivided.Symbol].ToUpper()))
                                {
                                    // The symbol is upper-cased so it matches the dictionary keys.
                                    // Enum.Parse below ignores case, so one upper-cased string
                                    // serves both lookups.
                                    string symbol = messageRequestData[(int)IndexMessageRequestDataSetDivided.Symbol].ToUpper();
                                    // Enum.Parse throws if the symbol is a dictionary key but not
                                    // a SymbolMonitorMaintenance name, so the two sets of names
                                    // must stay aligned.
                                    var symbolMaintenance = (SymbolMonitorMaintenance)Enum.Parse(typeof(SymbolMonitorMaintenance), symbol, true);

                                    /* メンテナンスデータ種別の型が定義されていない場合 */
                                    if (!Enum.GetNames(typeof(TypeMaintenanceInformation)).Contains(this.dataTypeMaintenanceInformation[symbolMaintenance].ToString()))
                                    {
                                        // This runs when the type registered for the symbol is not
                                        // a named TypeMaintenanceInformation value, for example a
                                        // numeric cast with no name. Its type range could not be
                                        // checked below.
                                        throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorProcessing.UnmatchesMainteData, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                                    }

                                    /* メンテナンスデータの取得種別の登録 */
                                    informationSequenceMaintenanceInformationMonitor.InformationDataTransferMaintenance.Add(symbolMaintenance, new List<uint>());
                                    /* メンテナンスデータを初期化します。 */
                                    informationSequenceMaintenanceInformationMonitor.InformationDataTransferMaintenance[symbolMaintenance].Clear();
                                    /* メンテナンスデータ未送信リストに追加します。 */
                                    informationSequenceMaintenanceInformationMonitor.ListTypeMaintenanceNotSend.Add(symbolMaintenance);

                                    /* メッセージ要求から取得したデータ値を保持する配列 */
                                    string[] dataValue = messageRequestData[(int)IndexMessageRequestDataSetDivided.Data].Split(Properties.Resource_fll.StringSemicolon[0], StringSplitOptions.None);
                                    /* 入力値の数がメンテナンスデータの設定部数と一致する場合 */
                                    if (dataMaintenanceDictionary[symbol].Count == dataValue.GetLength(0))
                                    {
                                        /* 現在のメンテナンスデータの値を設定部数分処理します。 */
                                        for (int indexSetData = 0; indexSetData < dataMaintenanceDictionary[symbol].Count; indexSetData++)
                                        {
                                            /* 取得対象のメンテナンスデータが書き込み不可能の場合 */
                                            if (!dataMaintenanceDictionary[symbol][indexSetData].AttributeMaintenance.CanWrite)
                                            {
                                                // Each entry is checked for write permission just
                                                // before it is written. If a later entry is
                                                // read-only, the earlier entries have already
                                                // received their new values.
                                                throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorProcessing.ReadOnlyMemoryWritten, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), ((int)symbolMaintenance).ToString(Properties.Resource_fll.HexadecimalFormatString004), messageRequestData[(int)IndexMessageRequestDataSetDivided.Symbol] });
                                            }

                                            try
                                            {
                                                // Setting ValueFormat both parses and range-checks
                                                // the text. It reports an out-of-range value with
                                                // ArgumentOutOfRangeException and unparsable text
                                                // with FormatException, and the two catch blocks
                                                // below depend on those exception types.
                                                dataMaintenanceDictionary[symbol][indexSetData].ValueFormat = dataValue[indexSetData];

                                                // The register value is queued only after
                                                // ValueFormat accepted the text. A rejected value
                                                // therefore never reaches the transfer list.
                                                informationSequenceMaintenanceInformationMonitor.InformationDataTransferMaintenance[symbolMaintenance].Add(dataMaintenanceDictionary[symbol][indexSetData].ValueRegister);
                                            }
                                            catch (ArgumentOutOfRangeException)
                                            {
                                                // 入力範囲設定値
                                                string inputRangeMaintenanceData = string.Join(Properties.Resource_fll.StringInputRangeJoin, new string[] { dataMaintenanceDictionary[symbol][indexSetData].AttributeMaintenance.MinimumValue, dataMaintenanceDictionary[symbol][indexSetData].AttributeMaintenance.MaximumValue });
                                                // メンテナンスデータの設定の変数の値を現在のメンテナンスデータの型に変換
                                                long valueDataValue = dataMaintenanceDictionary[symbol][indexSetData].AttributeMaintenance.ConvertValueRealType(dataValue[indexSetData]);
                                                // メンテナンスデータの最小値の型を現在のメンテナンスデータの型に変換
                                                long valueMinimum = dataMaintenanceDictionary[symbol][indexSetData].AttributeMaintenance.ConvertValueRealType(dataMaintenanceDictionary[symbol][indexSetData].AttributeMaintenance.MinimumValue);
                                                // メンテナンスデータの最大値の型を現在のメンテナンスデータの型に変換
                                                long valueMaximum = dataMaintenanceDictionary[symbol][indexSetData].AttributeMaintenance.ConvertValueRealType(dataMaintenanceDictionary[symbol][indexSetData].AttributeMaintenance.MaximumValue);

                                                // This stays 0 if the registered type is neither
                                                // Int16T nor Int32T, or if no check below matches.
                                                // The exception is then raised with detail 0.
                                                ushort idErrorDetail = 0;

                                                /* 配列を反復処理します。 */
                                                for (int index = 0; index < Enum.GetNames(typeof(TypeMaintenanceInformation)).GetLength(0); index++)
                                                {
                                                    /* 配列のインデックスと反復処理のインデックスが一致した場合 */
                                                    if (dataTypeMaintenanceInformation[symbolMaintenance] == (TypeMaintenanceInformation)Enum.GetValues(typeof(TypeMaintenanceInformation)).GetValue(index))
                                                    {
                                                        // Only one enum value can equal the registered type,
                                                        // so at most one switch case runs for the whole
                                                        // loop.
                                                        switch ((TypeMaintenanceInformation)Enum.GetValues(typeof(TypeMaintenanceInformation)).GetValue(index))
                                                        {
                                                            // The checks below run in order and each match
                                                            // overwrites the detail. The limit check runs last
                                                            // and wins, so a value of 40000 with a maximum of
                                                            // 1000 reports OverMaintenanceData, not
                                                            // Int16tOverMaintenanceData.
                                                            case TypeMaintenanceInformation.Int16T:
                                                                /* 値が符号付き16ビット整数(int16_t)の範囲外の場合 */
                                                                if (valueDataValue < Int16.MinValue || Int16.MaxValue < valueDataValue)
                                                                {
                                                                    /* 符号付き16ビット整数(int16_t)の最大値を超過する場合 */
                                                                    if (Int16.MaxValue < valueDataValue)
                                                                    {
                                                                        idErrorDetail = (ushort)ErrorProcessing.Int16tOverMaintenanceData;
                                                                    }

                                                                    /* 符号付き16ビット整数(int16_t)の最小値未満の場合 */
                                                                    if (valueDataValue < Int16.MinValue)
                                                                    {
                                                                        idErrorDetail = (ushort)ErrorProcessing.Int16tUnderMaintenanceData;
                                                                    }
                                                                }

                                                                /* 「入力されたメンテナンスデータの値が最小値より小さい場合」 
                                                                「入力されたメンテナンスデータの値が最大値より大きい場合」 */
                                                                if (valueDataValue < valueMinimum || valueMaximum < valueDataValue)
                                                                {
                                                                    /* 入力されたメンテナンスデータの値が最大値を超過する場合 */
                                                                    if (valueMaximum < valueDataValue)
                                                                    {
                                                                        idErrorDetail = (ushort)ErrorProcessing.OverMaintenanceData;
                                                                    }

                                                                    /* 入力されたメンテナンスデータの値が最小値未満の場合 */
                                                                    if (valueDataValue < valueMinimum)
                                                                    {
                                                                        idErrorDetail = (ushort)ErrorProcessing.UnderMaintenanceData;
                                                                    }
                                                                }
                                                                break;

                                                            // This uses the same override order as Int16T. The
                                                            // type-width detail survives only when the value
                                                            // also lies inside the configured minimum and
                                                            // maximum.
                                                            case TypeMaintenanceInformation.Int32T:
                                                                /* 値が符号付き32ビット整数(int32_t)の範囲外の場合 */
                                                                if (valueDataValue < Int32.MinValue || Int32.MaxValue < valueDataValue)
                                                                {
                                                                    /* 符号付き32ビット整数(int32_t)の最大値を超過する場合 */
                                                                    if (Int32.MaxValue < valueDataValue)
                                                                    {
                                                                        idErrorDetail = (ushort)ErrorProcessing.Int32tOverMaintenanceData;
                                                                    }

                                                                    /* 符号付き32ビット整数(int32_t)の最小値未満の場合 */
                                                                    if (valueDataValue < Int32.MinValue)
                                                                    {
                                                                        idErrorDetail = (ushort)ErrorProcessing.Int32tUnderMaintenanceData;
                                                                    }
                                                                }

                                                                /* 「入力されたメンテナンスデータの値が最小値より小さい場合」 
                                                                「入力されたメンテナンスデータの値が最大値より大きい場合」 */
                                                                if (valueDataValue < valueMinimum || valueMaximum < valueDataValue)
                                                                {
                                                                    /* 入力されたメンテナンスデータの値が最大値を超過する場合 */
                                                                    if (valueMaximum < valueDataValue)
                                                                    {
                                                                        idErrorDetail = (ushort)ErrorProcessing.OverMaintenanceData;
                                                                    }

                                                                    /* 入力されたメンテナンスデータの値が最小値未満の場合 */
                                                                    if (valueDataValue < valueMinimum)
                                                                    {
                                                                        idErrorDetail = (ushort)ErrorProcessing.UnderMaintenanceData;
                                                                    }
                                                                }
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                // The exception carries the rejected text and the
                                                // joined minimum and maximum, so the reply can show
                                                // the allowed range next to the input.
                                                throw new FunctionProfile.MessageTriggerProcessingException(idErrorDetail, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { dataValue[indexSetData], inputRangeMaintenanceData });
                                            }
                                            catch (FormatException)
                                            {
                                                // Text that does not parse as a number is reported
                                                // as a format error, separately from range errors.
                                                throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorProcessing.SetMaintenanceDataFormatImpropriety, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { dataValue[indexSetData], TypeFormatImpropriety.MistakingDataMaintenance.ToString() });
                                            }
                                        }
                                        /* メンテナンスデータ設定部数に満たない入力の場合 */
                                    }
                                    else
                                    {
                                        // The expected entry count is formatted in hexadecimal
                                        // with the same format as register numbers.
                                        throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorProcessing.DataMaintenanceAreaImpropriety, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), dataMaintenanceDictionary[symbol].Count.ToString(Properties.Resource_fll.HexadecimalFormatString004), messageRequestData[(int)IndexMessageRequestDataSetDivided.Symbol] });
                                    }
                                }
                                else
                                {
                                    // 512u is the same value passed to GetRegisters for the
                                    // maintenance block in the reset path below.
                                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorProcessing.UnmatchesMaintenanceDataCorrespond, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), 512u.ToString(Properties.Resource_fll.HexadecimalFormatString004), messageRequestData[(int)IndexMessageRequestDataSetDivided.Symbol] });
                                }
                            }
                            else
                            {
                                /* メッセージ要求フォーマット違いをエラー割込み (機能部対象) として発行します。 */
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }
                        }
                        /* メンテナンスデータ未送信リストに要素が存在しない場合 */
                        if (informationSequenceMaintenanceInformationMonitor.ListTypeMaintenanceNotSend.Count == 0)
                        {
                            // With nothing queued as unsent, the reply goes back immediately and
                            // no update is sent.
                            return messageResponse.ToArray();
                        }

                        /* メンテナンスデータ更新情報処理します。 */
                        UpdateMaintenanceInformation(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                    }
                    /* 処理種別がエンコーダの場合 */
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestEncoder))
                    {
                        // The encoder check also takes the interface field of the request, which
                        // the mechanism check does not.
                        FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckMaintenanceStatusSetEncoder(idSequence, messageRequest[(int)IndexMessageCommon.TypeData]);
                        this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                        var dataMaintenanceDictionary = this.CreateDictionaryDataEncoderMaintenance();
                        for (int indexData = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1; indexData < messageRequest.GetLength(0); indexData++)
                        {
                            /* メッセージ要求から取得したデータ値を保持する配列 */
                            string[] messageRequestData = messageRequest[indexData].Split(Properties.Resource_fll.StringComma[0], StringSplitOptions.None);
                            // This is the same field-count rule as the mechanism branch. Each
                            // encoder item carries a single value with no semicolon list.
                            if (Enum.GetNames(typeof(IndexMessageRequestDataSetDivided)).GetLength(0) == messageRequestData.GetLength(0))
                            {
                                /* 入力されるメンテナンスデータ種別が入力可能メンテナンスデータの場合 */
                                if (dataMaintenanceDictionary.ContainsKey(messageRequestData[(int)IndexMessageRequestDataSetDivided.Symbol].ToUpper()))
                                {
                                    string symbol = messageRequestData[(int)IndexMessageRequestDataSetDivided.Symbol].ToUpper();
                                    // The symbol is parsed as SymbolMonitorEncoderMaintenance and
                                    // then cast to TypeMaintenanceInformationAreg by numeric
                                    // value. Both enums must therefore keep matching values for
                                    // each symbol.
                                    var symbolMaintenance = (SymbolMonitorEncoderMaintenance)Enum.Parse(typeof(SymbolMonitorEncoderMaintenance), symbol, true);

                                    /* メンテナンスデータ種別の型が定義されていない場合 */
                                    if (!Enum.GetNames(typeof(TypeMaintenanceInformationAreg)).Contains(((TypeMaintenanceInformationAreg)symbolMaintenance).ToString()))
                                    {
                                        throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorProcessing.UnmatchesMainteData, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                                    }

                                    /* 取得対象のメンテナンスデータが書き込み不可能の場合 */
                                    if (!dataMaintenanceDictionary[symbol].AttributeMaintenance.CanWrite)
                                    {
                                        // The write-permission check comes before the value is
                                        // parsed. A read-only item is refused even if its value is
                                        // valid.
                                        throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorProcessing.ReadOnlyMemoryWritten, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), ((int)symbolMaintenance).ToString(Properties.Resource_fll.HexadecimalFormatString004), messageRequestData[(int)IndexMessageRequestDataSetDivided.Symbol] });
                                    }

                                    try
                                    {
                                        // The value is taken from the Data field directly, so one
                                        // item sets one register.
                                        dataMaintenanceDictionary[symbol].ValueFormat = messageRequestData[(int)IndexMessageRequestDataSetDivided.Data];

                                        // The register is queued and marked unsent only after
                                        // ValueFormat accepted the value. A rejected item leaves
                                        // neither list changed.
                                        informationSequenceMaintenanceInformationMonitor.AddInformationDataTransferEncoderMaintenance((TypeMaintenanceInformationAreg)symbolMaintenance, dataMaintenanceDictionary[symbol].ValueRegister);

                                        informationSequenceMaintenanceInformationMonitor.ListTypeEncoderMaintenanceNotSend.Add((TypeMaintenanceInformationAreg)symbolMaintenance);
                                    }
                                    catch (ArgumentOutOfRangeException)
                                    {
                                        // 入力範囲設定値
                                        string inputRangeMaintenanceData = string.Join(Properties.Resource_fll.StringInputRangeJoin, new string[] { dataMaintenanceDictionary[symbol].AttributeMaintenance.MinimumValue, dataMaintenanceDictionary[symbol].AttributeMaintenance.MaximumValue });
                                        // メンテナンスデータの設定の変数の値を現在のメンテナンスデータの型に変換
                                        long valueDataValue = dataMaintenanceDictionary[symbol].AttributeMaintenance.ConvertValueRealType(messageRequestData[(int)IndexMessageRequestDataSetDivided.Data]);
                                        // メンテナンスデータの最小値の型を現在のメンテナンスデータの型に変換
                                        long valueMinimum = dataMaintenanceDictionary[symbol].AttributeMaintenance.ConvertValueRealType(dataMaintenanceDictionary[symbol].AttributeMaintenance.MinimumValue);
                                        // メンテナンスデータの最大値の型を現在のメンテナンスデータの型に変換
                                        long valueMaximum = dataMaintenanceDictionary[symbol].AttributeMaintenance.ConvertValueRealType(dataMaintenanceDictionary[symbol].AttributeMaintenance.MaximumValue);

                                        // Unlike the mechanism branch, there is no integer-width
                                        // check here. Anything not above the maximum is reported
                                        // as under the minimum.
                                        ushort idErrorDetail = 0;

                                        /* 入力されたメンテナンスデータの値が最大値を超過する場合 */
                                        if (valueMaximum < valueDataValue)
                                        {
                                            idErrorDetail = (ushort)ErrorProcessing.OverMaintenanceData;
                                        }
                                        /* 入力されたメンテナンスデータの値が最小値未満の場合 */
                                        else
                                        {
                                            idErrorDetail = (ushort)ErrorProcessing.UnderMaintenanceData;
                                        }
                                        throw new FunctionProfile.MessageTriggerProcessingException(idErrorDetail, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { messageRequestData[(int)IndexMessageRequestDataSetDivided.Data], inputRangeMaintenanceData });
                                    }
                                    catch (FormatException)
                                    {
                                        throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorProcessing.SetMaintenanceDataFormatImpropriety, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { messageRequestData[(int)IndexMessageRequestDataSetDivided.Data], TypeFormatImpropriety.MistakingDataMaintenance.ToString() });
                                    }
                                }
                                else
                                {
                                    // 32u plays here the role that 512u plays in the mechanism
                                    // branch.
                                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorProcessing.UnmatchesMaintenanceDataCorrespond, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), 32u.ToString(Properties.Resource_fll.HexadecimalFormatString004), messageRequestData[(int)IndexMessageRequestDataSetDivided.Symbol] });
                                }
                            }
                            else
                            {
                                /* メッセージ要求フォーマット違いをエラー割込み (機能部対象) として発行します。 */
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }
                        }
                        /* メッセージ通信情報を生成します。 */
                        FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(
                            IdTarget,
                            IdFunctionFunctionLayer.SoftwareReset.ToString(),
                            new List<FunctionProfile.InformationMessageTriggerProcessing>());


                        // When a prepared reply for the software reset arrives for this sequence,
                        // ExecutePreparedSoftwareresetMachine is run to continue the encoder
                        // update.
                        this.AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageResponsePrepared, Properties.Resource_fll.MessageResponseSoftwareReset, Properties.Resource_fll.MessageResponseMachine, null, this.ExecutePreparedSoftwareresetMachine);

                        // The communication is registered with the sequence before the request
                        // goes out, so the reply can be matched to its trigger.
                        informationSequenceMaintenanceInformationMonitor.AddInformationMessageCommunication(informationMessageCommunication);

                        // The status is set before the exchange so that the finally block sees a
                        // value other than None and keeps the sequence for the pending reply.
                        informationSequenceMaintenanceInformationMonitor.StatusProcessingSource = StatusProcessingSource.PreparingSoftwareResetEncoderMaintenanceUpdate;

                        // The last request field is the lower-case text "true", built from the
                        // boolean.
                        MessageExchangeEventArgs messageExchangeEventArgsPreparedSoftwareresetMachine = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestPrepare, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, true.ToString().ToLower() });
                        this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgsPreparedSoftwareresetMachine, Properties.Resource_fll.MessageResponseProcessing);
                    }
                    else
                    {
                        /* メッセージ要求フォーマット違いをエラー割込み (機能部対象) として発行します。 */
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                finally
                {
                    // The sequence is removed only when no step left it waiting on a reply. A step
                    // that throws before changing the status therefore also removes it.
                    if (informationSequenceMaintenanceInformationMonitor.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        /* シーケンス保持域情報を削除します。 */
                        this.RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // A request with no stored sequence is answered with an error carrying the
                // sequence identifier.
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorProcessing.InformationResponseMessageNone, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { idSequence });
            }

            /* 設定した応答メッセージを返します。 */
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 診断データ設定要求メッセージ処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">通信相手先識別子</param>
        /// <param name="idFunctionSource">通信相手先機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteSetDiagnosisData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            /* メッセージ応答を保持しておくリストを取得してクリアします。 */
            List<string> messageResponse = new List<string>();

            messageResponse.Clear();

            /* 応答メッセージの共通処理部分を格納します。 */
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageRequestDiagnosis);
            messageResponse.Add(Properties.Resource_fll.MessageRequestData);

            try
            {
                /* 要求メッセージのフォーマットが正しくない場合 */
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
                {
                    /* メッセージ要求フォーマット違いをエラー割込み (機能部対象) として発行します。 */
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                /* メッセージ要求から診断データを保持する配列 */
                List<string> messageRequestData = new List<string>();
                messageRequestData.Clear();
                // Unlike the maintenance set, diagnosis data starts right after the common fields,
                // because this request has no second option field.
                for (int indexData = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); indexData < messageRequest.GetLength(0); indexData++)
                {
                    messageRequestData.Add(messageRequest[indexData]);
                }

                /* 診断データ設定処理を行います。 */
                this.ProcessSetDiagnosisData(idTargetSource, idFunctionSource, idSequence, messageRequest, messageRequestData.ToArray(), StatusProcessingSource.TransferingDiagnosis);
            }
            finally
            {
                /* シーケンス保持域を取得します。 */
                var informationSequenceMaintenanceInformationMonitor = this.GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);

                // The sequence is looked up again here because this method does not fetch it
                // first. A missing sequence is simply skipped rather than treated as an error.
                if (informationSequenceMaintenanceInformationMonitor != null)
                {
                    /* 応答試行中ではない場合 */
                    if (informationSequenceMaintenanceInformationMonitor.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        /* シーケンス保持域情報を削除します。 */
                        this.RemoveInformationSequence(idSequence);
                    }
                }
            }

            /* 設定した応答メッセージを返します。 */
            return messageResponse.ToArray();
        }

        /// <summary>
        /// メンテナンスデータリセット要求メッセージ処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">通信相手先識別子</param>
        /// <param name="idFunctionSource">通信相手先機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteResetMaintenanceData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            /* メッセージ応答を保持しておくリストを取得してクリアします。 */
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            /* 応答メッセージの共通処理部分を格納します。 */
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageRequestMaintenance);
            messageResponse.Add(Properties.Resource_fll.MessageRequestData);

            /* シーケンス保持域を取得します。 */
            InformationSequenceMaintenanceInformationMonitor informationSequenceMaintenanceInformationMonitor = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            if (informationSequenceMaintenanceInformationMonitor != null)
            {
                try
                {
                    /* 要求メッセージのフォーマットが正しくない場合 */
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
                    {
                        /* メッセージ要求フォーマット違いをエラー割込み (機能部対象) として発行します。 */
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    /* 処理種別が機構構成部の場合 */
                    if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestMachine))
                    {
                        /* 要求メッセージのフォーマットが正しくない場合 */
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
                        {
                            /* メッセージ要求フォーマット違いをエラー割込み (機能部対象) として発行します。 */
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                        /* メンテナンスリセット要求メッセージ予約確認内容 */
                        string messageReceveCheck = this.CapitalizeFirstLetter(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);

                        // Option2 is compared with the enum names with their first letter
                        // lower-cased, such as "actuator". The value stored for later comparison
                        // is capitalized to match ToString.
                        if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, this.LowercaseFirstLetter(TypeResetMaintenanceInformation.Actuator.ToString())) || this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, this.LowercaseFirstLetter(TypeResetMaintenanceInformation.Fan.ToString())))
                        {
                            // The reset status check runs before the status changes. If it throws,
                            // the status is still None and finally removes the sequence.
                            FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckMaintenanceStatusResetMachine(idSequence, messageReceveCheck);
                            this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                            /* 情報シリアル伝送のステータス処理種別を更新します。(メンテナンスデータリセット処理中) */
                            informationSequenceMaintenanceInformationMonitor.StatusProcessingSource = StatusProcessingSource.ResettingMaintenance;

                            /* アクチュエータリセットの場合 */
                            if (TypeResetMaintenanceInformation.Actuator.ToString() == messageReceveCheck)
                            {
                                /* アクチュエータ認識単体対応の有無を初期化します。 */
                                informationSequenceMaintenanceInformationMonitor.IsControllerMaintenanceActuatorRecognition = false;

                                /* アクチュエータ認識単体対応の有無を取得します。 */
                                try
                                {
                                    // If reading support fails, the flag stays false and the
                                    // direct register reset path below is taken instead of a
                                    // software reset.
                                    informationSequenceMaintenanceInformationMonitor.IsControllerMaintenanceActuatorRecognition = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.ControllerMaintenanceActuatorRecognition);
                                    /* 単体対応状態の取得に失敗した場合 */
                                }
                                catch
                                {
                                }

                                /* コントローラモード単体対応する場合 */
                                if (informationSequenceMaintenanceInformationMonitor.IsControllerMaintenanceActuatorRecognition)
                                {
                                    /* メッセージ通信情報を生成します。 */
                                    FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(
                                        IdTarget,
                                        IdFunctionFunctionLayer.SoftwareReset.ToString(),
                                        new List<FunctionProfile.InformationMessageTriggerProcessing>());

                                    // When the device supports the recognition mode, the reset
                                    // finishes through a software reset whose prepared reply
                                    // triggers ExecutePreparedSoftwareresetMachine.
                                    this.AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageResponsePrepared, Properties.Resource_fll.MessageResponseSoftwareReset, Properties.Resource_fll.MessageResponseMachine, null, this.ExecutePreparedSoftwareresetMachine);

                                    informationSequenceMaintenanceInformationMonitor.AddInformationMessageCommunication(informationMessageCommunication);

                                    MessageExchangeEventArgs messageExchangeEventArgsPreparedSoftwareresetMachine = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestPrepare, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, true.ToString().ToLower() });

                                    this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgsPreparedSoftwareresetMachine, Properties.Resource_fll.MessageResponseProcessing);
                                    /* コントローラモード単体非対応する場合 */
                                }
                                else
                                {
                                    /* メンテナンス情報のレジスタを取得します。 */
                                    var registerMaintenance = VirtualSlaveMachine.GetRegisters(512u,
                                        new string[] { SymbolMonitorMaintenance.Tlmc.ToString().ToUpper() });

                                    /* 最終リセットタイプをアクチュエータ累積稼働時間に設定します。 */
                                    informationSequenceMaintenanceInformationMonitor.TypeMaintenanceLastReset = TypeMaintenanceInformation.TlmcType;

                                    /* メンテナンス情報更新情報送信処理 */
                                    this.SendUpdateMaintenanceInformation(TypeMaintenanceInformation.TlmcType, new uint[] { registerMaintenance[SymbolMonitorMaintenance.Tlmc.ToString().ToUpper()][0].Value.Value }, idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                                }
                                /* ファン累積通電時間　(CUMTE，符号無16ビットの整数) の場合 */
                            }
                            else
                            {
                                /* 最終リセットタイプをファン累積通電時間に設定します。 */
                                informationSequenceMaintenanceInformationMonitor.TypeMaintenanceLastReset = TypeMaintenanceInformation.CumteType;

                                /* メンテナンス情報更新情報送信処理 */
                                this.SendUpdateMaintenanceInformation(TypeMaintenanceInformation.CumteType, new uint[1], idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                            }
                            /* 未定義定数の場合 */
                        }
                        else
                        {
                            /* メッセージ要求フォーマット違いをエラー割込み (機能部対象) として発行します。 */
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                        /* 処理種別がエンコーダの場合 */
                    }
                    else if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestEncoder))
                    {
                        // The reset item is passed to the encoder status check before it is
                        // parsed, so an unknown item may be rejected here first.
                        FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckMaintenanceStatusResetEncoder(idSequence, messageRequest[(int)IndexMessageCommon.TypeData], messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                        this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                        try
                        {
                            // The match ignores case. If parsing fails and the error call returns,
                            // the previously stored encoder reset type is used below.
                            informationSequenceMaintenanceInformationMonitor.TypeResetMaintenanceInformationEncoder = (TypeResetMaintenanceInformationEncoder)Enum.Parse(typeof(TypeResetMaintenanceInformationEncoder), messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], true);
                        }
                        catch (Exception exception)
                        {
                            IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        /* エンコーダ系メンテナンスリセットの場合 */
                        if (informationSequenceMaintenanceInformationMonitor.TypeResetMaintenanceInformationEncoder == TypeResetMaintenanceInformationEncoder.Markr)
                        {
                            /* メッセージ通信情報を生成します。 */
                            FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(
                                IdTarget,
                                IdFunctionFunctionLayer.ActuatorRecognition.ToString(),
                                new List<FunctionProfile.InformationMessageTriggerProcessing>());

                            // ExecutePreparedEncoderData runs when the prepared encoder data reply
                            // for this sequence arrives.
                            this.AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageResponsePrepared, Properties.Resource_fll.MessageResponseEncoder, Properties.Resource_fll.MessageResponseData, null, this.ExecutePreparedEncoderData);

                            informationSequenceMaintenanceInformationMonitor.AddInformationMessageCommunication(informationMessageCommunication);

                            // Both encoder paths use the same status, which keeps the sequence
                            // alive until the prepared reply is handled.
                            informationSequenceMaintenanceInformationMonitor.StatusProcessingSource = StatusProcessingSource.PreparingSoftwareResetEncoderMaintenanceReset;

                            // This request ends with the resource true text rather than the
                            // lower-cased boolean used for software reset.
                            MessageExchangeEventArgs messageExchangeEventArgsPreparedEncoderData = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorRecognition.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestPrepare, Properties.Resource_fll.MessageRequestEncoder, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestTrue });
                            this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgsPreparedEncoderData, Properties.Resource_fll.MessageResponseProcessing);
                        }
                        else
                        {
                            /* メッセージ通信情報を生成します。 */
                            FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(
                                IdTarget,
                                IdFunctionFunctionLayer.SoftwareReset.ToString(),
                                new List<FunctionProfile.InformationMessageTriggerProcessing>());

                            this.AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageResponsePrepared, Properties.Resource_fll.MessageResponseSoftwareReset, Properties.Resource_fll.MessageResponseMachine, null, this.ExecutePreparedSoftwareresetMachine);

                            informationSequenceMaintenanceInformationMonitor.AddInformationMessageCommunication(informationMessageCommunication);

                            informationSequenceMaintenanceInformationMonitor.StatusProcessingSource = StatusProcessingSource.PreparingSoftwareResetEncoderMaintenanceReset;

                            MessageExchangeEventArgs messageExchangeEventArgsPreparedSoftwareresetMachine = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestPrepare, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, true.ToString().ToLower() });

                            this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgsPreparedSoftwareresetMachine, Properties.Resource_fll.MessageResponseProcessing);
                        }
                    }
                    else
                    {
                        /* メッセージ要求フォーマット違いをエラー割込み (機能部対象) として発行します。 */
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                finally
                {
                    // As in the other handlers, only a sequence still at None is removed, so
                    // pending reset exchanges keep their state.
                    if (informationSequenceMaintenanceInformationMonitor.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        /* シーケンス保持域情報を削除します。 */
                        this.RemoveInformationSequence(idSequence);
                    }
                }
            }

            /* 設定した応答メッセージを返します。 */
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 診断データリセット要求メッセージ処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">通信相手先識別子</param>
        /// <param name="idFunctionSource">通信相手先機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteResetDiagnosisData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            /* メッセージ応答を保持しておくリストを取得してクリアします。 */
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            /* 応答メッセージの共通処理部分を格納します。 */
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageRequestDiagnosis);
            messageResponse.Add(Properties.Resource_fll.MessageRequestData);

            /* シーケンス保持域を取得します。 */
            InformationSequenceMaintenanceInformationMonitor informationSequenceMaintenanceInformationMonitor = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            if (informationSequenceMaintenanceInformationMonitor != null)
            {
                try
                {
                    // The diagnosis reset check runs before the status changes. If it throws, the
                    // status is still None and finally removes the sequence.
                    FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckDiagnosisStatusReset(idSequence);
                    this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    /* 情報シリアル伝送のステータス処理種別を更新します。(診断データリセット処理中) */
                    informationSequenceMaintenanceInformationMonitor.StatusProcessingSource = StatusProcessingSource.ResettingDiagnosis;

                    // A gateway monitor unit resets its counters through a single control bit
                    // instead of writing each counter.
                    if (this.CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                    {
                        // A pause pattern of 0 is passed as the default, with no named pattern
                        // chosen.
                        PatternPause patternPause = 0;
                        // The bit symbol is recorded before the transfer so that later reply
                        // handling knows which reset was last issued.
                        informationSequenceMaintenanceInformationMonitor.SymbolBitLastReset = SymbolBitRegisterControlGateway.Terc.ToString();

                        try
                        {
                            // If the transfer succeeds, the reply returns at once. The status
                            // stays ResettingDiagnosis, so finally keeps the sequence.
                            VirtualSlaveMachine.TransferBit(this.GenerateInformationRouteCommunication(informationSequenceMaintenanceInformationMonitor), SymbolBitRegisterControlGateway.Terc.ToString().ToUpper(), (ushort)RegisterNumberBase.Utility00ControlGateway, (ushort)BitSwitchingInformationControlGateway.StartAddress, true, false, patternPause);
                            return messageResponse.ToArray();
                        }
                        catch (Exception exception)
                        {
                            // Any transfer failure becomes a register write error carrying the
                            // slave address, with the cause attached.
                            throw new FunctionProfile.MessageTriggerProcessingException(exception, (ushort)ErrorProcessing.RegisterWriteFailed, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                        }
                    }

                    // Each entry has the form "SYMBOL,0", one per diagnosis counter, matching the
                    // comma format of a diagnosis set request. For example, the first is TECN
                    // followed by a comma and 0.
                    string[] messageRequestData = { string.Join(Properties.Resource_fll.StringComma, new string[] { SymbolMonitorDiagnosis.Tecn.ToString().ToUpper(), 0.ToString() }), string.Join(Properties.Resource_fll.StringComma, new string[] { SymbolMonitorDiagnosis.Cecn.ToString().ToUpper(), 0.ToString() }), string.Join(Properties.Resource_fll.StringComma, new string[] { SymbolMonitorDiagnosis.Emgcn.ToString().ToUpper(), 0.ToString() }), string.Join(Properties.Resource_fll.StringComma, new string[] { SymbolMonitorDiagnosis.Rtcn.ToString().ToUpper(), 0.ToString() }) };

                    /* 診断データ設定処理を行います。 */
                    ProcessSetDiagnosisData(idTargetSource, idFunctionSource, idSequence, messageRequest, messageRequestData, StatusProcessingSource.ResettingDiagnosis);
                }
                finally
                {
                    /* 応答試行中ではない場合 */
                    if (informationSequenceMaintenanceInformationMonitor.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        /* シーケンス保持域情報を削除します。 */
                        this.RemoveInformationSequence(idSequence);
                    }
                }
            }

            /* 設定した応答メッセージを返します。 */
            return messageResponse.ToArray();
        }
    }
}
