using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Registers the template context type and the directive type its Implicit property uses.
	/// </summary>
	public class WebGridTemplateContextDescriptionMetadata
	{
		private static Dictionary<System.String,System.String> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebGridTemplateContextDescriptionMetadata._metadata == null)
			{
				WebGridTemplateContextDescriptionMetadata._metadata = new Dictionary<System.String,System.String>();
				WebGridTemplateContextDescriptionMetadata.FillMetadata(WebGridTemplateContextDescriptionMetadata._metadata);
			}
			
			if (context.HasMetadata(WebGridTemplateContextDescriptionMetadata._metadata))
			{
				return;
			}
			
			context.MarkSeen(WebGridTemplateContextDescriptionMetadata._metadata);
			// Implicit is typed "ExportedType:WebGridBaseDirective", so that type's metadata must
			// also be in the context. It is registered only after this type is marked seen.
			WebGridBaseDirectiveDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<System.String,System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridTemplateContext";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Implicit"] = "ExportedType:WebGridBaseDirective";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridTemplateContext", () => new WebGridTemplateContextDescription());
			context.Register("WebGridTemplateContext", WebGridTemplateContextDescriptionMetadata._metadata);
		}
	}
}
