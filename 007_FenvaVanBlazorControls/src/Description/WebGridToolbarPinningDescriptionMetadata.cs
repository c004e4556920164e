namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;

	public class WebGridToolbarPinningDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridToolbarPinningDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;
				
			// There is nothing further to register, since no key set here names another type.
			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            // Base column-actions keys come first, so the assignments below win on shared keys.
            WebBaseToolbarColumnActionsDirectiveDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbarPinning";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-pinning";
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
			
			context.RegisterDescriptionConstructor("WebGridToolbarPinning",
				() => {
					return new WebGridToolbarPinningDescription();
				});

			context.Register("WebGridToolbarPinning", _metadata);
		}
	}
}
