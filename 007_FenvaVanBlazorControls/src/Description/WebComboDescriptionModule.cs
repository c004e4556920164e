namespace FenvaVan.Blazor.Controls.Description {
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebComboDescriptionModule {
		/// <summary>
		/// Icon and input descriptions are registered before the combo's own types.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			WebIconDescriptionModule.Register(context);
			WebInputDescriptionModule.Register(context);
			WebComboChangeEventArgsDescriptionMetadata.Register(context);
			WebComboDescriptionMetadata.Register(context);
		}
	}
}
