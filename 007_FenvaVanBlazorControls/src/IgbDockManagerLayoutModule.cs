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
    /// <summary>
    /// Static helpers that track the client layout module for each runtime, under the
    /// "WebDockManagerLayoutModule" key.
    /// </summary>
    public class IgbDockManagerLayoutModule
    {
        /// <summary>
        /// Registers client-side module for the component type.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebDockManagerLayoutModule");
        }
        /// <summary>
        /// Marks the module as requested.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Records the module as requested without loading it. IgbDockManagerModule.Register
            // calls this after loading the dock manager module.
            ModuleLoader.MarkIsLoadRequested(runtime, "WebDockManagerLayoutModule");
        }
        /// <summary>
        /// Checks if the module has been loaded already.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebDockManagerLayoutModule");
        }
    }
}
