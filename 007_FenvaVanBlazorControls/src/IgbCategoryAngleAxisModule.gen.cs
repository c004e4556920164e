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
    /// Module for adding support for the dependent features of the IgbCategoryAngleAxis.
    /// In case the module has peer dependencies these must be added so that the features will be available.	/// </summary>
	public class IgbCategoryAngleAxisModule
	{
		/// <summary>
		/// Used to add the required modules for the IgbCategoryAngleAxis component in the IFenvaVanBlazor.Modules list.
		/// </summary>
		public static void Register(IFenvaVanBlazor runtime)
		{
			// The name passed here must be the same string used by MarkIsLoadRequested and
			// IsLoadRequested below. If they differ, the check would refer to a module other than
			// the one loaded. This module marks no dependent modules.
			ModuleLoader.Load(runtime, "CategoryAngleAxisModule");
		}
        /// <summary>
        /// Marks the module as load requested.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Records the module name as requested without calling Register, so nothing is loaded
            // from this call.
            ModuleLoader.MarkIsLoadRequested(runtime, "CategoryAngleAxisModule");
        }

        /// <summary>
        /// Checks whether the module is load requested.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CategoryAngleAxisModule");
        }

	}
}
