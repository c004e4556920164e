namespace TeachingSoftware.Shared
{   /// <summary>
    /// SEL execution action
    /// </summary>
    public enum SelActionType
    {
        /// <summary>
        /// JOG edit
        /// </summary>
        Edit_Jog,
        /// <summary>
        /// SIO JOG safety zone
        /// </summary>       
        Sio_Jog_Safety,
        /// <summary>
        /// SIO JOG
        /// </summary>
        Sio_Jog,
        /// <summary>
        /// SIO PIO
        /// </summary>
        Sio_Pio
    }
}
