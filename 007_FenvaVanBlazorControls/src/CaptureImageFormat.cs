using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the image formatsto save the chart output to.
    /// </summary>
    [DontObfuscate]
    public enum CaptureImageFormat
    {
        /// <summary>
        /// Defines the image as Png image format
        /// </summary>
        Png,
        /// <summary>
        /// Defines the image as Jpeg image format.
        /// </summary>
        Jpeg
    }
}
