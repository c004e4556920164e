using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebGridToolbarAdvancedFilteringDescriptionMetadata
	{
		private static Dictionary<System.String,System.String> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebGridToolbarAdvancedFilteringDescriptionMetadata._metadata == null)
			{
				WebGridToolbarAdvancedFilteringDescriptionMetadata._metadata = new Dictionary<System.String,System.String>();
				WebGridToolbarAdvancedFilteringDescriptionMetadata.FillMetadata(WebGridToolbarAdvancedFilteringDescriptionMetadata._metadata);
			}
			
			if (context.HasMetadata(WebGridToolbarAdvancedFilteringDescriptionMetadata._metadata))
			{
				return;
			}
			
			context.MarkSeen(WebGridToolbarAdvancedFilteringDescriptionMetadata._metadata);
			// OverlaySettings is typed "ExportedType:WebOverlaySettings", so that type is
			// registered once this one is marked seen.
			WebOverlaySettingsDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<System.String,System.String> metadata)
		{
			// Base action entries come first, so __qualifiedNameTS and __tagNameWC below overwrite
			// the base values, while __tagNameWCSubstitutable and __manageCollectionInMarkup stay.
			// For example, the finished map has __tagNameWC "igc-grid-toolbar-advanced-filtering"
			// and keeps the base list of four tags.
			WebGridToolbarBaseActionDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbarAdvancedFiltering";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-advanced-filtering";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__portalChildrenWC"] = "Boolean";
			metadata["__manageItemInMarkup"] = "Boolean";
			metadata["OverlaySettings"] = "ExportedType:WebOverlaySettings";
			metadata["Name"] = "String";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridToolbarAdvancedFiltering", () => new WebGridToolbarAdvancedFilteringDescription());
			context.Register("WebGridToolbarAdvancedFiltering", WebGridToolbarAdvancedFilteringDescriptionMetadata._metadata);
		}
	}
}
