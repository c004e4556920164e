namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Inquired Coordinate System Types
    /// </summary>
    public enum InquiredCoordinateSystem
    {
        /// <summary>
        /// Values 0 to 3 are contiguous.
        /// </summary>
        BaseCoordinate = 0,
        SelectedWorkCoordinate = 1,
        SelectedWorkCoordinate2 = 2,
        EachAxisCoordinate = 3,
    }
}
