using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using BlazorContext = Microsoft.AspNetCore.Components.RenderTree.Renderer;
using Reflection = System.Reflection;
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebTabsDescriptionModule
    {
        /// <summary>
        /// The tab module and tab event args are registered before the Tabs metadata, which refers
        /// to both types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            FenvaVan.Blazor.Controls.Description.WebTabDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebTabComponentEventArgsDescriptionMetadata.Register(context);
            FenvaVan.Blazor.Controls.Description.WebTabsDescriptionMetadata.Register(context);
        }
    }
}
