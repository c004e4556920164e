namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using Microsoft.AspNetCore.Components;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
	public class WebSelectHeaderDescriptionModule
    {
		/// <summary>
		/// Only the header type itself is registered; it has no dependencies to register first.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			//TypeDescription
			WebSelectHeaderDescriptionMetadata.Register(context);
		}

	}
}
