namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions
    //--------------------------------------------------------------------------------------------------------------------------------
    //
    // Definition of diagnosis information attribute replay index
    //
    internal enum DiagnosisInformationAttributeIndex
    {
        /// <summary>
        /// Positions in a diagnosis attribute reply; the minimum and maximum come last.
        /// </summary>
        DataCategory = 0,
        NumberOfDecimalPlaces,
        FlagWriteEnable,
        MinimumValue,
        MaximumValue
    }
}
