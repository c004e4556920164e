using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Toolbar element. Unlike the state types it has no __marshalByValue fields, and its metadata
	/// gives it the tag igc-grid-toolbar.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarDescription : Description
	{
		private bool _showProgress;

		private WebGridBaseDirectiveDescription _grid;

		private string _name;

		private WebGridToolbarContentDescription[] _tools;

		/// <summary>
		/// Returns the type of the described object.
		/// </summary>
		public virtual string Type
		{
			get { return "WebGridToolbar";  }
		}
		[ClientName("showProgress")]public bool ShowProgress
		{
			get 
			{
				return this._showProgress;
			}
			set 
			{
				this._showProgress = value;

				MarkDirty("ShowProgress");
			}
		}

		[ClientName("grid")]public WebGridBaseDirectiveDescription Grid
		{
			get 
			{
				return this._grid;
			}
			set 
			{
				this._grid = value;

				MarkDirty("Grid");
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

		/// <summary>
		/// Holds toolbar content items such as WebGridToolbarActionsDescription. The metadata
		/// describes this as a Collection, not a plain Array.
		/// </summary>
		[ClientName("tools")]public WebGridToolbarContentDescription[] Tools
		{
			get 
			{
				return this._tools;
			}
			set 
			{
				this._tools = value;

				MarkDirty("Tools");
			}
		}

	}
}
