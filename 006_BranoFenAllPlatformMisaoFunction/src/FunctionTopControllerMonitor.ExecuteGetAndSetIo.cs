using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 動作上位処理クラス(監視：コントローラ編)
    /// </summary>
    public partial class FunctionTopControllerMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 接続機器Ioデータ取得処理実行メソッド
        /// </summary>
        /// <param name="idTargetSource">対象先識別子(値指定:null([対象先識別子]未指定の場合)、[対象先識別子])</param>
        /// <param name="idFunctionSource">機能名(値指定:null([機能名未指定の場合])、機能名)</param>
        /// <param name="idSequence">実行次第単位に発行される一意識別子</param>
        /// <param name="messageRequest">動作要求メッセージ</param>
        /// <returns>動作応答メッセージ</returns>
        private string[] ExecuteGetIoData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            string informationSafetyUnitSignalData = string.Empty;                                  //セーフティユニット搭載時での信号状態一覧
            bool targetSlaveMachineIsFieldNetworkSupport = false;                                   //制御対象スレーブ機械がフィールドネットワーク対応かどうか


            List<string> messageResponse = [];

            messageResponse.Clear();
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);

            InformationSequenceTopControllerMonitor informationSequence = GetInformationSequence<InformationSequenceTopControllerMonitor>(idSequence);
            if (informationSequence != null)
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInput) ||
                    CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestOutput))
                {
                    //接続機器のIoデータ取得に入る前の確認を取得
                    FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckIoStatusGetData(idSequence);

                    //フィールドネットワーク情報取得情報の引き継ぎ開始
                    string idSequenceTakeOverFieldNetworkInformation = string.Empty;
                    Dictionary<string, InformationSequenceTopControllerMonitor> dictionaryInformationSequenceTopControllerMonitor = GetInformationSequence<InformationSequenceTopControllerMonitor>();
                    // The periodic acquisition sequence supplies the fieldbus layout; if several
                    // match, the last one found wins.
                    foreach (var key in dictionaryInformationSequenceTopControllerMonitor.Keys)
                    {
                        if (dictionaryInformationSequenceTopControllerMonitor[key].StatusProcessingSource == StatusProcessingSource.AcquisitionControlDeviceCommunicationDataPeriodic)
                        {
                            idSequenceTakeOverFieldNetworkInformation = key;
                        }
                    }
                    // Without a periodic acquisition sequence there is no fieldbus layout to copy,
                    // so the request fails here.
                    if (idSequenceTakeOverFieldNetworkInformation.Equals(string.Empty))
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xCB01, messageRequest[1], [string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringInputRangeJoin, [IdFunction, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestIo])]);
                    }

                    informationSequence.SizeFieldbusInputOutput = dictionaryInformationSequenceTopControllerMonitor[idSequenceTakeOverFieldNetworkInformation].SizeFieldbusInputOutput;
                    foreach (var key in dictionaryInformationSequenceTopControllerMonitor[idSequenceTakeOverFieldNetworkInformation].InformationDataNetworkAxisConnected.Keys)
                    {
                        // Each axis entry is rebuilt as a new object so that this sequence does
                        // not share entries with the periodic one. The list of variable rows is
                        // assigned directly below, so that list is shared.
                        informationSequence.InformationDataNetworkAxisConnected.Add(key, new InformationDataNetworkAxisConnected(dictionaryInformationSequenceTopControllerMonitor[idSequenceTakeOverFieldNetworkInformation].InformationDataNetworkAxisConnected[key].IsValidAxis, dictionaryInformationSequenceTopControllerMonitor[idSequenceTakeOverFieldNetworkInformation].InformationDataNetworkAxisConnected[key].SizeArea));
                    }
                    informationSequence.BitmaskSpecialInputPortSupport = dictionaryInformationSequenceTopControllerMonitor[idSequenceTakeOverFieldNetworkInformation].BitmaskSpecialInputPortSupport;
                    informationSequence.CountOptionUnit = dictionaryInformationSequenceTopControllerMonitor[idSequenceTakeOverFieldNetworkInformation].CountOptionUnit;
                    informationSequence.ListVariableRow = dictionaryInformationSequenceTopControllerMonitor[idSequenceTakeOverFieldNetworkInformation].ListVariableRow;
                    informationSequence.SizeWordFieldBusHeader = dictionaryInformationSequenceTopControllerMonitor[idSequenceTakeOverFieldNetworkInformation].SizeWordFieldBusHeader;
                    //フィールドネットワーク情報取得情報の引き継ぎ終了

                    //確認を契機に例外が発生するかの判定
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    //入力を取得する場合
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInput))
                    {
                        //特殊入力信号で必要な情報を生成する
                        string informationInputDipm = string.Empty, informationInputSipm = string.Empty;
                        if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerStandardSingle ||
                            VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerStandardMulti ||
                            VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerController ||
                            VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerCss)
                        {
                            //レジスタ命令クラスから特殊入力信号の情報を取得する
                            var valueRegisterDictionaryInputSpecialSignal = VirtualSlaveMachine.GetRegisters((uint)GetIdCategoryMirrorMonitor(), [global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolDipm, global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolSipm]);
                            //特殊入力信号の入力の状態取得(共通コントローラの種別判定)
                            if ((VirtualSlaveMachine.MethodControlSlaveMachine & MethodControl.Common) != 0)
                            {
                                // A missing register value leaves the field empty instead of
                                // failing.
                                if (valueRegisterDictionaryInputSpecialSignal[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolDipm][0].Value != null)
                                {
                                    informationInputDipm = ((int)valueRegisterDictionaryInputSpecialSignal[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolDipm][0].Value).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003);
                                }
                            }
                            //ビットマスクの特殊入力信号ポートかどうか
                            int bitmaskSpecialInputPortSupport = GetBitMaskSpecialInputSignal(idSequence);
                            if (bitmaskSpecialInputPortSupport != 0)
                            {
                                //ビットの論理積を使用して、クズ入力を消す
                                if (valueRegisterDictionaryInputSpecialSignal[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolSipm][0].Value != null)
                                {
                                    int informationInputSipmOperation = (int)valueRegisterDictionaryInputSpecialSignal[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolSipm][0].Value;
                                    // The mask clears bits for ports that do not support special
                                    // inputs before the value is formatted.
                                    informationInputSipmOperation = informationInputSipmOperation & bitmaskSpecialInputPortSupport;
                                    informationInputSipm = informationInputSipmOperation.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003);
                                }
                            }

                            //セーフティユニット時での信号状態一覧を取得する
                            informationSafetyUnitSignalData = GetSafetyUnitSignalDataList(true);

                            //フィールドネットワーク対応かの判定
                            if (CheckFieldbusGettingTarget(informationSequence, idSequence)) { targetSlaveMachineIsFieldNetworkSupport = true; }
                        }
                        else
                        {
                            // Machine types outside the four controller types always report
                            // fieldbus data, without a per-target check.
                            targetSlaveMachineIsFieldNetworkSupport = true;
                        }
                        //入力特殊信号情報をセットする
                        messageResponse.Add(informationInputDipm);
                        // Fields are added in a fixed order even when they are empty, so the
                        // receiver can read them by position.
                        messageResponse.Add(informationInputSipm);
                        //セーフティユニット時での信号状態一覧をセットする
                        messageResponse.Add(informationSafetyUnitSignalData);
                        if (targetSlaveMachineIsFieldNetworkSupport)
                        {
                            //フィールドネットワーク情報を取得
                            //[制御対象スレーブ機械]が[共通コントローラ]
                            if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerStandardSingle ||
                                VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerStandardMulti ||
                                VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerController ||
                                VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerCss)
                            {
                                //属性情報(フィールドネットワーク)を取得する
                                attributeDataNetworkInput = GetAttributeDataNetworkController(informationSequence, idSequence, true);
                            }
                            //フィールドネットワーク情報をセットする
                            messageResponse.AddRange(GetInformationFieldNetwork(informationSequence, idSequence, true));
                        }
                    }
                    //出力を取得する場合
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestOutput))
                    {
                        string informationOutputDopm = string.Empty;
                        string informationSafetyUnitSignalData2 = string.Empty;

                        //[制御対象スレーブ機械]が[共通コントローラ]の場合
                        if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerStandardSingle ||
                            VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerStandardMulti ||
                            VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerController ||
                            VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerCss)
                        {
                            //出力ポートの出力状態を取得する
                            var dictionaryValueRegisterOutputPort = VirtualSlaveMachine.GetRegisters((uint)GetIdCategoryMirrorMonitor(), [global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolDopm]);

                            //実装方法の切り替え(共通コントローラの種別判定)
                            if ((VirtualSlaveMachine.MethodControlSlaveMachine & MethodControl.Common) != 0)
                            {
                                //[共通コントローラ]
                                if (dictionaryValueRegisterOutputPort[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolDopm][0].Value != null)
                                {
                                    informationOutputDopm = ((int)dictionaryValueRegisterOutputPort[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolDopm][0].Value).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003);
                                }
                            }

                            //セーフティユニット時での信号状態一覧を取得する
                            informationSafetyUnitSignalData2 = GetSafetyUnitSignalDataList(false);

                            //フィールドネットワーク対応かの判定
                            if (CheckFieldbusGettingTarget(informationSequence, idSequence)) { targetSlaveMachineIsFieldNetworkSupport = true; }
                        }
                        else
                        {
                            targetSlaveMachineIsFieldNetworkSupport = true;
                        }
                        //出力ポート情報をセットする
                        messageResponse.Add(informationOutputDopm);
                        //セーフティユニット時での出力信号状態一覧をセットする
                        messageResponse.Add(informationSafetyUnitSignalData2);
                        if (targetSlaveMachineIsFieldNetworkSupport)
                        {
                            //フィールドネットワーク情報を取得
                            //「制御対象スレーブ機械」が「共通コントローラ」
                            if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerStandardSingle ||
                                VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerStandardMulti ||
                                VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerController ||
                                VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerCss)
                            {
                                //属性情報(フィールドネットワーク)を取得する
                                attributeDataNetworkOutput = GetAttributeDataNetworkController(informationSequence, idSequence, false);
                            }
                            //フィールドネットワーク情報をセットする
                            messageResponse.AddRange(GetInformationFieldNetwork(informationSequence, idSequence, false));
                        }
                    }
                }
                else
                {
                    //メッセージ書式不備例外(入力・出力指定オプションなし)
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                //動作上位処理で使用／入出力情報の参照を構成するキーの情報の不足に対応した例外
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xCD00, messageRequest[1], [idSequence]);
            }

            //登録されたキーに対応した要素を削除
            RemoveInformationSequence(idSequence);

            return [.. messageResponse];
        }

        /// <summary>
        /// 接続機器Io割付を取得処理実行メソッド
        /// </summary>
        /// <param name="idTargetSource">対象先識別子(値指定:null([対象先識別子]未指定の場合)、[対象先識別子])</param>
        /// <param name="idFunctionSource">機能名(値指定:null([機能名未指定の場合])、機能名)</param>
        /// <param name="idSequence">実行次第単位に発行される一意識別子</param>
        /// <param name="messageRequest">動作要求メッセージ</param>
        /// <returns>動作応答メッセージ</returns>
        private string[] ExecuteGetIoAllocation(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            string[] informationSignalAllocation;                           //割付信号

            List<string> messageResponse = [];
            messageResponse.Clear();

            InformationSequenceTopControllerMonitor informationSequence = GetInformationSequence<InformationSequenceTopControllerMonitor>(idSequence);
            if (informationSequence != null)
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                //読込み開始アドレスと割付文字列情報
                IdCategoryModbus readStartAdress = IdCategoryModbus.Undefine;
                string[] symbolPortAllocation = null;
                //機能「接続機器のIo割付」に入力と出力指定が必要なことの対策
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInput))
                {
                    readStartAdress = IdCategoryModbus.AssignPortInput;
                    symbolPortAllocation = symbolInputPortAllocation;
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestOutput))
                {
                    readStartAdress = IdCategoryModbus.AssignPortOutput;
                    symbolPortAllocation = symbolOutputPortAllocation;
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                //接続機器のIoデータを取得に入る前の確認を取得
                FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckIoStatusGetAllocation(idSequence);
                //確認を契機に例外が発生するかの判定
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                // The selectable signal set is built lazily and cached on the instance for later
                // calls.
                if (signalsSelectableIo == null)
                {
                    //指定中のIo単位線種に割付可能な項目をインスタンス化する
                    signalsSelectableIo = GetSignalsSelectableIo();
                }

                //レジスタのアドレス情報とデータ格納場所に入出力・データ数を格納した辞書
                Dictionary<string, ValueRegister[]> dictionaryValueRegister = [];
                dictionaryValueRegister.Clear();

                //設定(割付変更)を行わないで動作面で割付状態の照会を行う
                bool doesNotChangingSettings = false;
                try
                {
                    // The flag that sets the query mode comes just after the common header fields
                    // plus one; only "true" or "false", in any letter case, parse.
                    doesNotChangingSettings = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                }
                catch (Exception exception)
                {
                    IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // In query mode the registers are read asynchronously and only a "processing"
                // reply is returned. The state set here keeps the sequence alive until the read
                // finishes.
                if (doesNotChangingSettings)
                {
                    //処理状態(ポート割付情報取得)を設定する
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInput))
                    {
                        informationSequence.StatusProcessingSource = StatusProcessingSource.AcquisitionInputPortAllocationInformation;
                    }
                    else
                    {
                        informationSequence.StatusProcessingSource = StatusProcessingSource.AcquisitionOutputPortAllocationInformation;
                    }

                    try
                    {
                        // Here the read start address is the port-assignment category chosen from
                        // the input/output option.
                        VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)readStartAdress, false);
                    }
                    catch (Exception exception)
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(exception, (ushort)0xCB61, messageRequest[1], []);
                    }

                    //処理中の応答メッセージを設定する
                    messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseProcessing);
                    messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo);
                    messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseAllocation);
                }
                else
                {
                    //割付レジスタ情報を取得する
                    dictionaryValueRegister = GetInformationsRegister(readStartAdress, symbolPortAllocation, messageRequest[1]);
                    //例外が発生するかの判定
                    foreach (var key in dictionaryValueRegister.Keys)
                    {
                        // Only the first value of each register is checked, and a null means the
                        // read was incomplete.
                        if (dictionaryValueRegister[key][0].Value == null)
                        {
                            //読込み命令で使用しているレジスタの値が全て揃っているか確認する例外
                            throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xC88B, messageRequest[1], [VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001), ((uint)readStartAdress).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString004), key]);
                        }
                    }

                    FunctionProfile.GetInformationSignalAllocationResult getInformationSignalAllocationResult = GetInformationSignalAllocation(readStartAdress == IdCategoryModbus.AssignPortInput);
                    if (getInformationSignalAllocationResult.Value == null)
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(getInformationSignalAllocationResult.Exception.CodeDecision, getInformationSignalAllocationResult.Exception.HistoryTargetProcess, getInformationSignalAllocationResult.Exception.Details);
                    }
                    else
                    {
                        //割付信号情報の取得が済んでいた場合
                        informationSignalAllocation = getInformationSignalAllocationResult.Value;
                    }

                    //割付可能な信号一覧を作成する
                    List<string> lisInformationSignalUnknown = [];
                    lisInformationSignalUnknown.Clear();
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInput))
                    {
                        // Only the first entry of the selectable signal sets is used.
                        foreach (var information in signalsSelectableIo[0].SignalsInput)
                        {
                            lisInformationSignalUnknown.Add(LowercaseFirstLetter(information.ToString()));
                        }
                    }
                    else
                    {
                        foreach (var information in signalsSelectableIo[0].SignalsOutput)
                        {
                            lisInformationSignalUnknown.Add(LowercaseFirstLetter(information.ToString()));
                        }
                    }
                    messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
                    messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo);
                    messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseAllocation);
                    // The reply lists the current assignment, then every assignable signal, each
                    // joined with commas.
                    messageResponse.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, (informationSignalAllocation).ToArray()));
                    messageResponse.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, (lisInformationSignalUnknown)));
                }

                if (informationSequence.StatusProcessingSource == 0)
                {
                    //問題が発生しなかった場合、登録されたキーに対応した要素を削除
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
                //動作上位処理で使用／入出力情報の参照を構成するキーの情報の不足に対応した例外
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xCD00, messageRequest[1], [idSequence]);
            }

            return [.. messageResponse];
        }

        /// <summary>
        /// 接続機器Ioデータ確認状態取得処理実行メソッド
        /// </summary>
        /// <param name="idTargetSource">対象先識別子(値指定:null([対象先識別子]未指定の場合)、[対象先識別子])</param>
        /// <param name="idFunctionSource">機能名(値指定:null([機能名未指定の場合])、機能名)</param>
        /// <param name="idSequence">実行次第単位に発行される一意識別子</param>
        /// <param name="messageRequest">動作要求メッセージ</param>
        /// <returns>動作応答メッセージ</returns>
        private string[] ExecuteCheckIoStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // A message that fills beyond the third option is rejected before anything else is
            // checked.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            //メッセージのフィルを埋める用に利用する
            string informationAuxiliary = string.Empty;

            FunctionProfile.ResultCheckCommand resultCheckCommand = null;
            //オプションが無い場合は処理状態全体の確認を取得
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                resultCheckCommand = ProcessCheckIoStatus(idSequence);
            }
            else
            {
                //補助情報を取得
                informationAuxiliary = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                //開始の確認
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStart))
                {
                    resultCheckCommand = ProcessCheckIoStatusStart(idSequence, string.Empty);
                }
                else
                {
                    //メッセージ書式不備例外(残りのオプションの要素数の確認はここから行う)
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    //開始以外のIo処理の種別(取得)
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet))
                    {
                        //取得対象(属性・データ・割付・セーフティ)
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestAttribute))
                        {
                            resultCheckCommand = ProcessCheckIoStatusGetAttribute(idSequence);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData))
                        {
                            resultCheckCommand = ProcessCheckIoStatusGetData(idSequence);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestAllocation))
                        {
                            resultCheckCommand = ProcessCheckIoStatusGetAllocation(idSequence);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSafety))
                        {
                            resultCheckCommand = ProcessCheckIoStatusGetSafety(idSequence);
                        }
                        else
                        {
                            //想定された内容外／未特定の[メッセージ書式明示]である場合
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    //開始以外のIo処理の種別(指定)
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSet))
                    {
                        //指定対象(データ・割付)
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData))
                        {
                            resultCheckCommand = ProcessCheckIoStatusSetData(idSequence);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestAllocation))
                        {
                            resultCheckCommand = ProcessCheckIoStatusSetAllocation(idSequence, string.Empty);
                        }
                        else
                        {
                            //想定された内容外／未特定の[メッセージ書式明示]である場合
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    {
                        //想定された内容外／未特定の[メッセージ書式明示]である場合
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
            }

            // The status query never keeps its sequence, whatever branch ran.
            RemoveInformationSequence(idSequence);

            //動作応答メッセージの作成
            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[1], informationAuxiliary, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// 接続機器Ioデータ指定(監視・強制処理)処理実行メソッド
        /// </summary>
        /// <param name="idTargetSource">対象先識別子(値指定:null([対象先識別子]未指定の場合)、[対象先識別子])</param>
        /// <param name="idFunctionSource">機能名(値指定:null([機能名未指定の場合])、機能名)</param>
        /// <param name="idSequence">実行次第単位に発行される一意識別子</param>
        /// <param name="messageRequest">動作要求メッセージ</param>
        /// <returns>動作応答メッセージ</returns>
        private string[] ExecuteSetIoData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = [];

            messageResponse.Clear();
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);

            InformationSequenceTopControllerMonitor informationSequence = GetInformationSequence<InformationSequenceTopControllerMonitor>(idSequence);
            if (informationSequence != null)
            {
                // The second option is needed here because it carries the output value, which may
                // be empty.
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                //出力を指定する場合
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestOutput))
                {
                    //接続機器のIoデータ指定(監視・状態)を始める前の確認を取得
                    FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckIoStatusSetData(idSequence);
                    //確認を契機に例外が発生するかの判定
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    //接続機器のIoデータの指定(監視)
                    informationSequence.StatusProcessingSource = StatusProcessingSource.ChangeOutputForced;
                    //通信経路情報を作成
                    var registerListCommandTransmission = GenerateInformationRouteCommunication(informationSequence);
                    // An empty value switches the output to monitor mode with a value of 0; a
                    // four-digit hex value forces the output to that value.
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, string.Empty))
                    {
                        //無指定の場合は0
                        //直値の場合は0(最小:初期値指定)～65535(最大:16bitの符号無し整数の最大数値)
                        try
                        {
                            VirtualSlaveMachine.CommandChangeTypeDo(registerListCommandTransmission, 0, TypeDo.PcMonitor, 0, false);
                        }
                        catch (Exception exception)
                        {
                            //出力信号指定(例外)
                            throw new FunctionProfile.MessageTriggerProcessingException(exception, ((ushort)0xCB62), messageRequest[1], [0.ToString()]);
                        }
                    }
                    else if (Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternStringHexadecimalLength04))
                    {
                        try
                        {
                            // The pattern limits the value to four hex digits, so it always fits
                            // the 0–0xFFFF range of ushort.
                            VirtualSlaveMachine.CommandChangeTypeDo(registerListCommandTransmission, 0, TypeDo.PcForce, ushort.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], NumberStyles.HexNumber), false);
                        }
                        catch (Exception exception)
                        {
                            //出力信号指定(例外)
                            throw new FunctionProfile.MessageTriggerProcessingException(exception, ((ushort)0xCB62), messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]]);
                        }
                    }
                    else
                    {
                        //メッセージ書式不備例外(出力信号指定用のフィルを使用していない・指定されたフィルの書式が合わない場合)
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else
                {
                    //メッセージ書式不備例外(出力指定オプションなし)
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                if (informationSequence.StatusProcessingSource == 0)
                {
                    //問題が発生しなかった場合、登録されたキーに対応した要素を削除
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
                //動作上位処理で使用／入出力情報の参照を構成するキーの情報の不足に対応した例外
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xCD00, messageRequest[1], [idSequence]);
            }

            return [.. messageResponse];
        }

        /// <summary>
        /// 接続機器Io割付指定(監視・強制処理)処理
        /// </summary>
        /// <param name="idTargetSource">対象先識別子(値指定:null([対象先識別子]未指定の場合)、[対象先識別子])</param>
        /// <param name="idFunctionSource">機能名(値指定:null([機能名未指定の場合])、機能名)</param>
        /// <param name="idSequence">実行次第単位に発行される一意識別子</param>
        /// <param name="messageRequest">動作要求メッセージ</param>
        /// <returns>動作応答メッセージ</returns>
        private string[] ExecuteSetIoAllocation(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = [];

            messageResponse.Clear();
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseAllocation);

            InformationSequenceTopControllerMonitor informationSequence = GetInformationSequence<InformationSequenceTopControllerMonitor>(idSequence);
            if (informationSequence != null)
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInput) ||
                    CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestOutput))
                {
                    //接続機器のIoデータ割付指定(監視・強制処理)を始める前の確認を取得
                    FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckIoStatusSetAllocation(idSequence, messageRequest[2]);

                    //確認を契機に例外が発生するかの判定
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    //最大割付信号数を格納したレジスタ情報
                    //ポートに1個しかレジスタがないので、値だけ取り出してよい
                    var readRegistersAddressDictionaryValueRegister = GetInformationsRegister(IdCategoryModbus.MonitorController, [global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMxio], global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestIo);
                    // Only the first value of the limit register is read, since this port has a
                    // single register.
                    uint registerMxioValue = GetValueRegister(readRegistersAddressDictionaryValueRegister, VirtualSlaveMachine.AddressSlave, 3, global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMxio, 0, messageRequest[1]).Value;
                    ushort maximumNumberInputSignalsAllocated = 0;  //最大入力信号割付数
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInput))
                    {
                        //入力は上位16bit
                        maximumNumberInputSignalsAllocated = (ushort)(registerMxioValue >> 16 & 0x0000ffff);
                    }
                    else
                    {
                        maximumNumberInputSignalsAllocated = (ushort)(registerMxioValue & 0x0000ffff);
                    }
                    //割付信号数が異なる場合はメッセージ書式不備にした
                    string[] rearrangedInformationSignalAssignment = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Split(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma.ToCharArray()[0]);
                    // The request must list exactly as many signals as the limit allows, no more
                    // and no fewer; an empty list splits into one empty entry, so it only passes
                    // when the limit is 1.
                    if (rearrangedInformationSignalAssignment.Length != maximumNumberInputSignalsAllocated)
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // The raw signal text is stored on the sequence so it can be reported if the
                    // transfer fails later.
                    informationSequence.ValueSettingAllocationSignalError = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
                    if (signalsSelectableIo == null)
                    {
                        //指定中のIo単位線種に割付可能な項目をインスタンス化する
                        signalsSelectableIo = GetSignalsSelectableIo();
                    }

                    //割付信号の登録先シンボル
                    string codingDecimal = string.Empty;
                    //送信する割付信号をデータ量で区切ったList
                    List<byte> lisInputOutputSignalAllocation = [];
                    lisInputOutputSignalAllocation.Clear();
                    //大文字を小文字にした文字列を格納する
                    List<string> informationSignalAssignable = [];
                    informationSignalAssignable.Clear();

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInput))
                    {
                        foreach (var information in signalsSelectableIo[0].SignalsInput)
                        {
                            informationSignalAssignable.Add(LowercaseFirstLetter(information.ToString()));
                        }
                        for (int i = 0; i < rearrangedInformationSignalAssignment.Length; i++)
                        {
                            // Each name must match an assignable signal exactly, with the first
                            // letter lowercase, because the check is case-sensitive even though
                            // the later parse is not.
                            if (!informationSignalAssignable.Contains(rearrangedInformationSignalAssignment[i]))
                            {
                                //割付できない信号が指定された場合
                                throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xCB60, messageRequest[1], [TypeValueSettingMonitorIo.IdSignalInput.ToString(), rearrangedInformationSignalAssignment[i]]);
                            }
                            // The numeric value of the signal identifier is cast to a byte, so
                            // only its low 8 bits fit into a packed slot.
                            lisInputOutputSignalAllocation.Add((byte)(IdSignalInput)Enum.Parse(typeof(IdSignalInput), rearrangedInformationSignalAssignment[i], true));
                        }
                        codingDecimal = global::FunctionsLayerLibrary.Properties.Resource_fll.FunctionTopControllerMonitorInputSignalFixed;
                    }
                    else
                    {
                        foreach (var information in signalsSelectableIo[0].SignalsOutput)
                        {
                            informationSignalAssignable.Add(LowercaseFirstLetter(information.ToString()));
                        }
                        for (int i = 0; i < rearrangedInformationSignalAssignment.Length; i++)
                        {
                            if (!informationSignalAssignable.Contains(rearrangedInformationSignalAssignment[i]))
                            {
                                //割付できない信号が指定された場合
                                throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xCB60, messageRequest[1], [TypeValueSettingMonitorIo.IdSignalInput.ToString(), rearrangedInformationSignalAssignment[i]]);
                            }
                            lisInputOutputSignalAllocation.Add((byte)(IdSignalOutput)Enum.Parse(typeof(IdSignalOutput), rearrangedInformationSignalAssignment[i], true));
                        }
                        codingDecimal = global::FunctionsLayerLibrary.Properties.Resource_fll.FunctionTopControllerMonitorOutputSignalFixed;
                    }

                    //リストの添字(要素位置)
                    int subscriptList = 3;
                    //辞書の添字(要素位置)
                    int subscriptDictionary = 0;
                    //8bit区切りにつっこむ数値
                    uint targetNumeralUint32 = 0;
                    //送信するレジスタ情報
                    Dictionary<string, uint?[]> genericDictionaryInformationSendRegister = [];
                    genericDictionaryInformationSendRegister.Clear();
                    foreach (var subscriptSignalAssignable in lisInputOutputSignalAllocation)
                    {
                        //上位バイトから順に8bit単位で詰める
                        targetNumeralUint32 |= ((uint)subscriptSignalAssignable) << (subscriptList * 8);
                        if (subscriptList == 0)
                        {
                            // Register keys are the fixed symbol followed by a running decimal
                            // index, so the first group goes to symbol+"0", the next to
                            // symbol+"1", and so on.
                            genericDictionaryInformationSendRegister.Add(codingDecimal + subscriptDictionary, [targetNumeralUint32]);
                            targetNumeralUint32 = 0;
                            subscriptList = 3;
                            subscriptDictionary++;
                        }
                        else
                        {
                            subscriptList--;
                        }
                    }
                    // A partial final group (fewer than four signals) is still sent, with its
                    // unused low bytes left at zero; when the count is a multiple of four nothing
                    // extra is added.
                    if (subscriptList != 3)
                    {
                        genericDictionaryInformationSendRegister.Add(codingDecimal + subscriptDictionary, [targetNumeralUint32]);
                    }

                    //割付信号を送信する
                    try
                    {
                        // The processing state is set before the transfer, so the sequence stays
                        // registered and the status check at the end does not remove it.
                        informationSequence.StatusProcessingSource = StatusProcessingSource.AllocationInformationSignal;
                        VirtualSlaveMachine.TransferRegisters(GenerateInformationRouteCommunication(informationSequence), 8u, genericDictionaryInformationSendRegister, false);
                    }
                    catch (Exception exception)
                    {
                        // A failed transfer is reported as an error message instead of being
                        // thrown, so the caller still gets the "processing" response.
                        ExchangeMessage(this, CreateErrorMessage(exception, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xCB64).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003), string.Empty, [VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001), informationSequence.ValueSettingAllocationSignalError]));
                    }
                }
                else
                {
                    //メッセージ書式不備例外(割付を指定する対象を参照するフィルが不足、指定されているフィルの書式が合っていない場合)
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // A state of zero means no asynchronous step was started; in that case the
                // sequence entry can be removed now, and otherwise it is kept for the step that
                // finishes the work.
                if (informationSequence.StatusProcessingSource == 0)
                {
                    //問題が発生しなかった場合、登録されたキーに対応した要素を削除
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
                //動作上位処理で使用／入出力情報の参照を構成するキーの情報の不足に対応した例外
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xCD00, messageRequest[1], [idSequence]);
            }

            return [.. messageResponse];
        }
    }
}
