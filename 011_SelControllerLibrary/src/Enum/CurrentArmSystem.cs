namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Current Arm System Types
    /// </summary>
    public enum CurrentArmSystem
    {
        /// <summary>
        /// Indeterminate (3) stands for an arm system that has not been decided yet. It is not a
        /// fourth arm system.
        /// </summary>
        SystemReserved = 0,     // ARM_SYSTEM_0 (System Reserved)
        LeftArmSystem = 1,      // ARM_SYSTEM_1 (Left Arm System)
        RightArmSystem = 2,     // ARM_SYSTEM_2 (Right Arm System)
        Indeterminate = 3,      // Not Decided
    }
}
