using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract base of toolbar content items such as WebGridToolbarActionsDescription. Subclasses
	/// override Type to send their own name.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class WebGridToolbarContentDescription : Description
	{
		private string _name;

		/// <summary>
		/// Returns the type of the described object.
		/// </summary>
		public virtual string Type
		{
			get { return "WebGridToolbarContent";  }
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
