namespace BranoFen.Windows.ElephantGui
{
    internal enum SupportMonitor
    {
        /// <summary>
        /// Support monitor operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageGetSupportData = 0
    }
}
