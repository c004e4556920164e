using FamDll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using static FunctionsLayerLibrary.Properties.Resource_fll;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// スレーブマシン制御機能です。
    /// </summary>
    public partial class FunctionSlaveControl : FunctionProfileSlaveMachine
    {
    #region 関数

        #region スレーブマシン情報取得

            /// <summary>
            /// スレーブマシン情報を取得します。
            /// </summary>
            /// <param name="idSequence">アクティブにするシーケンスID。</param>
            /// <returns>CSV取得情報。</returns>
            private string[] GetInformationSlaveMachine(string idSequence)
            {
                // Each try below catches every exception without rethrowing. A failed read only
                // leaves its field empty, so one bad register never stops the remaining fields or
                // the result from being returned.
                List<string> information = new List<string>( );
                information.Clear( );

                string addressMac01	                     = string.Empty;
                string addressMac02	                     = string.Empty;
                string versionProductInformation	     = string.Empty;
                string addressMacId01                    = string.Empty;
                string versionSystemName	             = string.Empty;
                string deviceinformationProductModel	 = string.Empty;
                string  deviceinformationProductAbilityNumber = string.Empty;
                string versionPcb                        = string.Empty;
                string addressUnitId01                   = string.Empty;
                // The axis type starts as Normal, so it is reported even when the VAXS bit cannot
                // be read or the device is a gateway.
                string typeAxis                          = LowercaseFirstLetter(TypeAxisMotion.Normal.ToString( ));
                string versionSystemInformation	         = string.Empty;
                string optionAxisMotion                  = string.Empty;
                string versionSoftware                   = string.Empty;
                string versionFirmware                   = string.Empty;
                string typeActuator                      = string.Empty;
                string typeReturnActuator                = string.Empty;
                string informationDy                     = string.Empty;
                string informationMonitorSlaveUnit       = string.Empty;
                string optionUnit                        = string.Empty;
                string versionFieldbus                   = string.Empty;
                string versionInterface                  = string.Empty;
                string addressMac                        = string.Empty;

                // 通信対象種別の取得
                string nameMachine = LowercaseFirstLetter(VirtualSlaveMachine.TypeSlaveMachine.ToString( ));

                // The system parameters are read once and shared by every lookup below, in both
                // branches.
                Dictionary<string, List<string>> systemParameter = GetSystemParameter(idSequence);

                // 通信対象種別の確認
                if ( TypeSlaveMachine.UnitGateway != VirtualSlaveMachine.TypeSlaveMachine )
                {
                    // 搭載機能の情報取得
                    Dictionary<string, ValueRegister[]> monitorControlInformation = GetInformationsRegister(IdCategoryModbus.MonitorController, new[] {SymbolCtcl, SymbolCver, SymbolFbvr, SymbolIfv}, MessageRequestSlaveMachine);

                    // macアドレスの取得
                    try
                    {
                        FunctionProfile.GetValueRegisterResult result = GetValueRegister(monitorControlInformation, VirtualSlaveMachine.AddressSlave, ( uint ) IdCategoryModbus.MonitorController, SymbolCtcl, 0, MessageRequestSlaveMachine);
                        if ( true == result.Result )
                        {
                            uint value = result.Value;
                            // CTCL packs two MAC bytes and an ID into one register. For example,
                            // 0x12345678 gives bytes 0x12 and 0x34 and the ID 0x5678. The ID is
                            // the low 16 bits, so it overlaps the second byte's mask and never
                            // includes the top byte.
                            addressMac01 = ( ( value >> 24 ) & 0xFF ).ToString(HexadecimalFormatString001);
                            addressMac02 = ( ( value >> 16 ) & 0xFF ).ToString(HexadecimalFormatString001);
                            addressMacId01 = ( (value) & 0xFFFF ).ToString(HexadecimalFormatString003);
                        }
                    }
                    catch
                    {
                    }

                    // バージョン情報の取得
                    try
                    {
                        FunctionProfile.GetValueRegisterResult result = GetValueRegister(monitorControlInformation, VirtualSlaveMachine.AddressSlave, ( uint ) IdCategoryModbus.MonitorController, SymbolCver, 0, MessageRequestSlaveMachine);
                        if ( true == result.Result )
                        {
                            versionSystemName = ( result.Value ).ToString(HexadecimalFormatString004);
                        }
                    }
                    catch
                    {
                    }

                    // FBVRの取得
                    try
                    {
                        FunctionProfile.GetValueRegisterResult result = GetValueRegister(monitorControlInformation, VirtualSlaveMachine.AddressSlave, ( uint ) IdCategoryModbus.MonitorController, SymbolFbvr, 0, MessageRequestSlaveMachine);
                        if ( true == result.Result )
                        {
                            versionFieldbus = ( result.Value ).ToString(HexadecimalFormatString004);
                        }
                    }
                    catch
                    {
                    }

                    // IFVの取得
                    try
                    {
                        FunctionProfile.GetValueRegisterResult result = GetValueRegister(monitorControlInformation, VirtualSlaveMachine.AddressSlave, ( uint ) IdCategoryModbus.MonitorController, SymbolIfv, 0, MessageRequestSlaveMachine);
                        // An IFV value of zero is treated as "not present", and versionInterface
                        // stays empty.
                        if ( ( true == result.Result ) && ( ( uint ) ( 0 ) != result.Value ) )
                        {
                            versionInterface = ( result.Value ).ToString(HexadecimalFormatString004);
                        }
                    }
                    catch
                    {
                    }

                    // 軸情報の取得
                    try
                    {
                        // The VAXS bit of SSTA selects virtual axis. If the read fails, typeAxis
                        // keeps the Normal value set when it was declared.
                        FunctionProfile.GetValueBitResult result = GetValueBit(IdCategoryModbus.MonitorController, SymbolSsta, BitSymbolVaxs, 0, MessageRequestSlaveMachine);
                        if ( true == result.Result )
                        {
                            if ( true == result.Value )
                            {
                                typeAxis = LowercaseFirstLetter(TypeAxisMotion.VirtualAxis.ToString( ));
                            }
                            else
                            {
                                typeAxis = LowercaseFirstLetter(TypeAxisMotion.Normal.ToString( ));
                            }
                        }
                    }
                    catch
                    {
                    }

                    // 製品バージョン情報の取得
                    string[] symbolCts = { SymbolCts1, SymbolCts2, SymbolCts3, SymbolCts4 };
                    List<string> systemParameterListCts = ExtractSystemParameter(symbolCts, systemParameter);
                    versionProductInformation = ConvertSystemParameterAsciiCode(systemParameterListCts);

                    // SoftWare Versionの取得
                    string[] symbolAcs = { SymbolAcs1, SymbolAcs2, SymbolAcs3, SymbolAcs4 };
                    List<string> systemParameterListAcs = ExtractSystemParameter(symbolAcs, systemParameter);
                    // The ACS list may be null when the parameters are absent. In that case
                    // versionSystemInformation stays empty. The CTS list above is passed on
                    // without this check.
                    if ( null != systemParameterListAcs )
                    {
                        versionSystemInformation = ConvertSystemParameterAsciiCode(systemParameterListAcs);
                    }

                    // SoftWare Versionの取得
                    if ( SeriesSlaveMachine.Das == VirtualSlaveMachine.SeriesSlaveMachine )
                    {
                        string[] symbolAs = { SymbolAs01, SymbolAs02, SymbolAs03, SymbolAs04, SymbolAs05, SymbolAs06, SymbolAs07, SymbolAs08, SymbolAs09, SymbolAs10, SymbolAs11, SymbolAs12, SymbolAs13, SymbolAs14, SymbolAs15, SymbolAs16, SymbolAs17, SymbolAs18, SymbolAs19, SymbolAs20 };
                        List<string> systemParameterListAs = ExtractSystemParameter(symbolAs, systemParameter);
                        if ( null != systemParameterListAs )
                        {
                            versionSoftware = ConvertSystemParameterAsciiCode(systemParameterListAs);
                        }

                        // アクチュエータ種別の取得
                        if ( systemParameter.ContainsKey(SymbolAkid) )
                        {
                            // AKID holds the actuator type in bits 0-7 and the return flag in bit
                            // 8. For example, 0x105 gives type 5 with return set. The value is
                            // parsed as hex, and a value that does not parse throws out of this
                            // method, because this block has no try.
                            uint bitMaskAkid = uint.Parse(systemParameter[SymbolAkid][0], NumberStyles.HexNumber);
                            byte outputTypeActuator = ( byte ) ( GetMaskedValue(bitMaskAkid, 0, 8) );
                            bool outputReturnActuator = Convert.ToBoolean(GetMaskedValue(bitMaskAkid, 8, 1));
                            // Casting an undefined byte to the enum gives its number as text,
                            // which is not among the enum names. An unknown type therefore leaves
                            // typeActuator empty instead of writing a digit.
                            if ( ( Enum.GetNames(typeof(TypeActuator)) ).Contains(( ( TypeActuator ) ( outputTypeActuator ) ).ToString( )) )
                            {
                                typeActuator = LowercaseFirstLetter(( ( TypeActuator ) ( outputTypeActuator ) ).ToString( ));
                            }
                            if ( true == outputReturnActuator )
                            {
                                typeReturnActuator = LowercaseFirstLetter(TypeReturnActuator.Return.ToString( ));
                            }
                            else
                            {
                                typeReturnActuator = LowercaseFirstLetter(TypeReturnActuator.Normal.ToString( ));
                            }
                        }
                    }

                    // 型式情報の取得
                    if ( systemParameter.ContainsKey(SymbolPrdt) && false == string.IsNullOrEmpty(systemParameter[SymbolPrdt][0]) )
                    {
                        // PRDT must be at least 8 characters long. The first four are the model
                        // and the next four are the ability number. A shorter non-empty value
                        // throws here, because this block has no try.
                        deviceinformationProductModel = systemParameter[SymbolPrdt][0].Substring(0, 4);
                        deviceinformationProductAbilityNumber = systemParameter[SymbolPrdt][0].Substring(4, 4);
                    }

                    // Acceleの取得
                    if ( systemParameter.ContainsKey(SymbolAccl) && false == string.IsNullOrEmpty(systemParameter[SymbolAccl][0]) )
                    {
                        optionAxisMotion = systemParameter[SymbolAccl][0];
                    }

                    // MACアドレスの取得
                    if ( true == GetSupportFunctionStatus(idSequence, ObjectSupport.MacAddress) )
                    {
                        // スレーブマシンシステムパラメータ分取得する
                        string[] symbolAs = { SymbolAs01, SymbolAs02, SymbolAs03, SymbolAs04, SymbolAs05, SymbolAs06 };
                        List<string> listSystemParameterMacAddress = new List<string>();
                        listSystemParameterMacAddress.Clear();
                        // On a slave, the MAC comes from the first six AS parameters. On the DAS
                        // series, the same AS parameters are also read as the 20-word software
                        // version above.
                        for (int i = 0; i < symbolAs.GetLength( 0 ); i++)
                        {
                            if ( systemParameter.ContainsKey(symbolAs[i]) && false == string.IsNullOrEmpty(systemParameter[symbolAs[i]][0]) )
                            {
                                try
                                {
                                    // 取得したデータより0-7bitをストックする
                                    byte value = ( byte ) ( 0xFF & uint.Parse(systemParameter[symbolAs[i]][0], NumberStyles.HexNumber) );
                                    listSystemParameterMacAddress.Add(value.ToString(HexadecimalFormatString001));
                                }
                                catch
                                {
                                }
                            }
                        }

                        // 取得分のデータを連結してMACアドレスを作成する
                        if ( listSystemParameterMacAddress.Count == symbolAs.GetLength( 0 ) )
                        {
                            addressMac = string.Join(StringMinus, listSystemParameterMacAddress);
                        }
                    }

                    // システム情報の取得
                    Dictionary<string, ValueRegister[]> monitorSystemInformation = GetInformationsRegister(IdCategoryModbus.System, new[] {SymbolPcb, SymbolFver}, MessageRequestSlaveMachine);

                    // システム情報(PCB番号)の取得
                    try
                    {
                        FunctionProfile.GetValueRegisterResult result = GetValueRegister(monitorSystemInformation, VirtualSlaveMachine.AddressSlave, ( uint ) IdCategoryModbus.System, SymbolPcb, 0, MessageRequestSlaveMachine);
                        if ( true == result.Result )
                        {
                            versionPcb = ( result.Value ).ToString(HexadecimalFormatString004);
                        }
                    }
                    catch
                    {
                    }

                    // システム情報(FVER)の取得
                    try
                    {
                        // FVER is read only when the device supports both the absolute unit and
                        // the absolute encoder, or both the serial encoder and the battery-less
                        // absolute encoder.
                        if ( ( true == GetSupportFunctionStatus(idSequence, ObjectSupport.AbsoluteUnit) && true == GetSupportFunctionStatus(idSequence, ObjectSupport.AbsoluteEncoder) ) || ( true == GetSupportFunctionStatus(idSequence, ObjectSupport.SerialEncorder) && true == GetSupportFunctionStatus(idSequence, ObjectSupport.BatteryLessAbusoluteEncorder) ) )
                        {
                            FunctionProfile.GetValueRegisterResult result = GetValueRegister(monitorSystemInformation, VirtualSlaveMachine.AddressSlave, ( uint ) IdCategoryModbus.System, SymbolFver, 0, MessageRequestSlaveMachine);
                            if ( true == result.Result )
                            {
                                versionFirmware = ( result.Value ).ToString(HexadecimalFormatString004);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // ゲートウェイの場合
                    // 搭載機能の情報取得
                    IdCategoryModbus idGatewayControlRegister = IdCategoryModbus.Undefine;
                    // Newer gateways expose the UnitGateway category. Otherwise the old-generation
                    // category is used, so the same symbols can be read on both.
                    if ( true == CheckExistenceIdCategory(IdCategoryModbus.UnitGateway) )
                    {
                        // 通常GateWay
                        idGatewayControlRegister = IdCategoryModbus.UnitGateway;
                    }
                    else
                    {
                        // 旧世代GateWay
                        idGatewayControlRegister = IdCategoryModbus.UnitGatewayOld;
                    }
                    Dictionary<string, ValueRegister[]> gatewayControlInformation = GetInformationsRegister(idGatewayControlRegister, new[] {SymbolCtcl, SymbolCver, SymbolMach, SymbolMacl}, MessageRequestSlaveMachine);

                    // macアドレスの取得
                    try
                    {
                        FunctionProfile.GetValueRegisterResult result = GetValueRegister(gatewayControlInformation, VirtualSlaveMachine.AddressSlave, ( uint ) idGatewayControlRegister, SymbolCtcl, 0, MessageRequestSlaveMachine);
                        if ( true == result.Result )
                        {
                            uint value = result.Value;
                            // The gateway splits CTCL the same way as a slave: bits 31-24, bits
                            // 23-16, and the low 16 bits.
                            addressMac01 = ( ( value >> 24 ) & 0xFF ).ToString(HexadecimalFormatString001);
                            addressMac02 = ( ( value >> 16 ) & 0xFF ).ToString(HexadecimalFormatString001);
                            addressMacId01 = ( (value) & 0xFFFF ).ToString(HexadecimalFormatString003);
                        }
                    }
                    catch
                    {
                    }

                    // バージョン情報の取得
                    try
                    {
                        FunctionProfile.GetValueRegisterResult result = GetValueRegister(gatewayControlInformation, VirtualSlaveMachine.AddressSlave, ( uint ) idGatewayControlRegister, SymbolCver, 0, MessageRequestSlaveMachine);
                        if ( true == result.Result )
                        {
                            versionSystemName = ( result.Value ).ToString(HexadecimalFormatString004);
                        }
                    }
                    catch
                    {
                    }

                    // MACアドレスの取得
                    try
                    {
                        FunctionProfile.GetValueRegisterResult resultHigh = GetValueRegister(gatewayControlInformation, VirtualSlaveMachine.AddressSlave, ( uint ) idGatewayControlRegister, SymbolMach, 0, MessageRequestSlaveMachine);
                        FunctionProfile.GetValueRegisterResult resultLow = GetValueRegister(gatewayControlInformation, VirtualSlaveMachine.AddressSlave, ( uint ) idGatewayControlRegister, SymbolMacl, 0, MessageRequestSlaveMachine);

                        // The MAC is written only when both halves were read, so a partial address
                        // is never produced.
                        if ( ( true == resultHigh.Result ) && ( true == resultLow.Result ) )
                        {
                            uint valueHigh = resultHigh.Value;
                            uint valueLow = resultLow.Value;
                            // MACH and MACL each carry three MAC bytes in their low 24 bits, high
                            // byte first. For example, MACH 0x00AABBCC and MACL 0x00DDEEFF become
                            // AA-BB-CC-DD-EE-FF, assuming the format gives two hex digits and
                            // StringMinus is "-". The top byte of each register is ignored.
                            addressMac = string.Join(StringMinus, new[] {( 0xFF & ( valueHigh >> 16 ) ).ToString(HexadecimalFormatString001), ( 0xFF & ( valueHigh >> 8 ) ).ToString(HexadecimalFormatString001), ( 0xFF & ( valueHigh ) ).ToString(HexadecimalFormatString001), ( 0xFF & ( valueLow >> 16 ) ).ToString(HexadecimalFormatString001), ( 0xFF & ( valueLow >> 8 ) ).ToString(HexadecimalFormatString001), ( 0xFF & ( valueLow ) ).ToString(HexadecimalFormatString001)});
                        }

                    }
                    catch
                    {
                    }

                    // 拡張情報の取得
                    // 軸数パラメータ、拡張制御情報の取得
                    IdCategoryModbus idGatewayExControlRegister = IdCategoryModbus.RegisterExtensionGateway;
                    // This uses the same newer-or-old fallback for the extension register
                    // category.
                    if ( false == CheckExistenceIdCategory(idGatewayExControlRegister) )
                    {
                        idGatewayExControlRegister = IdCategoryModbus.RegisterExtensionGatewayOld;
                    }
                    Dictionary<string, ValueRegister[]> gatewayIndividualInformation = GetInformationsRegister(idGatewayExControlRegister, new[] {SymbolCtcl, SymbolAbcv}, MessageRequestSlaveMachine);

                    // 拡張制御情報の取得
                    try
                    {
                        FunctionProfile.GetValueRegisterResult result = GetValueRegister(gatewayIndividualInformation, VirtualSlaveMachine.AddressSlave, ( uint ) idGatewayExControlRegister, SymbolAbcv, 0, MessageRequestSlaveMachine);
                        if ( true == result.Result )
                        {
                            versionFieldbus = ( result.Value ).ToString(HexadecimalFormatString004);
                        }
                    }
                    catch
                    {
                    }

                    // SoftWare Versionの取得
                    string[] symbolGsc = { SymbolGsc1, SymbolGsc2, SymbolGsc3, SymbolGsc4 };
                    List<string> systemParameterListGsc = ExtractSystemParameter(symbolGsc, systemParameter);
                    if ( null != systemParameterListGsc )
                    {
                        // On a gateway, GSC fills the product version field that CTS fills on a
                        // slave.
                        versionProductInformation = ConvertSystemParameterAsciiCode(systemParameterListGsc);
                    }

                    // UnitIDの取得
                    string[] symbolGus = { SymbolGus1, SymbolGus2, SymbolGus3, SymbolGus4, SymbolGus5, SymbolGus6, SymbolGus7, SymbolGus8 };
                    List<string> systemParameterListGus = ExtractSystemParameter(symbolGus, systemParameter);
                    if ( null != systemParameterListGus )
                    {
                        // GUS1-GUS8 are converted from parameter codes to text to form the unit
                        // ID. This is filled only on a gateway.
                        addressUnitId01 = ConvertSystemParameterAsciiCode(systemParameterListGus);
                    }

                    // 型式情報の取得
                    if ( systemParameter.ContainsKey(SymbolPrdt) && false == string.IsNullOrEmpty(systemParameter[SymbolPrdt][0]) )
                    {
                        deviceinformationProductModel = systemParameter[SymbolPrdt][0].Substring(0, 4);
                        deviceinformationProductAbilityNumber = systemParameter[SymbolPrdt][0].Substring(4, 4);
                    }

                    // 接続軸数情報取得
                    IdCategoryModbus idAxisNumberRegister = IdCategoryModbus.Undefine;
                    // The axis-count registers use the same newer-or-old category as the extension
                    // registers above.
                    if ( true == CheckExistenceIdCategory(IdCategoryModbus.RegisterExtensionGateway) )
                    {
                        idAxisNumberRegister = IdCategoryModbus.RegisterExtensionGateway;
                    }
                    else
                    {
                        idAxisNumberRegister = IdCategoryModbus.RegisterExtensionGatewayOld;
                    }
                    // 接続軸数などのパラメータ
                    string[] gatewayUxctlSymbol = { SymbolU0CTL, SymbolU1CTL, SymbolU2CTL, SymbolU3CTL };
                    string[] gatewayUxverSymbol = { SymbolU0VER, SymbolU1VER, SymbolU2VER, SymbolU3VER };
                    // 拡張情報の一括取得処理に必要なパラメータ
                    List<string> listRegisterInformationSymbol = new List<string>();
                    listRegisterInformationSymbol.Add(SymbolAbcv);
                    listRegisterInformationSymbol.AddRange(gatewayUxctlSymbol);
                    listRegisterInformationSymbol.AddRange(gatewayUxverSymbol);

                    Dictionary<string, ValueRegister[]> gatewayAxisInformationRegister = GetInformationsRegister(idAxisNumberRegister, listRegisterInformationSymbol.ToArray(), MessageRequestSlaveMachine);

                    // 拡張制御情報の取得
                    try
                    {
                        FunctionProfile.GetValueRegisterResult result = GetValueRegister(gatewayControlInformation, VirtualSlaveMachine.AddressSlave, ( uint ) idAxisNumberRegister, SymbolAbcv, 0, MessageRequestSlaveMachine);
                        if ( true == result.Result )
                        {
                            versionSystemName = ( result.Value ).ToString(HexadecimalFormatString004);
                        }
                    }
                    catch
                    {
                    }

                    IdCategoryModbus idInNumCtrlRegister = IdCategoryModbus.Undefine;
                    if ( true == CheckExistenceIdCategory(IdCategoryModbus.MonitorStatusGateway) )
                    {
                        idInNumCtrlRegister = IdCategoryModbus.MonitorStatusGateway;
                    }
                    else
                    {
                        idInNumCtrlRegister = IdCategoryModbus.MonitorStatusGatewayOld;
                    }
                    try
                    {
                        List<string> listAcUnitGatewayInformation = new List<string>();
                        listAcUnitGatewayInformation.Clear();
                        if ( true == GetSupportFunctionStatus(idSequence, ObjectSupport.PermissiontReadInformationConnectedUnits) )
                        {
                            // 接続情報0の取得
                            listAcUnitGatewayInformation.Add(( ( uint ) ( 1 ) ).ToString( ));
                            // 接続情報0以外の取得
                            for (int i = 0; i < gatewayUxctlSymbol.GetLength(0); ++i)
                            {
                                // Each of units 0-3 adds one field: CTL followed by VER, or empty
                                // when either read failed. This list is therefore always five
                                // fields long.
                                FunctionProfile.GetValueRegisterResult IdtResult = GetValueRegister(gatewayAxisInformationRegister, VirtualSlaveMachine.AddressSlave, ( uint ) idAxisNumberRegister, gatewayUxctlSymbol[i], 0, MessageRequestSlaveMachine);

                                string uxctlString = ( IdtResult.Value ).ToString(HexadecimalFormatString003);
                                FunctionProfile.GetValueRegisterResult fvResult = GetValueRegister(gatewayAxisInformationRegister, VirtualSlaveMachine.AddressSlave, ( uint ) idAxisNumberRegister, gatewayUxverSymbol[i], 0, MessageRequestSlaveMachine);
                                string uxverString = ( fvResult.Value ).ToString(HexadecimalFormatString003);

                                if ( ( true == IdtResult.Result ) && ( true == fvResult.Result ) )
                                {
                                    listAcUnitGatewayInformation.Add(uxctlString + uxverString);
                                }
                                else
                                {
                                    listAcUnitGatewayInformation.Add("");
                                }
                            }
                        }
                        else if ( true == GetSupportFunctionStatus(idSequence, ObjectSupport.UnitsOption) )
                        {
                            FunctionProfile.GetValueBitResult result = GetValueBit(idInNumCtrlRegister, SymbolGsr4, BitSymbolOnck, 0, MessageRequestSlaveMachine);
                            if ( false == result.Result )
                            {
                                // If the ONCK bit cannot be read, this throws out to the outer
                                // catch, and optionUnit stays empty instead of holding a partial
                                // list.
                                throw new FunctionProfile.MessageTriggerProcessingException(result.Exception.CodeDecision, result.Exception.HistoryTargetProcess, result.Exception.Details);
                            }
                            else
                            {
                                if ( true == result.Value )
                                {
                                    // 接続情報0の取得
                                    listAcUnitGatewayInformation.Add(( ( uint ) ( 2 ) ).ToString( ));

                                    // 接続情報0以外の取得
                                    uint onckValue = GetInformationsRegister(idInNumCtrlRegister, new[] {SymbolOucn}, MessageRequestSlaveMachine)[SymbolOucn][0].Value.Value;
                                    listAcUnitGatewayInformation.Add(( onckValue ).ToString( ));

                                    // 接続情報保障チェック
                                    if ( CheckExistenceIdCategory(IdCategoryModbus.MonitorSystemHardware) == true )
                                    {
                                        string[] symbolExceptionIo = {SymbolVo00, SymbolVo01, SymbolVo02, SymbolVo03, SymbolVo04, SymbolVo05, SymbolVo06, SymbolVo07};
                                        List<string> listRegisterSymbol = new List<string>();
                                        listRegisterSymbol.AddRange(symbolExceptionIo);
                                        Dictionary<string, ValueRegister[]> originalInformation = GetInformationsRegister(IdCategoryModbus.MonitorSystemHardware, listRegisterSymbol.ToArray(), MessageRequestSlaveMachine);
                                        List<uint> originalInformationValueRegister = GetListValueRegisterIo();

                                        int exceptionIoNumberAddition = 0;
                                        // Each IO register whose NTSL bit is clear adds one field:
                                        // the high 16 bits of the IO value followed by the low 16
                                        // bits of the matching VO register. Registers with NTSL
                                        // set are counted and added as zero fields after the loop.
                                        // Because of this, the list length does not depend on
                                        // which units are disabled, and the disabled entries end
                                        // up last.
                                        for (int i = 0; i < originalInformationValueRegister.Count; ++i)
                                        {
                                            try
                                            {
                                                uint value = originalInformationValueRegister[i];
                                                uint icl = 0;
                                                // The VO symbol is picked by the same index as the
                                                // IO value. A list longer than the eight VO symbols
                                                // throws at this index, and the per-item catch
                                                // records an empty field for it.
                                                FunctionProfile.GetValueRegisterResult resultIo = GetValueRegister(originalInformation, VirtualSlaveMachine.AddressSlave, ( uint ) IdCategoryModbus.MonitorSystemHardware, symbolExceptionIo[i], 0, MessageRequestSlaveMachine);
                                                if( false == resultIo.Result )
                                                {
                                                    listAcUnitGatewayInformation.Add(String.Empty);
                                                    continue;
                                                }
                                                icl = resultIo.Value;
                                                // 無効にされているスレーブマシンの接続台数をチェック
                                                if ( ( value & MaskBitNtsl ) == 0 )
                                                {
                                                    uint onNum = GetMaskedValue(value, 16, 16);
                                                    string onNumString = onNum.ToString(HexadecimalFormatString003);
                                                    uint offNum = GetMaskedValue(icl, 0, 16);
                                                    string offNumString = offNum.ToString(HexadecimalFormatString003);

                                                    listAcUnitGatewayInformation.Add(onNumString + offNumString);
                                                }
                                                else
                                                {
                                                    ++exceptionIoNumberAddition;
                                                }
                                            }
                                            catch
                                            {
                                                listAcUnitGatewayInformation.Add(String.Empty);
                                            }
                                        }

                                        // One zero field is appended for every register skipped
                                        // because of NTSL, so the total field count matches the
                                        // number of IO registers.
                                        for (int i = 0; i < exceptionIoNumberAddition; ++i)
                                        {
                                            listAcUnitGatewayInformation.Add(0.ToString(HexadecimalFormatString004));
                                        }
                                    }
                                }
                            }
                        }
                        // An empty list leaves optionUnit as an empty string, not a line made only
                        // of commas.
                        if ( listAcUnitGatewayInformation.Count != 0 )
                        {
                            optionUnit = string.Join(StringComma, listAcUnitGatewayInformation);
                        }
                    }
                    catch
                    {
                    }

                    // The gateway always reports 1 here. The slave path never sets this field, so
                    // it stays empty there.
                    uint defaultDy = 1;
                    informationDy = defaultDy.ToString( );

                    try
                    {
                        List<string> listMonitorSlaveUnitAcOn = new List<string>();
                        listMonitorSlaveUnitAcOn.Clear();
                        // The connected-unit monitor text is built only for Pattern1. In any other
                        // case informationMonitorSlaveUnit stays empty.
                        if ( patternInformation == ValuePatternInformation.Pattern1 )
                        {
                            try
                            {
                                // When DNCK is set, the CTDN count is the first field. Otherwise,
                                // or on any error, that field is empty, so the sixteen ID fields
                                // always start at the second position.
                                if ( GetValueBit(idInNumCtrlRegister, SymbolGsr4, BitSymbolDnck, 0, MessageRequestSlaveMachine).Value == true )
                                {
                                    Dictionary<string, ValueRegister[]> NumberCrrModelAcUnitGatewayInformation = GetInformationsRegister(idInNumCtrlRegister, new[] {SymbolCtdn}, MessageRequestSlaveMachine);
                                    listMonitorSlaveUnitAcOn.Add(NumberCrrModelAcUnitGatewayInformation[SymbolCtdn][0].Value.Value.ToString());
                                }
                                else
                                {
                                    // 取得データが無効なのでデータ部を空白とする。
                                    listMonitorSlaveUnitAcOn.Add(string.Empty);
                                }
                            }
                            catch
                            {
                                // 取得データが無効なのでデータ部を空白とする。
                                listMonitorSlaveUnitAcOn.Add(string.Empty);
                            }

                            bool idckData = false;
                            try
                            {
                                FunctionProfile.GetValueBitResult result = GetValueBit(idInNumCtrlRegister, SymbolGsr4, BitSymbolIdck, 0, MessageRequestSlaveMachine);
                                // A failed IDCK read is turned into an exception so it falls into
                                // the catch below. idckData then stays false, and the sixteen
                                // empty fields are written.
                                if ( false == result.Result )
                                {
                                    throw new FunctionProfile.MessageTriggerProcessingException(result.Exception.CodeDecision, result.Exception.HistoryTargetProcess, result.Exception.Details);
                                }
                                idckData = result.Value;
                            }
                            catch
                            {
                            }

                            if ( ( true == idckData ) && ( true == CheckExistenceIdCategory(IdCategoryModbus.MonitorSystemHardware) ) )
                            {
                                // Passing null here reads the whole category, because the sixteen
                                // ID symbols are built from the index instead of being listed.
                                Dictionary<string, ValueRegister[]> originalInformation = GetInformationsRegister(IdCategoryModbus.MonitorSystemHardware, null, MessageRequestSlaveMachine);

                                // Exactly sixteen ID fields are always written. Each one is the ID
                                // register value, or empty if it is missing or unreadable.
                                for (int i = 0; i < 16; ++i)
                                {
                                    string keyString = SymbolId + i.ToString(HexadecimalFormatString001);
                                    try
                                    {
                                        listMonitorSlaveUnitAcOn.Add(originalInformation[keyString][0].Value.Value.ToString(HexadecimalFormatString004));
                                    }
                                    catch
                                    {
                                        // 取得データが無効なのでデータ部を空白とする。
                                        listMonitorSlaveUnitAcOn.Add(string.Empty);
                                    }
                                }
                            }
                            else
                            {
                                // This keeps the same sixteen-field layout when IDCK is clear or
                                // the hardware category is absent.
                                for (int i = 0; i < 16; i++)
                                {
                                    // 取得データが無効なのでデータ部を空白とする。
                                    listMonitorSlaveUnitAcOn.Add(string.Empty);
                                }
                            }
                            informationMonitorSlaveUnit = string.Join(StringComma, listMonitorSlaveUnitAcOn);
                        }
                    }
                    catch
                    {
                    }
                }

                bool isBlueToothComunication = false;
                // The flag is taken from the parent only when the parent is a Bluetooth virtual
                // machine. Every other connection reports false.
                if (VirtualSlaveMachine.VirtualSlaveMachineParent is not null && VirtualSlaveMachine.VirtualSlaveMachineParent.TypeSlaveMachine == TypeSlaveMachine.BlueToothVirtual)
                {
                    isBlueToothComunication = VirtualSlaveMachine.VirtualSlaveMachineParent.IsBluetoothCommunication;
                }

                // Only the text before the first comma, and then before the first semicolon, is
                // kept. Either separator inside the value would otherwise split it into extra
                // fields of the comma-separated line.
                if ( false == string.IsNullOrEmpty(versionProductInformation) )
                {
                    versionProductInformation = versionProductInformation.Split(StringComma[0])[0];
                    versionProductInformation = versionProductInformation.Split(StringSemicolon[0])[0];
                }

                // This is cut the same way as the product version, for the same reason.
                if ( false == string.IsNullOrEmpty(versionSystemInformation) )
                {
                    versionSystemInformation = versionSystemInformation.Split(StringComma[0])[0];
                    versionSystemInformation = versionSystemInformation.Split(StringSemicolon[0])[0];
                }

                // The first line's field order is fixed for the caller: MAC bytes 1 and 2, machine
                // type, product version, MAC ID, system version, model, ability number, PCB
                // version, unit ID and axis type. Fields that were never read stay empty, but
                // their comma separators stay, so field positions never shift.
                information.Add(string.Join(StringComma, new[] {addressMac01, addressMac02, nameMachine, versionProductInformation, addressMacId01, versionSystemName, deviceinformationProductModel, deviceinformationProductAbilityNumber, versionPcb, addressUnitId01, typeAxis}));

                // The second line holds system version, Accele option, software version, firmware
                // version, actuator type and return type. On a gateway only the Accele field can
                // be filled here, so this line is mostly empty separators.
                information.Add(string.Join(StringComma, new[] {versionSystemInformation, optionAxisMotion, versionSoftware, versionFirmware, typeActuator, typeReturnActuator}));

                // The third line always starts with the default value 1. On a gateway with
                // Pattern1 it is followed by the CTDN count and sixteen ID fields. Otherwise the
                // field after the comma is empty.
                information.Add(string.Join(StringComma, new[] {informationDy, informationMonitorSlaveUnit}));

                // The fourth line is the connected-unit text built above, or empty when no unit
                // information was gathered or any step in that block threw.
                information.Add(optionUnit);

                // The fifth line ends with the Bluetooth flag as lowercase "true" or "false". It
                // is false unless the parent machine is a Bluetooth virtual machine.
                information.Add(string.Join(StringComma, new[] {versionFieldbus, versionInterface, addressMac, isBlueToothComunication.ToString().ToLower()}));

                // The last line comes from the individual-identification reader and is appended
                // unchanged.
                information.Add(GetInformationIndividualIdentification( ));

                return information.ToArray( );
            }
        #endregion スレーブマシン情報取得

    #endregion 関数
    }
}
