namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// ネットワークの種別番号を表す
    /// </summary>
    /// <remarks>
    ///<para>ゲートウェイ I/Fのネットワークに関する項目番号(99H)の設定番号（管理表）</para>
    ///</remarks>
    public enum ValueTypeNetwork
    {
        /// <summary>
        /// PIO
        /// </summary>
        Pio = 0xFAA0,

        /// <summary>
        /// PROFIBUS
        /// </summary>
        Profibus = 5,

        /// <summary>
        /// DeviceNet
        /// </summary>
        DeviceNet = 0x25,

        /// <summary>
        /// PROFINET-IO
        /// </summary>
        ProfinetIo = 0x84,

        /// <summary>
        /// EtherNet/IP
        /// </summary>
        EtherNetIp = 0x85,

        /// <summary>
        /// EtherCat
        /// </summary>
        EtherCat = 0x87,

        /// <summary>
        /// None
        /// </summary>
        Non = 0x8000,

        /// <summary>
        /// RS485
        /// </summary>
        RS485 = 0xF485,

        /// <summary>
        /// CompoNet
        /// </summary>
        CompoNet = 0xFF40,

        /// <summary>
        /// MechatroLink II
        /// </summary>
        MechatroLink2 = 0xFF50,

        /// <summary>
        /// MechatroLink III
        /// </summary>
        MechatroLink3 = 0xFF51,

        /// <summary>
        /// CC-Link
        /// </summary>
        CcLink = 0xFF90,

        /// <summary>
        /// CC-Link 2
        /// </summary>
        CcLink2 = 0xFF91,

        /// <summary>
        /// CC-Link IE フィールド
        /// </summary>
        CcLinkIe = 0xFFA0,

        /// <summary>
        /// SSCNET
        /// </summary>
        Sscnet = 0xFF52,

        /// <summary>
        ///  EtherCAT DP
        /// </summary>
        EtherCatDp = 0x187
    };
}
