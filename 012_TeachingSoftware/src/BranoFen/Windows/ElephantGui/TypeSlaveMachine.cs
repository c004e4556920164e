namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// スレーブ機器の種別
    /// </summary>
    public enum TypeSlaveMachine
    {
        /// <summary>未定義</summary>
        Undefined,

        /// <summary>コントローラ</summary>
        Controller,

        /// <summary>ゲートウェイ</summary>
        Gateway,

        /// <summary>ドライバ</summary>
        Driver,

        /// <summary>電源</summary>
        PowerSupply,

        /// <summary>ハブ</summary>
        Hub,

        /// <summary>コンベア制御モータ</summary>
        ConveyorControlMotor,

        /// <summary>ロボポンプ</summary>
        RoboPump,

        /// <summary>Ethernet-RS485変換器</summary>
        ConverterEthernetRs485,

        /// <summary>無線LAN-Bluetooth変換器</summary>
        ConverterWlanBluetooth,

        /// <summary>SELコントローラ</summary>
        ControllerSel
    };
}
