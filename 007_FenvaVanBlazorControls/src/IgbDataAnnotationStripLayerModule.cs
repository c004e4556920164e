using Microsoft.AspNetCore.Components;
using System.CodeDom.Compiler;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods must use the same module name string so that they refer to one
    /// ModuleLoader entry.
    /// </summary>
    public class IgbDataAnnotationStripLayerModule
    {

        /// <summary>
        /// This module loads alone and marks no dependencies.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataAnnotationStripLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataAnnotationStripLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataAnnotationStripLayerModule");
        }
    }
}
