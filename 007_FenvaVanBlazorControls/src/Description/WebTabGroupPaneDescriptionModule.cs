using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using BlazorContext = Microsoft.AspNetCore.Components.RenderTree.Renderer;
using Reflection = System.Reflection;
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebTabGroupPaneDescriptionModule
    {
        /// <summary>
        /// Registers only the tab group pane. The dock manager pane base fields are already copied
        /// into its metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            FenvaVan.Blazor.Controls.Description.WebTabGroupPaneDescriptionMetadata.Register(context);
        }
    }
}
