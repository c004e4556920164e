using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Registers the event payload type together with the detail type it carries.
	/// </summary>
	public class WebGridStateInfoEventArgsDescriptionMetadata
	{
		private static Dictionary<System.String,System.String> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebGridStateInfoEventArgsDescriptionMetadata._metadata == null)
			{
				WebGridStateInfoEventArgsDescriptionMetadata._metadata = new Dictionary<System.String,System.String>();
				WebGridStateInfoEventArgsDescriptionMetadata.FillMetadata(WebGridStateInfoEventArgsDescriptionMetadata._metadata);
			}
			
			if (context.HasMetadata(WebGridStateInfoEventArgsDescriptionMetadata._metadata))
			{
				return;
			}
			
			context.MarkSeen(WebGridStateInfoEventArgsDescriptionMetadata._metadata);
			// Registering the detail type also registers all of its nested state types, so this
			// one call covers the whole payload.
			WebGridStateInfoDetailDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<System.String,System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridStateInfoEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebGridStateInfoDetail";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			// The name must equal the Type property of WebGridStateInfoEventArgsDescription.
			context.RegisterDescriptionConstructor("WebGridStateInfoEventArgs", () => new WebGridStateInfoEventArgsDescription());
			context.Register("WebGridStateInfoEventArgs", WebGridStateInfoEventArgsDescriptionMetadata._metadata);
		}
	}
}
