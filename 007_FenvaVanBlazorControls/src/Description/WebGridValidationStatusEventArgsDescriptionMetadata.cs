namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;

	public class WebGridValidationStatusEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridValidationStatusEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;
				
			context.MarkSeen(_metadata);
				// Detail is typed ExportedType:WebGridValidationStatusEventArgsDetail, which is
				// why that metadata is registered here.
				WebGridValidationStatusEventArgsDetailDescriptionMetadata.Register(context);
		}
		
		/// <summary>
		/// No base fill runs first, so the entry holds only these keys.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridValidationStatusEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebGridValidationStatusEventArgsDetail";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridValidationStatusEventArgs",
				() => {
					return new WebGridValidationStatusEventArgsDescription();
				});

			// Uses the same name as the constructor above and as the description's Type.
			context.Register("WebGridValidationStatusEventArgs", _metadata);
		}
	}
}
