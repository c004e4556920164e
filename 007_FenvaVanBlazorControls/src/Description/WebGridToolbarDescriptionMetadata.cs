using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Registers the toolbar type with its tag and collection settings.
	/// </summary>
	public class WebGridToolbarDescriptionMetadata
	{
		private static Dictionary<System.String,System.String> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebGridToolbarDescriptionMetadata._metadata == null)
			{
				WebGridToolbarDescriptionMetadata._metadata = new Dictionary<System.String,System.String>();
				WebGridToolbarDescriptionMetadata.FillMetadata(WebGridToolbarDescriptionMetadata._metadata);
			}
			
			if (context.HasMetadata(WebGridToolbarDescriptionMetadata._metadata))
			{
				return;
			}
			
			context.MarkSeen(WebGridToolbarDescriptionMetadata._metadata);
			// Grid is the only property with an ExportedType, so WebGridBaseDirective is the one
			// dependency registered here.
			WebGridBaseDirectiveDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<System.String,System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridToolbar";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__portalChildrenWC"] = "Boolean";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["__manageItemInMarkup"] = "Boolean";
			metadata["__mustUseNGParentAnchor"] = "Boolean";
			metadata["ShowProgress"] = "Boolean";
			metadata["Grid"] = "ExportedType:WebGridBaseDirective";
			metadata["Name"] = "String";
			// The Collection entry names the item type, the collection type and the item type
			// again, in that order.
			metadata["Tools"] = "Collection:WebGridToolbarContent:WebGridToolbarContentCollection:WebGridToolbarContent";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			// The name must equal the Type property of WebGridToolbarDescription.
			context.RegisterDescriptionConstructor("WebGridToolbar", () => new WebGridToolbarDescription());
			context.Register("WebGridToolbar", WebGridToolbarDescriptionMetadata._metadata);
		}
	}
}
