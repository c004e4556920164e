namespace BranoFen.Windows.ElephantGui
{
    internal enum MaintenanceMonitorDataReceiveIndex
    {
        /// <summary>
        /// Index into received maintenance monitor data.
        /// </summary>
        Notice = 0,
        Maintenance = 1,
        Data = 2,
        Type = 3,
        ElapsedTime = 4,
        InformationMaintenance = 5
    }
}
