using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The class LinearContourValueResolverDescriptionModule is an AOT module class for the LinearContourValueResolverDescription class and all classes derived from it.
    /// </summary>
    [DontObfuscate]
    public class LinearContourValueResolverDescriptionModule
    {
        /// <summary>
        /// EXCLUDE
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Covers only this type's metadata. The metadata Register does both the constructor
            // and the metadata registration.
            LinearContourValueResolverDescriptionMetadata.Register(context);
        }
    }
}
