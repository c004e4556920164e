using System;
using System.Collections.Generic;
using System.Linq;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using static FunctionsLayerLibrary.Properties.Resource_fll;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 記録データの取得機能(記録データモニタ機能)
    /// </summary>
    public partial class FunctionMaintenanceInformationMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Handles a maintenance-data request for either the machine (Option1 = machine) or an
        /// encoder (Option1 = encoder). Option2 selects normal, register or, for encoders only,
        /// memory output. With Option3 = true, the registers are read in bulk asynchronously and
        /// only an acknowledgement is returned now. With Option3 = false, the stored register
        /// values are formatted into the reply straight away.
        /// </summary>
        private string[] ExecuteGetMaintenanceData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> listResultMessage = new List<string>();
            listResultMessage.Clear();

            // A missing sequence entry is reported as NoTargetProcess at the end of the method
            // instead of being handled here.
            InformationSequenceMaintenanceInformationMonitor informationSequence = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);

            if (informationSequence != null)
            {
                try
                {
                    // Only Option2 is required here. Option3 is checked later and only on the
                    // paths that read it, so an encoder memory request can stop at Option2.
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false)) { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }

                    //==================================================
                    // 機器記録
                    //==================================================
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestMachine))
                    {
                        //--------------------------------------------------
                        // requestの形式チェック
                        //--------------------------------------------------
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true)) { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }

                        //--------------------------------------------------
                        // レジスタ一括取得
                        //--------------------------------------------------
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestNormal)
                         || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestRegister))
                        {

                            //--------------------------------------------------
                            // 記録の取得機能実行が可能か判断
                            //--------------------------------------------------
                            ResultCheckCommand resultCheckCommand = ProcessCheckMaintenanceStatusGetMachine(idSequence);
                            // The status check runs before Option3 is parsed, so a command that is
                            // not allowed is rejected even when the request is otherwise
                            // well-formed.
                            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                            //--------------------------------------------------
                            // 一括でデータを取得する
                            //--------------------------------------------------
                            bool isReadAll = false;
                            // The index is the count of IndexMessageCommon names plus two, which
                            // is the third option slot. For example, with three common names the
                            // value is read from messageRequest[5]. Only "true" or "false" in any
                            // letter case is accepted by bool.Parse. Any other text goes to the
                            // format error with the exception attached. If that call returns,
                            // isReadAll stays false.
                            try { isReadAll = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]); } catch (Exception ex) { IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }

                            // The bulk path only starts the read and sets StatusProcessingSource.
                            // Because that status is no longer the default, the finally block
                            // keeps the sequence entry for the reading process to finish later.
                            if (isReadAll)
                            {
                                //--------------------------------------------------
                                // 機器に送信するメッセージ
                                //--------------------------------------------------
                                listResultMessage.Add(MessageResponseProcessing);

                                //--------------------------------------------------
                                // フィードバックのメッセージ
                                //--------------------------------------------------
                                listResultMessage.Add(MessageRequestMaintenance);
                                // The order of the reply matters: the response keyword first, then
                                // the two feedback keywords that echo the request kind.
                                listResultMessage.Add(MessageRequestData);

                                //==================================================
                                // 取得種別を確認して取得処理を実行する
                                //==================================================
                                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestNormal))
                                {
                                    //--------------------------------------------------
                                    // データ取得処理種別更新
                                    // ※記録[通常]の取得トリガを実行する
                                    //--------------------------------------------------
                                    informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingMaintenanceNormal;
                                }
                                else
                                {
                                    //--------------------------------------------------
                                    // データ取得処理種別更新
                                    // ※記録[レジスタ]の取得トリガを実行する
                                    //--------------------------------------------------
                                    informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingMaintenanceRegister;
                                }

                                //--------------------------------------------------
                                // 記録情報取得リクエスト実行
                                //--------------------------------------------------
                                try
                                {
                                    // The register count 512 is the same value reported in the
                                    // missing-value error below. Change both together.
                                    VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), 512u, false);
                                }
                                catch (Exception ex)
                                {

                                    // Any failure to start the read is wrapped with the command
                                    // name and the slave address, so the caller sees one error
                                    // type. StatusProcessingSource has already been set at this
                                    // point, so the finally block does not remove the sequence.
                                    throw new MessageTriggerProcessingException(ex, (ushort)ApplicationErrorFUNCTIONSLAYERLIBRARY.TriggerProcessingNotCompletedNormal,
                                                                                    messageRequest[1],
                                                                                    VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001));
                                }

                                // Returns only the acknowledgement. The register data is not part
                                // of this reply.
                                return listResultMessage.ToArray();
                            }
                            else
                            {

                                //--------------------------------------------------
                                // 機器に送信するメッセージ
                                //--------------------------------------------------
                                listResultMessage.Add(MessageResponseGot);

                                //--------------------------------------------------
                                // フィードバックのメッセージ
                                //--------------------------------------------------
                                listResultMessage.Add(MessageRequestMaintenance);
                                // On this path StatusProcessingSource is never set. The finally
                                // block therefore removes the sequence once the reply is built.
                                listResultMessage.Add(MessageRequestData);

                                //--------------------------------------------------
                                // 取り出す要求から取り出すレジスタ情報を取得する
                                //  [Key：記録データ名,Value：記録データ定義レジスタ情報]
                                //--------------------------------------------------
                                if (dictionaryDataMaintenance.Keys.Count == 0)
                                {
                                    // The definition dictionary is built only once and reused
                                    // across calls, as long as it is not empty.
                                    dictionaryDataMaintenance = CreateDictionaryDataMaintenance();
                                }
                                // Requests every defined maintenance name in one call, keyed by
                                // name. Each value is an array of registers, and only element 0 is
                                // used for normal output.
                                Dictionary<string, ValueRegister[]> resultInformationRegister = GetInformationsRegister(IdCategoryModbus.Maintenance,
                                                                                                                               dictionaryDataMaintenance.Keys.ToArray(),
                                                                                                                               messageRequest[1]);

                                //--------------------------------------------------
                                // 記録情報を作成する
                                //--------------------------------------------------

                                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestNormal))
                                {
                                    // Normal output needs a value for every name. The first name
                                    // without a value aborts the whole reply with
                                    // FaultMessageCouldNotBeSent, naming the slave address, the
                                    // 512 count and that key.
                                    foreach (string key in resultInformationRegister.Keys)
                                    {
                                        //--------------------------------------------------
                                        // 取得した値は必須
                                        //--------------------------------------------------
                                        if (resultInformationRegister[key][0].Value == null) { throw new MessageTriggerProcessingException((ushort)ApplicationErrorFUNCTIONSLAYERLIBRARY.FaultMessageCouldNotBeSent,
                                                                                                                                            messageRequest[1],
                                                                                                                                            VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001),
                                                                                                                                            512u.ToString(HexadecimalFormatString004),
                                                                                                                                            key); }

                                        //--------------------------------------------------
                                        // 取得レジスタ情報から抽出する
                                        //--------------------------------------------------
                                        if (dictionaryDataMaintenance.ContainsKey(key))
                                        {
                                            // Each name gives one formatted line built from its
                                            // first register.
                                            listResultMessage.Add(GetDataMaintenanceFormatNormal(key, resultInformationRegister[key][0]));

                                            // Some names have a paired round-trip total symbol.
                                            // When one exists, a second line is added using the
                                            // same register value under that symbol. An empty
                                            // string means there is no pair.
                                            string symbolTotalArctic = GetTotalRoundTripSymbol(key, idSequence);
                                            if (symbolTotalArctic != string.Empty)
                                            {
                                                listResultMessage.Add(GetDataMaintenanceFormatNormal(symbolTotalArctic, resultInformationRegister[key][0]));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Register output lists every register of every name, not just
                                    // the first, and does not require values to be present.
                                    foreach (string key in resultInformationRegister.Keys)
                                    {
                                        foreach (ValueRegister valueRegister in resultInformationRegister[key])
                                        {
                                            listResultMessage.AddRange(ConvertRegisterInformation(valueRegister));
                                        }
                                    }
                                }

                                return listResultMessage.ToArray();

                            }

                        }
                        else
                        {
                            // Option2 was neither normal nor register. Machine records have no
                            // memory option.
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }

                    //==================================================
                    // エンコーダ記録
                    //==================================================
                    else
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestEncoder))
                    {
                        //--------------------------------------------------
                        // requestの形式チェック
                        //--------------------------------------------------
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestNormal)
                         || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestRegister)
                         || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestMemory))
                        {

                            //--------------------------------------------------
                            // 記録の取得機能実行が可能か判断
                            //--------------------------------------------------
                            ResultCheckCommand resultCheckCommand = ProcessCheckMaintenanceStatusGetEncoder(idSequence, messageRequest[0], messageRequest[2], string.Empty);
                            // The encoder status check receives the raw first and third request
                            // fields. The Option3 format check comes after it, so a memory request
                            // without Option3 still passes.
                            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                            //--------------------------------------------------
                            // レジスタ一括取得
                            //--------------------------------------------------
                            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestNormal)
                             || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestRegister))
                            {
                                //--------------------------------------------------
                                // 一括でデータを取得する
                                //--------------------------------------------------
                                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true)) { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
                                // Same third-slot parse as the machine path. It is reached only
                                // for normal or register requests.
                                bool isReadAll = false;
                                try { isReadAll = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]); } catch (Exception ex) { IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }

                                if (isReadAll)
                                {
                                    //--------------------------------------------------
                                    // 機器に送信するメッセージ
                                    //--------------------------------------------------
                                    listResultMessage.Add(MessageResponseProcessing);

                                    //--------------------------------------------------
                                    // フィードバックのメッセージ
                                    //--------------------------------------------------
                                    listResultMessage.Add(MessageRequestMaintenance);
                                    // The reply order is the same as for machine records.
                                    listResultMessage.Add(MessageRequestData);

                                    //==================================================
                                    // 取得種別を確認して取得処理を実行する
                                    //==================================================
                                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestNormal))
                                    {
                                        //--------------------------------------------------
                                        // データ取得処理種別更新
                                        // ※エンコーダ記録[通常]の取得トリガを実行する
                                        //--------------------------------------------------
                                        informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingEncoderMaintenanceNormal;
                                    }
                                    else
                                    {
                                        //--------------------------------------------------
                                        // データ取得処理種別更新
                                        // ※エンコーダ記録[レジスタ]の取得トリガを実行する
                                        //--------------------------------------------------
                                        informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingEncoderMaintenanceRegister;
                                    }

                                    //--------------------------------------------------
                                    // 記録情報取得リクエスト実行
                                    //--------------------------------------------------
                                    try
                                    {
                                        // Encoder records are read as 32 registers, and the
                                        // missing-value error below reports the same 32. Keep the
                                        // two in step.
                                        VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), 32u, false);
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new MessageTriggerProcessingException(ex, (ushort)ApplicationErrorFUNCTIONSLAYERLIBRARY.TriggerProcessingNotCompletedNormal,
                                                                                        messageRequest[1],
                                                                                        VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001));
                                    }
                                    // The sequence is kept, because StatusProcessingSource was set
                                    // above.
                                    return listResultMessage.ToArray();
                                }
                                else
                                {
                                    //--------------------------------------------------
                                    // 機器に送信するメッセージ
                                    //--------------------------------------------------
                                    listResultMessage.Add(MessageResponseGot);

                                    //--------------------------------------------------
                                    // フィードバックのメッセージ
                                    //--------------------------------------------------
                                    listResultMessage.Add(MessageRequestMaintenance);
                                    listResultMessage.Add(MessageRequestData);

                                    //--------------------------------------------------
                                    // 取り出す要求から取り出すレジスタ情報を取得する
                                    //  [Key：記録データ名,Value：記録データ定義レジスタ情報]
                                    //--------------------------------------------------
                                    if (dictionaryDataEncoderMaintenance.Keys.Count == 0)
                                    {
                                        // Like the machine dictionary, this one is built once and
                                        // reused while it is not empty.
                                        dictionaryDataEncoderMaintenance = CreateDictionaryDataEncoderMaintenance();
                                    }
                                    // The encoder keys are looked up in the
                                    // MaintenanceFunctionManageInformation category, not in
                                    // Maintenance.
                                    Dictionary<string, ValueRegister[]> resultInformationRegister = GetInformationsRegister(IdCategoryModbus.MaintenanceFunctionManageInformation,
                                                                                                                                   dictionaryDataEncoderMaintenance.Keys.ToArray(),
                                                                                                                                   messageRequest[1]);


                                    //--------------------------------------------------
                                    // 記録情報を作成する
                                    //--------------------------------------------------

                                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestNormal))
                                    {
                                        // Here too, every name needs a value for normal output.
                                        // The first one missing aborts the reply with
                                        // FaultMessageCouldNotBeSent, naming the address, the 32
                                        // count and the key.
                                        foreach (string key in resultInformationRegister.Keys)
                                        {
                                            //--------------------------------------------------
                                            // 取得した値は必須
                                            //--------------------------------------------------
                                            if (resultInformationRegister[key][0].Value == null) { throw new MessageTriggerProcessingException((ushort)ApplicationErrorFUNCTIONSLAYERLIBRARY.FaultMessageCouldNotBeSent,
                                                                                                                                                messageRequest[1],
                                                                                                                                                VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001),
                                                                                                                                                32u.ToString(HexadecimalFormatString004),
                                                                                                                                                key); }

                                            //--------------------------------------------------
                                            // 取得レジスタ情報から抽出する
                                            //--------------------------------------------------
                                            if (dictionaryDataEncoderMaintenance.ContainsKey(key))
                                            {
                                                // The register value is first stored into the shared
                                                // encoder definition. The text line is then taken
                                                // from that entry's ValueFormat, so the store must
                                                // come before the join.
                                                SetEncoderMaintenanceInormation(resultInformationRegister[key][0]);
                                                // The line has the form "symbol,formatted value",
                                                // joined with StringComma.
                                                listResultMessage.Add(string.Join(StringComma, dictionaryDataEncoderMaintenance[key].AttributeMaintenance.SymbolData, dictionaryDataEncoderMaintenance[key].ValueFormat));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Register output lists every register of each name and
                                        // does not check for missing values.
                                        foreach (string key in resultInformationRegister.Keys)
                                        {
                                            foreach (ValueRegister valueRegister in resultInformationRegister[key])
                                            {
                                                listResultMessage.AddRange(ConvertRegisterInformation(valueRegister));
                                            }
                                        }
                                    }

                                    // No processing status was set on this path, so the finally
                                    // block frees the sequence.
                                    return listResultMessage.ToArray();
                                }
                            }

                            //--------------------------------------------------
                            // エンコーダメモリ情報を取得する
                            //--------------------------------------------------
                            else
                            {
                                //==================================================
                                // データ取得処理種別更新
                                // ※記録エンコーダ情報取得[スレーブ自身がエンコーダメモリ情報を取得完了させる]
                                //==================================================
                                informationSequence.StatusProcessingSource = StatusProcessingSource.GettingEncoderMaintenance;

                                //--------------------------------------------------
                                // これ以上、取得するAREGがないので取得完了を見てもらう為設定
                                //--------------------------------------------------
                                informationSequence.AreaInformationActuatorAregLastProcessingTarget = AreaInformationActuatorAreg.Communication;

                                // The memory path needs no Option3. The slave gathers the encoder
                                // memory itself, and Communication is marked as the last AREG area
                                // so that completion can be detected. Both status fields are set
                                // before the read starts.
                                try
                                {
                                    // If this call throws, StatusProcessingSource is already set,
                                    // so the sequence survives the error.
                                    VirtualSlaveMachine.ReadEncoderInformationMaintenanceAreg(GenerateInformationRouteCommunication(informationSequence), AreaInformationActuatorAreg.Communication, false);
                                }
                                catch (Exception ex)
                                {
                                    throw new MessageTriggerProcessingException(ex, (ushort)ApplicationErrorFUNCTIONSLAYERLIBRARY.TriggerProcessingNotCompletedNormal,
                                                                                    messageRequest[1],
                                                                                    VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001));
                                }


                                //--------------------------------------------------
                                // 機器に送信するメッセージ
                                //--------------------------------------------------
                                listResultMessage.Add(MessageResponseProcessing);

                                //--------------------------------------------------
                                // フィードバックのメッセージ
                                //--------------------------------------------------
                                listResultMessage.Add(MessageRequestMaintenance);
                                listResultMessage.Add(MessageRequestData);

                                // Only an acknowledgement is returned. The memory data arrives
                                // later through the sequence.
                                return listResultMessage.ToArray();
                            }
                        }
                        else
                        {
                            // For encoders, Option2 must be normal, register or memory.
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    {
                        //--------------------------------------------------
                        // 受信したメッセージは規定外である
                        //--------------------------------------------------
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                finally
                {
                    //==================================================
                    // データ取得処理種別が設定されていない場合のみ記録の取得実行情報を削除
                    //==================================================
                    if (informationSequence.StatusProcessingSource == default(StatusProcessingSource))
                    {
                        // A request that set a reading status keeps its sequence for the
                        // asynchronous read. Every other outcome, including errors thrown above,
                        // frees the sequence here.
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // There is no sequence to work with. The request's command name and the unknown
                // sequence id go into the error.
                throw new MessageTriggerProcessingException((ushort)ApplicationErrorFUNCTIONSLAYERLIBRARY.NoTargetProcess, messageRequest[1], idSequence);
            }

            return listResultMessage.ToArray();
        }


        /// <summary>
        /// Handles a diagnosis-data request. Option1 selects normal (formatted) or register
        /// (hexadecimal) output, and the reply is always built synchronously from the stored
        /// registers. The sequence is always removed, whether the call succeeds or fails.
        /// </summary>
        private string[] ExecuteGetDiagnosisData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> listResultMessage = new List<string>();
            listResultMessage.Clear();

            try
            {
                // Option1 must be present. Any further options are not read.
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true)) { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }

                //==================================================
                // 診断記録
                //==================================================
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestNormal)
                 || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestRegister))
                {
                    //--------------------------------------------------
                    // 機器に送信するメッセージ
                    //--------------------------------------------------
                    listResultMessage.Add(MessageResponseGot);

                    //--------------------------------------------------
                    // フィードバックのメッセージ
                    //--------------------------------------------------
                    listResultMessage.Add(MessageRequestDiagnosis);
                    // The reply head is added before the status check. If the check throws, the
                    // partial list is discarded together with the exception.
                    listResultMessage.Add(MessageRequestData);

                    //--------------------------------------------------
                    // 診断の取得機能実行が可能か判断
                    //--------------------------------------------------
                    ResultCheckCommand resultCheckCommand = ProcessCheckDiagnosisStatusGet(idSequence);
                    // If a diagnosis read is not currently allowed, this check stops the request
                    // before any registers are touched.
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    //--------------------------------------------------
                    // 診断機能情報取得定義ゲートウェイIDのモードを解析する[機能モードの情報取得はゲートウェイ固有設定と判断する]
                    //--------------------------------------------------
                    IdCategoryModbus idCategoryModbusMotherboard = IdCategoryModbus.RegisterExtensionGatewayOld;
                    // MonitorUnitGateway is used when that category exists. Otherwise the older
                    // gateway-extension category is the fallback.
                    if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway)) { idCategoryModbusMotherboard = IdCategoryModbus.MonitorUnitGateway; }

                    //--------------------------------------------------
                    // 診断データクラスを取得する
                    //--------------------------------------------------
                    if (dictionaryDataDiagnosis == null || dictionaryDataDiagnosis.Keys.Count == 0)
                    {
                        // The dictionary is built once with the category choice made at that time.
                        // Later calls reuse it even if the category detected here changes.
                        dictionaryDataDiagnosis = CreateDictionaryDataDiagnosis(idCategoryModbusMotherboard == IdCategoryModbus.RegisterExtensionGatewayOld);
                    }


                    //--------------------------------------------------
                    // 取り出す要求から取り出すレジスタ情報を取得する
                    //  [Key：記録データ名,Value：記録データ定義レジスタ情報]
                    //--------------------------------------------------
                    Dictionary<string, ValueRegister[]> resultInformationRegister = GetInformationsRegister(idCategoryModbusMotherboard,
                                                                                                                   dictionaryDataDiagnosis.Keys.ToArray(),
                                                                                                                   messageRequest[1]);

                    //--------------------------------------------------
                    // 記録情報を作成する
                    //--------------------------------------------------
                    foreach (string key in resultInformationRegister.Keys)
                    {
                        //--------------------------------------------------
                        // 取得レジスタ情報から抽出する
                        //--------------------------------------------------
                        if (dictionaryDataDiagnosis.ContainsKey(key))
                        {
                            //--------------------------------------------------
                            // 診断クラスにアドレスを格納する
                            //--------------------------------------------------
                            dictionaryDataDiagnosis[key].Address = resultInformationRegister[key][0].Address;
                            dictionaryDataDiagnosis[key].SizeData = resultInformationRegister[key][0].SizeDataWord;
                            // Value is nullable, and reading .Value on a missing register throws
                            // InvalidOperationException. Unlike the maintenance path, this path
                            // has no separate check with a named error.
                            dictionaryDataDiagnosis[key].ValueRegister = resultInformationRegister[key][0].Value.Value;

                            //--------------------------------------------------
                            // 記録[通常]
                            // ※取得した値を変換した文字列とする
                            //--------------------------------------------------
                            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestNormal))
                            {
                                // The line has the form "symbol,formatted value". The formatting
                                // uses the register value stored just above.
                                listResultMessage.Add(string.Join(StringComma, dictionaryDataDiagnosis[key].AttributeMaintenance.SymbolData, dictionaryDataDiagnosis[key].ValueFormat));
                            }

                            //--------------------------------------------------
                            // 記録[レジスタ]
                            // ※取得した値を16進文字のフォーマットの文字列とする
                            //--------------------------------------------------
                            else
                            {
                                //--------------------------------------------------
                                // ビット情報は数字で置き換える
                                //--------------------------------------------------
                                if (dictionaryDataDiagnosis[key].SizeData == 2)
                                {
                                    // Registers two words long use HexadecimalFormatString004 for
                                    // the value. Every other size uses HexadecimalFormatString003,
                                    // and the address always uses HexadecimalFormatString003.
                                    listResultMessage.Add(string.Join(StringComma, dictionaryDataDiagnosis[key].Address.Value.ToString(HexadecimalFormatString003),
                                                                                   dictionaryDataDiagnosis[key].ValueRegister.ToString(HexadecimalFormatString004)));
                                }
                                else
                                {
                                    listResultMessage.Add(string.Join(StringComma, dictionaryDataDiagnosis[key].Address.Value.ToString(HexadecimalFormatString003),
                                                                                   dictionaryDataDiagnosis[key].ValueRegister.ToString(HexadecimalFormatString003)));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Only normal or register is accepted as the diagnosis option.
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            finally
            {
                // The sequence is freed on every exit, including exceptions, because diagnosis
                // reads never continue asynchronously.
                RemoveInformationSequence(idSequence);
            }


            return listResultMessage.ToArray();
        }


        /// <summary>
        /// 記録[記録確認]
        /// </summary>
        /// <param name="idSequence">シーケンス番号</param>
        /// <param name="messageRequest">要求が持つメッセージ毎の内容</param>
        /// <returns>返答として返す文字列メッセージ</returns>
        private string[] ExecuteCheckMaintenanceStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            //--------------------------------------------------
            // 存在しない属性であるか
            //--------------------------------------------------
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false)) { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }

            //--------------------------------------------------
            // シーケンス応答
            //--------------------------------------------------
            string idSequenceResponse = string.Empty;

            //--------------------------------------------------
            // 処理状態を取得する
            //--------------------------------------------------
            ResultCheckCommand resultCheckCommand = null;

            //==================================================
            // シーケンスなし
            //==================================================
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                //--------------------------------------------------
                // [状態]
                //--------------------------------------------------
                resultCheckCommand = ProcessCheckMaintenanceStatus(idSequence);
            }
            //==================================================
            // シーケンスあり
            //==================================================
            else
            {
                //==================================================
                // シーケンス受取
                //==================================================
                idSequenceResponse = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                // With a sequence present, the field at the common-field count is returned as the
                // response sequence id, and Option1 chooses the check. Start and check need no
                // Option2.
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestStart))
                {
                    //--------------------------------------------------
                    // [開始]
                    //--------------------------------------------------
                    resultCheckCommand = ProcessCheckMaintenanceStatusStart(idSequence, string.Empty);
                }
                else
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestCheck))
                {
                    //--------------------------------------------------
                    // [機器記録確認]
                    //--------------------------------------------------
                    resultCheckCommand = ProcessCheckMaintenanceStatusCheck(idSequence);
                }
                else
                {
                    //--------------------------------------------------
                    // 存在しない属性であるか
                    //--------------------------------------------------
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false)) { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }

                    // From here on, Option2 must be present and must name the machine or the
                    // encoder.
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestGet))
                    {
                        // Get is checked only against the current status. Nothing is read.
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestMachine))
                        {
                            //--------------------------------------------------
                            // [機器記録取得]
                            //--------------------------------------------------
                            resultCheckCommand = ProcessCheckMaintenanceStatusGetMachine(idSequence);
                        }
                        else
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestEncoder))
                        {
                            //--------------------------------------------------
                            // [エンコーダ記録取得]
                            //--------------------------------------------------
                            resultCheckCommand = ProcessCheckMaintenanceStatusGetEncoder(idSequence, string.Empty, string.Empty, string.Empty);
                        }
                        else
                        {
                            //--------------------------------------------------
                            // 存在しない属性であるか
                            //--------------------------------------------------
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestSet))
                    {
                        // The set action dispatches on Option2 in the same way as get.
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestMachine))
                        {
                            //--------------------------------------------------
                            // [機器記録設定]
                            //--------------------------------------------------
                            resultCheckCommand = ProcessCheckMaintenanceStatusSetMachine(idSequence);
                        }
                        else
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestEncoder))
                        {
                            //--------------------------------------------------
                            // [エンコーダ記録設定]
                            //--------------------------------------------------
                            resultCheckCommand = ProcessCheckMaintenanceStatusSetEncoder(idSequence, string.Empty);
                        }
                        else
                        {
                            //--------------------------------------------------
                            // 存在しない属性であるか
                            //--------------------------------------------------
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestReset))
                    {
                        //--------------------------------------------------
                        // [初期化]
                        //--------------------------------------------------
                        //--------------------------------------------------
                        // 存在しない属性であるか
                        //--------------------------------------------------
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false)) { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }

                        // A machine reset also requires Option3, which must be "actuator" or "fan"
                        // with its first letter lowercased. The value passed on has its first
                        // letter capitalized to match the enum names.
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestMachine))
                        {
                            //--------------------------------------------------
                            // 機器記録初期化の分類を確認する
                            //--------------------------------------------------
                            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true)) { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }

                            //--------------------------------------------------
                            // 機器記録初期化の分類[actuator]
                            //--------------------------------------------------
                            string typeResetMaintenanceInformationMachine = CapitalizeFirstLetter(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);

                            // The match is against the lowercased enum names. The value passed on
                            // is the capitalized form built above.
                            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, LowercaseFirstLetter(TypeResetMaintenanceInformation.Actuator.ToString()))
                             || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, LowercaseFirstLetter(TypeResetMaintenanceInformation.Fan.ToString())))
                            {
                                //--------------------------------------------------
                                // [機器記録初期化]
                                //--------------------------------------------------
                                resultCheckCommand = ProcessCheckMaintenanceStatusResetMachine(idSequence, typeResetMaintenanceInformationMachine);
                            }
                            else
                            {
                                //--------------------------------------------------
                                // 存在しない属性であるか
                                //--------------------------------------------------
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }
                        }
                        else
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, MessageRequestEncoder))
                        {
                            //--------------------------------------------------
                            // [エンコーダ記録初期化]
                            //--------------------------------------------------
                            resultCheckCommand = ProcessCheckMaintenanceStatusResetEncoder(idSequence, string.Empty, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                        }
                        else
                        {
                            //--------------------------------------------------
                            // 存在しない属性であるか
                            //--------------------------------------------------
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    {
                        //--------------------------------------------------
                        // 存在しない属性であるか
                        //--------------------------------------------------
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
            }

            //--------------------------------------------------
            // 情報を解放する
            //--------------------------------------------------
            RemoveInformationSequence(idSequence);

            //--------------------------------------------------
            // コマンド確認を判断して、メッセージを作成する
            //--------------------------------------------------
            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[1], idSequenceResponse, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// 記録[記録内容確認]
        /// </summary>
        /// <param name="idSequence">シーケンス番号</param>
        /// <param name="messageRequest">要求が持つメッセージ毎の内容</param>
        /// <returns>返答として返す文字列メッセージ</returns>
        private string[] ExecuteCheckMaintenanceData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {

            // Handles a maintenance-content check. Option1 picks machine or encoder, and Option2
            // is the item to look up. A valid result returns a "checked" reply with the result's
            // options appended. Otherwise the result's own error is thrown.
            List<string> listResultMessage = new();
            listResultMessage.Clear();

            // Both Option1 and Option2 are required. If they are missing, nothing below runs and
            // the list stays empty.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            else
            {
                //==================================================
                // 分類[機器/エンコーダ]
                //==================================================
                bool isEncoderInformationUse = false;
                // If Option1 is neither machine nor encoder and the error call returns, the lookup
                // below continues as a machine lookup.
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestMachine))
                {
                    //--------------------------------------------------
                    // [機器]
                    //--------------------------------------------------
                    isEncoderInformationUse = false;
                }
                else
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestEncoder))
                {
                    //--------------------------------------------------
                    // [エンコーダ]
                    //--------------------------------------------------
                    isEncoderInformationUse = true;
                }
                else
                {
                    //--------------------------------------------------
                    // 存在しない属性
                    //--------------------------------------------------
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }


                //--------------------------------------------------
                // 値を確認する
                //--------------------------------------------------
                ResultCheckCommand resultCheckCommand = ProcessCheckMaintenanceData(idSequence, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], isEncoderInformationUse);
                // The default status means the check failed. The error code, history and details
                // then come from the result itself.
                if (resultCheckCommand.Status != default(StatusResultCheck))
                {
                    //==================================================
                    // 処理種別を解析する
                    //==================================================
                    listResultMessage.Add(MessageResponseChecked);

                    //--------------------------------------------------
                    // 参照内容識別IDを添付する
                    //--------------------------------------------------
                    listResultMessage.Add(MessageRequestPosition);

                    //--------------------------------------------------
                    // 前回の格納方法を取得する
                    //--------------------------------------------------
                    listResultMessage.Add(MessageResponseData);
                    // The result's options follow the three fixed keywords in the order given by
                    // the result.
                    listResultMessage.AddRange(resultCheckCommand.Options);
                }
                else
                {
                    //==================================================
                    // 機能用で指定された、異常内容として返す
                    //==================================================
                    throw new MessageTriggerProcessingException((ushort)resultCheckCommand.CodeErrorApplication, resultCheckCommand.HistoryTargetProcess, resultCheckCommand.Details);
                }
            }

            // This method never removes the sequence.
            return listResultMessage.ToArray();

        }


        /// <summary>
        /// 診断[診断確認]
        /// </summary>
        /// <param name="idSequence">シーケンス番号</param>
        /// <param name="messageRequest">要求が持つメッセージ毎の内容</param>
        /// <returns>返答として返す文字列メッセージ</returns>
        private string[] ExecuteCheckDiagnosisStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Diagnosis status allows Option1 at most. A request that also has Option2 is treated
            // as malformed.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            //--------------------------------------------------
            // シーケンス応答
            //--------------------------------------------------
            string idSequenceResponse = string.Empty;

            //--------------------------------------------------
            // 処理状態を取得する
            //--------------------------------------------------
            ResultCheckCommand resultCheckCommand = null;

            //==================================================
            // シーケンスなし
            //==================================================
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                //--------------------------------------------------
                // [診断状態]
                //--------------------------------------------------
                resultCheckCommand = ProcessCheckDiagnosisStatus(idSequence);
            }
            //==================================================
            // シーケンスあり
            //==================================================
            else
            {
                //==================================================
                // シーケンス受取
                //==================================================
                idSequenceResponse = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                // With a sequence present, Option1 chooses start, get, set or reset. Only the
                // command status is checked, and nothing is read or written.
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestStart))
                {
                    //--------------------------------------------------
                    // [開始]
                    //--------------------------------------------------
                    resultCheckCommand = ProcessCheckDiagnosisStatusStart(idSequence, string.Empty);
                }
                else
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestGet))
                {
                    //--------------------------------------------------
                    // [診断記録取得]
                    //--------------------------------------------------
                    resultCheckCommand = ProcessCheckDiagnosisStatusGet(idSequence);
                }
                else
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestSet))
                {
                    //--------------------------------------------------
                    // [診断記録設定]
                    //--------------------------------------------------
                    resultCheckCommand = ProcessCheckDiagnosisStatusSet(idSequence);
                }
                else
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, MessageRequestReset))
                {
                    //--------------------------------------------------
                    // [初期化]
                    //--------------------------------------------------
                    resultCheckCommand = ProcessCheckDiagnosisStatusReset(idSequence);
                }
                else
                {
                    //--------------------------------------------------
                    // 存在しない属性
                    //--------------------------------------------------
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            //--------------------------------------------------
            // 情報を解放する
            //--------------------------------------------------
            RemoveInformationSequence(idSequence);

            //--------------------------------------------------
            // コマンド確認を判断して、メッセージを作成する
            //--------------------------------------------------
            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[1], idSequenceResponse, idTargetSource, idFunctionSource, messageRequest);

        }
    }
}
