namespace BranoFen.Windows.ElephantGui
{
    internal enum NumberNext
    {
        /// <summary>
        /// 0xFFFF marks that there is no next number, and 0 marks that one is enabled.
        /// </summary>
        Disabled = 0xFFFF,
        Enabled = 0x0000
    }
}
