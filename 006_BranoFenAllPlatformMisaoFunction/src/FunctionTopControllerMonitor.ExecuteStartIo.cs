using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 上位コントローラモニタ機能クラス
    /// </summary>
    public partial class FunctionTopControllerMonitor : FunctionProfileSlaveMachine
    {
        #region メソッド
        #region Function×態様×状態

        #region モニタ機能、IoStart処理実行
        /// <summary>
        /// モニタ機能、IoStart処理実行
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">機能要求メッセージ、 要求元→実行部分</param>
        /// <returns>応答メッセージの配列</returns>
        string[] ExecuteStartIoData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Builds and arms periodic I/O data acquisition for the requesting function. CC-Link
            // masters get a completed start with the full gateway signal layout. Controller types
            // start synchronization and may answer "processing" while allocation registers are
            // read. Any other machine type is rejected.
            List<string> resultMessageResponse = new List<string>();
            // 応答メッセージの配列を初期化
            resultMessageResponse.Clear();

            // 情報．送信元からの要求シーケンス情報を取得
            InformationSequenceTopControllerMonitor informationSequenceSource = GetInformationSequence<InformationSequenceTopControllerMonitor>(idSequence);

            // 取得した情報が取得できたら
            if (informationSequenceSource != null)
            {
                // 要求メッセージ.フォーマットが不正ならば例外
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    // 形式不正の例外発生
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }

                // ＩｏＤａｔａ要求受け入れ状態確認処理実行
                ResultCheckCommand resultCheckCommand = ProcessCheckIoStatusStart(idSequence, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData);

                // レスポンス結果確認を実行
                CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                // データ入出力種別を取得
                string typeIoData = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                // データ入出力：周期同期取得タイマーを生成
                timerAcquisitionDataPeriodic = new System.Threading.Timer(this.GetIoDataPeriodicHandler, typeIoData, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);

                // On any failure the monitor sequence is removed and the timer is stopped and
                // dropped. ExecuteGetIoStatus then reports not started.
                try
                {
                    // 情報．自機能（要求側）シーケンス情報を作成
                    InformationSequenceTopControllerMonitor informationSequenceMonitor = new InformationSequenceTopControllerMonitor(typeIoData, idTargetSource, idFunctionSource, this.informationMessageTriggerProcessing);
                    // 情報．自機能（要求側）シーケンス情報を保存
                    SetInformationSequenceMonitor(typeIoData, informationSequenceMonitor, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

                    // 仮想スレーブ機器．機器種別 == ＣＣ−Ｌｉｎｋ
                    if (TypeSlaveMachine.CcLinkMaster == this.VirtualSlaveMachine.TypeSlaveMachine)
                    {
                        // 情報．ＩｏＤａｔａ取得要因を更新
                        informationSequenceMonitor.StatusProcessingSource = StatusProcessingSource.AcquisitionControlDeviceCommunicationDataPeriodic;

                        #region 入出力レンジパラメータ取得要求

                        // Asks the parameter-control function for its status. The reply gives the
                        // fieldbus header size used as the base offset for axis input words.
                        MessageExchangeEventArgs eventArgsRange = new MessageExchangeEventArgs(this.IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence,
                            new string[] { global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestParameter, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStatus });
                        // The reply is checked against the expected "got" response before its
                        // fields are used.
                        this.ExchangeMessageHasResponseCheck(informationSequenceSource, this, eventArgsRange, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);

                        try
                        {
                            // The header word count is the third field after the common message
                            // fields of the parameter-control reply. A short or non-numeric reply
                            // aborts the start.
                            informationSequenceMonitor.SizeWordFieldBusHeader = int.Parse(eventArgsRange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                        }
                        catch (Exception exception)
                        {
                            throw new MessageTriggerProcessingException(exception, (int)ResultCode.ProcessingExceptionErrorFramework, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringInputRangeJoin,
                                this.IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]));
                        }

                        #endregion

                        // ユーザパラメータ取得
                        Dictionary<int, string> dictionaryUserParameter = GetParameterUser(informationSequenceSource, idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

                        // #40（Ｉ／Ｏネットワーク指定）をチェック
                        if (!dictionaryUserParameter.ContainsKey((int)IndexUserParameter.NetworkType))
                        {
                            // #40 is required. Without it the gateway type cannot be chosen, so
                            // the start is refused.
                            throw new MessageTriggerProcessingException((int)ResultCode.ParameterInsufficient,
                                messageRequest[(int)IndexMessageCommon.IdTargetProcess], ((int)IndexUserParameter.NetworkType).ToString());
                        }

                        // #40（Ｉ／Ｏネットワーク指定）を変換して種別取得
                        int targetTypeNetwork = MaskTypeNetworkGateway | int.Parse(dictionaryUserParameter[(int)IndexUserParameter.NetworkType]);

                        if (!Enum.IsDefined(typeof(TypeNetwork), targetTypeNetwork))
                        {
                            throw new MessageTriggerProcessingException((int)ResultCode.DataRangeOutError,
                                messageRequest[(int)IndexMessageCommon.IdTargetProcess], TypeValueSettingMonitorIo.TypeNetwork.ToString(), targetTypeNetwork.ToString());
                        }

                        TypeNetwork typeNetwork = (TypeNetwork)targetTypeNetwork;

                        // NonGateway is a defined TypeNetwork value but cannot be monitored here.
                        // The error reports the raw user value, not the masked one.
                        if (typeNetwork == TypeNetwork.NonGateway)
                        {
                            throw new MessageTriggerProcessingException((int)ResultCode.DataRangeOutError,
                                messageRequest[(int)IndexMessageCommon.IdTargetProcess], TypeValueSettingMonitorIo.TypeNetwork.ToString(), dictionaryUserParameter[(int)IndexUserParameter.NetworkType]);
                        }
                        #region #15（入出力モニタ）を取得
                        //------------------------------------------------------------------
                        // #15（入出力モニタ）を取得
                        //------------------------------------------------------------------
                        int valueInputOutputMonitor = 0;
                        // Any failure to read or parse #15 is treated as 0, which keeps the
                        // default output labels.
                        try
                        {
                            valueInputOutputMonitor = int.Parse(GetParameterUserDesignationNumber(informationSequenceSource, idSequence, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestIo, (int)IndexUserParameter.InputOutputMonitor));
                        }
                        catch
                        {
                            valueInputOutputMonitor = 0;
                        }
                        #endregion

                        #region 属性を取得
                        //------------------------------------------------------------------
                        // 属性を取得
                        //------------------------------------------------------------------
                        this.listDataNameGatewayInput.Clear();
                        // 取得したネットワークアクションで抽出して全アイテム反復
                        foreach (AttributeDataNetwork attributeDataNetwork in GetAttributeDataNetwork(typeNetwork,
                                ModeActionNetwork.GatewayControlResponse,
                                true).OrderBy(n => n.OffsetRegister))
                        {

                            // 属性.データ種別を取得
                            TypeDataNetwork typeDataNetwork = attributeDataNetwork.TypeDataNetwork;
                            // 出力データを出力データを設定する
                            AddListDataNameGateway(true, typeDataNetwork);
                        }

                        this.listDataNameGatewayOutput.Clear();

                        foreach (AttributeDataNetwork attributeDataNetwork in GetAttributeDataNetwork(typeNetwork,
                               ModeActionNetwork.GatewayControlResponse,
                               false).OrderBy(n => n.OffsetRegister))
                        {

                            // 属性.データ種別を取得
                            TypeDataNetwork typeDataNetwork = attributeDataNetwork.TypeDataNetwork;

                            // When the I/O monitor setting is 5 or more, the light fault
                            // maintenance output slot is relabelled as power supply status 4.
                            if ((attributeDataNetwork.TypeDataNetwork == TypeDataNetwork.LightFaultMaintenanceSignal) &&
                                (5 <= valueInputOutputMonitor))
                            {
                                typeDataNetwork = TypeDataNetwork.PowerSupplyStatus4;
                            }

                            // 出力データを出力データを設定する
                            AddListDataNameGateway(false, typeDataNetwork);
                        }
                        #endregion
                        try
                        {
                            // The newer gateway area categories are preferred when present. The
                            // same check picks the categories for the size fallback below, so the
                            // two stay consistent.
                            if (this.CheckExistenceIdCategory(IdCategoryModbus.AreaInputFieldNetworkGateway))
                            {
                                // 物理対象仮想化レイヤに周期同期間隔を設定
                                VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, (uint)IdCategoryModbus.AreaInputFieldNetworkGateway, periodSynchronizationDataInputOutput);
                                VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, (uint)IdCategoryModbus.AreaOutputFieldNetworkGateway, periodSynchronizationDataInputOutput);
                            }
                            else
                            {
                                // 物理対象仮想化レイヤに周期同期間隔を設定
                                VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, (uint)IdCategoryModbus.MapInputFieldBusGateway, periodSynchronizationDataInputOutput);
                                VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, (uint)IdCategoryModbus.MapOutputFieldBusGateway, periodSynchronizationDataInputOutput);
                            }
                        }
                        catch (Exception exception)
                        {
                            throw new MessageTriggerProcessingException(exception, (int)ResultCode.ProcessingExceptionErrorFramework, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringInputRangeJoin,
                                this.IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]));
                        }

                        #region #48・#49（制御部ワード数用助指定）を取得
                        //------------------------------------------------------------------
                        // #48・#49（制御部ワード数指定）を取得
                        //------------------------------------------------------------------
                        int maximumDataCountMasterInputBusField = 0;
                        int maximumDataCountMasterOutputBusField = 0;

                        bool canGetUserParameterIoWordCount = false;

                        if (dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ControlWordCountDesignation) &&
                            dictionaryUserParameter.ContainsKey((int)IndexUserParameter.StatusWordCountDesignation))
                        {
                            try
                            {
                                maximumDataCountMasterInputBusField = int.Parse(dictionaryUserParameter[(int)IndexUserParameter.ControlWordCountDesignation]);
                                // Control word count rounded up to even and halved: 7 becomes 8
                                // then 4, 6 becomes 3. A value that fails to parse leaves
                                // canGetUserParameterIoWordCount false, so the size falls back to
                                // the category sizes below.
                                if (maximumDataCountMasterInputBusField % 2 != 0)
                                {
                                    maximumDataCountMasterInputBusField++;
                                }
                                maximumDataCountMasterInputBusField /= 2;

                                maximumDataCountMasterOutputBusField = int.Parse(dictionaryUserParameter[(int)IndexUserParameter.StatusWordCountDesignation]);
                                // Status word count uses the same round-up-then-halve rule as the
                                // control count, so 5 gives 3.
                                if (maximumDataCountMasterOutputBusField % 2 != 0)
                                {
                                    maximumDataCountMasterOutputBusField++;
                                }
                                maximumDataCountMasterOutputBusField /= 2;
                                canGetUserParameterIoWordCount = true;
                            }
                            catch
                            {
                                // 処理なし
                            }
                        }
                        if (!canGetUserParameterIoWordCount)
                        {
                            // User word counts were missing or invalid, so the sizes come from the
                            // gateway input/output category sizes instead.
                            IdCategoryModbus idCategoryInput, idCategoryOutput;
                            if (this.CheckExistenceIdCategory(IdCategoryModbus.AreaInputFieldNetworkGateway))
                            {
                                idCategoryInput = IdCategoryModbus.AreaInputFieldNetworkGateway;
                                idCategoryOutput = IdCategoryModbus.AreaOutputFieldNetworkGateway;
                            }
                            else
                            {
                                idCategoryInput = IdCategoryModbus.MapInputFieldBusGateway;
                                idCategoryOutput = IdCategoryModbus.MapOutputFieldBusGateway;
                            }

                            maximumDataCountMasterInputBusField = GetSizeCategory(idCategoryInput, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestIo);
                            maximumDataCountMasterOutputBusField = GetSizeCategory(idCategoryOutput, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestIo);
                        }

                        // The fieldbus I/O size is the larger of the input and output counts.
                        // Equal values take the output count, which is the same number.
                        if (maximumDataCountMasterOutputBusField < maximumDataCountMasterInputBusField)
                        {
                            informationSequenceMonitor.SizeFieldbusInputOutput = maximumDataCountMasterInputBusField;
                        }
                        else
                        {
                            informationSequenceMonitor.SizeFieldbusInputOutput = maximumDataCountMasterOutputBusField;
                        }
                        #endregion
                        #region #123（オプションニット数）
                        if (dictionaryUserParameter.ContainsKey((int)IndexUserParameter.OptionUnitCount))
                        {
                            try
                            {
                                informationSequenceMonitor.CountOptionUnit = int.Parse(dictionaryUserParameter[(int)IndexUserParameter.OptionUnitCount]);
                                int targetRconEwsUnitNumber = GetRconEwsUnitNumberFromUserParameter(dictionaryUserParameter);

                                bool canAdd = false;
                                // Adds one row per option unit, except the unit picked from the
                                // user parameters, which gets the OPS-derived row count. If that
                                // index is outside 0 to CountOptionUnit-1, every unit gets exactly
                                // one row.
                                for (int i = 0; i < informationSequenceMonitor.CountOptionUnit; i++)
                                {
                                    double count = 1;
                                    if (i == targetRconEwsUnitNumber)
                                    {
                                        double.TryParse(dictionaryUserParameter[(int)IndexUserParameter.OpsOptionUnitCount], out count);
                                        // OPS unit count converted to rows of four, rounded up: 1
                                        // to 4 gives one row, 5 gives two, 0 gives none. A value
                                        // that does not parse leaves count at 0 and adds no rows
                                        // for that unit.
                                        count = Math.Ceiling(count / 4);

                                        if (dictionaryUserParameter.ContainsKey((int)IndexUserParameter.OpsOptionCountDestination))
                                        {
                                            if (dictionaryUserParameter[(int)IndexUserParameter.OpsOptionCountDestination] == "1")
                                            {
                                                canAdd = true;
                                            }
                                        }
                                    }
                                    for (int j = 0; j < count; j++)
                                    {
                                        NetworkDataMonitorRow row = new NetworkDataMonitorRow($"{(global::FunctionsLayerLibrary.Properties.Resource_fll.StringOption)} {i}",
                                           TypeDataNetwork.SignalControl, TypeDataNetwork.SignalStatus, null);

                                        informationSequenceMonitor.ListVariableRow.Add(row);
                                    }
                                }
                                // The four fixed EWS/OPS power rows are added only when the OPS
                                // count destination parameter is exactly "1" for the selected
                                // unit.
                                if (canAdd)
                                {
                                    List<TypeDataNetwork> typeDataNetworkList = new List<TypeDataNetwork>();

                                    typeDataNetworkList.Add(TypeDataNetwork.PowerSupplyUnitBitStatus);
                                    typeDataNetworkList.Add(TypeDataNetwork.TotalAmountOfPower);
                                    typeDataNetworkList.Add(TypeDataNetwork.PowerSupplyUnitLoadfactorLowWord);
                                    typeDataNetworkList.Add(TypeDataNetwork.PowerSupplyUnitLoadfactorHighWord);

                                    foreach (TypeDataNetwork typeDataNetwork in typeDataNetworkList)
                                    {
                                        NetworkDataMonitorRow row = new NetworkDataMonitorRow($"{(global::FunctionsLayerLibrary.Properties.Resource_fll.StringEwsOps)} 0",
                                           TypeDataNetwork.ReserveArea, typeDataNetwork, null);

                                        informationSequenceMonitor.ListVariableRow.Add(row);
                                    }

                                    TypeDataNetwork typeDataNetworkUse = TypeDataNetwork.None;

                                    if (dictionaryUserParameter.ContainsKey((int)IndexUserParameter.EwsOpsStatus))
                                    {
                                        string valueEws = dictionaryUserParameter[(int)IndexUserParameter.EwsOpsStatus];

                                        // ユニット数分反復
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // Reads four bytes as hexadecimal pairs, so
                                            // EwsOpsStatus needs at least 8 characters. A shorter
                                            // or non-hex value throws, and the empty catch below
                                            // drops the remaining rows without failing the start.
                                            byte b = byte.Parse(valueEws.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber);
                                           
                                            // The mask keeps bits 0, 2, 5, 6 and 7, but the shift
                                            // by 5 drops bits 0 and 2. Only bits 5 to 7 reach
                                            // linkValue, in the range 0 to 7. For b = 0xE4 the
                                            // result is (0xE4 & 0xE5) >> 5 = 7.
                                            int linkValue = (b & 0b11100101) >> 5;
                                            typeDataNetworkUse = GetEwsOpsMonitorItem(b);
                                            NetworkDataMonitorRow row = new NetworkDataMonitorRow($"{(global::FunctionsLayerLibrary.Properties.Resource_fll.StringEwsOps)} 0",
                                               TypeDataNetwork.ReserveArea, typeDataNetworkUse, $"{(global::FunctionsLayerLibrary.Properties.Resource_fll.StringUnit)} {linkValue}");
                                            informationSequenceMonitor.ListVariableRow.Add(row);
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        #endregion


                        #region #55~#121（システムパラメータ）を取得
                        // System-parameter rows are built only when both the axis count and the
                        // first system parameter are present in the user parameters. Otherwise
                        // this block is skipped silently.
                        if (dictionaryUserParameter.ContainsKey((int)IndexUserParameter.NumberOfAxis) &&
                            dictionaryUserParameter.ContainsKey((int)IndexUserParameter.SystemParameterTop))
                        {
                            // 軸数を取得
                            int numberOfAxis = int.Parse(dictionaryUserParameter[(int)IndexUserParameter.NumberOfAxis]);
                            // システムパラメータ取得
                            Dictionary<string, List<string>> dictionarySystemParameter = GetSystemParameter(informationSequenceSource, idSequence);

                            // 軸制御方式パラメータシンボルを取得
                            string[] symbolRegisterTypeControl = null;

                            // The symbol set depends on whether the newer axis-control category
                            // exists. The same choice picks the category reported in the error
                            // below.
                            if (CheckExistenceIdCategory(IdCategoryModbus.TypeAxisCotrol))
                            {
                                symbolRegisterTypeControl = Enum.GetNames(typeof(SymbolRegisterTypeControlChannelModuleBus));
                            }
                            else
                            {
                                symbolRegisterTypeControl = Enum.GetNames(typeof(SymbolRegisterTypeControlChannelModuleBusOld));
                            }

                            int[] paramHandlingPositionAxis = new int[]
                            {
                                (int)IndexUserParameter.ParameterHandlingPositionOption1,
                                (int)IndexUserParameter.ParameterHandlingPositionOption2,
                                (int)IndexUserParameter.ParameterHandlingPositionOption3,
                                (int)IndexUserParameter.ParameterHandlingPositionOption4,
                                (int)IndexUserParameter.ParameterHandlingPositionOption5,
                                (int)IndexUserParameter.ParameterHandlingPositionOption6,
                                (int)IndexUserParameter.ParameterHandlingPositionOption7,
                                (int)IndexUserParameter.ParameterHandlingPositionOption8,
                                (int)IndexUserParameter.ParameterHandlingPositionOption9,
                                (int)IndexUserParameter.ParameterHandlingPositionOption10,
                                (int)IndexUserParameter.ParameterHandlingPositionOption11,
                                (int)IndexUserParameter.ParameterHandlingPositionOption12,
                                (int)IndexUserParameter.ParameterHandlingPositionOption13,
                                (int)IndexUserParameter.ParameterHandlingPositionOption14,
                                (int)IndexUserParameter.ParameterHandlingPositionOption15,
                                (int)IndexUserParameter.ParameterHandlingPositionOption16
                            };

                            // Running input word offset. It starts after the header words read
                            // from the parameter-control reply and grows with each axis's input
                            // attributes. Each axis entry stores the total reached after that
                            // axis.
                            int sizeWordFieldBusInput = informationSequenceMonitor.SizeWordFieldBusHeader;

                            bool canGetUserParameterSupportDesignationFlag = false;
                            if (dictionaryUserParameter.ContainsKey((int)IndexUserParameter.SupportDesignationFlag) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption1) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption2) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption3) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption4) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption5) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption6) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption7) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption8) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption9) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption10) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption11) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption12) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption13) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption14) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption15) &&
                                dictionaryUserParameter.ContainsKey((int)IndexUserParameter.ParameterHandlingPositionOption16))
                            {
                                canGetUserParameterSupportDesignationFlag = true;
                            }
                            int valueSupportDesignationFlag = 0;

                            // The flag is parsed only when the flag and all 16 position parameters
                            // are present. Otherwise it stays 0 and every axis is read from the
                            // system parameters.
                            if (canGetUserParameterSupportDesignationFlag)
                            {
                                if (!dictionaryUserParameter.ContainsKey((int)IndexUserParameter.SupportDesignationFlag))
                                {
                                    throw new MessageTriggerProcessingException((int)ResultCode.ParameterInsufficient,
                                        messageRequest[(int)IndexMessageCommon.IdTargetProcess], ((int)IndexUserParameter.SupportDesignationFlag).ToString());
                                }

                                try
                                {
                                    valueSupportDesignationFlag = int.Parse(dictionaryUserParameter[(int)IndexUserParameter.SupportDesignationFlag]);
                                }
                                catch (Exception exception)
                                {
                                    throw new MessageTriggerProcessingException(exception, (int)ResultCode.DataRangeOutError,
                                        messageRequest[(int)IndexMessageCommon.IdTargetProcess], TypeValueSettingMonitorIo.FlagValidFrontFilling.ToString(),
                                        dictionaryUserParameter[(int)IndexUserParameter.SupportDesignationFlag]);
                                }
                            }
                            // プレビューレジスタ確認フラグ作成用マスク
                            ushort maskCheckFlag = 0x7FFF;
                            // Both numberOfAxis and the symbol table length bound the axis index.
                            // More than 16 axes runs past paramHandlingPositionAxis. More axes
                            // than symbol names runs past symbolRegisterTypeControl.
                            for (byte i = 0; i < numberOfAxis; i++)
                            {
                                bool canRead = false;
                                // When the support flag is 1, each axis parameter must be "0" or
                                // "1". "1" marks the axis as readable, so its system-parameter
                                // attributes are not added here. Any other value is rejected.
                                if (valueSupportDesignationFlag == 1)
                                {
                                    // そんなはずないと思うが、IDに対応するユーザパラメータが無い可能性もあるので
                                    if (!dictionaryUserParameter.ContainsKey(paramHandlingPositionAxis[i]))
                                    {
                                        throw new MessageTriggerProcessingException((int)ResultCode.ParameterInsufficient,
                                            messageRequest[(int)IndexMessageCommon.IdTargetProcess], ((int)paramHandlingPositionAxis[i]).ToString());
                                    }

                                    if (1.ToString() != dictionaryUserParameter[paramHandlingPositionAxis[i]])
                                    {
                                        if (0.ToString() != dictionaryUserParameter[paramHandlingPositionAxis[i]])
                                        {
                                            throw new MessageTriggerProcessingException((int)ResultCode.DataRangeOutError,
                                                messageRequest[(int)IndexMessageCommon.IdTargetProcess], TypeValueSettingMonitorIo.FlagSupportFunctionFrontFilling.ToString(),
                                                dictionaryUserParameter[paramHandlingPositionAxis[i]]);
                                        }
                                    }

                                    if (1.ToString() == dictionaryUserParameter[paramHandlingPositionAxis[i]])
                                    {
                                        canRead = true;
                                    }
                                }
                                if (!canRead)
                                {
                                    // An axis whose control-type symbol is missing from the system
                                    // parameters fails the whole start, not just that axis.
                                    bool canGetType = true;

                                    // システムパラメータ情報を判断
                                    if (dictionarySystemParameter.ContainsKey(symbolRegisterTypeControl[i].ToUpper()))
                                    {
                                        // システムパラメータを取得
                                        int registerTypeControl = int.Parse(dictionarySystemParameter[symbolRegisterTypeControl[i].ToUpper()][(int)IndexSystemParameterName.ControlUnitDesignation], System.Globalization.NumberStyles.HexNumber) & maskCheckFlag;

                                        // A masked value of 0x7FFF, all 15 bits set, means the
                                        // axis is skipped. It adds no attributes and no
                                        // InformationDataNetworkAxisConnected entry.
                                        if (registerTypeControl != maskCheckFlag)
                                        {

                                            // システムパラメータ.実入力割付（先頭アドレス）を取得し、
                                            if (!Enum.IsDefined(typeof(ModeActionNetwork), MaskTypeNetworkGateway | registerTypeControl))
                                            {
                                                throw new MessageTriggerProcessingException((int)ResultCode.DataRangeOutError,
                                                     messageRequest[(int)IndexMessageCommon.IdTargetProcess], TypeValueSettingMonitorIo.TypeControlChannelModuleBus.ToString(),
                                                         dictionarySystemParameter[symbolRegisterTypeControl[i].ToUpper()][(int)IndexSystemParameterName.ControlUnitDesignation]);
                                            }

                                            ModeActionNetwork modeActionNetwork = (ModeActionNetwork)(MaskTypeNetworkGateway | registerTypeControl);

                                            // プレビューレジスタ確認フラグ作成用マスク利用でないならフラグを生成
                                            if (!canGetUserParameterSupportDesignationFlag)
                                            {
                                                // Without the per-axis support flags, bit 15 of the
                                                // hex value decides canGetType. It is true only when
                                                // bit 15 is clear, so 0x8001 gives false and 0x0001
                                                // gives true.
                                                canGetType = ((int.Parse(dictionarySystemParameter[symbolRegisterTypeControl[i].ToUpper()][(int)IndexSystemParameterName.ControlUnitDesignation], System.Globalization.NumberStyles.HexNumber) & ~maskCheckFlag)
                                                    >> 15) == 0;
                                            }
                                            // 属性を取得
                                            foreach (AttributeDataNetwork attributeDataNetwork in GetAttributeDataNetwork(typeNetwork,
                                                    modeActionNetwork,
                                                    true).OrderBy(n => n.OffsetRegister))
                                            {
                                                // 入力バスフィールド語数を加算
                                                sizeWordFieldBusInput += attributeDataNetwork.CountWord;
                                                // 出力データを出力データを設定する
                                                AddListDataNameGateway(true, attributeDataNetwork.TypeDataNetwork);
                                            }
                                            // 属性を取得
                                            foreach (AttributeDataNetwork attributeDataNetwork in GetAttributeDataNetwork(typeNetwork,
                                                    modeActionNetwork,
                                                    false).OrderBy(n => n.OffsetRegister))
                                            {
                                                // 出力データを出力データを設定する
                                                AddListDataNameGateway(false, attributeDataNetwork.TypeDataNetwork);
                                            }

                                            // 情報．ネットワーク属性情報を取得済を保管する
                                            if (!informationSequenceMonitor.InformationDataNetworkAxisConnected.ContainsKey((byte)(i + 1)))
                                            {
                                                // Axis keys start at 1, so loop index 0 is stored as
                                                // axis 1. An existing key is kept, not overwritten.
                                                informationSequenceMonitor.InformationDataNetworkAxisConnected.Add((byte)(i + 1), new InformationDataNetworkAxisConnected(canGetType, sizeWordFieldBusInput));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        throw new MessageTriggerProcessingException((int)ResultCode.CanNotGetSystemParameter,
                                            messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                             VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001),
                                             ((uint)(CheckExistenceIdCategory(IdCategoryModbus.TypeAxisCotrol) ? IdCategoryModbus.TypeAxisCotrol : IdCategoryModbus.TypeAxisCotrolOld)).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString004),
                                             symbolRegisterTypeControl[i].ToUpper());
                                    }
                                }
                            }
                        }

                        #endregion

                        // Option and EWS rows are appended to the gateway name lists only after
                        // the attribute and axis signals, so they always come last.
                        foreach (NetworkDataMonitorRow row in informationSequenceMonitor.ListVariableRow)
                        {
                            AddListDataNameGateway(true, row.Input);
                            AddListDataNameGateway(false, row.Output, row.OutputSuffix);
                        }

                        // 情報. データ取得の最終通知入力時刻=[現在時刻]を設定
                        informationSequenceMonitor.TimeStampDataLastNoticeInput = DateTime.Now;
                        // 情報. データ取得の最終通知出力時刻=[現在時刻]を設定
                        informationSequenceMonitor.TimeStampDataLastNoticeOutput = DateTime.Now;

                        //------------------------------------------------------------------
                        // 周期実行を設定
                        //------------------------------------------------------------------
                        timerAcquisitionDataPeriodic.Change(this.periodSynchronizationDataInputOutput, Timeout.Infinite);

                        // シーケンス情報を破棄する
                        RemoveInformationSequence(idSequence);

                        // 成功を格納
                        resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseStarted);
                        // 取得対象種別を格納
                        resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo);
                        // 取得対象を格納
                        resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
                    }
                    else if (((this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.MisakoController) ||
                              (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexController) ||
                              (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ConFarEx) ||
                              (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.EtherCatMaster)))
                    {
                        // 物理対象仮想化レイヤに周期同期間隔を設定
                        try
                        {
                            // 監視周期データビットマスク
                            VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, (uint)GetIdCategoryMirrorMonitor(), periodSynchronizationDataInputOutput);
                        }
                        catch (Exception exception)
                        {
                            throw new MessageTriggerProcessingException(exception, (int)ResultCode.ProcessingExceptionErrorFramework, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                              string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringInputRangeJoin,
                              this.IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]));
                        }
                        #region 専用入力信号ビットマスクを取得

                        // The special input bitmask is fetched after synchronization is set, so a
                        // synchronization failure aborts before this request.
                        informationSequenceMonitor.BitmaskSpecialInputPortSupport = GetBitMaskSpecialInputSignal(idSequence);
                        #endregion

                        #region 安全ユニット監視データを同期する
                        // Safety unit input is synchronized only when the feature is supported and
                        // the machine exposes the safety unit category.
                        if (GetSafetyUnitSupportStatus() && CheckExistenceIdCategory(this.VirtualSlaveMachine, IdCategoryModbus.MonitorSafetyUnit))
                        {
                            try
                            {
                                // 安全ユニット入力データレクエストフラグ
                                VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, (uint)IdCategoryModbus.MonitorSafetyUnitInput, periodSynchronizationDataInputOutput);
                            }
                            catch (Exception exception)
                            {
                                throw new MessageTriggerProcessingException(exception, (int)ResultCode.ProcessingExceptionErrorFramework, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                  string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringInputRangeJoin,
                                  this.IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]));
                            }
                        }
                        #endregion

                        // スレーブ機器の制御方法が「IO ＋データ」である
                        if ((this.VirtualSlaveMachine.MethodControlSlaveMachine & MethodControl.Io) == MethodControl.Io)
                        {
                            // 帯域フィールドを取得対象としているなら。
                            if (CheckFieldbusGettingTarget(informationSequenceSource, idSequence))
                            {
                                #region 割付情報を取得
                                // 属性を取得
                                attributeDataNetworkInput =
                                    GetAttributeDataNetworkController(informationSequenceSource, idSequence, true);

                                // 属性を取得
                                attributeDataNetworkOutput =
                                    GetAttributeDataNetworkController(informationSequenceSource, idSequence, false);
                                #endregion
                                #region 位置データ表示桁数を取得
                                // 位置データ表示桁数を取得
                                decimalPlacesPositionData = GetDecimalPlacesPositionData(informationSequenceSource, idSequence);
                                #endregion

                                // Synchronization for the allocation categories is set only when
                                // the fieldbus is a target. The register reads below are sent in
                                // either case.
                                try
                                {
                                    // 機能割付情報を受信
                                    VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, (uint)IdCategoryModbus.FunctionAssignmentGateway, periodSynchronizationDataInputOutput);
                                    VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, (uint)IdCategoryModbus.ControlWordUserStatusSupportModeGateway, periodSynchronizationDataInputOutput);
                                }
                                catch (Exception exception)
                                {
                                    throw new MessageTriggerProcessingException(exception, (int)ResultCode.ProcessingExceptionErrorFramework, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                      string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringInputRangeJoin,
                                      this.IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]));
                                }
                            }
                            // 情報．IoData取得要因を更新
                            informationSequenceSource.StatusProcessingSource = StatusProcessingSource.AcquisitionAllocationInformation;

                            // 情報．IoData取得要因を更新
                            informationSequenceMonitor.StatusProcessingSource = StatusProcessingSource.PreparingAcquisitionControlDeviceCommunicationDataPeriodic;

                            // 経路情報作成
                            List<object> routeInfo = GenerateInformationRouteCommunication(informationSequenceSource);

                            try
                            {
                                // 読み込み要求を送信
                                this.VirtualSlaveMachine.ReadRegisters(routeInfo, (uint)IdCategoryModbus.InformationFunctionAssignment, false);
                                // 読み込み要求を送信
                                this.VirtualSlaveMachine.ReadRegisters(routeInfo, (uint)IdCategoryModbus.InformationControlWordUserStatusSupportMode, false);

                            }
                            catch (Exception exception)
                            {
                                throw new MessageTriggerProcessingException(exception, (int)ResultCode.ExchangeProcessingException,
                                    messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                            }

                            // 応答メッセージの配列 = [処理中]を設定
                            resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseProcessing);
                        }
                        else
                        {
                            // 情報．IoData取得要因を更新
                            informationSequenceMonitor.StatusProcessingSource = StatusProcessingSource.AcquisitionControlDeviceCommunicationDataPeriodic;

                            // 応答メッセージの配列 = [開始]を設定
                            resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseStarted);
                        }

                        //------------------------------------------------------------------
                        // 周期実行を設定
                        //------------------------------------------------------------------
                        timerAcquisitionDataPeriodic.Change(this.periodSynchronizationDataInputOutput, Timeout.Infinite);

                        // 取得対象種別を格納
                        resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo);
                        // 取得対象を格納
                        resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
                    }
                    else
                    {
                        // 例外発生
                        throw new MessageTriggerProcessingException((int)ResultCode.UnsupportedMachine,
                            messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                            VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001),
                           GetCodeMachine(VirtualSlaveMachine), VirtualSlaveMachine.TypeSlaveMachine.ToString());

                    }
                }
                catch (MessageTriggerProcessingException exception)
                {
                    // シーケンス情報を破棄する
                    RemoveInformationSequence(typeIoData);
                    // データ入出力取得周期タイマーをキャンセルする
                    if (timerAcquisitionDataPeriodic != null)
                    {
                        timerAcquisitionDataPeriodic.Change(Timeout.Infinite, Timeout.Infinite);
                    }
                    // タイマー解放
                    timerAcquisitionDataPeriodic = null;
                    throw exception;
                }
                catch (Exception exception)
                {
                    // シーケンス情報を破棄する
                    RemoveInformationSequence(typeIoData);
                    // データ入出力取得周期タイマーをキャンセルする
                    if (timerAcquisitionDataPeriodic != null)
                    {
                        timerAcquisitionDataPeriodic.Change(Timeout.Infinite, Timeout.Infinite);
                    }
                    // タイマー解放
                    timerAcquisitionDataPeriodic = null;
                    // Exceptions other than MessageTriggerProcessingException are wrapped as
                    // framework errors. MessageTriggerProcessingException is rethrown as is after
                    // cleanup.
                    throw new MessageTriggerProcessingException(exception, (int)ResultCode.ProcessingExceptionErrorFramework, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                      string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringInputRangeJoin,
                      this.IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]));
                }
            }
            // The source sequence is removed here only if nothing left it in a pending state. The
            // register reads in the controller branch set AcquisitionAllocationInformation, so
            // that sequence survives for their replies.
            if (informationSequenceSource.StatusProcessingSource == StatusProcessingSource.None)
            {
                // シーケンス情報を破棄する
                RemoveInformationSequence(idSequence);
            }
            // 応答メッセージの配列をすべて返却
            return resultMessageResponse.ToArray();
        }
        #endregion

        #region モニタ機能、IoStop処理実行
        /// <summary>
        /// モニタ機能、IoStop処理実行
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">機能要求メッセージ、 要求元→実行部分</param>
        /// <returns>応答メッセージの配列</returns>
        string[] ExecuteStopIoData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Stop always reports stopped, even if monitoring was not running. The stop itself is
            // left to StopIoMonitor.
            List<string> resultMessageResponse = new List<string>();
            // 応答メッセージの配列を初期化
            resultMessageResponse.Clear();
            // 成功を格納
            resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseStopped);
            // 取得対象種別を格納
            resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo);
            // 取得対象を格納
            resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);

            // ＩｏＤａｔａ周期取得処理を終了
            StopIoMonitor(idSequence, false);

            // シーケンス情報を破棄する
            RemoveInformationSequence(idSequence);

            return resultMessageResponse.ToArray();

        }
        #endregion

        #region IO動作パラメータ取得処理実行
        /// <summary>
        /// IO動作パラメータ取得処理実行
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">機能要求メッセージ、 要求元→実行部分</param>
        /// <returns>応答メッセージの配列</returns>
        string[] ExecuteGetIoParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {

            // 情報．自機能（要求側）シーケンス情報を破棄する
            RemoveInformationSequence(idSequence);

            // Returns the configured synchronization period as the only parameter. The sequence is
            // removed first because no reply is awaited.
            return new string[] { global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot, 
                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo,
                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseParameter,
                this.periodSynchronizationDataInputOutput.ToString() };
        }
        #endregion

        #region IO動作状態取得処理実行
        /// <summary>
        /// IO動作状態取得処理実行
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">機能要求メッセージ、 要求元→実行部分</param>
        /// <returns>応答メッセージの配列</returns>
        string[] ExecuteGetIoStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 情報．自機能（要求側）シーケンス情報を破棄する
            RemoveInformationSequence(idSequence);


            // Monitoring counts as started whenever the timer object exists. Failed starts and
            // stops clear it.
            bool canStart = false;
            if (timerAcquisitionDataPeriodic != null)
            {
                canStart = true;
            }

            return new string[] { global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot, 
                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo,
                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseStatus,
                (canStart).ToString().ToLower(),
                this.canExecuteSoftwareResetAuto.ToString().ToLower() };
        }
        #endregion

        #region IO動作属性取得処理実行
        /// <summary>
        /// IO動作属性取得処理実行
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">機能要求メッセージ、 要求元→実行部分</param>
        /// <returns>応答メッセージの配列</returns>
        string[] ExecuteGetIoAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Builds the attribute reply in a fixed order: status and control allocation, special
            // inputs, safety status and control, then the recommended input ranges. Callers read
            // fields by position.
            List<string> resultMessageResponse = new List<string>();
            // 応答メッセージの配列を初期化
            resultMessageResponse.Clear();

            // 情報．送信元からの要求シーケンス情報を取得
            InformationSequenceTopControllerMonitor informationSequenceSource = GetInformationSequence<InformationSequenceTopControllerMonitor>(idSequence);

            if (informationSequenceSource != null)
            {
                // ＩｏＤａｔａ要求受け入れ状態確認処理実行
                ResultCheckCommand resultCheckCommand = ProcessCheckIoStatusGetAttribute(idSequence);

                // 応答結果不正ならば例外
                // レスポンス結果確認を実行
                CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                // Machines without IO plus data control report empty allocation lists, which join
                // to empty strings.
                string[] physicalInformationBitStatus = new string[0];
                string[] physicalInformationBitControl = new string[0];
                // スレーブ機器の制御方法を判断
                if ((this.VirtualSlaveMachine.MethodControlSlaveMachine & MethodControl.Io) == MethodControl.Io)
                {
                    // The signal allocation lookups return pairs. Only the value strings are sent.
                    physicalInformationBitStatus = GetInformationSignalAllocation(true).Value;
                    // 信号割付情報を受け取る
                    physicalInformationBitControl = GetInformationSignalAllocation(false).Value;
                }


                // 専用入力信号連携情報を取得
                string infomationSpecialInputSignal = GetInformationSpecialInputSignal(idSequence);

                string[] recommendedInputRange = GetRecommendedInputRange(informationSequenceSource, idSequence);
                // 応答メッセージの配列(40)を設定
                resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
                // 応答メッセージの配列(41)を設定
                resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseIo);
                // 応答メッセージの配列(42)を設定
                resultMessageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseAttribute);
                // 応答メッセージの配列(43)を設定
                resultMessageResponse.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, physicalInformationBitStatus));
                // 応答メッセージの配列(44)を設定
                resultMessageResponse.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, physicalInformationBitControl));
                // 応答メッセージの配列(45)を設定
                resultMessageResponse.Add(infomationSpecialInputSignal);
                
                // 安全ユニットIO情報、状態
                resultMessageResponse.Add(GetInformationSafetyUnitSignalAllocation(true));
                // 安全ユニットIO情報、制御
                resultMessageResponse.Add(GetInformationSafetyUnitSignalAllocation(false));
                
                // The recommended ranges go last because their count can vary.
                resultMessageResponse.AddRange(recommendedInputRange);

                // シーケンス情報を破棄する
                RemoveInformationSequence(idSequence);
            }
            else
            {
                // An unknown sequence is treated as a program error and reports the sequence id.
                throw new MessageTriggerProcessingException((int)ResultCode.OutRangeValueProgramError,
                            messageRequest[(int)IndexMessageCommon.IdTargetProcess], idSequence);
            }

            return resultMessageResponse.ToArray();
        }
        #endregion

        #endregion
        #endregion
    }
}
