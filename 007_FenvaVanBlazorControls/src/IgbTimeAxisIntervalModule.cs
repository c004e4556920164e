using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Diagnostics.CodeAnalysis;

namespace FenvaVan.Blazor.Controls
{
	public partial class IgbTimeAxisIntervalModule
	{
		/// <summary>
		/// Loads the script module by this name. Elements check IsLoadRequested first to avoid
		/// loading it twice.
		/// </summary>
		public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "TimeAxisIntervalModule");
        }
        /// <summary>
        /// Records the module as requested without loading it.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "TimeAxisIntervalModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "TimeAxisIntervalModule");
        }
    }
}
