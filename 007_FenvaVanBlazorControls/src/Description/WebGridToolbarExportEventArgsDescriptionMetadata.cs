namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;

	public class WebGridToolbarExportEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridToolbarExportEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;
				
			context.MarkSeen(_metadata);
				// Detail is typed ExportedType:WebGridToolbarExportEventArgsDetail, so that type
				// is registered with this one. Change both together.
				WebGridToolbarExportEventArgsDetailDescriptionMetadata.Register(context);
		}
		
		/// <summary>
		/// No base fill runs first, so the entry holds only the keys listed here.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridToolbarExportEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["__isTSPlainInterface"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebGridToolbarExportEventArgsDetail";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridToolbarExportEventArgs",
				() => {
					return new WebGridToolbarExportEventArgsDescription();
				});

			context.Register("WebGridToolbarExportEventArgs", _metadata);
		}
	}
}
