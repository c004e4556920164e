using System;

namespace TeachingSoftware.Pages._76_FunctionCommon
{
    /// <summary>
    /// Result of the alarm list menu
    /// </summary>
    public enum AlarmListUnderMenuResult
    {
        /// <summary>
        /// None is zero, so a default value means no choice was made.
        /// </summary>
        None = 0,
        Update,
        Save,
        Clear,
    }

    /// <summary>
    /// Dialog buttons
    /// </summary>
    public enum Button
    {
        /// <summary>
        /// Dialog buttons.
        /// </summary>
        Ok = 0,
        Cancel,
        Yes,
        No,
        Abort,
        Reset,
        Detail,
        Close,
        /// <summary>
        /// No choice: the popup's one button acknowledges its message (shown as Ok) and closes it.
        /// </summary>
        None,
        /// <summary>
        /// The same button as Ok, under the name some pages use.
        /// </summary>
        OK = Ok,
    }

    /// <summary>
    /// Result of the control menu
    /// </summary>
    public enum ControlMenuResult
    {
        /// <summary>
        /// None is zero, so a default value means no menu action.
        /// </summary>
        None = 0,
        Edit,
        Clear,
        Copy,
        Paste,
        Insert,
        Delete,
        Discard,
    }

    /// <summary>
    /// Type of input
    /// </summary>
    public enum InputType
    {
        /// <summary>
        /// Input types for edit fields.
        /// </summary>
        Text = 0,
        Select,
        Octet,
    }

    /// <summary>
    /// Select area parameter
    /// </summary>
    public enum SelectAreaParameter
    {
        /// <summary>
        /// Invalid is zero, so a default value selects no area.
        /// </summary>
        Invalid = 0,
        LimitTorqueDrive,
        SpeedPushing,
        /// <summary>
        /// The position data alone (the columns before the destination).
        /// </summary>
        PositionData,
    }

    /// <summary>
    /// Servo status
    /// </summary>
    public enum StatusServo
    {
        /// <summary>
        /// On is zero, so a default value reads as servo on.
        /// </summary>
        On = 0,
        AutoOff,
        Off,
    }

    /// <summary>
    /// Result of the text length validation
    /// </summary>
    public enum TextLengthValidationResult
    {
        /// <summary>
        /// Valid is zero, so a default value reads as valid.
        /// </summary>
        Valid = 0,
        TooShort,
        TooLong,
    }

    /// <summary>
    /// Type of editing
    /// </summary>
    public enum TypeEditing
    {
        /// <summary>
        /// Kinds of edit in a table.
        /// </summary>
        ItemEdit = 0,
        Insert,
        Clear,
        Delete,
        Paste,
        EqualDivision,
    }

    /// <summary>
    /// Type of movement
    /// </summary>
    public enum TypeMoveSel
    {
        /// <summary>
        /// Movement type: PTP or CP.
        /// </summary>
        PTP = 0,
        CP,
    }

    /// <summary>
    /// Type of rounding
    /// </summary>
    public enum TypeRounding
    {
        /// <summary>
        /// Rounding mode; zero is plain rounding off.
        /// </summary>
        RoundingOff = 0,
        RoundUp,
        RoundDown,
    }

    /// <summary>
    /// Type of system
    /// </summary>
    public enum TypeSystem
    {
        /// <summary>
        /// Common is zero, so a default value means the system is not yet set.
        /// </summary>
        Common = 0,
        Con,
        Sel,
    }
}
