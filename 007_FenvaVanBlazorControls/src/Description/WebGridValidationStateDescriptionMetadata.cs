namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;

	public class WebGridValidationStateDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridValidationStateDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;
				
			context.MarkSeen(_metadata);
				// Errors is typed ExportedType:WebValidationErrors, so that type is registered
				// here.
				WebValidationErrorsDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridValidationState";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			// Marked as a plain object rather than marshal-by-value, and the description class has
			// no marshal statics.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Status"] = "ExportedType:string:ValidationStatus";
           	// Status@stringUnion and Status@names belong to the Status key. Renaming the property
           	// means changing all three keys.
           	metadata["Status@stringUnion"] = "WebComponents;React";
           	metadata["Status@names"] = "VALID;INVALID";
			metadata["Errors"] = "ExportedType:WebValidationErrors";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridValidationState",
				() => {
					return new WebGridValidationStateDescription();
				});

			context.Register("WebGridValidationState", _metadata);
		}
	}
}
