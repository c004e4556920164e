using System.Text.Json;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    public class IgbItemToolTipLayerModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			// All three methods pass the same module name to ModuleLoader; keep it identical so
			// the requested check matches the load.
			ModuleLoader.Load(runtime, "ItemToolTipLayerModule");
		}

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ItemToolTipLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ItemToolTipLayerModule");
        }
	}
}
