namespace FenvaVan.Blazor.Controls.Description {
	/// <summary>
	/// The Type string, the constructor key and the Register key must match exactly, or the type
	/// cannot be looked up by name.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebComboChangeEventArgsDetailDescription : Description {
		private string _newValueRef;
		private string _itemsRef;
		private string _changeType;
		public virtual string Type { get { return "WebComboChangeEventArgsDetail"; } }
		public WebComboChangeEventArgsDetailDescription() {}
		/// <summary>
		/// Each setter marks the property dirty even when the value is unchanged. The name passed
		/// must equal both the property name and its metadata key.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("newValueRef")]
		public string NewValueRef { get { return _newValueRef; } set { _newValueRef = value; MarkDirty("NewValueRef"); } }
		[System.Runtime.CompilerServices.ClientName("itemsRef")]
		public string ItemsRef { get { return _itemsRef; } set { _itemsRef = value; MarkDirty("ItemsRef"); } }
		[System.Runtime.CompilerServices.ClientName("changeType")]
		public string ChangeType { get { return _changeType; } set { _changeType = value; MarkDirty("ChangeType"); } }
		/// <summary>
		/// Keep the alias equal to the __qualifiedNameTS name, and keep this flag paired with the
		/// __marshalByValue metadata entry.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "ComboChangeEventArgsDetail";
	}
}
namespace FenvaVan.Blazor.Controls.Description {
	public class WebComboChangeEventArgsDetailDescriptionMetadata {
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
			metadata["__qualifiedNameTS"] = "String:ComboChangeEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["NewValueRef"] = "(w:NewValue,wf:NewValue)DataRef:object";
			metadata["ItemsRef"] = "(w:Items,wf:Items)DataRef:object";
			metadata["ChangeType"] = "(wc:Type)ExportedType:string:ComboChangeType";
			metadata["ChangeType@stringUnion"] = "WebComponents;React";
			metadata["ChangeType@names"] = "Selection;Deselection;Addition";
		}
		public static void Register(TypeDescriptionContext context) {
			// Metadata is built first so that the dictionary handed to Register is never null.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebComboChangeEventArgsDetail", () => new WebComboChangeEventArgsDetailDescription());
			context.Register("WebComboChangeEventArgsDetail", _metadata);
		}
	}
}
