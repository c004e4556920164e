namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Backup is 0 and Restore is 1.
    /// </summary>
    internal enum ModeBackup
    {
        Backup =0,
        Restore =1
    }
}
