namespace BranoFen.Windows.ElephantGui
{
    internal enum PressProgramProcesses
    {
        /// <summary>
        /// Process step indexes. The label list inserts Stop at 7, so from Decrease onward each
        /// label index is 1 higher than its step here.
        /// </summary>
        Time        = 0,
        Potision    = 1,
        StartPoint  = 2,
        Approach    = 3,
        Attach      = 4,
        Press       = 5,
        Check       = 6,
        Decrease    = 7,
        Back        = 8,
        Wait        = 9
    }
}
