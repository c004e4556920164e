namespace FenvaVan.Blazor.Controls.Description {
	/// <summary>
	/// Detail stays null until assigned. A null assignment is still marked dirty.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebComponentValueChangedEventArgsDescription : Description {
		private string _detail;
		public virtual string Type { get { return "WebComponentValueChangedEventArgs"; } }
		public WebComponentValueChangedEventArgsDescription() {}
		[System.Runtime.CompilerServices.ClientName("detail")]
		public string Detail { get { return _detail; } set { _detail = value; MarkDirty("Detail"); } }
		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "ComponentValueChangedEventArgs";
	}
}
namespace FenvaVan.Blazor.Controls.Description {
	public class WebComponentValueChangedEventArgsDescriptionMetadata {
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		/// <summary>
		/// The dictionary is created and filled on the first call only. Later calls go straight to
		/// the context check.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// MarkSeen is skipped whenever HasMetadata already reports this dictionary for the
			// context.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
			metadata["__qualifiedNameTS"] = "String:ComponentValueChangedEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "String";
		}
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebComponentValueChangedEventArgs", () => new WebComponentValueChangedEventArgsDescription());
			context.Register("WebComponentValueChangedEventArgs", _metadata);
		}
	}
}
