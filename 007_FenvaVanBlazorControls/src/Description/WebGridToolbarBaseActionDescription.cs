using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract base of toolbar actions. Its Type value appears only for a subclass that does not
	/// override it.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class WebGridToolbarBaseActionDescription : Description
	{
		private string _name;

		/// <summary>
		/// Returns the type of the described object.
		/// </summary>
		public virtual string Type
		{
			get { return "WebGridToolbarBaseAction";  }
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
