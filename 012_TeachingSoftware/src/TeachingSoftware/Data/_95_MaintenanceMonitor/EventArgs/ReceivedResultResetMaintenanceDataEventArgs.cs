using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

namespace TeachingSoftware.Data._95_MaintenanceMonitor.EventArgs
{
    /// <summary>
    /// Result of a maintenance data reset for one target. It carries the success flag, whether the
    /// reset was aborted, and the software reset status.
    /// </summary>
    public class ReceivedResultResetMaintenanceDataEventArgs : System.EventArgs
    {
        public ushort IdTarget { get; }
        public bool IsResult { get; }
        public bool IsAbortResetMaintenance { get; }
        public StatusSoftwareResetExecute StatusSoftwareResetExecute { get; }

        public ReceivedResultResetMaintenanceDataEventArgs(ushort idTarget, bool isResult, bool isAbortResetMaintenance, StatusSoftwareResetExecute statusSoftwareResetExecute)
        {
            IdTarget = idTarget;
            IsResult = isResult;
            IsAbortResetMaintenance = isAbortResetMaintenance;
            StatusSoftwareResetExecute = statusSoftwareResetExecute;
        }
    }
}
