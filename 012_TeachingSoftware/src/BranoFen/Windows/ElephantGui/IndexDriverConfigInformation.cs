namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Index 0 holds the pattern and index 1 holds the connected driver count. Driver entry n is at
    /// index n + 2, so driver 15 is at 17.
    /// </summary>
    internal enum IndexDriverConfigInformation
    {Pattern = 0,
        CountDriverConnected = 1,
        DriverConfigInformation0 = 2,
        DriverConfigInformation1 = 3,
        DriverConfigInformation2 = 4,
        DriverConfigInformation3 = 5,
        DriverConfigInformation4 = 6,
        DriverConfigInformation5 = 7,
        DriverConfigInformation6 = 8,
        DriverConfigInformation7 = 9,
        DriverConfigInformation8 = 10,
        DriverConfigInformation9 = 11,
        DriverConfigInformation10 = 12,
        DriverConfigInformation11 = 13,
        DriverConfigInformation12 = 14,
        DriverConfigInformation13 = 15,
        DriverConfigInformation14 = 16,
        DriverConfigInformation15 = 17
    }
}
