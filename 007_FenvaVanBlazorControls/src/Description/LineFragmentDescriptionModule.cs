namespace FenvaVan.Blazor.Controls.Description
{
    using System.Dynamic;
    using System.ComponentModel;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class LineFragmentDescriptionModule
    {
        /// <summary>
        /// Registers only the fragment type. Its base entries arrive through FillMetadata, not
        /// through a separate registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            LineFragmentDescriptionMetadata.Register(context);
        }
    }
}
