using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.Text.Json.Serialization;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Encapsulates the module for the IgbToolActionButtonPair component.
    /// </summary>
    public class IgbToolActionButtonPairModule
    {
        /// <summary>
        /// All three methods use the literal "ToolActionButtonPairModule"; keep them identical, or
        /// the request check and the load refer to different modules.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ToolActionButtonPairModule");
        }
        
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionButtonPairModule");
        }
        
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionButtonPairModule");
        }
    }
}
