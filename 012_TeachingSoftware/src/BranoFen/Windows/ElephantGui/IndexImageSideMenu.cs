namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Index into the side menu image set. Non = 0 means no image.
    /// </summary>
    internal enum IndexImageSideMenu
    {
        Non = 0,
        Off = 1,
        On = 2,
        Warning = 3,
        Alarm = 4,
        Pc = 5,
        Positon = 6,
        Route = 7,
        SlaveMachine = 8,
        Timer = 9,
        Connect = 10,
        Pressure = 11
    }
}
