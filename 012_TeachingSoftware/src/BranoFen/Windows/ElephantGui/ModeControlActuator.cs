namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Teach is 0 and Monitor is 1.
    /// </summary>
    internal enum ModeControlActuator
    {
        TeachMode = 0,
        MonitorMode = 1
    }
}
