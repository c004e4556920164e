using System;
using System.Globalization;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    // 機能・層分離アーキテクチャにおける「トップ→制御機器モニター」機能を提供するクラスです。
    public partial class FunctionTopControllerMonitor
        : FunctionProfileSlaveMachine
    {

        AttributeDataNetwork[] GetAttributeDataNetworkController(
            InformationSequenceTopControllerMonitor informationSequence,
            string idSequence,
            bool isInput
        )
        {
            // Only one thread at a time may fill InformationParameterUser and parse the network
            // parameters.
            lock (objectLockGetAttributeDataNetworkController)
            {
                if (informationSequence.InformationParameterUser == null)
                {
                    // The user parameters are loaded only the first time and then reused.
                    informationSequence.InformationParameterUser =
                        GetParameterUser(
                            informationSequence,
                            idSequence,
                            Properties.Resource_fll.MessageRequestIo
                        );
                }

                // [87]
                TypeNetwork typeNetwork = TypeNetwork.Non;
                if (!informationSequence.InformationParameterUser.ContainsKey(87))
                {
                    throw new MessageTriggerProcessingException(
                        51473,
                        informationSequence.TargetProcessing,
                        87.ToString()
                    );
                }
                try
                {
                    // A value that is not a number raises a 52064 error; any number is accepted,
                    // even one that is not a defined TypeNetwork.
                    typeNetwork = (TypeNetwork)int.Parse(informationSequence.InformationParameterUser[87]);
                }
                catch (Exception ex)
                {
                    throw new MessageTriggerProcessingException(
                        ex,
                        52064,
                        Properties.Resource_fll.MessageRequestIo,
                        TypeValueSettingMonitorIo.TypeNetwork.ToString(),
                        informationSequence.InformationParameterUser[87]
                    );
                }

                // [84]
                ModeActionNetwork modeActionNetwork = ModeActionNetwork.RemoteIo;
                if (!informationSequence.InformationParameterUser.ContainsKey(84))
                {
                    throw new MessageTriggerProcessingException(
                        51473,
                        informationSequence.TargetProcessing,
                        84.ToString()
                    );
                }
                try
                {
                    int modeMask = int.Parse(informationSequence.InformationParameterUser[84]);
                    if (GetSupportFunctionStatus(idSequence, ObjectSupport.ServoPress))
                    {
                        // With servo press support, the mode bits are always OR-ed with the servo
                        // press mask before the enum cast.
                        modeMask |= MaskTypeNetworkControllerSupportedServoPress;
                    }
                    modeActionNetwork = (ModeActionNetwork)modeMask;
                }
                catch (Exception ex)
                {
                    throw new MessageTriggerProcessingException(
                        ex,
                        52064,
                        Properties.Resource_fll.MessageRequestIo,
                        TypeValueSettingMonitorIo.ModeOperationFieldBus.ToString(),
                        informationSequence.InformationParameterUser[84]
                    );
                }


                // 属性データネットワークを取得します。
                AttributeDataNetwork[] attributeDataNetwork =
                    GetAttributeDataNetwork(
                        typeNetwork,
                        modeActionNetwork,
                        isInput
                    );

                return attributeDataNetwork;
            }
        }

        AttributeDataNetwork[] GetAttributeDataNetwork(
            TypeNetwork typeNetwork,
            ModeActionNetwork modeActionNetwork,
            bool isInput
        )
        {
            // 属性データネットワークを取得します。
            List<AttributeDataNetwork> listAttributeDataNetwork =
                GetListInformationDatabase<AttributeDataNetwork>(
                    new AttributeDataNetwork(
                        VirtualSlaveMachine.CodeSystem,
                        VirtualSlaveMachine.CodeUnit,
                        VirtualSlaveMachine.Version,
                        typeNetwork,
                        modeActionNetwork,
                        isInput
                    )
                );

            return listAttributeDataNetwork.ToArray();
        }

        SignalsSelectableIo[] GetSignalsSelectableIo()
        {

            // 入出力IO信号配置を取得します。
            List<SignalsSelectableIo> listSignalsSelectableIo =
                GetListInformationDatabase<SignalsSelectableIo>(
                new SignalsSelectableIo(
                    VirtualSlaveMachine.CodeSystem,
                    VirtualSlaveMachine.CodeUnit,
                    VirtualSlaveMachine.Version
                )
            );

            return listSignalsSelectableIo.ToArray();
        }

        AttributeTypeNetwork GetAttributeTypeNetwork(TypeNetwork type)
        {

            // ネットワーク種別属性を取得します。
            List<DataAttributeTypeNetwork> listAttributeTypeNetwork =
                GetListInformationDatabase<DataAttributeTypeNetwork>(
                    new DataAttributeTypeNetwork(type)
                );
            // An empty query result raises 51281; with several results only the first is used.
            if (listAttributeTypeNetwork.Count <= 0)
            {
                throw new MessageTriggerProcessingException(
                    51281,
                    Properties.Resource_fll.MessageRequestParameter,
                    VirtualDb.Path,
                    new DataAttributeTypeNetwork(type).SqlCommand,
                    listAttributeTypeNetwork.Count.ToString()
                );
            }

            return listAttributeTypeNetwork[0].AttributeTypeNetwork;
        }

        // フィールドバス種別がFieldbusIoであるとき真を返します
        bool CheckFieldbusGettingTarget(
            InformationSequenceTopControllerMonitor informationSequence,
            string idSequence
            )
        {

            bool ret = false;

            try
            {

                // シーケンス情報の内、要求項目[共通名称]が空というとき
                if (informationSequence.InformationParameterUser == null)
                {

                    // シーケンス情報を更新します。
                    informationSequence.InformationParameterUser =
                        GetParameterUser(
                            informationSequence,
                            idSequence,
                            Properties.Resource_fll.MessageRequestIo
                        );

                }


                // [87]
                TypeNetwork typeNetwork = TypeNetwork.Non;
                // Throws 51472 here, not 51473 as in GetAttributeDataNetworkController, so that
                // the catch below can recognise a missing parameter.
                if (!informationSequence.InformationParameterUser.ContainsKey(87))
                {
                    throw new MessageTriggerProcessingException(
                        51472,
                        informationSequence.TargetProcessing,
                        87.ToString()
                    );
                }
                try
                {
                    typeNetwork = (TypeNetwork)int.Parse(informationSequence.InformationParameterUser[87]);
                }
                catch (Exception ex)
                {
                    throw new MessageTriggerProcessingException(
                        ex,
                        52064,
                        Properties.Resource_fll.MessageRequestIo,
                        TypeValueSettingMonitorIo.TypeNetwork.ToString(),
                        informationSequence.InformationParameterUser[87]
                    );
                }


                // フィールドバス種別がFieldbusIoで、
                // シーケンス情報の内、PLCが有効ではないとき
                if (AttributeTypeNetwork.FieldbusIo == GetAttributeTypeNetwork(typeNetwork)
                    && !GetSupportFunctionStatus(informationSequence, idSequence, ObjectSupport.Plc)
                )
                {
                    ret = true;
                }

            }
            catch (MessageTriggerProcessingException ex)
            {
                // Only a missing [87] (51472) or a missing network type attribute (51281) counts
                // as "not FieldbusIo" and returns false; any other code, including a parse failure
                // of [87], is rethrown.
                if (ex.CodeDecision != 51472 && ex.CodeDecision != 51281)
                {
                    throw ex;
                }
            }

            return ret;

        }

        // フィールドバスの入出力情報を取得します
        string[] GetInformationFieldNetwork(
            InformationSequenceTopControllerMonitor informationSequence,
            string idSequence,
            bool isInformationInput
        )
        {

            List<string> ret = new List<string>();
            ret.Clear();

            Dictionary<string, ValueRegister[]> registerValueFieldBus = new Dictionary<string, ValueRegister[]>();
            registerValueFieldBus.Clear();

            IdCategoryModbus idCategoryModbus = IdCategoryModbus.Undefine;

            AttributeDataNetwork[] attributeDataNetwork = null;

            List<string> symbolFieldBusRegister = new List<string>();
            symbolFieldBusRegister.Clear();

            // Only the controller path takes the preloaded attributes and register symbols; on a
            // gateway both stay unset.
            if (isInformationInput == true)
            {

                if (TypeSlaveMachine.StartupSystemGateway == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // The area category takes precedence; the map category is the fallback.
                    if (CheckExistenceIdCategory(IdCategoryModbus.AreaInputFieldNetworkGateway) == true)
                    {
                        idCategoryModbus = IdCategoryModbus.AreaInputFieldNetworkGateway;
                    }
                    else
                    {
                        idCategoryModbus = IdCategoryModbus.MapInputFieldBusGateway;
                    }
                }
                else
                {
                    // モニタ・フィールドバス
                    idCategoryModbus = IdCategoryModbus.MonitorFieldBus;
                    attributeDataNetwork = this.attributeDataNetworkInput;
                    symbolFieldBusRegister.AddRange(this.symbolFieldBusMonitorRegister);
                }
            }
            else
            {

                if (TypeSlaveMachine.StartupSystemGateway == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    if (CheckExistenceIdCategory(IdCategoryModbus.AreaOutputFieldNetworkGateway) == true)
                    {
                        idCategoryModbus = IdCategoryModbus.AreaOutputFieldNetworkGateway;
                    }
                    else
                    {
                        idCategoryModbus = IdCategoryModbus.MapOutputFieldBusGateway;
                    }
                }
                else
                {
                    // コントロール・フィールドバス
                    idCategoryModbus = IdCategoryModbus.ControlFieldBus;
                    attributeDataNetwork = this.attributeDataNetworkOutput;
                    symbolFieldBusRegister.AddRange(this.symbolFieldBusControlRegister);
                }
            }


            // レジスタ単位の情報を取得します
            registerValueFieldBus =
                GetInformationsRegister(
                    idCategoryModbus,
                    null,
                    Properties.Resource_fll.MessageRequestIo
                );

            if (TypeSlaveMachine.StartupSystemGateway == VirtualSlaveMachine.TypeSlaveMachine)
            {

                Dictionary<ushort, ValueRegister> allRegisterValueFieldBus = new Dictionary<ushort, ValueRegister>();
                allRegisterValueFieldBus.Clear();

                // Where several symbols share an address, the first one met is kept.
                foreach (string symbol in registerValueFieldBus.Keys)
                {

                    foreach (ValueRegister register in registerValueFieldBus[symbol])
                    {
                        if (!allRegisterValueFieldBus.ContainsKey(register.Address))
                        {
                            allRegisterValueFieldBus.Add(register.Address, register);
                        }
                    }
                }


                ushort idxDevData = 0;
                ushort maxIdxDevData = 0;

                foreach (AttributeCategory section in VirtualSlaveMachine.AttributesCategory)
                {

                    if ((uint)idCategoryModbus == section.IdCategory)
                    {

                        idxDevData = section.AddressStartMember;

                        // The end address is inclusive. Example: start 0x0100 and size 8 give
                        // addresses 0x0100 to 0x0107; a size of zero makes the end wrap around in
                        // ushort arithmetic.
                        maxIdxDevData = (ushort)(section.AddressStartMember + informationSequence.SizeFieldbusInputOutput - 1);
                    }
                }


                // If no category section matches, both bounds stay 0 and only address 0 is
                // checked.
                while (idxDevData <= maxIdxDevData)
                {
                    if (!allRegisterValueFieldBus.ContainsKey(idxDevData))
                    {
                        throw new MessageTriggerProcessingException(
                            51971,
                            Properties.Resource_fll.MessageRequestActuator,
                            string.Join(
                                Properties.Resource_fll.StringInputRangeJoin,
                                IdFunction,
                                Properties.Resource_fll.MessageRequestIo)
                        );
                    }

                    // Steps by each register's own word size, so a two-word register also covers
                    // the next address. A missing address anywhere in the section range stops the
                    // whole read with 51971.
                    idxDevData += allRegisterValueFieldBus[idxDevData].SizeDataWord;
                }


                // フィールドネットワークからのデータをデータ項目のリストにして返します
                ret.AddRange(
                    GetInformationFieldNetworkGateway(
                        informationSequence,
                        idSequence,
                        registerValueFieldBus,
                        isInformationInput
                    )
                );
            }
            else
            {

                // フィールドネットワークからのデータをデータ項目のリストにして返します
                ret.AddRange(
                    GetInformationFieldNetworkController(
                        informationSequence,
                        idSequence,
                        attributeDataNetwork,
                        (uint)idCategoryModbus,
                        registerValueFieldBus,
                        symbolFieldBusRegister.ToArray(),
                        isInformationInput
                    )
                );
            }


            return ret.ToArray();
        }

        // フィールドネットワークからのデータをデータ項目のリストにして返します
        string[] GetInformationFieldNetworkController(
            InformationSequenceTopControllerMonitor informationSequence,
            string idSequence,
            AttributeDataNetwork[] attributeDataNetwork,   // 属性データネットワーク
            uint idCategory,
            Dictionary<string, ValueRegister[]> registerValueFieldBus,
            string[] symbolFieldBusRegister,
            bool isInput
        )
        {

            List<string> ret = new List<string>();
            ret.Clear();

            List<string> columnValues = new List<string>();
            columnValues.Clear();

            string formatStr = string.Empty;
            List<byte> workCreateDevData = new List<byte>();
            workCreateDevData.Clear();

            if (informationSequence.InformationParameterUser == null)
            {
                // シーケンス情報を再取得
                informationSequence.InformationParameterUser =
                    GetParameterUser(
                        informationSequence,
                        idSequence,
                        Properties.Resource_fll.MessageRequestIo,
                        null
                    );
            }

            // [90]
            FormatFieldBusInputOutput formatFieldBusInputOutput = FormatFieldBusInputOutput.InvalidSwap;
            if (!informationSequence.InformationParameterUser.ContainsKey(90))
            {
                throw new MessageTriggerProcessingException(
                    51473,
                    informationSequence.TargetProcessing,
                    90.ToString()
                );
            }
            try
            {
                // The error reports the field as TypeNetwork even though this value is the swap
                // format [90].
                formatFieldBusInputOutput = (FormatFieldBusInputOutput)int.Parse(informationSequence.InformationParameterUser[90]);
            }
            catch (Exception ex)
            {
                throw new MessageTriggerProcessingException(
                    ex,
                    52064,
                    Properties.Resource_fll.MessageRequestIo,
                    TypeValueSettingMonitorIo.TypeNetwork.ToString(),
                    informationSequence.InformationParameterUser[90]
                );
            }


            uint valueAfterConvert = 0;
            uint? valueFprs = null;

            foreach (AttributeDataNetwork attribute in attributeDataNetwork)
            {

                // ゾーン速度なら
                if (!valueFprs.HasValue
                    && (attribute.TypeDataNetwork == TypeDataNetwork.ZoneLoadPlus
                    || attribute.TypeDataNetwork == TypeDataNetwork.ZoneLoadMinus
                    || attribute.TypeDataNetwork == TypeDataNetwork.LoadPress))
                {

                    // FPRS設定値
                    string symbolFprs = GetSystemParameter(
                        informationSequence,
                        idSequence,
                        Properties.Resource_fll.SymbolFprs,
                        0
                    );
                    // An empty system parameter is reported as a missing FPRS register (51337)
                    // rather than being parsed.
                    if (symbolFprs == string.Empty)
                    {
                        throw new MessageTriggerProcessingException(
                            51337,
                            Properties.Resource_fll.MessageRequestIo,
                            VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                            idCategory.ToString(Properties.Resource_fll.HexadecimalFormatString004),
                            Properties.Resource_fll.SymbolFprs
                        );
                    }

                    // The FPRS value is hexadecimal text; a value that is not valid hex throws a
                    // FormatException that is not wrapped.
                    valueFprs = uint.Parse(symbolFprs, System.Globalization.NumberStyles.HexNumber);
                }


                // データ名
                columnValues.Add(GetTypeDataNetworkName(attribute.TypeDataNetwork));

                // フィールドバス上のアドレス
                columnValues.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));

                // オフセットレジスタ番号
                columnValues.Add(attribute.OffsetRegister.ToString(Properties.Resource_fll.HexadecimalFormatString003));


                // レジスタ番号範囲確認
                for (int idxRegister = attribute.OffsetRegister; idxRegister < attribute.OffsetRegister + attribute.CountWord; idxRegister++)
                {
                    // Every word of the attribute must be present and hold a value before any
                    // column is built; the symbol table is indexed by register offset, so an
                    // offset past its end throws IndexOutOfRangeException.
                    if (!registerValueFieldBus.ContainsKey(symbolFieldBusRegister[idxRegister]))
                    {
                        throw new MessageTriggerProcessingException(
                            51337,
                            Properties.Resource_fll.MessageRequestIo,
                            VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                            idCategory.ToString(Properties.Resource_fll.HexadecimalFormatString004),
                            symbolFieldBusRegister[idxRegister]
                        );
                    }
                    if (!registerValueFieldBus[symbolFieldBusRegister[idxRegister]][0].Value.HasValue)
                    {
                        throw new MessageTriggerProcessingException(
                            51339,
                            Properties.Resource_fll.MessageRequestIo,
                            VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                            idCategory.ToString(Properties.Resource_fll.HexadecimalFormatString004),
                            symbolFieldBusRegister[idxRegister]
                        );
                    }
                }


                uint valueBeforeConvert = 0;
                formatStr = string.Empty;
                workCreateDevData.Clear();

                // データワード数を確認します
                if (attribute.CountWord == 2)
                {
                    ushort valueRegisterFirst = (ushort)(registerValueFieldBus[symbolFieldBusRegister[attribute.OffsetRegister].ToString()][0].Value.Value);
                    ushort valueRegisterSecond = (ushort)(registerValueFieldBus[symbolFieldBusRegister[attribute.OffsetRegister + 1].ToString()][0].Value.Value);
                    // The raw column always shows the registers as read, first register in the
                    // high half; only valueAfterConvert below is reordered. Example: registers 0x1234 and
                    // 0x5678 give raw 0x12345678.
                    valueBeforeConvert = ((uint)valueRegisterFirst) << 16 | valueRegisterSecond;
                    formatStr = Properties.Resource_fll.HexadecimalFormatString004;

                    if (formatFieldBusInputOutput == FormatFieldBusInputOutput.ValidSwapByte ||
                        formatFieldBusInputOutput == FormatFieldBusInputOutput.ValidSwapByteWord)
                    {
                        // Byte swap inside each word. Example: 0x1234 becomes 0x3412 and 0x5678
                        // becomes 0x7856.
                        valueRegisterFirst = (ushort)(((valueRegisterFirst >> 8) & 0xFF) | ((valueRegisterFirst & 0xFF) << 8));
                        valueRegisterSecond = (ushort)(((valueRegisterSecond >> 8) & 0xFF) | ((valueRegisterSecond & 0xFF) << 8));
                    }

                    if (formatFieldBusInputOutput == FormatFieldBusInputOutput.ValidSwapWord ||
                        formatFieldBusInputOutput == FormatFieldBusInputOutput.ValidSwapByteWord)
                    {
                        // Word swap puts the second register in the high half. With both swaps,
                        // 0x1234 and 0x5678 become 0x78563412; with word swap alone, 0x56781234.
                        valueAfterConvert = (((uint)valueRegisterSecond) << 16) | valueRegisterFirst;
                    }
                    else
                    {
                        valueAfterConvert = (((uint)valueRegisterFirst) << 16) | valueRegisterSecond;
                    }
                }
                else
                {
                    valueBeforeConvert = (ushort)registerValueFieldBus[symbolFieldBusRegister[attribute.OffsetRegister].ToString()][0].Value.Value;
                    formatStr = Properties.Resource_fll.HexadecimalFormatString003;

                    if (formatFieldBusInputOutput == FormatFieldBusInputOutput.ValidSwapByte ||
                        formatFieldBusInputOutput == FormatFieldBusInputOutput.ValidSwapByteWord)
                    {
                        // バイトスワップ
                        valueAfterConvert = (ushort)(((valueBeforeConvert >> 8) & 0xFF) | ((valueBeforeConvert & 0xFF) << 8));
                    }
                    else
                    {
                        valueAfterConvert = valueBeforeConvert;
                    }
                }


                // データ値、数値変換済データ値
                columnValues.Add(valueBeforeConvert.ToString(formatStr));

                columnValues.Add(
                    GetDataProcessed(
                        informationSequence,
                        idSequence,
                        attribute,
                        valueAfterConvert,
                        valueFprs,
                        isInput
                    )
                );

                // The row is name, slave address, offset, raw value and converted value, joined by
                // the comma resource.
                ret.Add(string.Join(Properties.Resource_fll.StringComma, columnValues));

                columnValues.Clear();
            }


            return ret.ToArray();
        }

        // フィールドネットワークからのデータをデータ項目のリストにして返す（フィールドネットワークがゲートウェイの場合）
        string[] GetInformationFieldNetworkGateway(
            InformationSequenceTopControllerMonitor informationSequence,
            string idSequence,
            Dictionary<string, ValueRegister[]> registerValueFieldBus,
            bool isInput
        )
        {

            List<string> ret = new List<string>();
            ret.Clear();

            List<string> columnValues = new List<string>();
            columnValues.Clear();


            int numberOfGetData = 0;
            byte workNumberToAxisConnectRetained = 0x01;
            int workNumberToAxisNotConnectRetained = 0;

            int idxListDataName = 0;

            List<string> listDataNameGateway = this.listDataNameGatewayOutput;
            if (isInput == true)
            {
                listDataNameGateway = this.listDataNameGatewayInput;
            }


            foreach (string symbol in registerValueFieldBus.Keys)
            {

                // Stops after SizeFieldbusInputOutput rows even if more symbols exist; rows follow
                // dictionary key order.
                if (informationSequence.SizeFieldbusInputOutput <= numberOfGetData)
                {
                    break;
                }


                // データ名
                try
                {
                    // When there are more registers than prepared names, the catch falls back to
                    // the lowercased "raw" name.
                    columnValues.Add(listDataNameGateway[idxListDataName]);
                }
                catch
                {
                    columnValues.Add(LowercaseFirstLetter(TypeDataNetwork.Raw.ToString()));
                }
                idxListDataName++;


                // BRD Upgrade Compatibility codeSupport96000001
                if (CheckExistenceCodeSupport(CodeSupport96000001))
                {
                    // フィールドアドレス
                    columnValues.Add(string.Empty);
                }
                else
                {
                    // フィールドアドレスを作る
                    if (numberOfGetData < informationSequence.SizeWordFieldBusHeader)
                    {
                        //先頭？
                        columnValues.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    }
                    else
                    {

                        // retained？
                        if (workNumberToAxisConnectRetained != 0
                            && !informationSequence.InformationDataNetworkAxisConnected.ContainsKey(workNumberToAxisConnectRetained))
                        {
                            workNumberToAxisConnectRetained++;
                            for (byte numberToAxisConnectRetained = workNumberToAxisConnectRetained;
                                numberToAxisConnectRetained <= 16;
                                numberToAxisConnectRetained++)
                            {

                                if (informationSequence.InformationDataNetworkAxisConnected.ContainsKey(numberToAxisConnectRetained))
                                {
                                    workNumberToAxisConnectRetained = numberToAxisConnectRetained;
                                    break;
                                }

                                if (numberToAxisConnectRetained == 16)
                                {
                                    workNumberToAxisConnectRetained = 0;
                                }
                            }

                            if (0x10 < workNumberToAxisConnectRetained)
                            {
                                workNumberToAxisConnectRetained = 0;
                            }
                        }

                        if (informationSequence.InformationDataNetworkAxisConnected.ContainsKey(workNumberToAxisConnectRetained)
                            && informationSequence.InformationDataNetworkAxisConnected[workNumberToAxisConnectRetained].IsValidAxis)
                        {

                            // 接続軸
                            columnValues.Add(
                                workNumberToAxisConnectRetained.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                            );
                        }
                        else if (informationSequence.InformationDataNetworkAxisConnected.ContainsKey(workNumberToAxisConnectRetained)
                            && !informationSequence.InformationDataNetworkAxisConnected[workNumberToAxisConnectRetained].IsValidAxis)
                        {

                            // 予約した番号
                            columnValues.Add(
                                Properties.Resource_fll.ReservePrefix
                                + workNumberToAxisConnectRetained.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                            );
                        }
                        else
                        {

                            // データが足らない（キー情報よりデータ値の件数が少ない）
                            if (!informationSequence.InformationDataNetworkAxisConnected.ContainsKey(workNumberToAxisConnectRetained)
                                && workNumberToAxisNotConnectRetained < informationSequence.ListVariableRow.Count)
                            {

                                // 非マッピングを進める場合の名称
                                columnValues.Add(
                                    informationSequence.ListVariableRow[workNumberToAxisNotConnectRetained].OccupiedAxisName
                                );
                                workNumberToAxisNotConnectRetained++;
                            }
                            else
                            {

                                // その他捨て情報
                                columnValues.Add(string.Empty);
                            }
                        }
                    }


                }

                // オフセットレジスタ番号
                columnValues.Add(0.ToString(Properties.Resource_fll.HexadecimalFormatString003));


                // データ値、数値変換済データ値
                if (!registerValueFieldBus[symbol][0].Value.HasValue)
                {
                    // Any register without a value discards all rows collected so far, so the
                    // caller gets an empty list instead of a partial one.
                    ret.Clear();
                    break;
                }
                columnValues.Add(registerValueFieldBus[symbol][0].Value.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003));
                columnValues.Add(registerValueFieldBus[symbol][0].Value.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003));

                ret.Add(string.Join(Properties.Resource_fll.StringComma, columnValues));
                numberOfGetData++;


                // 軸の信号数を踏まえて軸目線を進める
                if (informationSequence.InformationDataNetworkAxisConnected.ContainsKey(workNumberToAxisConnectRetained)
                    && informationSequence.InformationDataNetworkAxisConnected[workNumberToAxisConnectRetained].SizeArea <= numberOfGetData)
                {
                    workNumberToAxisConnectRetained++;
                }

                columnValues.Clear();
            }


            return ret.ToArray();
        }

        // IOモニターを停止します
        void StopIoMonitor(
            string idSequence,
            bool isAbort
        )
        {

            if (timerAcquisitionDataPeriodic != null)
            {

                // 数値を取りに行くタイマーを待機させる
                timerAcquisitionDataPeriodic.Change(-1, -1);
                // Change(-1, -1) only suspends the timer. The reference is then cleared without
                // disposing it, so a callback already running can still finish.
                timerAcquisitionDataPeriodic = null;
            }


            List<string> irregularMessage = new List<string>();
            irregularMessage.Clear();

            List<string> irregularDetails = new List<string>();
            irregularDetails.Clear();

            Dictionary < string, InformationSequenceTopControllerMonitor > informationSequence =
                GetInformationSequence<InformationSequenceTopControllerMonitor>();

            foreach (string id in informationSequence.Keys)
            {
                // Sequences still collecting allocation or periodic data are aborted before their
                // synchronisation is stopped.
                if (StatusProcessingSource.AcquisitionAllocationInformation == informationSequence[id].StatusProcessingSource
                    || StatusProcessingSource.PreparingAcquisitionControlDeviceCommunicationDataPeriodic == informationSequence[id].StatusProcessingSource
                    || StatusProcessingSource.AcquisitionControlDeviceCommunicationDataPeriodic == informationSequence[id].StatusProcessingSource)
                {

                    // 割込要求命令を送信している場合
                    Abort(id);
                }
            }



            if (TypeSlaveMachine.StartupSystemGateway == VirtualSlaveMachine.TypeSlaveMachine)
            {

                // ゲートウェイの場合

                // 入力か
                if (CheckExistenceIdCategory(IdCategoryModbus.AreaInputFieldNetworkGateway) == true)
                {

                    // 読取用モニター周期同期動作の設定（終了）
                    try
                    {
                        VirtualSlaveMachine.SetPeriodSynchronization(
                            identifierSynchronization,
                            (uint)IdCategoryModbus.AreaInputFieldNetworkGateway,
                            (ushort)0x0000
                        );
                    }
                    catch (Exception ex)
                    {
                        // エラーの内容を取り出して、irregularMessage, irregularDetailsへ書き込む
                        ExtractInformationException(ex, irregularMessage, irregularDetails);
                    }
                    try
                    {
                        VirtualSlaveMachine.SetPeriodSynchronization(
                            identifierSynchronization,
                            (uint)IdCategoryModbus.AreaOutputFieldNetworkGateway,
                            (ushort)0x0000
                        );
                    }
                    catch (Exception ex)
                    {
                        // エラーの内容を取り出して、irregularMessage, irregularDetailsへ書き込む
                        ExtractInformationException(ex, irregularMessage, irregularDetails);
                    }

                }
                else
                {

                    // 読取用モニター周期同期動作の設定（終了）
                    try
                    {
                        VirtualSlaveMachine.SetPeriodSynchronization(
                            identifierSynchronization,
                            (uint)IdCategoryModbus.MapInputFieldBusGateway,
                            (ushort)0x0000
                        );
                    }
                    catch (Exception ex)
                    {
                        // エラーの内容を取り出して、irregularMessage, irregularDetailsへ書き込む
                        ExtractInformationException(ex, irregularMessage, irregularDetails);
                    }
                    try
                    {
                        VirtualSlaveMachine.SetPeriodSynchronization(
                            identifierSynchronization,
                            (uint)IdCategoryModbus.MapOutputFieldBusGateway,
                            (ushort)0x0000
                        );
                    }
                    catch (Exception ex)
                    {
                        // エラーの内容を取り出して、irregularMessage, irregularDetailsへ書き込む
                        ExtractInformationException(ex, irregularMessage, irregularDetails);
                    }

                }

            }
            else
            {

                // 読取用モニター周期同期動作の設定（終了）
                try
                {
                    VirtualSlaveMachine.SetPeriodSynchronization(
                        identifierSynchronization,
                        (uint)GetIdCategoryMirrorMonitor(),
                        (ushort)0x0000
                    );
                }
                catch (Exception ex)
                {
                    // エラーの内容を取り出して、irregularMessage, irregularDetailsへ書き込む
                    ExtractInformationException(ex, irregularMessage, irregularDetails);
                }

                // 読取用モニター周期同期動作の設定（セーフティユニット終了）
                if (GetSafetyUnitSupportStatus()
                    && CheckExistenceIdCategory(
                        VirtualSlaveMachine,
                        IdCategoryModbus.MonitorSafetyUnit)
                    )
                {
                    try
                    {
                        VirtualSlaveMachine.SetPeriodSynchronization(
                            identifierSynchronization,
                            (uint)IdCategoryModbus.MonitorSafetyUnit,
                            (ushort)0x0000
                        );
                    }
                    catch (Exception ex)
                    {
                        // エラーの内容を取り出して、irregularMessage, irregularDetailsへ書き込む
                        ExtractInformationException(ex, irregularMessage, irregularDetails);
                    }
                }

                // シーケンス情報の内、要求したフィールドバス種別がFieldbusIoのとき
                try
                {

                    // When aborting, the parameter check is skipped and both fieldbus
                    // synchronisations are always stopped.
                    bool isStop = true;
                    if (!isAbort)
                    {

                        // シーケンス情報の内、要求したフィールドバス種別がFieldbusIoかどうか
                        isStop = CheckFieldbusGettingTarget(
                            GetInformationSequence<InformationSequenceTopControllerMonitor>(idSequence),
                            idSequence
                        );
                    }
                    if (isStop)
                    {

                        // 制御用FieldBus
                        try
                        {
                            VirtualSlaveMachine.SetPeriodSynchronization(
                                identifierSynchronization,
                                (uint)IdCategoryModbus.ControlFieldBus,
                                (ushort)0x0000
                            );
                        }
                        catch (Exception ex)
                        {
                            // エラーの内容を取り出して、irregularMessage, irregularDetailsへ書き込む
                            ExtractInformationException(ex, irregularMessage, irregularDetails);
                        }

                        // モニタ用FieldBus
                        try
                        {
                            VirtualSlaveMachine.SetPeriodSynchronization(
                                identifierSynchronization,
                                (uint)IdCategoryModbus.MonitorFieldBus,
                                (ushort)0x0000
                            );
                        }
                        catch (Exception ex)
                        {
                            // エラーの内容を取り出して、irregularMessage, irregularDetailsへ書き込む
                            ExtractInformationException(ex, irregularMessage, irregularDetails);
                        }
                    }

                }
                catch (MessageTriggerProcessingException ex)
                {
                    // Only a MessageTriggerProcessingException from CheckFieldbusGettingTarget
                    // reaches here; its first two details are collected like the other stop
                    // failures.
                    irregularMessage.Add(ex.Details[0]);
                    irregularDetails.Add(ex.Details[1]);
                }

            }


            // Each stop step runs even if an earlier one failed; errors are gathered and thrown
            // once at the end as 51970. On abort they are dropped.
            if (0 < irregularMessage.Count && !isAbort)
            {
                // 異常メッセージ詳細を再構成する
                throw new MessageTriggerProcessingException(
                    string.Join(Properties.Resource_fll.StringDelimiterInformationException, irregularMessage),
                    string.Join(Properties.Resource_fll.StringDelimiterInformationException, irregularDetails),
                    51970,
                    Properties.Resource_fll.MessageRequestIo,
                    string.Join(
                        Properties.Resource_fll.StringInputRangeJoin,
                        IdFunction,
                        Properties.Resource_fll.MessageRequestIo)
                );
            }

        }

        // 内部シグナル割付情報を読取リクエストします
        void SendReadRegistersAllocationSignal(
            string idSequence,
            InformationSequenceTopControllerMonitor informationSequence
        )
        {

            try
            {

                List<object> objects = GenerateInformationRouteCommunication(informationSequence);

                // The count is raised twice, once for each of the two ReadRegisters requests
                // below, and before sending, so it is already counted if a reply comes back
                // quickly.
                informationSequence.AddCountSentReadRegistersAllocationSignal();
                informationSequence.AddCountSentReadRegistersAllocationSignal();


                // 読込レジスタ
                VirtualSlaveMachine.ReadRegisters(
                    objects,
                    (uint)IdCategoryModbus.AreaOutputControllerMonitorIo,     // 内部シグナル割付
                    false
                );

                // 読込レジスタ
                VirtualSlaveMachine.ReadRegisters(
                    objects,
                    (uint)IdCategoryModbus.ControlServoController,     // サーボアンプコントローラ
                    false
                );

            }
            catch (Exception ex)
            {
                // Send failures are reported as a 52067 error message rather than thrown, so the
                // caller continues.
                ExchangeMessage(
                    this,
                    CreateErrorMessage(
                        ex,
                        informationSequence.InformationMessageCommunicationStart.IdTarget,
                        informationSequence.InformationMessageCommunicationStart.IdFunction,
                        idSequence,
                        ((ushort)52067).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                        string.Empty,
                        new string[]
                        {
                            VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                        }
                    )
                );
            }

        }



        // ゾーン速度の小数点以下表示桁数を取得します
        int GetDigitDecimalPlaceZoneLoad(uint valueFprs)
        {

            int[] tableDigitDecimalPlace = new int[4];

            tableDigitDecimalPlace[0] = 2;
            tableDigitDecimalPlace[1] = 1;
            tableDigitDecimalPlace[2] = 0;
            tableDigitDecimalPlace[3] = -1;


            // FPRSデジット数
            uint valueFprsDigitNumber =
                ExtractBitValue(
                    IdCategoryModbus.ControlController,
                    Properties.Resource_fll.SymbolFprs,
                    Properties.Resource_fll.BitSymbolUnl0,
                    0x03,
                    valueFprs,
                    Properties.Resource_fll.MessageRequestIo
                );
            int digitDecimalPlaceFprs = 0;

            // Only the lowest two bits are requested, so indexes 0 to 3 give 2, 1, 0 and -1
            // decimal places; anything out of range falls back to 0.
            if (valueFprsDigitNumber < tableDigitDecimalPlace.GetLength(0))
            {
                digitDecimalPlaceFprs = tableDigitDecimalPlace[valueFprsDigitNumber];
            }


            return digitDecimalPlaceFprs;
        }

        // 機器の共通機能の有効判断は対象サポート定義データを用いて行います
        bool CheckExistenceCodeSupport(uint supportCode)
        {
            bool ret = false;

            foreach (InformationSupportProcessing information in VirtualSlaveMachine.InformationSupportProcessing)
            {
                // The first matching code is enough.
                if (information.Code == supportCode)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        TypeDataNetwork GetEwsOpsMonitorItem(byte valueRegisterByte)
        {

            TypeDataNetwork ret = TypeDataNetwork.None;

            List<TypeDataNetwork> outPutItems = new List<TypeDataNetwork>();

            outPutItems.Add(TypeDataNetwork.None);
            outPutItems.Add(TypeDataNetwork.OutputVoltage1SecondAverage);
            outPutItems.Add(TypeDataNetwork.OutputVoltage1HourAverage);
            outPutItems.Add(TypeDataNetwork.PeakHoldVoltage);
            outPutItems.Add(TypeDataNetwork.OutputCurrent1SecondAverage);
            outPutItems.Add(TypeDataNetwork.OutputCurrent1HourAverage);
            outPutItems.Add(TypeDataNetwork.PeakHoldCurrent);
            outPutItems.Add(TypeDataNetwork.LoadFactor1SecondAverage);
            outPutItems.Add(TypeDataNetwork.LoadFactor1HourAverage);
            outPutItems.Add(TypeDataNetwork.PeakHoldLoadFactor);
            outPutItems.Add(TypeDataNetwork.AmountOfPower1SecondAverage);
            outPutItems.Add(TypeDataNetwork.AmountOfPower1HourAverage);
            outPutItems.Add(TypeDataNetwork.PcbTemperature1SecondAverage);
            outPutItems.Add(TypeDataNetwork.PcbTemperature1HourAverage);
            outPutItems.Add(TypeDataNetwork.TotalNumberOfDaysPoweredOn);
            outPutItems.Add(TypeDataNetwork.CurrentAlarmCode);

            // Only the low five bits select the item. Example: 0x23 masks to 3, giving
            // PeakHoldVoltage; masked values 16 to 31 give None.
            valueRegisterByte = (byte)(valueRegisterByte & 0x1F);
            if (valueRegisterByte < outPutItems.Count)
            {
                ret = outPutItems[valueRegisterByte];
            }

            return ret;
        }

        // ゲートウェイ向けにデータ名のリストを追加します
        void AddListDataNameGateway(
            bool isInput,
            TypeDataNetwork typeDataNetwork,
            string dataSuffix = null
        )
        {
            string dataName = LowercaseFirstLetter(typeDataNetwork.ToString());

            if (dataSuffix != null)
            {
                // With a suffix the name becomes "name;suffix" using the semicolon resource.
                dataName = string.Join(
                    Properties.Resource_fll.StringSemicolon,
                    new string[] {
                        dataName,
                        dataSuffix
                    }
                );
            }

            if (isInput)
            {
                // Names are appended in call order; GetInformationFieldNetworkGateway matches them
                // to registers by position.
                listDataNameGatewayInput.Add(dataName);
            }
            else
            {
                listDataNameGatewayOutput.Add(dataName);
            }
        }

    }

}
