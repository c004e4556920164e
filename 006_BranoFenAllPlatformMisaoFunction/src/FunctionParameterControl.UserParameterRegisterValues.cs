using System;
using System.Collections.Generic;
using System.Linq;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// パラメーター操作に関する処理を提供します。
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {












        /// <summary>
        /// 文脈を考慮した符号付整数値を計算します。
        /// </summary>
        /// <param name="informationAttributeParameterUser">ベン Easy のユーザパラメータ属性</param>
        /// <param name="temporaryVirtualSlaveMachine">
        /// 機器情報（ユーザID使用（不要の場合はNULL））
        /// </param>
        /// <param name="dictionaryRegister">辞書（カテゴリーID、シンボル名）</param>
        /// <returns>符号付整数値</returns>
        private UInt32? GetValueRegisterDesignationNumberParameterUserGateway(
            AttributeParameterUser informationAttributeParameterUser, VirtualSlaveMachine temporaryVirtualSlaveMachine,
            Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> dictionaryRegister)
        {
            var value = (UInt32?)0;

            var listCategoryElecylinderSupport = new List<String>();
            listCategoryElecylinderSupport.Clear();

            // The symbol lookup fills this list. Any entry means the value is built from several
            // categories instead of one register.
            var symbolRegisterParameterUser = GetInformationSymbolGateway(informationAttributeParameterUser.Number,
                CheckCategoryUsingOldGateway(temporaryVirtualSlaveMachine), listCategoryElecylinderSupport);

            if (listCategoryElecylinderSupport.Count == 0)
            {
                // 符号付整数値
                value = GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister);

                // 通信速度
                if (Enum.IsDefined(typeof(NumberParameterUserConvertCodeBaudrateGateway),
                    informationAttributeParameterUser.Number))
                {
                    value = ExchangeSystemParameterCommunicationSpeed(
                        GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister));
                }
                // 上位側8ビット
                else if (Enum.IsDefined(typeof(SymbolRegisterParameterUserGatewayUsingLowWordHighByte),
                             informationAttributeParameterUser.Number))
                {
                    // The upper byte of the low word is kept, so 0x1234 gives 0x12.
                    value = (GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister) >> 8) &
                            0xFF;
                }
                // 下位側8ビット
                else if (Enum.IsDefined(typeof(SymbolRegisterParameterUserGatewayUsingLowWordLowByte),
                             informationAttributeParameterUser.Number))
                {
                    // The low byte is kept, so 0x1234 gives 0x34.
                    value = GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister) & 0xFF;
                }
                // マルチドロップ
                else if (informationAttributeParameterUser.Number == 19)
                {
                    // The flag is 1 only when the register holds exactly this constant. Any other
                    // value counts as not allowed.
                    if (ParameterMultidropAllowed ==
                        GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister))
                    {
                        value = 1;
                    }
                    else
                    {
                        value = 0;
                    }
                }
                // ネットワーク
                else if (informationAttributeParameterUser.Number == 41)
                {
                    var idCategoryRegister = IdCategoryModbus.Undefine;
                    // The old and new gateways keep the network type in different register
                    // categories.
                    if (CheckCategoryUsingOldGateway(temporaryVirtualSlaveMachine))
                    {
                        idCategoryRegister = IdCategoryModbus.ParameterGatewayOld;
                    }
                    else
                    {
                        idCategoryRegister = IdCategoryModbus.ParameterGateway;
                    }

                    UInt32? valueNtyp = null;
                    var informationRegisterNtyp = GetInformationsRegister(temporaryVirtualSlaveMachine,
                        idCategoryRegister, null, Resource_fll.MessageRequestParameter);
                    if (informationRegisterNtyp.ContainsKey(Resource_fll.SymbolNtyp))
                    {
                        valueNtyp = informationRegisterNtyp[Resource_fll.SymbolNtyp][0].Value;
                    }

                    // フィールドバスネットワークの場合
                    if ((valueNtyp == 0xFF90) || (valueNtyp == 0xFF91))
                    {
                        try
                        {
                            // ネットワーク番号
                            var valueNetworkNo = GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister);

                            // 16進数をそのまま10進数の値として表示
                            value = UInt32.Parse(valueNetworkNo.ToString(Resource_fll.HexadecimalFormatString004));
                        }
                        catch
                        {
                            // An unparsable network number is reported as 0 rather than letting
                            // the exception escape.
                            value = 0; // ネットワークNo.エラー
                        }
                    }
                    else
                    {
                        value = GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister);
                    }
                }
                // モード
                else if (Enum.IsDefined(typeof(SymbolRegisterSettingModeOperationAxis),
                             informationAttributeParameterUser.Number))
                {
                    value = ExchangeSystemParameterAxisOperationMode(
                        GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister));
                }
                // 有効/予約
                // またはフロントフィリング発生軸
                else if (Enum.IsDefined(typeof(SymbolRegisterSettingFlagValidReservedAxis),
                             informationAttributeParameterUser.Number) ||
                         Enum.IsDefined(typeof(SymbolRegisterSettingFlagTargetFrontFilling),
                             informationAttributeParameterUser.Number))
                {
                    value = ExchangeSystemParameterMostSignificationBit(
                        GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister));
                }
                // I/O Assignment Area Size
                else if (((informationAttributeParameterUser.Number == 48) ||
                          (informationAttributeParameterUser.Number == 49)) &&
                         (this.informationAttributeParameterUser.ContainsKey(40)))
                {
                    string[] informationEnumModeOperationAxis = null;
                    var registerModeGatewaySupport = false;
                    var idCategoryRegister = IdCategoryModbus.Undefine;
                    var idCategoryRegisterMode = IdCategoryModbus.Undefine;

                    // The old gateway reads axis modes from the gateway category and goes through
                    // the mode-register path. The new one uses the axis-control category.
                    if (CheckCategoryUsingOldGateway(temporaryVirtualSlaveMachine))
                    {
                        idCategoryRegister = IdCategoryModbus.ParameterGatewayOld;
                        idCategoryRegisterMode = IdCategoryModbus.ParameterGatewayOld;
                        registerModeGatewaySupport = true;
                        informationEnumModeOperationAxis =
                            Enum.GetNames(typeof(SymbolRegisterSettingModeOperationAxisOld));
                    }
                    else
                    {
                        idCategoryRegister = IdCategoryModbus.ParameterGateway;
                        idCategoryRegisterMode = IdCategoryModbus.TypeAxisCotrol;
                        informationEnumModeOperationAxis =
                            Enum.GetNames(typeof(SymbolRegisterSettingModeOperationAxis));
                    }

                    // 種別
                    var valueNtyp = (TypeNetwork)(GetSystemParameterRegister(Resource_fll.SymbolNtyp, 0,
                        dictionaryRegister) | ValueCorrectionTypeNetwork);

                    UInt32? valueCountOptionUnit = null;
                    if (this.informationAttributeParameterUser.ContainsKey(123))
                    {
                        try
                        {
                            // If reading the option count throws, the count stays null and is
                            // handed on as null instead of aborting the calculation.
                            valueCountOptionUnit = GetSystemParameterRegister(Resource_fll.SymbolOpno, 0, dictionaryRegister);
                        }
                        catch
                        {
                        }
                    }

                    if ((valueNtyp == TypeNetwork.CcLinkGateway) || (valueNtyp == TypeNetwork.CcLink2Gateway))
                    {
                        // レジスタ値
                        UInt32? valueRegisterTemporary = null;

                        // レジスタ情報
                        var informationRegisterGateway = GetInformationsRegister(temporaryVirtualSlaveMachine,
                            idCategoryRegister, null, Resource_fll.MessageRequestParameter);

                        // レジスタ情報（運転軸）
                        Dictionary<string, ValueRegister[]> informationRegisterAxis = null;

                        // Without the axis-mode category, every axis mode is taken as 0.
                        if (CheckExistenceIdCategory(temporaryVirtualSlaveMachine, idCategoryRegisterMode))
                        {
                            informationRegisterAxis = GetInformationsRegister(temporaryVirtualSlaveMachine,
                                idCategoryRegisterMode, null, Resource_fll.MessageRequestParameter);
                        }

                        // 軸数
                        UInt32 countInstallationAxis = 0;
                        if (informationRegisterGateway.ContainsKey(Resource_fll.SymbolW4n))
                        {
                            valueRegisterTemporary = informationRegisterGateway[Resource_fll.SymbolW4n][0].Value;
                            countInstallationAxis = valueRegisterTemporary.Value;
                        }

                        // モードの入力用リスト
                        var listModeOperationValue = new List<UInt32>();
                        listModeOperationValue.Clear();

                        // フロントフィリング軸用リスト
                        var listAxisTargetFrontFilling = new List<int>();
                        listAxisTargetFrontFilling.Clear();

                        // フラグ有効/予約のシンボル名リスト
                        ushort[] symbolRegisterSettingFlagValidReservedAxis =
                            (ushort[])Enum.GetValues(typeof(SymbolRegisterSettingFlagValidReservedAxis));

                        // 運転モード：RSP
                        var flagExistenceRotationSpeedCcLinkSupporting = false;
                        // The RSP handling is enabled only when every listed parameter exists. The
                        // two named constants equal 63 and 75, so the keys are 54 through 102 in
                        // steps of 3. All of them must be present.
                        if (this.informationAttributeParameterUser.ContainsKey(54) &&
                            this.informationAttributeParameterUser.ContainsKey(57) &&
                            this.informationAttributeParameterUser.ContainsKey(60) &&
                            this.informationAttributeParameterUser.ContainsKey(ValueMaximumAddressFieldBusDeviceNetCompoNet) &&
                            this.informationAttributeParameterUser.ContainsKey(66) &&
                            this.informationAttributeParameterUser.ContainsKey(69) &&
                            this.informationAttributeParameterUser.ContainsKey(72) &&
                            this.informationAttributeParameterUser.ContainsKey(RangeIncrementRotationSpeed) &&
                            this.informationAttributeParameterUser.ContainsKey(78) &&
                            this.informationAttributeParameterUser.ContainsKey(81) &&
                            this.informationAttributeParameterUser.ContainsKey(84) &&
                            this.informationAttributeParameterUser.ContainsKey(87) &&
                            this.informationAttributeParameterUser.ContainsKey(90) &&
                            this.informationAttributeParameterUser.ContainsKey(93) &&
                            this.informationAttributeParameterUser.ContainsKey(96) &&
                            this.informationAttributeParameterUser.ContainsKey(99) &&
                            this.informationAttributeParameterUser.ContainsKey(102))
                        {
                            flagExistenceRotationSpeedCcLinkSupporting = true;
                        }

                        var flagExistenceRotationSpeedCcLinkTransmission = false;
                        if (flagExistenceRotationSpeedCcLinkSupporting)
                        {
                            // フィールドバス №10 I/O アサインメント エリア使用状況
                            var listCategoryRotationSpeedCcLinkTransmission = new List<String>();
                            listCategoryRotationSpeedCcLinkTransmission.Clear();

                            var symbolRegisterRotationSpeedCcLinkTransmission =
                                GetInformationSymbolGateway(54, registerModeGatewaySupport,
                                    listCategoryRotationSpeedCcLinkTransmission);

                            var valueRegisterRotationSpeedCcLinkTransmission = (UInt32)0;
                            if (registerModeGatewaySupport == false)
                            {
                                // The new-gateway path reads the symbol straight from the gateway
                                // register set, so that symbol must be present in it.
                                valueRegisterTemporary =
                                    informationRegisterGateway[symbolRegisterRotationSpeedCcLinkTransmission][0].Value;
                                valueRegisterRotationSpeedCcLinkTransmission = valueRegisterTemporary.Value;
                            }
                            else
                            {
                                var resultGetValueRegister = GetValueRegister(
                                    GetInformationsRegister(temporaryVirtualSlaveMachine,
                                        IdCategoryModbus.RegisterModeGatewayOld,
                                        new String[] { symbolRegisterRotationSpeedCcLinkTransmission },
                                        Resource_fll.MessageRequestParameter), temporaryVirtualSlaveMachine.AddressSlave,
                                    0x00010026, symbolRegisterRotationSpeedCcLinkTransmission, 0,
                                    Resource_fll.MessageRequestParameter);
                                if (resultGetValueRegister.Result == false)
                                {
                                    // If the old-gateway mode register cannot be read, the whole
                                    // parameter is reported as null.
                                    return null;
                                }

                                valueRegisterRotationSpeedCcLinkTransmission = resultGetValueRegister.Value;
                            }

                            var idCategoryRotationSpeedCcLinkTransmission = idCategoryRegister;
                            if (registerModeGatewaySupport)
                            {
                                idCategoryRotationSpeedCcLinkTransmission = IdCategoryModbus.RegisterModeGatewayOld;
                            }

                            flagExistenceRotationSpeedCcLinkTransmission = ExtractBitValue(temporaryVirtualSlaveMachine,
                                idCategoryRotationSpeedCcLinkTransmission,
                                symbolRegisterRotationSpeedCcLinkTransmission,
                                listCategoryRotationSpeedCcLinkTransmission[0], valueRegisterRotationSpeedCcLinkTransmission,
                                Resource_fll.MessageRequestParameter).Value;
                        }

                        var i = 0;
                        while (i < countInstallationAxis)
                        {
                            // The names array comes from Enum.GetNames, so this call works on its
                            // own copy. It is uppercased here because the names are used as
                            // register keys. An axis count larger than the number of names throws
                            // IndexOutOfRangeException.
                            informationEnumModeOperationAxis[i] = informationEnumModeOperationAxis[i].ToUpper();

                            // モードのレジスタでの値
                            var valueRegisterModeOperationAxis = (UInt32)0;
                            if (informationRegisterAxis != null)
                            {
                                // Every axis below the installed count must have a register under
                                // its uppercase name. A missing key throws KeyNotFoundException.
                                valueRegisterTemporary = informationRegisterAxis[informationEnumModeOperationAxis[i]][0].Value;
                                valueRegisterModeOperationAxis = valueRegisterTemporary.Value;
                            }

                            if ((flagExistenceRotationSpeedCcLinkSupporting == false) &&
                                this.informationAttributeParameterUser.ContainsKey(symbolRegisterSettingFlagValidReservedAxis[i]))
                            {
                                // Without the full set of RSP parameters, the raw mode word goes
                                // in with bit 15 untouched. The network correction bit is ORed in
                                // the same way as in the other branch.
                                listModeOperationValue.Add(ValueCorrectionTypeNetwork |
                                                           valueRegisterModeOperationAxis);
                            }
                            else
                            {
                                // 運転モード：RSP
                                var flagExistenceBitRotationSpeedCcLink =
                                    (1 == (valueRegisterModeOperationAxis >> CountValueNoiseAdjustment));

                                // RSPビットを0の状態にして取り出した値を取得
                                valueRegisterModeOperationAxis =
                                    (UInt32)(valueRegisterModeOperationAxis & 0xFFFF_FFFF_FFFF_7FFF);

                                listModeOperationValue.Add(ValueCorrectionTypeNetwork |
                                                           valueRegisterModeOperationAxis);

                                // Both flags are plain bools, so the non-short-circuit & gives the
                                // same result as &&. An axis is listed for front filling only when
                                // the gateway's transmission bit is set and that axis's own bit 15
                                // is set.
                                if (flagExistenceRotationSpeedCcLinkTransmission & flagExistenceBitRotationSpeedCcLink)
                                {
                                    listAxisTargetFrontFilling.Add(i);
                                }
                            }

                            i += 1;
                        }

                        // RCON EW*用フィールドバスサイズ
                        var flagExistenceRconEws = false;
                        UInt32 rconEwsFieldbusSize = 0;

                        // リレーコンセント 非通信設定用ビット
                        var flagEwsOpsFieldbusAreaAllocation = false;

                        // オプションユニット制御種別
                        if (CheckExistenceIdCategory(temporaryVirtualSlaveMachine,
                            IdCategoryModbus.OptionUnitControlType))
                        {
                            var informationParameterOptionUnitControlType = GetInformationsRegister(
                                temporaryVirtualSlaveMachine,
                                IdCategoryModbus.OptionUnitControlType, null, Resource_fll.MessageRequestParameter);

                            if (informationParameterOptionUnitControlType != null)
                            {
                                UInt32? valueRegisterOptionUnitControlType = null;

                                // オプションユニット制御内容一覧
                                var listSymbolParameterOptionUnitControlType = new List<String>();
                                listSymbolParameterOptionUnitControlType.Add(Resource_fll.SymbolOus0);
                                listSymbolParameterOptionUnitControlType.Add(Resource_fll.SymbolOus1);
                                listSymbolParameterOptionUnitControlType.Add(Resource_fll.SymbolOus2);
                                listSymbolParameterOptionUnitControlType.Add(Resource_fll.SymbolOus3);
                                listSymbolParameterOptionUnitControlType.Add(Resource_fll.SymbolOus4);
                                listSymbolParameterOptionUnitControlType.Add(Resource_fll.SymbolOus5);
                                listSymbolParameterOptionUnitControlType.Add(Resource_fll.SymbolOus6);
                                listSymbolParameterOptionUnitControlType.Add(Resource_fll.SymbolOus7);

                                // RCON EW* 搭載判定
                                foreach (var symbolParameterOptionUnitControlType in listSymbolParameterOptionUnitControlType)
                                {
                                    if (informationParameterOptionUnitControlType.ContainsKey(symbolParameterOptionUnitControlType))
                                    {
                                        valueRegisterOptionUnitControlType =
                                            informationParameterOptionUnitControlType[symbolParameterOptionUnitControlType][0].Value;

                                        // レジスタ値（整数値）を表記規則0x****で16進数を表現した文字列に変換
                                        var valueHexadecimalOunt =
                                            valueRegisterOptionUnitControlType.Value.ToString(Resource_fll.HexadecimalFormatString004);

                                        // RCON EW*搭載時のレジスタ値取得
                                        if (valueHexadecimalOunt
                                            .StartsWith(((ushort)0xA418)
                                                .ToString(Resource_fll.HexadecimalFormatString003)))
                                        {
                                            flagExistenceRconEws = true;

                                            // RCONワード数
                                            if (informationParameterOptionUnitControlType.ContainsKey(Resource_fll.SymbolEan0))
                                            {
                                                valueRegisterOptionUnitControlType =
                                                    informationParameterOptionUnitControlType[Resource_fll.SymbolEan0][0].Value;
                                                // The word count is converted to fieldbus units of
                                                // four, rounding up. For example, 10 becomes 3, 8
                                                // becomes 2 and 0 stays 0.
                                                rconEwsFieldbusSize =
                                                    (UInt32)Math.Ceiling(valueRegisterOptionUnitControlType.Value / 4.0);
                                            }

                                            // リレーコンセント 非通信設定用ビットレジスタ値取得
                                            if (informationRegisterGateway.ContainsKey(Resource_fll.SymbolOppr))
                                            {
                                                var symbolEpsm = Resource_fll.BitSymbolEpsm;
                                                valueRegisterOptionUnitControlType =
                                                    informationRegisterGateway[Resource_fll.SymbolOppr][0].Value;
                                                flagEwsOpsFieldbusAreaAllocation = ExtractBitValue(
                                                    temporaryVirtualSlaveMachine, idCategoryRegister,
                                                    Resource_fll.SymbolOppr, symbolEpsm,
                                                    valueRegisterOptionUnitControlType.Value,
                                                    Resource_fll.MessageRequestParameter).Value;
                                            }

                                            // Only the first matching option-unit slot is used;
                                            // later slots are not examined.
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // I/O Assignment Area Size の計算
                        var calculateSizeInputOutputFieldBusArgument =
                            new CalculateSizeInputOutputFieldBusArgument();
                        calculateSizeInputOutputFieldBusArgument.NtypValue = valueNtyp;
                        calculateSizeInputOutputFieldBusArgument.ListModeOperationValue = listModeOperationValue;
                        calculateSizeInputOutputFieldBusArgument.ListAxisFrontFillingNumber = listAxisTargetFrontFilling;
                        calculateSizeInputOutputFieldBusArgument.VirtualSlaveMachine = temporaryVirtualSlaveMachine;
                        calculateSizeInputOutputFieldBusArgument.OptionUnitCount = valueCountOptionUnit;
                        calculateSizeInputOutputFieldBusArgument.ExistsRconEws = flagExistenceRconEws;
                        calculateSizeInputOutputFieldBusArgument.RconEwsFieldbusSize = rconEwsFieldbusSize;
                        calculateSizeInputOutputFieldBusArgument.EwsOpsFieldbusAreaAllocation =
                            flagEwsOpsFieldbusAreaAllocation;

                        var resultCalculateSizeInputOutputFieldBus =
                            CalculateSizeInputOutputFieldBus(calculateSizeInputOutputFieldBusArgument);
                        var patternSizeIoAreaFieldbus = PatternSizeIoAreaFieldbus.Non;
                        var sizeFieldbusHeader = (UInt32)0;

                        // 入力
                        if (informationAttributeParameterUser.Number == 48)
                        {
                            value = resultCalculateSizeInputOutputFieldBus.SizeByteFieldBusInput;
                            patternSizeIoAreaFieldbus =
                                resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusInput;
                            sizeFieldbusHeader =
                                resultCalculateSizeInputOutputFieldBus.SizeByteFieldBusInputHeader;
                        }
                        // 出力
                        else
                        {
                            value = resultCalculateSizeInputOutputFieldBus.SizeByteFieldBusOutput;
                            patternSizeIoAreaFieldbus =
                                resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusOutput;
                            sizeFieldbusHeader =
                                resultCalculateSizeInputOutputFieldBus.SizeByteFieldBusOutputHeader;
                        }

                        // I/O Assignment Area Size オプションユニット
                        var cyclicTimesOption = (UInt32)0;
                        var countChannelsOccupiedOption = (UInt32)0;

                        // The calculation's counts replace the option count read earlier. A null
                        // count leaves the matching value at 0.
                        valueCountOptionUnit = resultCalculateSizeInputOutputFieldBus.CountExtendedCyclic;
                        if (valueCountOptionUnit != null)
                        {
                            valueCountOptionUnit = resultCalculateSizeInputOutputFieldBus.CountExtendedCyclic;
                            cyclicTimesOption = valueCountOptionUnit.Value;
                        }

                        valueCountOptionUnit = resultCalculateSizeInputOutputFieldBus.CountChannelsOccupied;
                        if (valueCountOptionUnit != null)
                        {
                            valueCountOptionUnit = resultCalculateSizeInputOutputFieldBus.CountChannelsOccupied;
                            countChannelsOccupiedOption = valueCountOptionUnit.Value;
                        }

                        // I/O Assignment Area Size オプションユニット（ゲートウェイユニットの空き容量を加味したサイズ）
                        if (informationAttributeParameterUser.Number == 49)
                        {
                            // In the output case, the area size is chosen from the pair of cyclic
                            // count and occupied channels: (0,1) gives 8, (0,2) gives 16, (0,3)
                            // gives 24, (0,4) gives 32, (128,2) gives 64, (192,2) gives 128 and
                            // (192,4) gives 256. Any other pair keeps the size from the
                            // calculation.
                            if ((cyclicTimesOption == 0) && (countChannelsOccupiedOption == 1))
                            {
                                value = 8;
                            } 
                            else if ((cyclicTimesOption == 0) && (countChannelsOccupiedOption == 2))
                            {
                                value = DefaultSizeAreaHeaderGateway;
                            }
                            else if ((cyclicTimesOption == 0) && (countChannelsOccupiedOption == 3))
                            {
                                value = 24;
                            }
                            else if ((cyclicTimesOption == 0) && (countChannelsOccupiedOption == 4))
                            {
                                value = MaximumThresholdTimes1Channel4DataSizeCcLink;
                            }
                            else if ((cyclicTimesOption == MaximumThresholdTimes8Channel2DataSizeCcLink) && (countChannelsOccupiedOption == 2))
                            {
                                value = MaximumThresholdTimes4Channel2DataSizeCcLink;
                            }
                            else if ((cyclicTimesOption == 192) && (countChannelsOccupiedOption == 2))
                            {
                                value = MaximumThresholdTimes8Channel2DataSizeCcLink;
                            }
                            else if ((cyclicTimesOption == 192) && (countChannelsOccupiedOption == 4))
                            {
                                value = MaximumThresholdTimes8Channel4DataSizeCcLink;
                            }
                        }

                        if (value != null)
                        {
                            // I/O Assignment Area Size の閾値にIOスロット追加サイズを足して閾値としての値にし、戻り値として返す
                            value += GetIncrementValueDisplay(valueNtyp, patternSizeIoAreaFieldbus, sizeFieldbusHeader);
                        }
                    }
                }
            }
            else
            {
                // 符号付整数値
                value = GetValueParameterSymbols(symbolRegisterParameterUser, listCategoryElecylinderSupport);
                if (6 == informationAttributeParameterUser.Number)
                {
                    // Parameter 6 is shown one lower than the stored value and parameter 44 one
                    // higher. The arithmetic is on a nullable UInt32, so null stays null and 0
                    // minus 1 wraps around to 0xFFFF_FFFF.
                    value -= 1;
                }
                else if (44 == informationAttributeParameterUser.Number)
                {
                    value += 1;
                }
            }

            return value;
        }

        /// <summary>
        /// ユーザパラメータを取得（UIO用）
        /// </summary>
        /// <param name="informationAttributeParameterUser">ベン Easy のユーザパラメータ属性</param>
        /// <param name="dictionaryRegister">辞書（カテゴリーID、シンボル名）</param>
        /// <returns>符号付整数値</returns>
        private UInt32 GetUserParameterElecylinder(AttributeParameterUser informationAttributeParameterUser,
            Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> dictionaryRegister)
        {
            var value = (UInt32)0;

            var listCategoryElecylinderSupport = new List<String>();
            listCategoryElecylinderSupport.Clear();

            // The lookup fills the category list. A non-empty list sends the parameter to the
            // multi-symbol path below.
            var symbolRegisterParameterUser = GetInformationSymbolElecylinder(informationAttributeParameterUser.Number,
                listCategoryElecylinderSupport);

            if (listCategoryElecylinderSupport.Count == 0)
            {
                // 現在位置ソフトリミット(+)
                // 現在位置ソフトリミット(-)
                if (1 == informationAttributeParameterUser.Number)
                {
                    int offsetDecimalPoint = 3;
                    if (informationAttributeParameterUser.DigitsDecimalPlaces == 0)
                    {
                        offsetDecimalPoint = 0;
                    }
                    else if (1 < informationAttributeParameterUser.DigitsDecimalPlaces)
                    {
                        for (int i = 1; i < informationAttributeParameterUser.DigitsDecimalPlaces; i++)
                        {
                            // The offset starts at 3 and gains one factor of ten for each decimal
                            // place beyond the first. One place gives 3, two give 30, three give
                            // 300, and zero places give 0.
                            offsetDecimalPoint *= 10;
                        }
                    }

                    // The subtraction is unchecked UInt32 arithmetic, so a register value smaller
                    // than the offset wraps around to a large number.
                    value = GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister) -
                            (UInt32)offsetDecimalPoint;
                }
                // 復帰方向
                else if (3 == informationAttributeParameterUser.Number)
                {
                    value = (UInt32)GetHomeReturnDirection(symbolRegisterParameterUser, 0, dictionaryRegister);
                }
                // 機能選択（多重IO）
                else if (11 == informationAttributeParameterUser.Number)
                {
                    // A null result from the lookup makes .Value throw InvalidOperationException.
                    // The ControlController category must also exist in the dictionary.
                    value = this.GetValueUserParameterSelectingFunctionMultiIo(dictionaryRegister[IdCategoryModbus.ControlController]).Value;
                }
                else
                {
                    value = GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister);
                }
            }
            else
            {
                value = GetValueParameterSymbols(symbolRegisterParameterUser, listCategoryElecylinderSupport);
            }

            return value;
        }

        /// <summary>
        /// ユーザパラメータを取得（機能選択 多重IO用）
        /// </summary>
        /// <param name="dictionaryRegister">
        /// 辞書（カテゴリーID、シンボル名）
        /// </param>
        /// <returns>取り出した整数値</returns>
        private UInt32? GetValueUserParameterSelectingFunctionMultiIo(Dictionary<String, ValueRegister[]> dictionaryRegister)
        {
            UInt32? value;
            value = default;
            var symbolRegister = Resource_fll.FunctionTopControllerMonitorInputSignalFixed + 0.ToString();
            var symbolRegister2 = Resource_fll.FunctionTopControllerMonitorOutputSignalFixed + 0.ToString();
            var resultGetValueRegister = GetValueRegister(dictionaryRegister,
                GetTemporaryVirtualSlaveMachine().AddressSlave, 8, symbolRegister, 0,
                Resource_fll.MessageRequestParameter);
            if (resultGetValueRegister.Result == false)
            {
                // A failed register read yields null before any lookup is attempted.
                return null;
            }
            var valueRegisterMonitorInputSignal = resultGetValueRegister.Value;
            resultGetValueRegister = GetValueRegister(dictionaryRegister,
                   GetTemporaryVirtualSlaveMachine().AddressSlave, 8, symbolRegister2, 0,
                   Resource_fll.MessageRequestParameter);
            if (resultGetValueRegister.Result == false)
            {
                return null;
            }
            var valueRegisterMonitorOutputSignal = resultGetValueRegister.Value;

            // 入力信号モニタのレジスタ値から8ビットを取り出して、辞書のキー（byte型）に変換する
            var valueAlarmHandlingEmergencyStopSetting1And2 = (byte)GetMaskedValue(valueRegisterMonitorInputSignal,
                8, 8);
            // 出力信号モニタのレジスタ値から8ビットを取り出して、辞書のキー（byte型）に変換する
            var valueAlarmHandlingEmergencyStopSetting1And2Notify = (byte)GetMaskedValue(valueRegisterMonitorOutputSignal,
                8, 8);

            // 入出力信号の組み合わせが辞書に存在するか判定
            if (dictionaryValueConversionMultiIo.ContainsKey(valueAlarmHandlingEmergencyStopSetting1And2) &&
                dictionaryValueConversionMultiIo[valueAlarmHandlingEmergencyStopSetting1And2].ContainsKey(
                    valueAlarmHandlingEmergencyStopSetting1And2Notify))
            {
                // 辞書から多重IO機能選択パラメータ取得
                value = dictionaryValueConversionMultiIo[valueAlarmHandlingEmergencyStopSetting1And2][valueAlarmHandlingEmergencyStopSetting1And2Notify];
            }
            // If the input/output combination is not in the table, the result stays null
            // (default).
            return value;
        }

        /// <summary>
        /// ユーザパラメータを取得（コンベアコントロールモーターよう）
        /// </summary>
        /// <param name="informationAttributeParameterUser">ベン Easy のユーザパラメータ属性</param>
        /// <param name="dictionaryRegister">
        /// 辞書（カテゴリーID、シンボル名）
        /// </param>
        /// <returns>符号付整数値</returns>
        private UInt32 GetUserParameterConveyorControlMotor(AttributeParameterUser informationAttributeParameterUser,
            Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> dictionaryRegister)
        {
            var value = (UInt32)0;

            var listCategoryElecylinderSupport = new List<String>();
            listCategoryElecylinderSupport.Clear();

            var symbolRegisterParameterUser =
                GetInformationSymbolConveyorControlMotor(informationAttributeParameterUser.Number,
                    listCategoryElecylinderSupport);

            if (listCategoryElecylinderSupport.Count == 0)
            {
                // A parameter with no category list is read from one register, and one with a list
                // is assembled from its symbols.
                value = GetSystemParameterRegister(symbolRegisterParameterUser, 0, dictionaryRegister);
            }
            else
            {
                value = GetValueParameterSymbols(symbolRegisterParameterUser, listCategoryElecylinderSupport);
            }

            return value;
        }

        /// <summary>
        /// フォーマット変換
        /// </summary>
        /// <param name="idSequence">感嘆符無し一意識別</param>
        /// <param name="informationAttributeParameterUser">ベン Easy のユーザパラメータ属性</param>
        /// <param name="valueUserParameter">符号付整数値</param>
        /// <param name="isValueRegister">レジスタ値からの整数値を変換するモードを使用する時はtrue</param>
        /// <returns>フォーマット変換後の文字列</returns>
        private string ExchangeFormatUserParameter(string idSequence, AttributeParameterUser informationAttributeParameterUser, UInt32 valueUserParameter, bool isValueRegister)
        {
            var valueConvert = String.Empty;

            var temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            // ユーザパラメータのフォーマットが「-（なし）」の場合
            if (TypeFormatData.Undefine == informationAttributeParameterUser.TypeFormatData)
            {
                // Unformatted parameters are shown as the plain unsigned number, without sign
                // handling or scaling.
                valueConvert = valueUserParameter.ToString();
            }
            // ユーザパラメータのフォーマットが「Decimal」の場合
            else if (TypeFormatData.Decimal == informationAttributeParameterUser.TypeFormatData)
            {
                long number = valueUserParameter;
                if (informationAttributeParameterUser.IsSignExist)
                {
                    // 16ビット長のパラメータは short として符号を扱う
                    if (Enum.IsDefined(typeof(ParameterUserValueDataTypeShortControllerDriver),
                            informationAttributeParameterUser.Number))
                    {
                        // Parameters listed as 16-bit are sign-extended from short, so 0xFFFF
                        // reads as -1. All other signed values are read as int, so 0xFFFF_FFFF
                        // reads as -1 while 0xFFFF stays 65535.
                        number = (short)valueUserParameter;
                    }
                    else
                    {
                        number = (int)valueUserParameter;
                    }
                }

                if (isValueRegister)
                {
                    var offsetCorrectUnit = GetOffsetConversionUnitRegister(informationAttributeParameterUser);
                    // Rescaling happens only when the unit's register scale differs from the
                    // displayed decimal places.
                    if (offsetCorrectUnit != informationAttributeParameterUser.DigitsDecimalPlaces)
                    {
                        var valueLimitMaximum = GetValueLimitParameterUser(idSequence,
                            informationAttributeParameterUser.Number, true, false);
                        var valueLimitMinimum = GetValueLimitParameterUser(idSequence,
                            informationAttributeParameterUser.Number, false, false);
                        // Both roundings of the scaled value are prepared. With an offset of 2,
                        // 12345 gives 123 and 124, and -12345 gives -124 and -123.
                        var valueConvertMaximum = (long)Math.Floor(number / Math.Pow(10, offsetCorrectUnit));
                        var valueConvertMinimum = (long)Math.Ceiling(number / Math.Pow(10, offsetCorrectUnit));
                        // The rounded-up value is used when the raw value exceeds the maximum
                        // limit. It is also used when the value is within the minimum but rounding
                        // down would fall below that minimum. Every other case rounds down.
                        if ((valueLimitMaximum < number) || ((valueLimitMinimum <= number) && (valueConvertMaximum < valueLimitMinimum)))
                        {
                            number = valueConvertMinimum;
                        }
                        else
                        {
                            number = valueConvertMaximum;
                        }
                    }
                }

                valueConvert = GetStringValueCalculatedDigitsDecimalPlaces(number,
                    informationAttributeParameterUser.DigitsDecimalPlaces);
            }
            // ユーザパラメータのフォーマットが「16進数」の場合
            else if (TypeFormatData.Hexadecimal == informationAttributeParameterUser.TypeFormatData)
            {
                // 整数値を表記規則0x****で16進数を表現した文字列に変換
                var lengthMaximumHexadecimal =
                    informationAttributeParameterUser.MaximumValue.ToString(Resource_fll.HexadecimalFormatString005)
                        .Length;
                // The digits are zero-padded to the length of the formatted maximum, so every
                // value of a parameter is shown with the same width.
                valueConvert =
                    valueUserParameter.ToString(Resource_fll.HexadecimalFormatString005 + lengthMaximumHexadecimal);
            }
            // ユーザパラメータのフォーマットが「2進数」の場合
            else if (TypeFormatData.Binary == informationAttributeParameterUser.TypeFormatData)
            {
                // The binary text has no padding or prefix, so 5 becomes "101" and 0 becomes "0".
                valueConvert = Convert.ToString(valueUserParameter, 2);
            }
            // ユーザパラメータのフォーマットが「IPアドレス」場合
            else if (TypeFormatData.IpAddress == informationAttributeParameterUser.TypeFormatData)
            {
                valueConvert = ExchangeSystemParameterIPAddress(valueUserParameter);
            }

            return valueConvert;
        }

        /// <summary>
        /// 単位変換のオフセットを計算します。
        /// </summary>
        /// <param name="attributeParameterUser">ベン Easy のユーザパラメータ属性</param>
        /// <returns>レジスタ値＜小数点以下「1」桁を拡張した値＞を単位換算をして返す値と小数表示可能な桁数との差の桁数</returns>
        private int GetOffsetConversionUnitRegister(AttributeParameterUser attributeParameterUser)
        {
            var offsetValue = 0;

            // This is the number of decimal digits the register carries beyond the display unit: 2
            // for millimetres, mm/s and gravity, 1 for milliseconds and 3 for seconds. Any other
            // unit gives 0, which means no rescaling.
            if ((attributeParameterUser.TypeConversionUnit == TypeConversionUnit.MilliMeters) ||
                (attributeParameterUser.TypeConversionUnit == TypeConversionUnit.MilliMetersPerSeconds) ||
                (attributeParameterUser.TypeConversionUnit == TypeConversionUnit.Gravity))
            {
                offsetValue = 2;
            }
            else if (attributeParameterUser.TypeConversionUnit == TypeConversionUnit.MilliSeconds)
            {
                offsetValue = 1;
            }
            else if (attributeParameterUser.TypeConversionUnit == TypeConversionUnit.Seconds)
            {
                offsetValue = 3;
            }

            return offsetValue;
        }

        /// <summary>
        /// ユーザパラメータの属性を取得します。
        /// </summary>
        /// <param name="idSequence">感嘆符無し一意識別</param>
        /// <param name="numbersParameter">パラメータ内有効参照番号</param>
        /// <param name="dictionaryParameterUser">
        /// 辞書（ファンクションパラメータ NO.、ユーザパラメータ NO.）
        /// </param>
        /// <param name="dictionaryRegister">辞書（カテゴリー、シンボル名）</param>
        /// <returns>リストを返す</returns>
        private List<string> GetUserParameterAttribute(string idSequence, List<UInt16> numbersParameter,
            Dictionary<UInt16, String> dictionaryParameterUser,
            Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> dictionaryRegister)
        {
            var resultValue = new List<string>();
            resultValue.Clear();

            var temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            var informationAttributeValidParameterUser = GetInformationsAttributeValidParameterUser(idSequence,
                temporaryVirtualSlaveMachine, numbersParameter, null,
                dictionaryParameterUser, dictionaryRegister);

            foreach (var numberParameter in numbersParameter)
            {
                // Numbers missing from the attribute table are skipped without producing an entry.
                // For those that are present, the valid-attribute result must contain the same
                // number, or the indexer throws.
                if (informationAttributeParameterUser.ContainsKey(numberParameter))
                {
                    var attributeParameterUser = String.Empty;
                    var informationModifiedParameterUser = informationAttributeValidParameterUser[numberParameter];

                    // 文字長（全角等の文字幅は考慮しない）を持つ場合
                    if (TypeFormatData.Undefine == informationAttributeParameterUser[numberParameter].TypeFormatData)
                    {
                        // For text parameters, the range field holds the maximum length instead of
                        // a value range.
                        attributeParameterUser = informationModifiedParameterUser.MaximumLength.ToString();
                    }
                    // 10進数、16進数、2進数の場合
                    else if (informationAttributeParameterUser[numberParameter].TypeFormatData ==
                             TypeFormatData.Decimal ||
                             informationAttributeParameterUser[numberParameter].TypeFormatData ==
                             TypeFormatData.Hexadecimal ||
                             informationAttributeParameterUser[numberParameter].TypeFormatData ==
                             TypeFormatData.Binary)
                    {
                        // An evenly stepped range is described as start, offset and repeat count
                        // joined by colons, for example "0:10:5". This form needs a non-empty
                        // range list together with both the offset and the count.
                        if ((0 < informationModifiedParameterUser.ListRangeValid.Count) && (informationModifiedParameterUser.CountOffset != null) && (informationModifiedParameterUser.CountRepeat != null))
                        {
                            // 先頭値、オフセット、繰り返し回数を連結
                            var joinStringRange = Resource_fll.StringColon;
                            var listStringRange = new string[]
                            {
                                ExchangeFormatUserParameter(idSequence, informationAttributeParameterUser[numberParameter],
                                    (uint)informationModifiedParameterUser.ListRangeValid[0][0], false),
                                ExchangeFormatUserParameter(
                                    idSequence, informationAttributeParameterUser[numberParameter],
                                    (uint)informationModifiedParameterUser.CountOffset.Value, false),
                                informationModifiedParameterUser.CountRepeat.ToString()
                            };
                            attributeParameterUser = String.Join(joinStringRange, listStringRange);
                        }
                        else
                        {
                            var valueRange = new List<String>();
                            valueRange.Clear();
                            // 有効範囲ごとに値、または範囲を連結
                            foreach (var rangeValid in informationModifiedParameterUser.ListRangeValid)
                            {
                                // A range whose two ends are equal is listed as a single value.
                                // Other ranges are shown as "low" joined to "high", and the ranges
                                // themselves are separated by semicolons.
                                if (rangeValid[0] == rangeValid[1])
                                {
                                    valueRange.Add(ExchangeFormatUserParameter(idSequence,
                                        informationAttributeParameterUser[numberParameter], (uint)rangeValid[0],
                                        false));
                                }
                                else
                                {
                                    valueRange.Add(String.Join(Resource_fll.StringInputRangeJoin, new String[]
                                    {
                                        ExchangeFormatUserParameter(idSequence,
                                            informationAttributeParameterUser[numberParameter], (uint)rangeValid[0],
                                            false),
                                        ExchangeFormatUserParameter(idSequence,
                                            informationAttributeParameterUser[numberParameter], (uint)rangeValid[1],
                                            false)
                                    }));
                                }
                            }
                            attributeParameterUser = String.Join(Resource_fll.StringSemicolon, valueRange);
                        }
                    }
                    // IPアドレスの場合
                    else if (informationAttributeParameterUser[numberParameter].TypeFormatData == TypeFormatData.IpAddress)
                    {
                        // A range is produced only for plain IP parameters with no octet limit, no
                        // invalid first octets and no subnet mask. Otherwise the range text stays
                        // empty.
                        if ((informationModifiedParameterUser.MaximumOctetNo1 == null) &&
                            (informationModifiedParameterUser.ListOctetNo1Invalid.Count == 0))
                        {
                            if (informationModifiedParameterUser.ValueSubnetMask == null)
                            {
                                // The overall span is compared to decide between one value and a
                                // range. First() throws if the range list is empty.
                                if ((informationModifiedParameterUser.ListRangeValid.First()[0] ==
                                     informationModifiedParameterUser.ListRangeValid.Last()[1]))
                                {
                                    attributeParameterUser = ExchangeFormatUserParameter(idSequence,
                                        informationAttributeParameterUser[numberParameter],
                                        (uint)informationModifiedParameterUser.ListRangeValid[0][0], false);
                                }
                                else
                                {
                                    attributeParameterUser = string.Join(Resource_fll.StringInputRangeJoin,
                                        new[]
                                        {
                                            ExchangeFormatUserParameter(idSequence,
                                                informationAttributeParameterUser[numberParameter],
                                                (uint)informationModifiedParameterUser.ListRangeValid[0][0],
                                                false),
                                            ExchangeFormatUserParameter(idSequence,
                                                informationAttributeParameterUser[numberParameter],
                                                (uint)informationModifiedParameterUser.ListRangeValid[0][1],
                                                false)
                                        });
                                }
                            }
                        }
                    }

                    // Each entry is "number,canWrite,isNotValueSetting,format,range", with the
                    // booleans in lower case and the format name starting with a lower-case
                    // letter.
                    resultValue.Add(String.Join(Resource_fll.StringComma, new[] { numberParameter.ToString(),
                        informationModifiedParameterUser.CanWrite.ToString().ToLower(),
                        informationModifiedParameterUser.IsNotValueSetting.ToString().ToLower(),
                        (LowercaseFirstLetter(informationAttributeParameterUser[numberParameter].TypeFormatData
                            .ToString())),
                        attributeParameterUser }));
                }
            }

            return resultValue;
        }
    }
}
