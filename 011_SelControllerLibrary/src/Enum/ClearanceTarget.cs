namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Enum for Maintenance-Related Data Clearance Target
    /// </summary>
    public enum ClearanceTarget
    {
        /// <summary>
        /// None (0) is the default value and selects no clearance target.
        /// </summary>
        None = 0,
        MaintenanceInfo = 1,
        Encoder = 2,
        Controller = 3,
    }
}
