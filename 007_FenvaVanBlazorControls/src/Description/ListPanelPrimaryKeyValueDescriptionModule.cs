#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelPrimaryKeyValueDescriptionModule
    {
		/// <summary>
		/// Registers ListPanelPrimaryKeyValue on its own. ListPanelDescriptionModule does not call
		/// this directly.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			ListPanelPrimaryKeyValueDescriptionMetadata.Register(context);
		}
    }
}
