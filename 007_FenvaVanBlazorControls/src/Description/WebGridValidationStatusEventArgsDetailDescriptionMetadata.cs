namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;

	public class WebGridValidationStatusEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridValidationStatusEventArgsDetailDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;
				
			context.MarkSeen(_metadata);
				// Registered because Owner is typed ExportedType:WebGridBaseDirective.
				WebGridBaseDirectiveDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// No base fill runs first, so the entry holds only the keys below.
			metadata["__qualifiedNameTS"] = "String:GridValidationStatusEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Declares the same ValidationStatus typing and VALID;INVALID names as the validation
			// state entry.
			metadata["Status"] = "ExportedType:string:ValidationStatus";
           	metadata["Status@stringUnion"] = "WebComponents;React";
           	metadata["Status@names"] = "VALID;INVALID";
			metadata["Owner"] = "ExportedType:WebGridBaseDirective";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridValidationStatusEventArgsDetail",
				() => {
					return new WebGridValidationStatusEventArgsDetailDescription();
				});

			context.Register("WebGridValidationStatusEventArgsDetail", _metadata);
		}
	}
}
