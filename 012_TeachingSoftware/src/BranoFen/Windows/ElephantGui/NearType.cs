namespace BranoFen.Windows.ElephantGui
{
    internal enum NearType
    {
        /// <summary>
        /// Which neighbouring value to take when rounding to a nearest value.
        /// </summary>
        Nearest = 0,
        Larger = 1,
        Smaller = 2
    }
}
