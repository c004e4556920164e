namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the shape of the Avatar.
    /// </summary>
    public enum AvatarShape
    {
        /// <summary>
        /// The Avatar takes a square shape.
        /// </summary>
        Square,
        /// <summary>
        /// The Avatar takes a circle shape.
        /// </summary>
        Circle,
        /// <summary>
        /// The Avatar takes a rounded shape. 
        /// </summary>
        Rounded
    }
}
