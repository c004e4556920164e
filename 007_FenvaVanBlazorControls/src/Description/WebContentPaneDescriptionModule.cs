namespace FenvaVan.Blazor.Controls.Description {
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebContentPaneDescriptionModule {
		/// <summary>
		/// This registers only the content pane; its base pane entries come in through
		/// FillMetadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			WebContentPaneDescriptionMetadata.Register(context);
		}
	}
}
