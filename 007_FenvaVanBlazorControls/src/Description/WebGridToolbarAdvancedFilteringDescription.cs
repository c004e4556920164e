using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Toolbar action for advanced filtering. Type overrides the base action name, and
	/// OverlaySettings is the one property whose type needs its own registration.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarAdvancedFilteringDescription : WebGridToolbarBaseActionDescription
	{
		private WebOverlaySettingsDescription _overlaySettings;

		private string _name;

		/// <summary>
		/// Returns the type of the described object.
		/// </summary>
		public override string Type
		{
			get { return "WebGridToolbarAdvancedFiltering";  }
		}
		[ClientName("overlaySettings")]public WebOverlaySettingsDescription OverlaySettings
		{
			get 
			{
				return this._overlaySettings;
			}
			set 
			{
				this._overlaySettings = value;

				MarkDirty("OverlaySettings");
			}
		}

		[ClientName("name")]public string Name
		{
			get 
			{
				return this._name;
			}
			set 
			{
				this._name = value;

				MarkDirty("Name");
			}
		}

	}
}
