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
        // Driver units 012's monitor names by their system and unit codes.
        AC3C = 8,
        AE58 = 9,
        AE59 = 10,
        AC5C = 11,
        AA16 = 12,
        AA14 = 13,
        AA1C = 14,
    }
}
