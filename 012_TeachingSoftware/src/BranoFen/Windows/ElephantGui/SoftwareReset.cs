namespace BranoFen.Windows.ElephantGui
{
    internal enum SoftwareReset
    {
        /// <summary>
        /// Software reset operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageCheckSoftwareresetStatus = 0,
        MessageGetSoftwareresetAttribute = 1,
        MessageResetSoftwareresetMachine = 2
    }
}
