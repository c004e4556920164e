using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class SectionFooterDescriptionModule
    {
        /// <summary>
        /// Module entry point that only forwards to SectionFooterDescriptionMetadata.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            SectionFooterDescriptionMetadata.Register(context);
        }
    }
}
