using System;

namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// Specifies whether a signal is an input or an output.
    /// </summary>
    public enum PIODirection
    {
        /// <summary>
        /// Indicates an input.
        /// </summary>
        Input,
        /// <summary>
        /// Indicates an output.
        /// </summary>
        Output,
    }

    /// <summary>
    /// Specifies the unit of speed/velocity in the Monitor>Status Monitor screen.
    /// </summary>
    public enum SpeedUnit
    {
        /// <summary>
        /// Indicates millimeters per second.
        /// </summary>
        Mm,
        /// <summary>
        /// Indicates pulse per second.
        /// </summary>
        Pulse,
    }

    /// <summary>
    /// Specifies the format of the current reported on the Monitor>Status Monitor screen.
    /// </summary>
    public enum CurrentFormat
    {
        /// <summary>
        /// Indicates the value is reported in amperes.
        /// </summary>
        CurrentValue,
        /// <summary>
        /// Indicates the value is reported as a percentage of the total rated current.
        /// </summary>
        RatedRatio,
    }

    /// <summary>
    /// Specifies the types of values reported in the Monitor>Status Monitor screen.
    /// </summary>
    public enum ValueType
    {
        /// <summary>
        /// Indicates a single value.
        /// </summary>
        Single,
        /// <summary>
        /// Indicates a speed or velocity value.
        /// </summary>
        Speed,
        /// <summary>
        /// Indicates a current value.
        /// </summary>
        Current,
    }
}
