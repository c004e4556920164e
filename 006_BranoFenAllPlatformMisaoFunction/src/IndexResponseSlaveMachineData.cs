namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    // The comma-separated parts of the slave machine data reply that 012's slave machine
    // information management reads (written from that reader: each part's fields in the order it
    // reads them).

    /// <summary>Fields of the slave machine part.</summary>
    public enum IndexResponseSlaveMachines
    {
        IDProduct, IDPlatform, TypeSlaveMachine, NameProduct, IpAddressKey, IpAddress,
        IDWorldConfiguration, IDFileReplaceConfiguration, ReturnOriginMethod, IDSlaveMachine, TypeAxisMotion
    }

    /// <summary>Fields of the actuator part.</summary>
    public enum IndexResponseActuators
    {
        ProductName, SettingDate, SerialNumber, Proofread, RecognizeAlgorithm, SelectRecognizeMethod
    }

    /// <summary>Fields of the driver setting part (the distribution modes run to the end).</summary>
    public enum IndexResponseDriverSetting
    {
        SettingActuatorPosition, SettingSubmittedData, NumberDistributionMode
    }

    /// <summary>How the actuator position is set (0: not set).</summary>
    public enum TypeSettingActuatorPosition
    {
        Constant = 1
    }

    /// <summary>How the grand master IP address is set (0: not set).</summary>
    public enum TypeSettingGrandMasterlIpAddress
    {
        Constant = 1, Unit
    }

    /// <summary>Fields of the connection unit part when the grand master address is constant (the addresses run to the end).</summary>
    public enum IndexResponseGrandMasterlIpAddress
    {
        SettingGMAddress, GMAddress1
    }

    /// <summary>Fields of the connection unit part when the grand slave address is set per unit (the addresses run to the end).</summary>
    public enum IndexResponseGrandSlavelIpAddress
    {
        SettingGMAddress, SettingGSAddress, GSAddress
    }

    /// <summary>Fields of the peripheral device part.</summary>
    public enum IndexResponsePeripheralDevice
    {
        SettingPeripheralId, SettingPeripheralNumber, SettingConnectedModel, SelectDoActuatorMotion
    }

    /// <summary>Fields of the individual identification part.</summary>
    public enum IndexResponseIndividualIdentification
    {
        ProductPlatformId, ActivityCategicalNumber, SetProductionCount, ProductDate, AssignManufacturingDate
    }
}
