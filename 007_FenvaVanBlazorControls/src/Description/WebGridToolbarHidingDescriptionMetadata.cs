namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;

	public class WebGridToolbarHidingDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridToolbarHidingDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;
				
			// None of the keys set here names another type, so there are no dependencies to
			// register.
			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            // Base column-actions keys come first, then this type's keys override them.
            WebBaseToolbarColumnActionsDirectiveDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbarHiding";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-hiding";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // Removes __skipSuffix if the base fill set it, so this entry never has it.
            if (metadata.ContainsKey("__skipSuffix")) metadata.Remove("__skipSuffix");
			metadata["__manageItemInMarkup"] = "Boolean";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridToolbarHiding",
				() => {
					return new WebGridToolbarHidingDescription();
				});

			context.Register("WebGridToolbarHiding", _metadata);
		}
	}
}
