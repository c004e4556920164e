namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;

	public class WebGridToolbarTemplateContextDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridToolbarTemplateContextDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;
				
			context.MarkSeen(_metadata);
				// Registered because Implicit is typed ExportedType:WebGridBaseDirective.
				WebGridBaseDirectiveDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridToolbarTemplateContext";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			// Sets __marshalByValue and __skipSuffix but not __isTSPlainInterface, unlike the
			// export event args entries.
			metadata["__skipSuffix"] = "Boolean";
			metadata["Implicit"] = "ExportedType:WebGridBaseDirective";
		}
		
		/// <summary>
		/// Adds a constructor, so the context can create this description by name.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridToolbarTemplateContext",
				() => {
					return new WebGridToolbarTemplateContextDescription();
				});

			context.Register("WebGridToolbarTemplateContext", _metadata);
		}
	}
}
