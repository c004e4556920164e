using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Toolbar content that holds action items. Type overrides the content base, so
	/// "WebGridToolbarActions" is sent instead of "WebGridToolbarContent".
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarActionsDescription : WebGridToolbarContentDescription
	{
		private WebGridToolbarBaseActionDescription[] _actions;

		private string _name;

		/// <summary>
		/// Returns the type of the described object.
		/// </summary>
		public override string Type
		{
			get { return "WebGridToolbarActions";  }
		}
		[ClientName("actions")]public WebGridToolbarBaseActionDescription[] Actions
		{
			get 
			{
				return this._actions;
			}
			set 
			{
				this._actions = value;

				MarkDirty("Actions");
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
