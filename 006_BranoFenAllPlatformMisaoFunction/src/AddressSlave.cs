using System;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// アドレス従機
    /// </summary>
    internal enum AddressSlave
    {
        /// <summary>
        /// SELコントローラ
        /// </summary>
        SelController,

        /// <summary>
        /// コントローラ開始
        /// </summary>
        StartController = SelController + 1,

        /// <summary>
        /// コントローラ終了
        /// </summary>
        EndController = 16,

        /// <summary>
        /// Converter(Ethernet/RS-485コンバータ)
        /// </summary>
        ConverterEthernetRs485 = 59,

        /// <summary>
        /// Converter(WLAN/Bluetoothコンバータ)
        /// </summary>
        ConverterWlanBluetooth = 60,

        /// <summary>
        /// ゲートウェイ開始
        /// </summary>
        StartGateway = 208,

        /// <summary>
        /// ゲートウェイ終了
        /// </summary>
        EndGateway = StartGateway + 1,

        /// <summary>
        /// 電源ユニット開始
        /// </summary>
        StartPowerSupply = 176,

        /// <summary>
        /// 電源ユニット終了
        /// </summary>
        EndPowerSupply = 191
    }
}
