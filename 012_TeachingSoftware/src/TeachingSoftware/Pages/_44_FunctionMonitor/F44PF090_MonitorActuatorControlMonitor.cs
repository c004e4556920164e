using System.Linq;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// Defines the indicies of the array received from the get data API.
    /// </summary>
    internal enum ActuatorControlDataReceiveIndex
    {
        /// <summary>
        /// The get data reply has no ElapsedTime or PositionUnit, so these positions differ from
        /// the monitor reply below after Data.
        /// </summary>
        Got = 0,
        Actuator,
        Data,
        PowerState,
        ServoOnCommand,
        ServoOnOff,
        ReturnHome,
        HomeSensorState,
        EmergencyStop,
        MotorVoltageDrop,
        PositioningComplete,
        StateStopFunction,
        MovingState,
        CurrentPosition,
        CurrentVelocity,
        CycleTime,
        OverloadLevelMonitor
    }

    /// <summary>
    /// Defines the indicies of the array received from the monitor API.
    /// </summary>
    internal enum ActuatorControlMonitorDataReceiveIndex
    {
        /// <summary>
        /// Same header as the action monitor, but ServoOnOffState, ReturnHome and
        /// PositioningComplete are named differently; positions must match the array received.
        /// </summary>
        Notice = 0,
        Actuator,
        Data,
        ElapsedTime,
        PositionUnit,
        PowerState,
        ServoOnCommand,
        ServoOnOffState,
        ReturnHome,
        HomeSensorState,
        EmergencyStop,
        MotorVoltageDrop,
        PositioningComplete,
        StateStopFunction,
        MovingState,
        CurrentPosition,
        CurrentVelocity,
        CycleTime,
        OverloadLevelMonitor
    }
}
