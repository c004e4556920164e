using System;
using System.Linq;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// Defines the indicies of the array received from the monitor API.
    /// </summary>
    internal enum ManualActionMonitorDataReceiveIndex
    {
        /// <summary>
        /// Manual action monitor reply; the switch and mode data follow the three-entry header.
        /// </summary>
        Notice = 0,
        Action,
        Data,
        ManuSwitch,
        ModbusMode,
        SafetySpeed
    }
}
