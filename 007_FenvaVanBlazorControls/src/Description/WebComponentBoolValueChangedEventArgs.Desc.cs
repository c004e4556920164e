namespace FenvaVan.Blazor.Controls.Description {
	/// <summary>
	/// Detail is false until set. In this class only the setter calls MarkDirty, so an unset Detail
	/// is never marked dirty.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebComponentBoolValueChangedEventArgsDescription : Description {
		private bool _detail;
		public virtual string Type { get { return "WebComponentBoolValueChangedEventArgs"; } }
		public WebComponentBoolValueChangedEventArgsDescription() {}
		[System.Runtime.CompilerServices.ClientName("detail")]
		public bool Detail { get { return _detail; } set { _detail = value; MarkDirty("Detail"); } }
		/// <summary>
		/// Keep the alias in step with the ComponentBoolValueChangedEventArgs qualified name, and
		/// keep the flag in step with the __marshalByValue key.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "ComponentBoolValueChangedEventArgs";
	}
}
namespace FenvaVan.Blazor.Controls.Description {
	public class WebComponentBoolValueChangedEventArgsDescriptionMetadata {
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
			metadata["__qualifiedNameTS"] = "String:ComponentBoolValueChangedEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context) {
			// EnsureMetadata must run before Register, which receives the shared static
			// dictionary.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebComponentBoolValueChangedEventArgs", () => new WebComponentBoolValueChangedEventArgsDescription());
			context.Register("WebComponentBoolValueChangedEventArgs", _metadata);
		}
	}
}
