using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class SectionHeaderDescriptionModule
    {
        /// <summary>
        /// Module entry point that only forwards to SectionHeaderDescriptionMetadata.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            SectionHeaderDescriptionMetadata.Register(context);
        }
    }
}
