namespace TeachingSoftware.Shared
{
    /// <summary>
    /// Each slave address range
    /// </summary>
    public enum SlaveAddressRange
    {
        /// <summary>
        /// Gateway slave address min
        /// </summary>
        SlaveAddressGatewayMin = 208,
        /// <summary>
        /// Gateway slave address max
        /// </summary>
        SlaveAddressGatewayMax = 209,

        /// <summary>
        /// Controller slave address min
        /// </summary>
        SlaveAddressControllerMin = 0x01,
        /// <summary>
        ///  Controller slave address max
        /// </summary>
        SlaveAddressControllerMax = 0x10,

        /// <summary>
        /// Powersupply unit slave address min
        /// </summary>
        SlaveAddressPowerSupplyUnitMin = 0xB0,
        /// <summary>
        /// Powersupply unit slave address max
        /// </summary>
        SlaveAddressPowerSupplyUnitMax = 0xBF
    }
}
