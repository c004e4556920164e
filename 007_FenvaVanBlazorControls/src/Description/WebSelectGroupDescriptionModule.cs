namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using Microsoft.AspNetCore.Components;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
	public class WebSelectGroupDescriptionModule
    {
		/// <summary>
		/// Dependencies are registered before the group's own metadata, so the item type is known
		/// first.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			//Dependencies
			WebSelectItemDescriptionModule.Register(context);

			//TypeDescription
			WebSelectGroupDescriptionMetadata.Register(context);
		}

	}
}
