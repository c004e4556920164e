namespace BranoFen.Windows.ElephantGui
{
    public enum MoveCellPositionDirection
    {
        /// <summary>
        /// Implicit values from Up = 0 to Tab = 7.
        /// </summary>
        Up,Down,Left,Right,Enter,Home,End, Tab
    }
}
