namespace BranoFen.Windows.ElephantGui
{
    internal enum MaintenanceInformationMonitor
    {
        /// <summary>
        /// Maintenance and diagnosis operation selectors, numbered from 0 to 18 with no gaps.
        /// </summary>
        MessageStartMaintenanceData=0,
        MessageStartDiagnasisData=1,
        MessageStopMaintenanceData=2,
        MessageStopDiagnasisData=3,
        MessageGetFunctionStatus=4,
        MessageGetMaintenanceParameter=5,
        MessageGetMaintenanceStatus=6,
        MessageGetMaintenanceAttribute=7,
        MessageGetMaintenanceData=8,
        MessageGetDiagnosisParameter=9,
        MessageGetDiagnosisStatus=10,
        MessageGetDiagnosisAttribute=11,
        MessageGetDiagnosisData=12,
        MessageCheckMaintenanceStatus=13,
        MessageCheckDiagnosisStatus=14,
        MessageSetMaintenanceData=15,
        MessageSetDiagnosisData=16,
        MessageResetMaintenanceData=17,
        MessageResetDiagnosisData=18
    }
}
