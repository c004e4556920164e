namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;

	public class WebGridToolbarTitleDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
            metadata["__portalChildrenWC"] = "Boolean";
		}

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridToolbarTitleDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;
				
			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            // Content keys come first, including __tagNameWCSubstitutable and
            // __manageCollectionInMarkup. The tag and qualified name below replace the content
            // ones.
            WebGridToolbarContentDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbarTitle";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-title";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__portalChildrenWC"] = "Boolean";
            metadata["Name"] = "String";
            // Runs last, so its entries win over anything set earlier in this fill.
            RegisterOtherMetadata(metadata);
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			// Unlike the content entry, this one gets a constructor, so the title can be created
			// by name.
			context.RegisterDescriptionConstructor("WebGridToolbarTitle",
				() => {
					return new WebGridToolbarTitleDescription();
				});

			context.Register("WebGridToolbarTitle", _metadata);
		}
	}
}
