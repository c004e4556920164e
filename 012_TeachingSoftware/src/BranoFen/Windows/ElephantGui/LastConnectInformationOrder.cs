namespace BranoFen.Windows.ElephantGui
{
    internal enum LastConnectInformationOrder
    {
        /// <summary>
        /// Order of the fields in the last-connection information.
        /// </summary>
        Route= 0,
        SlaveAddress = 1
    }
}
