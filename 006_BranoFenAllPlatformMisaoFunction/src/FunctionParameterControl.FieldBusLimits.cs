#region Prologue
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
#endregion

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// パラメータ管理機能クラス
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        #region Method

        /// <summary>
        /// フィールドバス通信速度設定値取得メソッド
        /// </summary>
        /// <param name="typeNetwork">I/Fカードのネットワーク種別</param>
        /// <param name="isMaximum">最大値フラグ</param>
        /// <returns>フィールドバス通信速度設定値</returns>
        private int? GetValueLimitSpeedCommunicationFieldBus(TypeNetwork typeNetwork, bool isMaximum)
        {
            int? valueLimit = default;
            if (isMaximum != false)
            {
                //最大値取得要求の場合

                if ((typeNetwork == TypeNetwork.CcLink) || (typeNetwork == TypeNetwork.EtherNetIp))
                {
                    //CC-Link/EtherNet/IPが指定された場合

                    valueLimit = 4;
                }
                else if ((typeNetwork == TypeNetwork.DeviceNet) || (typeNetwork == TypeNetwork.MechatroLink))
                {
                    //DeviceNet/MechatroLinkが指定された場合

                    valueLimit = 3;
                }
                else if (typeNetwork == TypeNetwork.MechatroLink3Motion)
                {
                    //MechatroLink-IIIモーションが指定された場合

                    valueLimit = 1;
                }
                else if (typeNetwork == TypeNetwork.MechatroLink3Io)
                {
                    //MechatroLink-III I/Oが指定された場合

                    valueLimit = 2;
                }
                else if ((typeNetwork == TypeNetwork.Non) ||
                        (typeNetwork == TypeNetwork.Profibus) ||
                        (typeNetwork == TypeNetwork.CompoNet) ||
                        (typeNetwork == TypeNetwork.EtherCat) ||
                        (typeNetwork == TypeNetwork.ProfinetIo) ||
                        (typeNetwork == TypeNetwork.CcLinkIe) ||
                        (typeNetwork == TypeNetwork.EtherCatDriveProfile))
                {
                    //PROFIBUS-DP/CompoNet/EtherCat/Profinet-I/O/CC-Link IE Field/EtherCAT Driver Profileが指定された場合

                    //何もしない
                    /*処理なし*/
                }
                else
                {
                    //上記以外の場合

                    valueLimit = ushort.MaxValue;
                }
            }
            else
            {
                //最小値取得要求の場合

                if ((typeNetwork == TypeNetwork.Non) ||
                    (typeNetwork == TypeNetwork.Profibus) ||
                    (typeNetwork == TypeNetwork.CompoNet) ||
                    (typeNetwork == TypeNetwork.EtherCat) ||
                    (typeNetwork == TypeNetwork.ProfinetIo) ||
                    (typeNetwork == TypeNetwork.CcLinkIe) ||
                    (typeNetwork == TypeNetwork.EtherCatDriveProfile))
                {
                    //PROFIBUS-DP/CompoNet/EtherCat/Profinet-I/O/CC-Link IE Field/EtherCAT Driver Profileが指定された場合

                    //何もしない
                    /*処理なし*/
                }
                else
                {
                    //上記以外の場合

                    valueLimit = byte.MinValue;
                }
            }

            return valueLimit;
        }

        /// <summary>
        /// フィールドバスアドレス上限値または下限値取得メソッド
        /// </summary>
        /// <param name="typeNetwork">I/Fカードのネットワーク種別</param>
        /// <param name="isMaximum">上限取得フラグ</param>
        /// <param name="countStation">CC-Linkの占有局数</param>
        /// <returns>フィールドバスアドレス上限値または下限値</returns>
        private int? GetValueLimitAddressFieldBusTypeNetwork(TypeNetwork typeNetwork, bool isMaximum, uint countStation)
        {
            int? valueLimit = default;
            if (isMaximum != false)
            {
                //最大値取得要求の場合

                if (typeNetwork == TypeNetwork.ProfibusGateway)
                {
                    //PROFIBUS-DP/Gatewayが指定された場合

                    valueLimit = ValueMaximumAddressFieldBusProfibus;
                }
                else if ((typeNetwork == TypeNetwork.DeviceNetGateway) || (typeNetwork == TypeNetwork.CompoNetGateway))
                {
                    //DeviceNet/Gateway、またはCompoNet/Gatewayが指定された場合

                    valueLimit = ValueMaximumAddressFieldBusDeviceNetCompoNet;
                }
                else if ((typeNetwork == TypeNetwork.ProfinetIoGateway) ||
                        (typeNetwork == TypeNetwork.EtherNetIpGateway) ||
                        (typeNetwork == TypeNetwork.EtherCatDriveProfileGateway) ||
                        (typeNetwork == TypeNetwork.NonGateway) ||
                        (typeNetwork == TypeNetwork.PioGateway) ||
                        (typeNetwork == TypeNetwork.EtherNetIpFrontPortGateway) ||
                        (typeNetwork == TypeNetwork.CcLinkIeTsnGateway) ||
                        (typeNetwork == TypeNetwork.CcLinkIeGateway))
                {
                    //Profinet-I/O/Gateway/EtherNet-IP/Gateway/EtherCAT Driver Profile/Gateway/None/Gateway/PIO/Gateway/EtherNet/IP Front Port/Gateway/CC-Link IE TSN/Gateway/CC-Link IE/Gatewayが指定された場合

                    //何もしない
                    /*処理なし*/
                }
                else if (typeNetwork == TypeNetwork.EtherCatGateway)
                {
                    //EtherCAT/Gatewayが指定された場合

                    valueLimit = ushort.MaxValue;
                }
                else if (typeNetwork == TypeNetwork.MechatroLink3Gateway)
                {
                    //MechatroLink-III/Gatewayが指定された場合

                    valueLimit = 239;
                }
                else if (typeNetwork == TypeNetwork.SscnetGateway)
                {
                    //SSCNET/Gatewayが指定された場合

                    valueLimit = ValueMaximumAddressFieldBusSscNet;
                }
                else if ((typeNetwork == TypeNetwork.CcLinkGateway) || (typeNetwork == TypeNetwork.CcLink2Gateway))
                {
                    //CC-Link/またはCC-Link2/Gatewayが指定された場合

                    valueLimit = ValueMaximumAddressFieldBusCcLinkBase - (int)countStation;
                }
                else
                {
                    //上記以外の場合

                    valueLimit = ushort.MaxValue;
                }
            }
            else
            {
                //最小値取得要求の場合

                if (typeNetwork == TypeNetwork.ProfibusGateway)
                {
                    //PROFIBUS-DP/Gatewayが指定された場合

                    valueLimit = 0x01;
                }
                else if ((typeNetwork == TypeNetwork.DeviceNetGateway)
                            || (typeNetwork == TypeNetwork.EtherCatGateway)
                            || (typeNetwork == TypeNetwork.CompoNetGateway))
                {
                    //DeviceNet/Gateway、EtherCAT/Gateway、CompoNet/Gatewayが指定された場合

                    valueLimit = 0x00;
                }
                else if (typeNetwork == TypeNetwork.MechatroLink3Gateway)
                {
                    //MechatroLink-III/Gatewayが指定された場合

                    valueLimit = 3;
                }
                else if (typeNetwork == TypeNetwork.SscnetGateway)
                {
                    //SSCNET/Gatewayが指定された場合

                    valueLimit = 0x1;
                }
                else if ((typeNetwork == TypeNetwork.CcLinkGateway) || (typeNetwork == TypeNetwork.CcLink2Gateway))
                {
                    //CC-Link/または、CC-Link2/Gatewayが指定された場合

                    valueLimit = 0x1;
                }
                else if ((typeNetwork == TypeNetwork.ProfinetIoGateway) ||
                        (typeNetwork == TypeNetwork.EtherNetIpGateway) ||
                        (typeNetwork == TypeNetwork.EtherCatDriveProfileGateway) ||
                        (typeNetwork == TypeNetwork.NonGateway) ||
                        (typeNetwork == TypeNetwork.PioGateway) ||
                        (typeNetwork == TypeNetwork.EtherNetIpFrontPortGateway) ||
                        (typeNetwork == TypeNetwork.CcLinkIeTsnGateway) ||
                        (typeNetwork == TypeNetwork.CcLinkIeGateway))
                {
                    //Profinet-I/O/Gateway/EtherNet-IP/Gateway/EtherCAT Driver Profile/Gateway/None/Gateway/PIO/Gateway/EtherNet/IP Front Port/Gateway/CC-Link IE TSN/Gateway/CC-Link IE/Gatewayが指定された場合

                    //何もしない
                    /*処理なし*/
                }
                else
                {
                    //上記以外の場合

                    valueLimit = 0x0;
                }
            }

            return valueLimit;
        }

        /// <summary>
        /// 入出力領域サイズ算出メソッド
        /// </summary>
        /// <param name="calculateSizeInputOutputFieldBusArgument">入出力領域サイズ算出メソッド用構造体</param>
        private ResultCalculateSizeInputOutputFieldBus CalculateSizeInputOutputFieldBus(CalculateSizeInputOutputFieldBusArgument calculateSizeInputOutputFieldBusArgument)
        {
            //入出力(CPU→フィールドバス側)周期変更可能軸数レジスタ値
            uint? valueParameterCountAxisCycleChangeInput = default;
            //拡張サイクリックパターンレジスタ値
            uint? valueParameterPatternExtendedCyclic = default;

            //プラットフォーム仮想スレーブマシンオブジェクト
            VirtualSlaveMachine virtualSlaveMachine = (VirtualSlaveMachine)calculateSizeInputOutputFieldBusArgument.VirtualSlaveMachine;

            if (calculateSizeInputOutputFieldBusArgument.IsCcLinkGateway != false)
            {
                //パラメータが「CC-Link Gateway」または「CC-Link 2 Gateway」の場合

                IdCategoryModbus idCategoryParameter = IdCategoryModbus.Undefine;

                if (CheckCategoryUsingOldGateway(virtualSlaveMachine) != false)
                {
                    idCategoryParameter = IdCategoryModbus.ParameterGatewayOld;
                }
                else
                {
                    idCategoryParameter = IdCategoryModbus.ParameterGateway;
                }

                valueParameterPatternExtendedCyclic = (GetValueParameterSymbols(
                    Resource_fll.SymbolDsz1,
                    new List<string>() { Resource_fll.BitSymbolV0, Resource_fll.BitSymbolV1 }) <<
                    (int)GetPositionSymbolBit(
                        virtualSlaveMachine,
                        idCategoryParameter,
                        Resource_fll.SymbolDsz1,
                        Resource_fll.BitSymbolV0));
                valueParameterCountAxisCycleChangeInput = GetValueParameterSymbols(
                    Resource_fll.SymbolDbps,
                    new List<string>() { Resource_fll.BitSymbolSen0, Resource_fll.BitSymbolSen1 }) + 0x01;
            }

            //入出力領域パターンを格納する配列
            uint?[] allSizeAreaInputOutput = new uint?[Enum.GetNames(typeof(IndexArrayPatternSizeIoAreaFieldbus)).GetLength(0x00)];

            allSizeAreaInputOutput[(int)IndexArrayPatternSizeIoAreaFieldbus.Input] = default;
            allSizeAreaInputOutput[(int)IndexArrayPatternSizeIoAreaFieldbus.Output] = default;

            TypeNetwork typeNetwork = calculateSizeInputOutputFieldBusArgument.NtypValue;

            InformationSizeIoAreaFieldbus informationSizeInputOutputFieldBusArgument = new InformationSizeIoAreaFieldbus(
                virtualSlaveMachine.CodeSystem,
                virtualSlaveMachine.CodeUnit,
                virtualSlaveMachine.Version,
                typeNetwork);
            List<InformationSizeIoAreaFieldbus> listInformationSizeInputOutputFieldBusArgument = GetListInformationDatabase<InformationSizeIoAreaFieldbus>(informationSizeInputOutputFieldBusArgument);
            PatternSizeIoAreaFieldbus[] patternSizeIoArea = new PatternSizeIoAreaFieldbus[Enum.GetNames(typeof(IndexArrayPatternSizeIoAreaFieldbus)).GetLength(0x00)];

            patternSizeIoArea[(int)IndexArrayPatternSizeIoAreaFieldbus.Input] = listInformationSizeInputOutputFieldBusArgument[0x00].PatternInput;
            patternSizeIoArea[(int)IndexArrayPatternSizeIoAreaFieldbus.Output] = listInformationSizeInputOutputFieldBusArgument[0x00].PatternOutput;

            for (int indexPatternSizeIoArea = 0x00;
                indexPatternSizeIoArea < Enum.GetNames(typeof(IndexArrayPatternSizeIoAreaFieldbus)).GetLength(0x00);
                indexPatternSizeIoArea++)
            {
                try
                {
                    bool taom = false;
                    if (indexPatternSizeIoArea == (int)IndexArrayPatternSizeIoAreaFieldbus.Input)
                    {
                        taom = true;
                    }

                    //運転モードサイズを格納する変数
                    uint sizeByteModeOperation = default;
                    uint? unitCountControl = calculateSizeInputOutputFieldBusArgument.OptionUnitCount;

                    if (((int)patternSizeIoArea[indexPatternSizeIoArea] >> 0x08) == (int)TypePatternIo.Type1)
                    {
                        //入出力領域サイズパターンが1、1_1/1、1_2/1、1_3/1、1_4/1_5/1、1_6の場合

                        //I/Fカードに設定されている運転モードを取り出す
                        sizeByteModeOperation = 0x00;
                        for (int indexAxis = 0x00; indexAxis < calculateSizeInputOutputFieldBusArgument.ListModeOperationValue.Count; indexAxis++)
                        {
                            if (calculateSizeInputOutputFieldBusArgument.ListAxisFrontFillingNumber.Contains(indexAxis) == false)
                            {
                                //前駆機携帯時以外の場合

                                ModeActionNetwork modeActionNetwork = ModeActionNetwork.RemoteIo;
                                modeActionNetwork = (ModeActionNetwork)Enum.Parse(
                                    typeof(ModeActionNetwork),
                                    ((ModeActionNetwork)calculateSizeInputOutputFieldBusArgument.ListModeOperationValue[indexAxis]).ToString(),
                                    true);

                                //属性システムファイルから、運転モードに対応した入出力件数を取り出す
                                AttributeDataNetwork informationAttributeDataNetwork = new AttributeDataNetwork(
                                    virtualSlaveMachine.CodeSystem,
                                    virtualSlaveMachine.CodeUnit,
                                    virtualSlaveMachine.Version,
                                    typeNetwork,
                                    modeActionNetwork,
                                    taom);

                                List<AttributeDataNetwork> listAttributeDataNetwork = GetListInformationDatabase<AttributeDataNetwork>(informationAttributeDataNetwork);

                                //入出力件数からバイト数を加算する
                                foreach (AttributeDataNetwork informationCountAction in listAttributeDataNetwork)
                                {
                                    sizeByteModeOperation += (uint)(informationCountAction.CountWord * 0x02);
                                }
                            }
                        }

                        if (unitCountControl != default)
                        {
                            //制御ユニット数が有効な場合

                            if (unitCountControl > 0x00)
                            {
                                if (calculateSizeInputOutputFieldBusArgument.ExistsRconEws != false)
                                {
                                    //RCON-EWSの接続が有効な場合

                                    //制御ユニット数からRCON-EWSで占有する軸数分の１を減じる
                                    unitCountControl -= 0x01;

                                    //必要なバイト数を求める
                                    sizeByteModeOperation += calculateSizeInputOutputFieldBusArgument.RconEwsFieldbusSize * 0x02;
                                }

                                //必要なバイト数を求める
                                sizeByteModeOperation += (uint)unitCountControl * 0x02;

                                if (calculateSizeInputOutputFieldBusArgument.EwsOpsFieldbusAreaAllocation != false)
                                {
                                    //ヘッダー本数使用有無フラグが有効な場合

                                    //ヘッダーの領域を加算(I/Fカードから設定値に対応した領域を加算)
                                    sizeByteModeOperation += DefaultSizeAreaHeaderGateway;
                                }
                            }
                        }

                        //必要なバイト数から、フィールドバスの通信速度設定値とアドレスの値の組み合わせによって、入出力領域のサイズのパターンを選択して、サイズを求める
                        allSizeAreaInputOutput[indexPatternSizeIoArea] = AdjustSizeTotalModeActionAxis(
                            typeNetwork,
                            patternSizeIoArea[indexPatternSizeIoArea],
                            sizeByteModeOperation,
                            taom,
                            valueParameterPatternExtendedCyclic,
                            valueParameterCountAxisCycleChangeInput);
                    }
                    else if (((int)patternSizeIoArea[indexPatternSizeIoArea] >> 0x08) == (int)TypePatternIo.Type2)
                    {
                        //入出力領域サイズパターンが2、2_1/2、2_2の場合

                        //何もしない
                        /*処理なし*/
                    }
                    else if (((int)patternSizeIoArea[indexPatternSizeIoArea] >> 0x08) == (int)TypePatternIo.Type3)
                    {
                        //パターンがIO-LINK領域サイズ値の場合

                        //IO-LINK領域サイズ値の計算
                        if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern3_1)
                        {
                            //パターン3_1が指定された場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] = 0x00;
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern3_2)
                        {
                            //パターン3_2が指定された場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] = 0x08;
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern3_3)
                        {
                            //パターン3_3が指定された場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] = MaximumThresholdTimes1Channel4DataSizeCcLink;
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern3_4)
                        {
                            //パターン3_4が指定された場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] = 0x0C;
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern3_5)
                        {
                            //パターン3_5が指定された場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] = 0x30;
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern3_6)
                        {
                            //パターン3_6が指定された場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] = 0x08;
                        }
                        else
                        {
                            //上記以外が指定された場合

                            //入出力領域サイズを0設定とする
                            allSizeAreaInputOutput[indexPatternSizeIoArea] = default;
                        }
                    }
                    else if (((int)patternSizeIoArea[indexPatternSizeIoArea] >> 0x08) == (int)TypePatternIo.Type4)
                    {
                        //パターンがフィールドバス領域サイズ値の場合

                        if (unitCountControl != default)
                        {
                            //制御ユニット数が有効の場合

                            if (unitCountControl > 0x00)
                            {
                                if (calculateSizeInputOutputFieldBusArgument.ExistsRconEws != false)
                                {
                                    //RCON-EWSの接続が有効な場合

                                    //制御ユニット数からRCON-EWSで占有する軸数分の１を減じる
                                    unitCountControl -= 0x01;

                                    //必要なバイト数を求める
                                    allSizeAreaInputOutput[indexPatternSizeIoArea] = calculateSizeInputOutputFieldBusArgument.RconEwsFieldbusSize * 0x02;
                                }

                                //必要なバイト数を求める
                                allSizeAreaInputOutput[indexPatternSizeIoArea] = allSizeAreaInputOutput[indexPatternSizeIoArea].GetValueOrDefault() + unitCountControl * 2;

                                if (calculateSizeInputOutputFieldBusArgument.EwsOpsFieldbusAreaAllocation != false)
                                {
                                    //ヘッダー本数使用有無フラグが有効な場合

                                    //ヘッダーの領域を加算(I/Fカードから設定値に対応した領域を加算)
                                    allSizeAreaInputOutput[indexPatternSizeIoArea] += DefaultSizeAreaHeaderGateway;
                                }
                            }
                        }

                        //フィールドバス領域サイズを求める
                        if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern4_1)
                        {
                            //入出力領域サイズパターンが4_1の場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] += 0x02;

                            if ((allSizeAreaInputOutput[indexPatternSizeIoArea] % 0x08) != 0x00)
                            {
                                //入出力領域サイズが、8の倍数でない場合

                                //8の倍数になるまで領域を加算する
                                allSizeAreaInputOutput[indexPatternSizeIoArea] += 0x08 - (allSizeAreaInputOutput[indexPatternSizeIoArea] % 0x08);
                            }
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern4_2)
                        {
                            //入出力領域サイズパターンが4_2の場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] += 0x04;
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern4_3)
                        {
                            //入出力領域サイズパターンが4_3の場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] += 0x02;

                            if (allSizeAreaInputOutput[indexPatternSizeIoArea] <= MaximumThresholdTimes1Channel4DataSizeCcLink)
                            {
                                allSizeAreaInputOutput[indexPatternSizeIoArea] = MaximumThresholdTimes1Channel4DataSizeCcLink;
                            }
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern4_4)
                        {
                            //入出力領域サイズパターンが4_4の場合

                            if (allSizeAreaInputOutput[indexPatternSizeIoArea] <= 0x08)
                            {
                                allSizeAreaInputOutput[indexPatternSizeIoArea] = 0x08;
                            }
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern4_5)
                        {
                            //入出力領域サイズパターンが4_5の場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] += 0x02;
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern4_6)
                        {
                            //入出力領域サイズパターンが4_6の場合

                            allSizeAreaInputOutput[indexPatternSizeIoArea] += 0x02;

                            if ((allSizeAreaInputOutput[indexPatternSizeIoArea] % 0x04) != 0x00)
                            {
                                //周期通信I/F領域サイズが、4の倍数でない場合

                                //4の倍数になるまで領域を加算する
                                allSizeAreaInputOutput[indexPatternSizeIoArea] += 0x04 - (allSizeAreaInputOutput[indexPatternSizeIoArea] % 0x04);
                            }
                        }
                        else if (patternSizeIoArea[indexPatternSizeIoArea] == PatternSizeIoAreaFieldbus.Pattern4_7)
                        {
                            //入出力領域サイズパターンが4_7の場合

                            if (allSizeAreaInputOutput[indexPatternSizeIoArea] <= 0x0C)
                            {
                                allSizeAreaInputOutput[indexPatternSizeIoArea] = 0x0C;
                            }
                        }
                        else
                        {
                            //入出力領域サイズパターンが上記以外の場合

                            //入出力領域サイズを0設定とする
                            allSizeAreaInputOutput[indexPatternSizeIoArea] = default;
                        }
                    }
                    else
                    {
                        //入出力領域サイズパターンが上記以外の場合

                        //入出力領域サイズを0設定とする
                        allSizeAreaInputOutput[indexPatternSizeIoArea] = default;
                    }
                }
                catch (ArgumentException exception)
                {
                    throw exception;
                }
                catch (Exception)
                {
                    allSizeAreaInputOutput[indexPatternSizeIoArea] = default;
                }
            }

            return new ResultCalculateSizeInputOutputFieldBus(
                allSizeAreaInputOutput[(int)IndexArrayPatternSizeIoAreaFieldbus.Input],
                allSizeAreaInputOutput[(int)IndexArrayPatternSizeIoAreaFieldbus.Output],
                patternSizeIoArea[(int)IndexArrayPatternSizeIoAreaFieldbus.Input],
                patternSizeIoArea[(int)IndexArrayPatternSizeIoAreaFieldbus.Output],
                GetSizeByteFieldBusHeader(
                    typeNetwork,
                    patternSizeIoArea[(int)IndexArrayPatternSizeIoAreaFieldbus.Input],
                    valueParameterPatternExtendedCyclic,
                    valueParameterCountAxisCycleChangeInput),
                GetSizeByteFieldBusHeader(
                    typeNetwork,
                    patternSizeIoArea[(int)IndexArrayPatternSizeIoAreaFieldbus.Output],
                    valueParameterPatternExtendedCyclic,
                    valueParameterCountAxisCycleChangeInput),
                typeNetwork,
                valueParameterPatternExtendedCyclic,
                valueParameterCountAxisCycleChangeInput);
        }

        /// <summary>
        /// 入出力領域最大サイズ値取得メソッド
        /// </summary>
        /// <param name="typeNetwork">フィールドバスのネットワーク種別</param>
        /// <param name="patternSizeIoAreaFieldbus">入出力領域サイズパターン</param>
        /// <returns>入出力領域最大サイズ値</returns>
        private uint GetValueMaximumSizeInputOutputFieldBus(TypeNetwork typeNetwork, PatternSizeIoAreaFieldbus patternSizeIoAreaFieldbus)
        {
            uint valueMaximum = 0x00;
            if ((typeNetwork == TypeNetwork.CcLinkIeGateway) ||
                (typeNetwork == TypeNetwork.CcLinkIeTsnGateway) ||
                (typeNetwork == TypeNetwork.EtherNetIpFrontPortGateway))
            {
                //I/Fカードに搭載されているネットワーク種別が、CC-Link IEまたはCC-Link IE TSNの場合または、EtherNet/IP Front Portの場合

                //最大値を272に設定する
                valueMaximum = MaximumSizeAreaInputOutputFieldBusCcLinkIeGateway;
            }
            else
            {
                //I/Fカードに搭載されているネットワーク種別が、CC-Link IE以外の場合

                //最大値を144に設定する
                valueMaximum = MaximumSizeAreaInputOutputFieldBusNotCcLinkIeGateway;
            }

            //汎用入出力領域の最大値をフィールドバスネットワーク種別で確定する
            valueMaximum = GetValueMaximumSizeInputOutputFieldBusByTypeNetwork(valueMaximum, typeNetwork);

            //入出力領域の最大サイズを入出力領域サイズパターンによって再設定する
            //入出力領域サイズパターンが1、1_3(4倍/3チャンネル)の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern1_3)
            {
                //フィールドバスI/F仕様書から算出した入出力領域の最大サイズ(CC-Link IE以外の場合)をセット
                valueMaximum = MaximumSizeAreaInputOutputFieldBusNotCcLinkIeGateway;
            }

            //入出力領域サイズパターンが1、1_4(4倍/8チャンネル)の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern1_4)
            {
                //フィールドバスI/F仕様書から算出した入出力領域の最大サイズ(4倍/8チャンネル占有の場合)をセット
                valueMaximum = MaximumThresholdTimes8Channel4DataSizeCcLink;
            }

            //入出力領域サイズパターンが1、1_6(4倍/1チャンネル)の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern1_6)
            {
                //フィールドバスI/F仕様書から算出した入出力領域の最大サイズ(4倍/1チャンネル占有の場合)をセット
                valueMaximum = MaximumThresholdTimes1Channel4DataSizeCcLink;
            }

            //入出力領域サイズパターンが2、2_1の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern2_1)
            {
                //48バイトをセット
                valueMaximum = 0x30;
            }

            //入出力領域サイズパターンが2、2_2の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern2_2)
            {
                //フィールドバスI/F仕様書から算出した入出力領域の最大サイズ(4倍/8チャンネル占有の場合)をセット
                valueMaximum = MaximumThresholdTimes8Channel4DataSizeCcLink;
            }

            //入出力領域サイズパターンが3、3_1の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern3_1)
            {
                //0(ISD-SOUではモーション統合によるIO-LINK配置の場合)をセット
                valueMaximum = 0x00;
            }

            //入出力領域サイズパターンが3、3_2の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern3_2)
            {
                //8(ISD-SOUの自軸L2でIO-LINKを使用する場合)をセット
                valueMaximum = 0x08;
            }

            //入出力領域サイズパターンが3、3_3の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern3_3)
            {
                //フィールドバスI/F仕様書から算出した入出力領域の最大サイズ(4倍/1チャンネル占有の場合)をセット
                valueMaximum = MaximumThresholdTimes1Channel4DataSizeCcLink;
            }

            //入出力領域サイズパターンが3、3_4の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern3_4)
            {
                //12(ISD-SOUでT4とIO-LINKを使用し、フィールドバス制御なしの場合)をセット
                valueMaximum = 0x0C;
            }

            //入出力領域サイズパターンが3、3_5の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern3_5)
            {
                //48(ISD-SOUでIO-LINKを全軸に接続する場合)をセット
                valueMaximum = 0x30;
            }

            //入出力領域サイズパターンが3、3_6の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern3_6)
            {
                //8(フィールドバス制御ありでC3を使用しIO-LINKを使用する場合)をセット
                valueMaximum = 0x08;
            }

            //入出力領域サイズパターンが4、4_3(フィールドバス領域サイズ値(2バイト))の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern4_3)
            {
                //フィールドバスI/F仕様書から算出した入出力領域の最大サイズ(4倍/1チャンネル占有の場合)をセット
                valueMaximum = MaximumThresholdTimes1Channel4DataSizeCcLink;
            }

            //入出力領域サイズパターンが4、4_4(4バイト)の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern4_4)
            {
                //8(フィールドバス制御ありで10軸までの場合)をセット
                valueMaximum = 0x08;
            }

            //入出力領域サイズパターンが4、4_7(領域使用あり、領域拡張あり(4バイト))の場合
            if (patternSizeIoAreaFieldbus == PatternSizeIoAreaFieldbus.Pattern4_7)
            {
                //12(ISD-SOUでフィールドバス制御ありの場合)をセット
                valueMaximum = 0x0C;
            }

            return valueMaximum;
        }

        /// <summary>
        /// 入出力領域最大サイズをフィールドバスネットワーク種別で確定するメソッド
        /// </summary>
        /// <param name="valueMaximumBefore">フィールドバスI/F仕様書から算出した入出力領域の最大サイズ</param>
        /// <param name="typeNetwork">フィールドバスのネットワーク種別</param>
        /// <returns>入出力領域最大サイズ</returns>
        private uint GetValueMaximumSizeInputOutputFieldBusByTypeNetwork(uint valueMaximumBefore, TypeNetwork typeNetwork)
        {
            uint valueMaximum = valueMaximumBefore;

            //useable categoryDictionary
            Dictionary<TypeNetwork, string> dictionaryUseableCategory = new Dictionary<TypeNetwork, string>();

            dictionaryUseableCategory.Add(TypeNetwork.ProfibusGateway, Resource_fll.SymbolPrnm);
            dictionaryUseableCategory.Add(TypeNetwork.DeviceNetGateway, Resource_fll.SymbolDnnm);
            dictionaryUseableCategory.Add(TypeNetwork.ProfinetIoGateway, Resource_fll.SymbolPnnm);
            dictionaryUseableCategory.Add(TypeNetwork.EtherNetIpGateway, Resource_fll.SymbolEpnm);
            dictionaryUseableCategory.Add(TypeNetwork.EtherNetIpFrontPortGateway, Resource_fll.SymbolEinm);
            dictionaryUseableCategory.Add(TypeNetwork.EtherCatGateway, Resource_fll.SymbolEcnm);
            dictionaryUseableCategory.Add(TypeNetwork.CcLinkGateway, Resource_fll.SymbolCcnm);
            dictionaryUseableCategory.Add(TypeNetwork.CcLink2Gateway, Resource_fll.SymbolCcnm);
            dictionaryUseableCategory.Add(TypeNetwork.CcLinkIeGateway, Resource_fll.SymbolCfnm);
            dictionaryUseableCategory.Add(TypeNetwork.CcLinkIeTsnGateway, Resource_fll.SymbolCtnm);

            string partsUnitCategoryElement = string.Empty;
            if (dictionaryUseableCategory.ContainsKey(typeNetwork))
            {
                //フィールドバスネットワーク種別がディクショナリに登録されている場合

                partsUnitCategoryElement = dictionaryUseableCategory[typeNetwork];
            }

            if (partsUnitCategoryElement != string.Empty)
            {
                //フィールドバスネットワーク種別を取得できた場合

                //この処理を呼んでいるのは、稼働中データ管理用とパラメータ管理用のどちらか、もしくは、
                //モジュールパラメータ値の一括取得ができ、かつ、稼働中データ管理を使っていないかのどれか。
                //モジュールパラメータ値の一括取得ができていなくて、稼働中データ管理を使っている場合は、
                //フィールドバス情報は、稼働中データ管理用領域から取ってこないといけないのだが、
                //フィールドバスネットワーク種別でパラメータ管理用領域から取ってきているために
                //その領域からデータが取れている、という状態になっているから。
                //モジュールパラメータ値の一括取得ができていない場合は、稼働中データ管理用カテゴリが取得できないため、
                //NOD_ALMを発報する仕様となる。

                VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

                if (CheckExistenceIdCategory(temporaryVirtualSlaveMachine, IdCategoryModbus.UnitGateway) != false)
                {
                    //接続先I/Fカードが、モジュールパラメータ値の一括取得ができている場合

                    try
                    {
                        Dictionary<string, ValueRegister[]> dictionaryElementsScd = temporaryVirtualSlaveMachine.GetRegisters(
                            (uint)IdCategoryModbus.UnitGateway,
                            new string[] { partsUnitCategoryElement });

                        if (dictionaryElementsScd[partsUnitCategoryElement][0] != default)
                        {
                            if (dictionaryElementsScd[partsUnitCategoryElement][0].Value != default)
                            {
                                valueMaximum = dictionaryElementsScd[partsUnitCategoryElement][0].Value.Value + DefaultSizeAreaHeaderGateway;
                            }
                        }
                    }
                    catch
                    {
                        //この仕組みの仕様を調査しきれなかったため、
                        //Dictionary<string, PlatformMemory.ValueRegister[]>のelement.GetIndexerValue(index.ToString())が
                        //例外を返す仕様なのかを確認できなかったので、例外処理方式はそのままにしています。
                        ///*処理なし */
                    }
                }
                else
                {
                    //接続先I/Fカードが、モジュールパラメータ値の一括取得ができていない場合

                    if (dictionaryFileInformationHeader.ContainsKey(partsUnitCategoryElement))
                    {
                        //カテゴリ番号からヘッダサイズ情報Dictionaryの対応する項目が取得できた場合

                        valueMaximum = uint.Parse(dictionaryFileInformationHeader[partsUnitCategoryElement], NumberStyles.HexNumber) + DefaultSizeAreaHeaderGateway;
                    }
                }
            }

            return valueMaximum;
        }

        /// <summary>
        /// フィールドバスの入出力領域サイズパターン毎のヘッダーサイズ取得メソッド
        /// </summary>
        /// <param name="typeNetwork">I/Fカードのネットワーク種別</param>
        /// <param name="patternSizeIoAreaFieldbus">入出力領域サイズパターン</param>
        /// <param name="countExtendedCyclic">拡張数</param>
        /// <param name="countChannelsOccupied">CC-Link占有数</param>
        /// <returns>ヘッダのバイト数</returns>
        private uint GetSizeByteFieldBusHeader(
            TypeNetwork typeNetwork,
            PatternSizeIoAreaFieldbus patternSizeIoAreaFieldbus,
            uint? countExtendedCyclic,
            uint? countChannelsOccupied)
        {
            uint sizeByte = DefaultSizeAreaHeaderGateway;

            if ((typeNetwork == TypeNetwork.CcLinkGateway) ||
                (typeNetwork == TypeNetwork.CcLink2Gateway))
            {
                //パラメータが「CC-Link Gateway」または「CC-Link 2 Gateway」の場合

                if ((countExtendedCyclic != default) && (countChannelsOccupied != default))
                {
                    //拡張サイクリックパターンレジスタ値/CC-Link占有数レジスタ値が有効な場合

                    if (countExtendedCyclic == 0x00)
                    {
                        //拡張サイクリックパターンレジスタ値の値が0(Ver.1.10モード)の場合

                        if (countChannelsOccupied == 0x01)
                        {
                            //CC-Link占有数レジスタ値: 局数割り当て機能の値が1の場合

                            //ヘッダは4バイト
                            sizeByte = 0x04;
                        }
                        else if (countChannelsOccupied == 0x02)
                        {
                            //CC-Link占有数レジスタ値: 局数割り当て機能の値が2の場合

                            //ヘッダは8バイト
                            sizeByte = 0x08;
                        }
                        else if (countChannelsOccupied == 0x03)
                        {
                            //CC-Link占有数レジスタ値: 局数割り当て機能の値が3の場合

                            //ヘッダは12バイト
                            sizeByte = 0x0C;
                        }
                    }

                    return sizeByte;
                }
            }

            if (((int)patternSizeIoAreaFieldbus >> 0x08) == (int)TypePatternIo.Type4)
            {
                //入出力サイズが4_X系の場合

                if ((typeNetwork == TypeNetwork.CcLinkGateway) ||
                    (typeNetwork == TypeNetwork.CcLink2Gateway) ||
                    (typeNetwork == TypeNetwork.CcLinkIeTsnGateway) ||
                    (typeNetwork == TypeNetwork.CcLinkIeGateway))
                {
                    //I/Fカードがチャンネル番号先頭から入出力サイズパターンを使用する種別("CC-Link Gateway"、"CC-Link2 Gateway"、"CC-Link IE TSN Gateway"、"CC-Link IE Gateway")の場合

                    //4バイト
                    sizeByte = 0x04;
                }
                else
                {
                    //上記以外の種別の場合

                    //2バイト
                    sizeByte = 0x02;
                }
            }

            return sizeByte;
        }
        #endregion

        #region Method of bacause Finsh to convert from Class to Method
        /// <summary>
        /// フィールドバス通信設定確認呼出メソッド確認結果情報更新処理
        /// </summary>
        /// <param name="informationResultCheckParameterUser">フィールドバス通信設定確認呼出メソッドの確認結果情報</param>
        /// <param name="valueSetting">I/Fカードの設定値</param>
        /// <param name="valueMaximum">最大値</param>
        /// <param name="valueMinimum">最小値</param>
        private void CheckParameterUserDependencyConsiderationFieldBusAddressNodeCommunicationSpeed(
            InformationResultCheckParameteruser informationResultCheckParameterUser, int valueSetting, int? valueMaximum, int? valueMinimum)
        {
            if (valueMaximum != default)
            {
                informationResultCheckParameterUser.UpdateResultCheck(CodeResultCheckParameterUser.Ok, string.Empty);
                if (valueMaximum < valueSetting)
                {
                    informationResultCheckParameterUser.UpdateResultCheck(
                        CodeResultCheckParameterUser.FieldBusAddressOverValueLimitMaximum,
                        valueMaximum.Value.ToString());
                }
            }

            if (valueMinimum != default)
            {
                if (valueMaximum == default)
                {
                    informationResultCheckParameterUser.UpdateResultCheck(CodeResultCheckParameterUser.Ok, string.Empty);
                }
                if (valueSetting < valueMinimum)
                {
                    informationResultCheckParameterUser.UpdateResultCheck(
                        CodeResultCheckParameterUser.FieldBusAddressOverValueLimitMinimum,
                        valueMinimum.Value.ToString());
                }
            }
        }

        /// <summary>
        /// 変更対象装置指定取得処理
        /// </summary>
        /// <param name="idTargetSource">要求電文ID</param>
        /// <param name="idFunctionSource">機能種別ID</param>
        /// <param name="message">実行依頼メッセージ</param>
        /// <param name="indexIdTargetDesignation">対象IDのメッセージの位置</param>
        /// <returns>変更対象装置指定</returns>
        private ushort ExtractIdTargetDesignationMessage(
            ushort? idTargetSource, string idFunctionSource, string[] message, int indexIdTargetDesignation)
        {
            ushort idTargetDesignationTemporary = 0x00;
            try
            {
                //メッセージの指定位置(変更対象装置指定)を変更対象にする
                idTargetDesignationTemporary = ushort.Parse(
                    message[indexIdTargetDesignation], NumberStyles.HexNumber);
            }
            catch (Exception exception)
            {
                IssueErrorFormatMessageImpropriety(
                    exception, idTargetSource, idFunctionSource,
                    IdTarget, IdFunction, message);
            }

            if (idTargetDesignationTemporary == IdTarget)
            {
                //指定値が自身の場合

                throw new MessageTriggerProcessingException(
                    0xCD09,
                    message[0x01],
                    new string[] { idTargetDesignationTemporary.ToString(Resource_fll.HexadecimalFormatString003) });
            }
            return idTargetDesignationTemporary;
        }
        #endregion
    }
}
