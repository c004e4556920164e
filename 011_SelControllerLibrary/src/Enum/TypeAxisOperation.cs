namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Axis Operation
    /// </summary>
    public enum TypeAxisOperation
    {
        /// <summary>
        /// Stop is 0, so an uninitialized operation reads as Stop.
        /// </summary>
        Stop = 0,
        Servo = 1,
        HomeReturn = 2,
        Jog = 3,
        Inching = 4,
        Position = 5,
    }
}
