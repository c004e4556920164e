namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 通信タイプ
    /// </summary>
    public enum NumberTypeNetwork
    {
        /// <summary>
        /// Network type codes. The values are not in declaration order and have gaps, so cast raw
        /// codes directly instead of relying on ordinal position.
        /// </summary>
        Pio = 0,
        Profibus = 1,
        DeviceNet = 2,
        ProfinetIo = 0x12,
        EtherNetIp = 0xC,
        EtherCat = 0x10,
        Non = 0x13,
        RS485 = 10,
        CompoNet = 14,
        MechatroLink2 = 15,
        MechatroLink3 = 17,
        CcLink = 6,
        CcLink2 = 7,
        CcLinkIe = 23,
        Sscnet = 20,
        EtherCatDp = 22,
    }
}
