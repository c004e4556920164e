using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the distribution functions for collection of brushes
    /// </summary>
    [DontObfuscate]
    public enum BrushDistributionFunction
    {
        /// <summary>
        /// Define custom method to distribute the brushes
        /// </summary>
        Custom,
        /// <summary>
        /// Distribute the brushes evenly
        /// </summary>
        Uniform
    }
}
