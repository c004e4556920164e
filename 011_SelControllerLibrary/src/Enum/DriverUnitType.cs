namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Driver Unit Types
    /// </summary>
    public enum DriverUnitType
    {
        /// <summary>
        /// There is no zero member, so a default-initialized value matches no driver unit.
        /// </summary>
        RconAc = 1,
        RconPc = 2,
        RconPcf = 3,
        RconDc = 4,
        RconSc = 5,
        Scon = 6,
        Scon2 = 7,
    }
}
