using System.Text.Encodings.Web;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    #pragma warning disable CS1591
    public class IgbBrushScaleModule
    {
        #region Public methods

        public static void Register(IFenvaVanBlazor runtime)
        {
            // The same "BrushScaleModule" key is used by Register, MarkIsLoadRequested and
            // IsLoadRequested, so they must stay identical.
            ModuleLoader.Load(runtime, "BrushScaleModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "BrushScaleModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "BrushScaleModule");
        }

        #endregion
    }
}
