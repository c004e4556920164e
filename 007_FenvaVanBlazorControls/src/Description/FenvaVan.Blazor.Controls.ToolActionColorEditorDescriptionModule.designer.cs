namespace FenvaVan.Blazor.Controls.Description
{
	using Microsoft.AspNetCore.Components.Web;
	using System.Runtime.CompilerServices;
	using System.Text.Json.Serialization;
	using System.Text.Json;
	using Microsoft.JSInterop;
	using Microsoft.AspNetCore.Components;
	using Microsoft.AspNetCore.Components.Rendering;
	using Microsoft.Extensions.DependencyInjection;
    

    /// <summary>
    /// Description module used to populate the type description state.
    /// </summary>
    [DontObfuscate]
    public class ToolActionColorEditorDescriptionModule
    {
        /// <summary>
        /// Registers the type description state with the necessary <see cref="TypeDescriptionContext" />.
        /// </summary>
        /// <param name="context">The context used to register the type description state.</param>
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionColorEditorDescriptionMetadata.Register(context);
        }
    }
}
