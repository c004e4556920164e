namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;

	public class WebGridToolbarExporterDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		/// <summary>
		/// The static dictionary is filled once per process. The per-context mark means
		/// dependencies are registered only the first time a context sees this type.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridToolbarExporterDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;
				
			// Marked before the dependency calls, so a path back to this type meets the mark at
			// the check above.
			context.MarkSeen(_metadata);
				WebExporterEventArgsDescriptionMetadata.Register(context);
			VoidEventArgsDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            // Base keys go in first so the assignments below override them.
            WebBaseToolbarDirectiveDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbarExporter";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-exporter";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // Drops __skipSuffix if the base fill set it, so this entry never carries it.
            if (metadata.ContainsKey("__skipSuffix")) metadata.Remove("__skipSuffix");
			metadata["__portalChildrenWC"] = "Boolean";
			metadata["__manageItemInMarkup"] = "Boolean";
			metadata["ExportCSV"] = "Boolean";
			metadata["ExportExcel"] = "Boolean";
			metadata["Filename"] = "String";
			metadata["ExportStartedRef"] = "EventRef::exportStarted:customEvent";
			metadata["ExportEndedRef"] = "EventRef::exportEnded:customEvent";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridToolbarExporter",
				() => {
					return new WebGridToolbarExporterDescription();
				});

			context.Register("WebGridToolbarExporter", _metadata);
		}
	}
}
