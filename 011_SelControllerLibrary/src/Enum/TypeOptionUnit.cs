namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Option Unit (InfoOptionUnit.TypeOptionUnit); only the kind the code checks.
    /// </summary>
    public enum TypeOptionUnit : ushort
    {
        Expansion_EC = 2,          // EC expansion interface unit
    }
}
