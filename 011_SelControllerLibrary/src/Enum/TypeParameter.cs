namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Parameter
    /// </summary>
    public enum TypeParameter
    {
        /// <summary>
        /// Values 0 to 16 are contiguous.
        /// </summary>
        Io = 0,
        McCommon = 1,
        GroupAxis = 2,
        Axis = 3,
        Actuator = 4,
        SlaveUnit = 5,
        OptionBoard = 6,
        Other = 7,
        Design = 8,
        SystemDefinition = 9,
        AxisCommon = 10,
        Robot = 11,
        AxisEach = 12,
        Drive = 13,
        Encoder = 14,
        PowerDevice = 15,
        Plc = 16,
        /// <summary>
        /// Max (17) is the count of parameter types, not a parameter type.
        /// </summary>
        Max = 17,
    }
}
