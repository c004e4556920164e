using Microsoft.AspNetCore.Components;
using System.CodeDom.Compiler;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The module name string must be identical in all three methods, because they address the same
    /// ModuleLoader entry.
    /// </summary>
    public class IgbDataAnnotationSliceLayerModule
    {

        /// <summary>
        /// Unlike the chart family modules, this one marks no dependencies.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataAnnotationSliceLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataAnnotationSliceLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataAnnotationSliceLayerModule");
        }
    }
}
