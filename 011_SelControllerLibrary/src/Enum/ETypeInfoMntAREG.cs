namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Information Type for Individual Actuator Data
    /// </summary>
    public enum ETypeInfoMntAREG
    {
        /// <summary>
        /// Value 1 is unused; the B type is 2.
        /// </summary>
        TypeInfoMntAregA = 0,
        TypeInfoMntAregB = 2
    }
}
