namespace TeachingSoftware.Shared
{
    /// <summary>
    /// The type of monitoring control
    /// </summary>
    public enum MonitorControlType
    {
        /// <summary>
        /// Actuator status monitoring control.
        /// </summary>
        ActuatorStatus,
        /// <summary>
        /// Realtime monitoring control.
        /// </summary>
        Realtime,

        /// <summary>
        /// Manual action substance monitoring control.
        /// </summary>
        ManualAction,

        /// <summary>
        /// Maintenance substance monitoring control.
        /// </summary>
        Maintenance,

        /// <summary>
        /// LOADCELL information monitoring control.
        /// </summary>
        Loadcell,

        /// <summary>
        /// Alarm monitoring control.
        /// </summary>
        Alarm

    }
}
