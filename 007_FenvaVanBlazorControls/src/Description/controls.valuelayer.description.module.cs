using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable 0618
    [DontObfuscate]
    public class ValueLayerDescriptionModule
    {
        /// <summary>
        /// Single entry point; registers the value layer description and its metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ValueLayerDescriptionMetadata.Register(context);
        }
    }
#pragma warning restore 0618
}
