using System.Text.Json;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    public class IgbLayoutPrimaryKeyValueModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			// All three methods pass the same module name to ModuleLoader; keep it identical so
			// the requested check matches the load.
			ModuleLoader.Load(runtime, "LayoutPrimaryKeyValueModule");
		}

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "LayoutPrimaryKeyValueModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "LayoutPrimaryKeyValueModule");
        }
	}
}
