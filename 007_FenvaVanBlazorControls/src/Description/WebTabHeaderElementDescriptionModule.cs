using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using BlazorContext = Microsoft.AspNetCore.Components.RenderTree.Renderer;
using Reflection = System.Reflection;
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebTabHeaderElementDescriptionModule
    {
        /// <summary>
        /// Also registers the drag service metadata, but only the first time this context sees the
        /// header element.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            FenvaVan.Blazor.Controls.Description.WebTabHeaderElementDescriptionMetadata.Register(context);
        }
    }
}
