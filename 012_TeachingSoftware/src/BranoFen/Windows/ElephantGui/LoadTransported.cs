namespace BranoFen.Windows.ElephantGui
{
    internal enum LoadTransported
    {
        /// <summary>
        /// Load transported selection, from 0 to 3.
        /// </summary>
        LoadTransported0 = 0,
        LoadTransported1 = 1,
        LoadTransported2 = 2,
        LoadTransported3 = 3
    }
}
