namespace BranoFen.Windows.ElephantGui
{
    internal enum Backup
    {
        /// <summary>
        /// Backup operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageCheckBackupStatus = 0,
        MessageGetBackupData = 1,
        MessageGetBackupExtension = 2,
        MessageTransferBackupData = 3
    }
}
