namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// Show on setting network display
    /// </summary>
    internal enum SettingNetworkItemNetwork
    {
        /// <summary>
        /// Row order of the network setting display.
        /// </summary>
        NetworkType = 0,
        IpAddress ,
        SubnetMask,
        DefaultGateway,
        NetworkNumber,
        Address,
        CommunicationSpeed,
        MacAddress,
    }

    /// <summary>
    /// Show on setting network gateway
    /// </summary>
    internal enum SettingNetworkItemNetworkGateway
    {
        /// <summary>
        /// Gateway display rows; Address here is 1, not 5 as in the network list.
        /// </summary>
        NetworkType = 0,
        Address,
        CommunicationSpeed,
        FieldBusInputOutputFormat,
        MacAddress,
    }

    /// <summary>
    /// Show on setting network control
    /// </summary>
    internal enum SettingNetworkItemControl
    {
        /// <summary>
        /// Control rows of the network setting display, starting at zero.
        /// </summary>
        FieldBusMovingMode = 0,
        FieldBusInputOutputFormat,
        FieldBusHalfDirectValueModeUnit,
        DirectValuePressurizationCommandUnit,
    }
}
