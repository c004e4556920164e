namespace BranoFen.Windows.ElephantGui
{
    internal enum TopControllerMonitor
    {
        /// <summary>
        /// Top controller (I/O) monitor operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageCheckIoStatus = 0,
        MessageGetIoAllocation = 1,
        MessageGetIoAttribute = 2,
        MessageGetIoData = 3,
        MessageStartIoData = 4,
        MessageStopIoData = 5
    }
}
