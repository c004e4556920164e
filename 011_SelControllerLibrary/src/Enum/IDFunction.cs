namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// ID for Function Types
    /// </summary>
    public enum IDFunction
    {
        /// <summary>
        /// Unknowen (0) is the default value and names no function.
        /// </summary>
        Unknowen = 0,
        Communication = 1,
        System = 2,
        PositionData = 3,
        AxisOperate = 4,
        MaintenanceInfo = 5,
        MonitorRelated = 6,
        Backup = 7,
    }
}
