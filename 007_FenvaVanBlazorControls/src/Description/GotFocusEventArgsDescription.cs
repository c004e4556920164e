using Microsoft.AspNetCore.Components.Web;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Event args description with no properties beyond its Type name.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class GotFocusEventArgsDescription : Description
	{

		public virtual string Type { get { return "GotFocusEventArgs"; } }
	}

}
