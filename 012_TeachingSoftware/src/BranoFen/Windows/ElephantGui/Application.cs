namespace BranoFen.Windows.ElephantGui
{
    internal enum Application
    {
        /// <summary>
        /// Application (area reservation) operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        ReleaseAreaData = 0,
        ReserveAreaData = 1
    }
}
