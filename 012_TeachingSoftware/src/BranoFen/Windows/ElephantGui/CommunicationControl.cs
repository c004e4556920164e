namespace BranoFen.Windows.ElephantGui
{
    internal enum CommunicationControl
    {
        /// <summary>
        /// Communication control operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageConnectConnectionRoute = 0,
        MessageDisconnectConnectionMachine = 1,
        MessageDisconnectConnectionRoute = 2,
        MessageGetConnectionAddress = 3
    }
}
