using System.Linq;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// Defines the indicies of the array received from the get data API.
    /// </summary>
    internal enum RealtimeDataReceiveIndex
    {
        /// <summary>
        /// Realtime get reply; data fields start right after the header, with no elapsed time.
        /// </summary>
        Got = 0,
        Realtime,
        Data,
        Speed,
        Current,
        Feedback,
        RippleCurrent,
        Deviation,
        PresentPosition,
        DriveSource,
        ServoState,
        ReturnHomeState,
        EmergencyStopState,
        VoltageDown,
        Positioning,
        StateStopFunction,
        ServoCommand,
        AutoServoOff
    }

    /// <summary>
    /// Defines the indicies of the array received from the monitor API.
    /// </summary>
    internal enum RealTimeMonitorDataReceiveIndex
    {
        /// <summary>
        /// The monitor reply adds ElapsedTime at 3, and PressureCurrent and NumberInternalStatus at
        /// the end.
        /// </summary>
        Notice = 0,
        Realtime,
        Data,
        ElapsedTime,
        CurrentSpeed,
        CommandCurrent,
        FeedbackCurrent,
        RippleCurrent,
        Deviation,
        CurrentPosition,
        DrivingSource,
        ServoState,
        ReturnOrigin,
        EmergencyStop,
        MotorVoltageLow,
        PositioningCompleted,
        StateStopFunction,
        ServoOnCommand,
        AutoServoOff,
        PressureCurrent,
        NumberInternalStatus
    }
}
