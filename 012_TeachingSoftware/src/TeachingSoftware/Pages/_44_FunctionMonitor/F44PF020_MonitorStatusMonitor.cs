namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// Defines the value panels of the status monitor.
    /// </summary>
    internal enum StatusMonitorValuePanels
    {
        /// <summary>
        /// The actuator panel.
        /// </summary>
        Actuator = 0,
        /// <summary>
        /// The electric current panel.
        /// </summary>
        ElectricCurrent,
        /// <summary>
        /// The power control panel.
        /// </summary>
        PowerControl,
        /// <summary>
        /// The controller panel.
        /// </summary>
        Controller
    }
    /// <summary>
    /// Members of the actuator panel; the values run from zero in display order, so reordering them
    /// moves rows on screen.
    /// </summary>
    internal enum StatusMonitorActuator
    {
        PresentLocation = 0,
        CurrentSpeed,
        PressureCurrent,
        CycleTime,
        OverloadLevel,
    }
    /// <summary>
    /// Value and ratio rows alternate for command, feedback and ripple current; each value is even
    /// and its ratio is the next odd number.
    /// </summary>
    internal enum StatusMonitorElectricCurrent
    {
        CurrentValueCommand = 0,
        CurrentRatioCommand,
        CurrentValueFeedback,
        CurrentRatioFeedback,
        CurrentValueRipple,
        CurrentRatioRipple,
    }
    /// <summary>
    /// Members of the power control panel, starting at zero.
    /// </summary>
    internal enum StatusMonitorPowerControl
    {
        CurrentLoad = 0,
        Calibration,
    }
    /// <summary>
    /// Members of the controller panel; each value is a position in that panel, so inserting a
    /// member shifts every later one.
    /// </summary>
    internal enum StatusMonitorController
    {
        DrivingSource = 0,
        StopSignal,
        StopFunction,
        Alarm,
        DrivingMode,
        OperateStatus,
        ServoOnCommand,
        ServoOnState,
        ReturnToOrigin,
    }
    /// <summary>
    /// Panels on the right side of the status monitor, separate from the value panels.
    /// </summary>
    internal enum StatusMonitorRightPanels
    {
        Sensor = 0,
        ExternalDirective,
    }
    /// <summary>
    /// Sensor rows of the right-hand sensor panel, starting at zero.
    /// </summary>
    internal enum StatusMonitorSensor
    {
        OriginSensor = 0,
        CreepSensor,
        OverRunSensor,
        OriginCheckSensor,
        BeltCuttingSensor,
    }

    /// <summary>
    /// Plus and minus signals sit in pairs here, each pulse signal just before its jog switch.
    /// </summary>
    internal enum StatusMonitorExternalDirective
    {
        EnableSwitch = 0,
        ModeSwitch,
        TpPortConnection,
        GatewayShutDown,
        CommandPulsePpSignal,
        JogSwitchPlus,
        CommandPulseNpSignal,
        JogSwitchMinus,
    }

    /// <summary>
    /// Column positions within a value row: title, value, then unit.
    /// </summary>
    internal enum StatusMonitorLabelsValueColumn
    {
        Title = 0,
        Value,
        Unit,
    }

    /// <summary>
    /// Column positions within a signal row.
    /// </summary>
    internal enum StatusMonitorLabelsSignalColumn
    {
        Signal = 0,
        Name,
    }

    /// <summary>
    /// Positions within a three-part label key: panel, label, item.
    /// </summary>
    internal enum StatusMonitorLabelsArrayElement
    {
        Panel = 0,
        Label,
        Item
    }
}
