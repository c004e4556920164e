namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Message codes for maintenance and diagnostic information changes. Each value packs a group
    /// in the upper 16 bits and a code in the lower 16 bits.
    /// </summary>
    internal enum IdMessageQuestionMaintenanceInformationMonitor
    {
        MessageQuestionExecutionChangeInformationMaintenance = 525057,
        /// <summary>
        /// 525058 is 0x80302, which is group 8 and code 770. The entry above is 0x80301, which is
        /// group 8 and code 769.
        /// </summary>
        MessageQuestionExecutionChangeInformationDiagnostic  = 525058   ,
    }
}
