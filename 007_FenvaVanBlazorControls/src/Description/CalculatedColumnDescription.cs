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
	public class CalculatedColumnDescription : Description
	{
		/// <summary>
		/// Only the type name is described here. This class adds no tracked properties.
		/// </summary>
		virtual public string Type => "CalculatedColumn";
		public CalculatedColumnDescription() 
        {
        }
	}
}
