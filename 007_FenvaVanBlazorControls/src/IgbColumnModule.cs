using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Container class for the client-side module that registers the custom web elements used by the control.
	/// </summary>
	/// <remarks>
	/// Consumers should call the <c>Register</c> method during application startup.
	/// </remarks>
	public class IgbColumnModule
	{
		/// <summary>
		/// Ensures the client-side module for Column have been loaded.
		/// </summary>
		/// <param name="runtime">The runtime abstraction used for loading modules.</param>
		public static void Register(IFenvaVanBlazor runtime)
		{
			// The script name is "WebColumnModule", not "ColumnModule". The same string is used in
			// all three methods and must stay identical, or marking a request would not stop a
			// later load.
			ModuleLoader.Load(runtime, "WebColumnModule");
		}

		/// <summary>
		/// Marks the WebColumnModule script as "request load".
		/// </summary>
		/// <remarks>
		/// This can be used to inform the framework that the implementation is loaded by other means (e.g. manually added script tag to index.html).
		/// <para>
		/// The code cannot load two or more different scripts that are marked as "custom element loaders".
		/// </para>
		/// The framework does that to ensure that there are no conflicts in component implementations (e.g. assigning two different implementations for a single component
		/// that could trigger an exception). You should use the WebColumnModule once, do not combine it with other custom component loaders and, if you use a custom loader
		/// it is your obligation that you follow the guideline. You can use the <c>TMRegister</c> scripts as example how to load your custom component definitions.
		/// </remarks>
		/// <param name="runtime">The Blazor runtime abstraction.</param>
		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			// This only records the request and loads nothing, for hosts that add the
			// WebColumnModule script themselves.
			ModuleLoader.MarkIsLoadRequested(runtime, "WebColumnModule");
		}

		/// <summary>
		/// Gets whether the WebColumnModule script has been loaded by the host application.
		/// </summary>
		/// <remarks>
		/// The code cannot load two or more different scripts that are marked as "custom element loaders".
		/// <para>The framework does that to ensure that there are no conflicts in component implementations (e.g. assigning two different implementations for a single component
		/// that could trigger an exception). You should use the WebColumnModule once, do not combine it with other custom component loaders and, if you use a custom loader
		/// it is your obligation that you follow the guideline. You can use the <c>TMRegister</c> scripts as example how to load your custom component definitions.</para>
		/// </remarks>
		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			// This is meant to be checked before Register, so the script is requested only once
			// per runtime.
			return ModuleLoader.IsLoadRequested(runtime, "WebColumnModule");
		}
	}
}
