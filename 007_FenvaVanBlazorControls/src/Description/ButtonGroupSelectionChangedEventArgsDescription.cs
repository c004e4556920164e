namespace FenvaVan.Blazor.Controls.Description 
{
using Microsoft.AspNetCore.Components.Web;

using Microsoft.AspNetCore.Components;

using FenvaVan.Blazor.Controls.Description;


using System;

using FenvaVan.Blazor.Controls;


using System.Text.Json;



using System.Runtime.CompilerServices;

	[DontObfuscate]
	[DontHide]
	public class ButtonGroupSelectionChangedEventArgsDescription : Description
	{
		/// <summary>
		/// Keep this equal to the key ButtonGroupSelectionChangedEventArgs, used for both the
		/// constructor and the metadata registration.
		/// </summary>
		virtual public string Type => "ButtonGroupSelectionChangedEventArgs";
		public ButtonGroupSelectionChangedEventArgsDescription() 
        {
        }
	}
}
