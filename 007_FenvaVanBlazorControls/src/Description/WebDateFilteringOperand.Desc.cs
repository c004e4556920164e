namespace FenvaVan.Blazor.Controls.Description {
	/// <summary>
	/// This adds no properties of its own; all of them come from the base date-time operand
	/// description.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebDateFilteringOperandDescription : WebBaseDateTimeFilteringOperandDescription {
		public override string Type { get { return "WebDateFilteringOperand"; } }
		public WebDateFilteringOperandDescription() {}
	}
}
namespace FenvaVan.Blazor.Controls.Description {
	public class WebDateFilteringOperandDescriptionMetadata {
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
			// Base entries go in first, so the __qualifiedNameTS and import keys set afterwards
			// replace any the base wrote.
			WebBaseDateTimeFilteringOperandDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:DateFilteringOperand";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context) {
			// Without EnsureMetadata first, Register would receive a null dictionary on the first
			// call.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDateFilteringOperand", () => new WebDateFilteringOperandDescription());
			context.Register("WebDateFilteringOperand", _metadata);
		}
	}
}
