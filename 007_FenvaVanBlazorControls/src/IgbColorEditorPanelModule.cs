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
	public class IgbColorEditorPanelModule
	{
		/// <summary>
		/// Ensures the client-side module for ColorEditorPanel have been loaded.
		/// </summary>
		/// <param name="runtime">The runtime abstraction used for loading modules.</param>
		public static void Register(IFenvaVanBlazor runtime)
		{
			// This loads the ColorEditorPanel script, then marks the multi slider module as
			// requested so a later multi slider skips loading its own loader. The remarks below
			// warn that two loaders for one component can conflict.
			ModuleLoader.Load(runtime, "ColorEditorPanelModule");
			IgbMultiSliderModule.MarkIsLoadRequested(runtime);
		}

		/// <summary>
		/// Marks the ColorEditorPanelModule script as "request load".
		/// </summary>
		/// <remarks>
		/// This can be used to inform the framework that the implementation is loaded by other means (e.g. manually added script tag to index.html).
		/// <para>
		/// The code cannot load two or more different scripts that are marked as "custom element loaders".
		/// </para>
		/// The framework does that to ensure that there are no conflicts in component implementations (e.g. assigning two different implementations for a single component
		/// that could trigger an exception). You should use the ColorEditorPanelModule once, do not combine it with other custom component loaders and, if you use a custom loader
		/// it is your obligation that you follow the guideline. You can use the <c>TMRegister</c> scripts as example how to load your custom component definitions.
		/// </remarks>
		/// <param name="runtime">The Blazor runtime abstraction.</param>
		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			// This only records the request and loads nothing, so the host must supply the script
			// itself, for example with a script tag.
			ModuleLoader.MarkIsLoadRequested(runtime, "ColorEditorPanelModule");
		}

		/// <summary>
		/// Gets whether the ColorEditorPanelModule script has been loaded by the host application.
		/// </summary>
		/// <remarks>
		/// The code cannot load two or more different scripts that are marked as "custom element loaders".
		/// <para>The framework does that to ensure that there are no conflicts in component implementations (e.g. assigning two different implementations for a single component
		/// that could trigger an exception). You should use the ColorEditorPanelModule once, do not combine it with other custom component loaders and, if you use a custom loader
		/// it is your obligation that you follow the guideline. You can use the <c>TMRegister</c> scripts as example how to load your custom component definitions.</para>
		/// </remarks>
		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			// Controls check this before calling Register, so the script is requested only once
			// per runtime.
			return ModuleLoader.IsLoadRequested(runtime, "ColorEditorPanelModule");
		}
	}
}
