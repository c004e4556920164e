namespace TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon
{
    /// <summary>
    /// 個別識別情報から取得した周辺機器情報
    /// </summary>
    public class InfoPeripheralDevice
    {
        /// <summary>
        /// フィールドバスモジュールのファーム版数
        /// </summary>
        public int? VersionFirmwareFieldbusModule { get; }

        /// <summary>
        /// インターフェイスモジュールのファーム版数
        /// </summary>
        public int? VersionFirmwareInterfaceModule { get; }

        /// <summary>アドレスMac</summary>
        public string AddressMac { get; }

        /// <summary>WLANブリッジ経由Bluetooth接続機器</summary>
        public bool IsConnectionViaConverterWlanBluetooth { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="versionFirmwareFieldbusModule">フィールドバスモジュールのファーム版数</param>
        /// <param name="versionFirmwareInterfaceModule">インターフェイスモジュールのファーム版数</param>
        /// <param name="addressMac">アドレス・MAC</param>
        /// <param name="isConnectionViaConverterWlanBluetooth">WLANブリッジ経由Bluetooth接続機器</param>
        public InfoPeripheralDevice(int? versionFirmwareFieldbusModule, int? versionFirmwareInterfaceModule, string addressMac, bool isConnectionViaConverterWlanBluetooth)
        {
            // The firmware versions are null when the device did not report them.
            VersionFirmwareFieldbusModule = versionFirmwareFieldbusModule;
            VersionFirmwareInterfaceModule = versionFirmwareInterfaceModule;
            AddressMac = addressMac;
            IsConnectionViaConverterWlanBluetooth = isConnectionViaConverterWlanBluetooth;
        }
    }
}
