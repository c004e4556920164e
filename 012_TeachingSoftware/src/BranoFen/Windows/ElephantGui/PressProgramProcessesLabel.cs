namespace BranoFen.Windows.ElephantGui
{
    internal enum PressProgramProcessesLabel
    {
        /// <summary>
        /// Label indexes. Stop at 7 has no matching process step.
        /// </summary>
        Time       = 0,
        Potision   = 1,
        StartPoint = 2,
        Approach   = 3,
        Attach     = 4,
        Press      = 5,
        Check      = 6,
        Stop       = 7,
        Decrease   = 8,
        Back       = 9,
        Wait = 10
    }
}
