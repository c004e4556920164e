namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    /// <summary>
    /// Definition of maintenance information and diagnosis information Table column
    /// </summary>
    internal enum MaintenanceInformationGridColumnIndex
    {
        /// <summary>
        /// Column order of the maintenance information grid.
        /// </summary>
        CategoryName = 0,
        PresentValue,
        TimingOrTime,
    }

    /// <summary>
    /// Definition of diagnosis information Table column
    /// </summary>
    internal enum DiagnosisInformationColumn
    {
        /// <summary>
        /// The diagnosis table has only the first two columns of the maintenance grid.
        /// </summary>
        CategoryName = 0,
        PresentValue,
    }

    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions
    //--------------------------------------------------------------------------------------------------------------------------------
    /// <summary>
    /// Definition of diagnosis data replay index
    /// </summary>
    internal enum DiagnosisMonitorMessageIndex
    {
        /// <summary>
        /// The elapsed time comes first in a diagnosis monitor message.
        /// </summary>
        ElapsedTime = 0,
        DiagnosisInformation
    }

    /// <summary>
    /// Definition of maintenance information type
    /// </summary>
    internal enum MaintenanceInformationDataGridType
    {
        /// <summary>
        /// Chooses the grid variant: timing of the warning output, or detection time.
        /// </summary>
        TimingWarningOutput = 0,
        DetectionTime
    }
}
