using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using BlazorContext = Microsoft.AspNetCore.Components.RenderTree.Renderer;
using Reflection = System.Reflection;
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebSwitchDescriptionModule
    {
        /// <summary>
        /// Registers the checkbox base module before the switch, since switch metadata is built on
        /// top of the checkbox base metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            FenvaVan.Blazor.Controls.Description.WebCheckboxBaseDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebSwitchDescriptionMetadata.Register(context);
        }
    }
}
