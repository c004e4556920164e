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
    /// Module for adding support for the dependent features of the IgbCategoryDateTimeXAxis.
    /// In case the module has peer dependencies these must be added so that the features will be available.	/// </summary>
	public class IgbCategoryDateTimeXAxisModule
	{
		/// <summary>
		/// Used to add the required modules for the IgbCategoryDateTimeXAxis component in the IFenvaVanBlazor.Modules list.
		/// </summary>
		public static void Register(IFenvaVanBlazor runtime)
		{
			// Loads only the axis script. No dependent modules are marked.
			ModuleLoader.Load(runtime, "CategoryDateTimeXAxisModule");
		}
        /// <summary>
        /// Marks the module as load requested.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Uses the same name string as Register and IsLoadRequested. Keep all three in step.
            ModuleLoader.MarkIsLoadRequested(runtime, "CategoryDateTimeXAxisModule");
        }

        /// <summary>
        /// Checks whether the module is load requested.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CategoryDateTimeXAxisModule");
        }

	}
}
