using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Linq.Expressions;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
namespace FenvaVan.Blazor.Controls
{
    public class IgbDockManagerPointModule
    {
        /// <summary>
        /// Registers client-side module for the component type.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebDockManagerPointModule");
        }
        /// <summary>
        /// Marks the module as requested.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebDockManagerPointModule");
        }
        /// <summary>
        /// Checks if the module has been loaded already.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebDockManagerPointModule");
        }
    }
}
