namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions
    //--------------------------------------------------------------------------------------------------------------------------------
    //
    // Definition index of system parameter data
    //
    internal enum DataIndexGetSystemParameterData
    {
        /// <summary>
        /// Positions in a system parameter data entry.
        /// </summary>
        IdCategory = 0,
        NumberList,
        RegisterSymbol,
        RegisterValue,
    }
}
