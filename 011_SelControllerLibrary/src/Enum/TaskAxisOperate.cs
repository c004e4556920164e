namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Task for Axis Operation
    /// </summary>
    public enum TaskAxisOperate
    {
        /// <summary>
        /// Idle (0) is the default task state.
        /// </summary>
        Idle = 0,
        SwitchServo = 1,
        HomeReturn = 2,
        InchingJog = 3,
        MovePosition = 4,
        StopAxis = 5,
    }
}
