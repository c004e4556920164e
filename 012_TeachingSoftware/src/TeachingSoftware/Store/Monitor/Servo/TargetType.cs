namespace TeachingSoftware.Store.Monitor.Servo
{   /// <summary>
    /// This enumeration is the target type.
    /// </summary>
    public enum TargetType
    {   /// <summary>
        /// in file...
        /// </summary>
        File,
        /// <summary>
        /// realtime.
        /// </summary>
        Controller
    }

}
