using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebGridToolbarActionsDescriptionMetadata
	{
		private static Dictionary<System.String,System.String> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebGridToolbarActionsDescriptionMetadata._metadata == null)
			{
				WebGridToolbarActionsDescriptionMetadata._metadata = new Dictionary<System.String,System.String>();
				WebGridToolbarActionsDescriptionMetadata.FillMetadata(WebGridToolbarActionsDescriptionMetadata._metadata);
			}
			
			if (context.HasMetadata(WebGridToolbarActionsDescriptionMetadata._metadata))
			{
				return;
			}
			
			// Actions has no ExportedType property, so nothing is registered after this type is
			// marked. Its items are described only by name in the Collection entry.
			context.MarkSeen(WebGridToolbarActionsDescriptionMetadata._metadata);
		}
		
		internal static void FillMetadata(Dictionary<System.String,System.String> metadata)
		{
			// Content base entries are written first. The keys set below, such as
			// __qualifiedNameTS and __tagNameWC, then replace the inherited values instead of
			// being replaced by them.
			WebGridToolbarContentDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridToolbarActions";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-actions";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["Actions"] = "Collection:WebGridToolbarBaseAction:WebGridToolbarBaseActionCollection:WebGridToolbarBaseAction";
			metadata["Name"] = "String";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridToolbarActions", () => new WebGridToolbarActionsDescription());
			context.Register("WebGridToolbarActions", WebGridToolbarActionsDescriptionMetadata._metadata);
		}
	}
}
