namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// First byte of a reply frame from the controller: a normal reply, or an error reply.
    /// </summary>
    public enum COMMAND_STX_DATA
    {
        STX_NORMAL = 0x23,          // '#'
        STX_ERROR = 0x26,           // '&'
    }
}
