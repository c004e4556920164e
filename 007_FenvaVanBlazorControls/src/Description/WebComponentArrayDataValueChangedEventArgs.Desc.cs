namespace FenvaVan.Blazor.Controls.Description {
	/// <summary>
	/// Unlike the value-typed variants, this class declares no by-value flag or alias, which
	/// matches its metadata.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebComponentArrayDataValueChangedEventArgsDescription : Description {
		private System.Object[] _detail;
		public virtual string Type { get { return "WebComponentArrayDataValueChangedEventArgs"; } }
		public WebComponentArrayDataValueChangedEventArgsDescription() {}
		[System.Runtime.CompilerServices.ClientName("detail")]
		public System.Object[] Detail { get { return _detail; } set { _detail = value; MarkDirty("Detail"); } }
	}
}
namespace FenvaVan.Blazor.Controls.Description {
	public class WebComponentArrayDataValueChangedEventArgsDescriptionMetadata {
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		/// <summary>
		/// The dictionary is built once per process on first call and shared by all contexts. When
		/// HasMetadata reports it, the method returns without calling MarkSeen.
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
			metadata["__qualifiedNameTS"] = "String:ComponentArrayDataValueChangedEventArgs";
			metadata["Detail"] = "Array:object";
		}
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebComponentArrayDataValueChangedEventArgs", () => new WebComponentArrayDataValueChangedEventArgsDescription());
			context.Register("WebComponentArrayDataValueChangedEventArgs", _metadata);
		}
	}
}
