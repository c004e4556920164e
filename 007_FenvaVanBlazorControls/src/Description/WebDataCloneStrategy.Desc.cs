namespace FenvaVan.Blazor.Controls.Description {
	/// <summary>
	/// This type has no properties. The description exists so the type can be constructed and
	/// looked up by name.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebDataCloneStrategyDescription : Description {
		public virtual string Type { get { return "WebDataCloneStrategy"; } }
		public WebDataCloneStrategyDescription() {}
	}
}
namespace FenvaVan.Blazor.Controls.Description {
	public class WebDataCloneStrategyDescriptionMetadata {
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
			metadata["__qualifiedNameTS"] = "String:DataCloneStrategy";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			// Web components imports come from the combined grids path, while types come from the
			// plain grids path.
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			// The type is marked as a plain object, and the class has no by-value flag or alias.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDataCloneStrategy", () => new WebDataCloneStrategyDescription());
			context.Register("WebDataCloneStrategy", _metadata);
		}
	}
}
