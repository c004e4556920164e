namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions
    //--------------------------------------------------------------------------------------------------------------------------------
    //
    // Definition index of user parameter data
    //
    internal enum DataIndexGetUserParameterData
    {
        /// <summary>
        /// Positions in a user parameter data entry: number, then value.
        /// </summary>
        NumberUserParameter = 0,
        ParameterValue,
    }
}
