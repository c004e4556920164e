using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// 
    /// Module for adding support for the dependent features of the IgbCategoryChart.
    /// In case the module has peer dependencies these must be added so that the features will be available.	/// </summary>
	public class IgbCategoryChartCoreModule
	{
		/// <summary>
		/// Used to add the required modules for the IgbCategoryChart component in the IFenvaVanBlazor.Modules list.
		/// </summary>
		public static void Register(IFenvaVanBlazor runtime)
		{
			// Loads only the core script. The default category x and numeric y axis modules are
			// marked, but their Register methods are not called, so nothing they would mark is
			// marked from here.
			ModuleLoader.Load(runtime, "CategoryChartCoreModule");
			IgbCategoryXAxisModule.MarkIsLoadRequested(runtime);
			IgbNumericYAxisModule.MarkIsLoadRequested(runtime);
		}
        /// <summary>
        /// Marks the module as load requested.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Uses the same name string as Register and IsLoadRequested. Keep all three in step.
            ModuleLoader.MarkIsLoadRequested(runtime, "CategoryChartCoreModule");
        }

        /// <summary>
        /// Checks whether the module is load requested.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CategoryChartCoreModule");
        }

	}
}
