namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of SYNCHRO
    /// </summary>
    public enum TypeSynchro
    {
        /// <summary>
        /// Invalid (0) is the default and means neither master nor slave.
        /// </summary>
        Invalid = 0,
        /// <summary>
        /// Master Axis
        /// </summary>
        Master = 1,
        /// <summary>
        /// Slave Axis
        /// </summary>
        Slave = 2
    }
}
