namespace FenvaVan.Blazor.Controls.Description {
	/// <summary>
	/// Detail is a DateTime struct, so before any set it holds default(DateTime) and is not marked
	/// dirty.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebComponentDateValueChangedEventArgsDescription : Description {
		private System.DateTime _detail;
		public virtual string Type { get { return "WebComponentDateValueChangedEventArgs"; } }
		public WebComponentDateValueChangedEventArgsDescription() {}
		[System.Runtime.CompilerServices.ClientName("detail")]
		public System.DateTime Detail { get { return _detail; } set { _detail = value; MarkDirty("Detail"); } }
		/// <summary>
		/// The flag and alias mirror the __marshalByValue key and the
		/// ComponentDateValueChangedEventArgs qualified name below, so edit them together.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "ComponentDateValueChangedEventArgs";
	}
}
namespace FenvaVan.Blazor.Controls.Description {
	public class WebComponentDateValueChangedEventArgsDescriptionMetadata {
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
			metadata["__qualifiedNameTS"] = "String:ComponentDateValueChangedEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			// Date is the metadata type for the DateTime Detail. The key must equal the property
			// name used in MarkDirty.
			metadata["Detail"] = "Date";
		}
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebComponentDateValueChangedEventArgs", () => new WebComponentDateValueChangedEventArgsDescription());
			context.Register("WebComponentDateValueChangedEventArgs", _metadata);
		}
	}
}
