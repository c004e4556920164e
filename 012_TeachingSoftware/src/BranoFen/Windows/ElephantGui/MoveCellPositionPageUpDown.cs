namespace BranoFen.Windows.ElephantGui
{
    public enum MoveCellPositionPageUpDown
    {
        /// <summary>
        /// Up = 0 and Down = 1.
        /// </summary>
        Up,Down
    }
}
