namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Enum for Channel Priority Auto
    /// </summary>
    public enum ChannelPriorityAuto
    {
        /// <summary>
        /// Unknown (0) is what an uninitialized value of this type reads as.
        /// </summary>
        Unknown = 0,
        Tp = 1,
        ExtSio = 2,
        Usb = 3,
        Ethernet = 4,
    }
}
