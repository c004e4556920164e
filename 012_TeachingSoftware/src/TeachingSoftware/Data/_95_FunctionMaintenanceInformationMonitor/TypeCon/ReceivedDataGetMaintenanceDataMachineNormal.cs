namespace TeachingSoftware.Data._95_FunctionMaintenanceInformationMonitor.TypeCon
{
    /// <summary>
    /// Result of a request for a target's maintenance data, holding only the success flag and the
    /// target ID.
    /// </summary>
    public class ReceivedDataGetMaintenanceDataMachineNormal
    {
        public bool IsResult { get; }
        public ushort IdTarget { get; }

        public ReceivedDataGetMaintenanceDataMachineNormal(bool isResult, ushort idTarget)
        {
            IsResult = isResult;
            IdTarget = idTarget;
        }
    }
}
