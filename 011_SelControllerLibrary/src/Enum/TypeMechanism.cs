namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Mechanism
    /// </summary>
    public enum TypeMechanism
    {
        /// <summary>
        /// Normal (0) is the default mechanism.
        /// </summary>
        Normal = 0,              // Normal Coodinate system setup
        ZrUnit = 1,              // Zr driving coodinate system setup
        Wrist_2Axes = 2,         // Wrist structure 2 axes operation coordinate system setup
        Wrist_3Axes = 3,         // Wrist structure 3 axes operation coordinate system setup
    }
}
