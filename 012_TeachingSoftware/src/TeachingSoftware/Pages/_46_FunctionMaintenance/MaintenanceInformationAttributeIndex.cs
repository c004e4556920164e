namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions
    //--------------------------------------------------------------------------------------------------------------------------------
    //
    // Definition of maintenance information attribute replay index
    //
    internal enum MaintenanceInformationAttributeIndex
    {
        /// <summary>
        /// Same layout as the diagnosis attribute reply; a change to one layout may call for the
        /// same change to the other.
        /// </summary>
        DataCategory = 0, 
        NumberOfDecimalPlaces, 
        FlagWriteEnable, 
        MinimumValue, 
        MaximumValue
    }
}
