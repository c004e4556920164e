namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Index 0 holds the pattern and index 1 holds the connected unit count. Unit n is at index n +
    /// 2, so unit 7 is at 9.
    /// </summary>
    public enum IndexOptionUnitConfigInformation
    {
        Pattern = 0,
        CountOptonUnitConnected = 1,
        UnitConfigInformation0 = 2,
        UnitConfigInformation1 = 3,
        UnitConfigInformation2 = 4,
        UnitConfigInformation3 = 5,
        UnitConfigInformation4 = 6,
        UnitConfigInformation5 = 7,
        UnitConfigInformation6 = 8,
        UnitConfigInformation7 = 9,
    }
}
