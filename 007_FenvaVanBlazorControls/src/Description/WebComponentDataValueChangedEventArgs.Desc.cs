namespace FenvaVan.Blazor.Controls.Description {
	/// <summary>
	/// Detail is an untyped object, so no by-value flag or alias is declared and its metadata type
	/// is Unknown.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebComponentDataValueChangedEventArgsDescription : Description {
		private object _detail;
		public virtual string Type { get { return "WebComponentDataValueChangedEventArgs"; } }
		public WebComponentDataValueChangedEventArgsDescription() {}
		[System.Runtime.CompilerServices.ClientName("detail")]
		public object Detail { get { return _detail; } set { _detail = value; MarkDirty("Detail"); } }
	}
}
namespace FenvaVan.Blazor.Controls.Description {
	public class WebComponentDataValueChangedEventArgsDescriptionMetadata {
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		/// <summary>
		/// The static dictionary is filled only on first use. Later calls, from any context, reuse
		/// the same instance.
		/// </summary>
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
			metadata["__qualifiedNameTS"] = "String:ComponentDataValueChangedEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
			// Unknown matches the object-typed Detail, so changing the property type means
			// changing this entry too.
			metadata["Detail"] = "Unknown";
		}
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebComponentDataValueChangedEventArgs", () => new WebComponentDataValueChangedEventArgsDescription());
			context.Register("WebComponentDataValueChangedEventArgs", _metadata);
		}
	}
}
