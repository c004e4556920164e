namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;

	public class WebGridToolbarExportEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridToolbarExportEventArgsDetailDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;
				
			// There is one registration per ExportedType property: Grid, Exporter and Options. A
			// new typed property needs its own Register call here.
			context.MarkSeen(_metadata);
				WebGridBaseDirectiveDescriptionMetadata.Register(context);
			WebBaseExporterDescriptionMetadata.Register(context);
			WebExporterOptionsBaseDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            // Base detail keys come first; the keys below replace any base values with the same
            // names.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbarExportEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["__isTSPlainInterface"] = "Boolean";
			metadata["Grid"] = "ExportedType:WebGridBaseDirective";
			metadata["Exporter"] = "ExportedType:WebBaseExporter";
			metadata["Options"] = "ExportedType:WebExporterOptionsBase";
			metadata["Cancel"] = "Boolean";
		}
		
		/// <summary>
		/// The constructor and the metadata share one name, which also matches the description's
		/// Type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridToolbarExportEventArgsDetail",
				() => {
					return new WebGridToolbarExportEventArgsDetailDescription();
				});

			context.Register("WebGridToolbarExportEventArgsDetail", _metadata);
		}
	}
}
