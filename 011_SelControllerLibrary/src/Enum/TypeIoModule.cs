namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of I/O Module (InfoIoSlot.TypeModule); only the kind the code checks. The number is
    /// the one the network type list of the application uses for CC-Link IE.
    /// </summary>
    public enum TypeIoModule : byte
    {
        CC_LINK_IE = 23,
    }
}
