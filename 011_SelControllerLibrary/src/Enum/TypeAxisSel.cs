namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Axis Selection
    /// </summary>
    public enum TypeAxisSel
    {
        /// <summary>
        /// RECT_6AXIS is 2 here but 5 in TypeAxisConfig, so convert between the two by name.
        /// </summary>
        LINEAR = 0,
        SCARA = 1,
        RECT_6AXIS = 2,
        // Kinds 012's monitor names.
        CRD_UNIT = 3,
        ROBO = 4,
    }
}
