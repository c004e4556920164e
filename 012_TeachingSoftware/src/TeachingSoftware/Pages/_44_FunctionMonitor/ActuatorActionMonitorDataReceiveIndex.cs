using System.Linq;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// Defines the indicies of the array received from the monitor API.
    /// </summary>
    internal enum ActuatorActionMonitorDataReceiveIndex
    {
        /// <summary>
        /// Positions 0 to 2 are the notice header; monitor data starts at ElapsedTime, so a new
        /// field has to go where the array puts it.
        /// </summary>
        Notice = 0,
        Actuator,
        Data,
        ElapsedTime,
        PositionUnit,
        PowerState,
        ServoOnCommand,
        ServoStatus,
        ReturnState,
        HomeSensorState,
        EmergencyStop,
        MotorVoltageDrop,
        PositioningState,
        StateStopFunction,
        MovingState,
        CurrentPosition,
        CurrentSpeed,
        CycleTime,
        OverloadLevelMonitor,
        PressProgramNumber,
        ModePressurization,
        EffectiveControlStageList,
        CurrentControlStage,
        TotalJudge,
        PositionDistanceJudge,
        LoadJudge,
        BrakeForceReleaseState,
    }
}
