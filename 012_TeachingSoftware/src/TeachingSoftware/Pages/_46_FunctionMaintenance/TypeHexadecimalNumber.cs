namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions of hexadecimal number
    //--------------------------------------------------------------------------------------------------------------------------------
    //
    // Definition of type hexadecimal number
    //
    public enum TypeHexadecimalNumber
    {
        /// <summary>
        /// Integer widths used for hexadecimal display, in signed and unsigned pairs.
        /// </summary>
        SignedWord = 0,
        UnsignedWord,
        SignedDoubleWord,
        UnsignedDoubleWord,
        SignedFourthWord,
    }
}
