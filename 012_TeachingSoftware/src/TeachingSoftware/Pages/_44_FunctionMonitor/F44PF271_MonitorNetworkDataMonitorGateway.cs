namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// Definition of network data monitor gateway column item
    /// </summary>
    internal enum NetorkDataMonitorGatewayColumnUpperItems
    {
        /// <summary>
        /// The two directions of the gateway table.
        /// </summary>
        MasterToGateway = 0,
        GatewayToMaster,
    }

    internal enum NetorkDataMonitorGatewayColumnItems
    {
        /// <summary>
        /// OccupiedAxis is negative, so it never clashes with a real column index.
        /// </summary>
        OccupiedAxis = -1,
        AddressMasterToGateway = 0,
        NameMasterToGateway,
        DataMasterToGateway,
        AddressGatewayToMaster,
        NameGatewayToMaster,
        DataGatewayToMaster,
    }

    /// <summary>
    /// Field positions for an output data entry.
    /// </summary>
    internal enum MonitorNetworkDataOutputDataType
    {
        DataName = 0, 
        OutputValuePlcInput,
    }

    /// <summary>
    /// Input entries also carry a range after the value.
    /// </summary>
    internal enum MonitorNetworkDataInputDataType
    {
        DataName = 0, 
        InputValuePlcOutput,
        InputRange,
    }

    /// <summary>
    /// Positions of the parts of one network data entry after it is split.
    /// </summary>
    internal enum NetworkDataSplit
    {
        Category = 0, 
        SlaveAddress, 
        RegisterOffset, 
        RawData, 
        ProcessedData,
    }

    /// <summary>
    /// Positions in a recommended range entry: type, then minimum and maximum.
    /// </summary>
    internal enum NetoworkDataRecommendRangeSplit
    {
        TypeDataNetwork = 0, 
        MinimumValue,
        MaximumValue,
    }
}
