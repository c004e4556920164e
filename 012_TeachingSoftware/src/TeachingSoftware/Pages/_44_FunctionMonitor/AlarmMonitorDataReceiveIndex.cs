using System.Linq;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// Defines the indicies of the array received from the monitor API.
    /// </summary>
    internal enum AlarmMonitorDataReceiveIndex
    {
        /// <summary>
        /// Alarm code data starts at position 4, after the header and elapsed time.
        /// </summary>
        Notice = 0,
        Alarm,
        Data,
        ElapsedTime,
        AlarmCode,
        PressAlarmCode,
        PressProgramNumber,
    }
}
