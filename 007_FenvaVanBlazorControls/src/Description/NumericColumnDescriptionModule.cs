using System.CodeDom.Compiler;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public partial class NumericColumnDescriptionModule
    {
        /// <summary>
        /// Registers the metadata for the current module.
        /// </summary>
        /// <param name="context">The context in which the metadata is to be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Only forwards, so registering the module and registering the metadata class directly
            // have the same effect.
            NumericColumnDescriptionMetadata.Register(context);
        }
    }
}
