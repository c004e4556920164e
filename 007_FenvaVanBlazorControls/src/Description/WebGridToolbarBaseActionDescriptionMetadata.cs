using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebGridToolbarBaseActionDescriptionMetadata
	{
		private static Dictionary<System.String,System.String> _metadata;
		/// <summary>
		/// Adds the comma-separated list of four toolbar action tags.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<System.String,System.String> metadata)
		{
			metadata["__tagNameWCSubstitutable"] = "String:igc-grid-toolbar-advanced-filtering,igc-grid-toolbar-exporter,igc-grid-toolbar-hiding,igc-grid-toolbar-pinning";
		}
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebGridToolbarBaseActionDescriptionMetadata._metadata == null)
			{
				WebGridToolbarBaseActionDescriptionMetadata._metadata = new Dictionary<System.String,System.String>();
				WebGridToolbarBaseActionDescriptionMetadata.FillMetadata(WebGridToolbarBaseActionDescriptionMetadata._metadata);
			}
			
			if (context.HasMetadata(WebGridToolbarBaseActionDescriptionMetadata._metadata))
			{
				return;
			}
			
			context.MarkSeen(WebGridToolbarBaseActionDescriptionMetadata._metadata);
		}
		
		internal static void FillMetadata(Dictionary<System.String,System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridToolbarBaseAction";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-base-action";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["Name"] = "String";
			// This runs inside FillMetadata rather than EnsureMetadata, so every derived
			// FillMetadata that starts with this one also gets the tag list.
			WebGridToolbarBaseActionDescriptionMetadata.RegisterOtherMetadata(metadata);
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			// Only metadata is registered, with no description constructor, because the class is
			// abstract and cannot be created.
			context.Register("WebGridToolbarBaseAction", WebGridToolbarBaseActionDescriptionMetadata._metadata);
		}
	}
}
