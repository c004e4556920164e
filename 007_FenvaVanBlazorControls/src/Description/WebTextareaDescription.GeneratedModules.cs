#pragma warning disable 1591

using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description {
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebTextareaDescriptionModule
    {
        /// <summary>
        /// Registers the textarea; its event-argument types follow through EnsureMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebTextareaDescriptionMetadata.Register(context);
        }
    }
}
