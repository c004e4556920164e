using System.Linq;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// Defines the indicies of the array received from the get data API.
    /// </summary>
    internal enum LoadcellDataReceiveIndex
    {
        /// <summary>
        /// Load cell get reply; the data fields start at position 3.
        /// </summary>
        Got = 0,
        Loadcell,
        Data,
        Communication,
        Enable,
        CompleteCalibration,
        CurrentLoad,
    }

    /// <summary>
    /// Defines the indicies of the array received from the monitor API.
    /// </summary>
    internal enum LoadcellMonitorDataReceiveIndex
    {
        /// <summary>
        /// The monitor reply puts ElapsedTime at 3, so each load cell field is one place later than
        /// in the get reply.
        /// </summary>
        Notice = 0,
        Loadcell,
        Data,
        ElapsedTime,
        LoadcellCommunication,
        LoadcellEnable,
        CompleteCalibration,
        CurrentLoad,
    }
}
