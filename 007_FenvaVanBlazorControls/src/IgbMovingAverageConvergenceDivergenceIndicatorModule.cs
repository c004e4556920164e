using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This class wraps the load state of one fixed module name for a given runtime.
    /// </summary>
    public class IgbMovingAverageConvergenceDivergenceIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "MovingAverageConvergenceDivergenceIndicatorModule");
        }
        /// <summary>
        /// This only records the request and does not load anything.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "MovingAverageConvergenceDivergenceIndicatorModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "MovingAverageConvergenceDivergenceIndicatorModule");
        }
    }
}
