using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class NegativeVolumeIndexIndicatorDescriptionModule
    {
        /// <summary>
        /// Registers NegativeVolumeIndexIndicator; it has no dependent types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            NegativeVolumeIndexIndicatorDescriptionMetadata.Register(context);
        }
    }
}
