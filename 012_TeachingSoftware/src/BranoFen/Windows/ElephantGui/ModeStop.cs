namespace BranoFen.Windows.ElephantGui
{
    internal enum ModeStop
    {
        /// <summary>
        /// Values 0 to 3 are the ServoOn and ServoOff modes. Values 4 to 7 are the same four modes
        /// shifted by 4 for full servo control.
        /// </summary>
        ServoOn = 0,
        ServoOff1 = 1,
        ServoOff2 = 2,
        ServoOff3 = 3,
        FullServoControl = 4,
        FullServoControlOff1 = 5,
        FullServoControlOff2 = 6,
        FullServoControlOff3 = 7
    }
}
