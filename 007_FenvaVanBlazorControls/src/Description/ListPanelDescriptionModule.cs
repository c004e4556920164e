#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelDescriptionModule
    {
		/// <summary>
		/// Entry point for the list panel. Registering ListPanel also registers its event argument
		/// types.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			ListPanelDescriptionMetadata.Register(context);
		}
    }
}
