namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Parameter Category
    /// </summary>
    public enum TypeParameterCategory
    {
        /// <summary>
        /// These values match TypeParameter.Axis (3) and TypeParameter.AxisEach (12).
        /// </summary>
        Axis = 3,
        PerAxis = 12,
    }
}
