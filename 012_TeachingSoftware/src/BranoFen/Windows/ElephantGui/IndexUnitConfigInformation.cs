namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Index 0 holds the pattern. Unit n is at index n + 1, because this layout has no count entry.
    /// </summary>
    public enum IndexUnitConfigInformation
    {
        Pattern = 0,
        UnitConfigInformation0 = 1,
        UnitConfigInformation1 = 2,
        UnitConfigInformation2 = 3,
        UnitConfigInformation3 = 4,
    }
}
