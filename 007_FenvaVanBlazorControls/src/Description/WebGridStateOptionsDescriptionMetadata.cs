using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Registers the options type. It holds only booleans and so has no dependent types.
	/// </summary>
	public class WebGridStateOptionsDescriptionMetadata
	{
		private static Dictionary<System.String,System.String> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebGridStateOptionsDescriptionMetadata._metadata == null)
			{
				WebGridStateOptionsDescriptionMetadata._metadata = new Dictionary<System.String,System.String>();
				WebGridStateOptionsDescriptionMetadata.FillMetadata(WebGridStateOptionsDescriptionMetadata._metadata);
			}
			
			// After this type is marked seen there is nothing more to register, because no
			// property has an ExportedType.
			if (context.HasMetadata(WebGridStateOptionsDescriptionMetadata._metadata))
			{
				return;
			}
			
			context.MarkSeen(WebGridStateOptionsDescriptionMetadata._metadata);
		}
		
		internal static void FillMetadata(Dictionary<System.String,System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridStateOptions";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			// __isPlainObject takes the place of the __marshalByValue entry that the state detail
			// types use.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Every property is "Boolean". A new flag needs an entry here under its C# property
			// name as well as a field, a property and a MarkDirty call.
			metadata["Columns"] = "Boolean";
			metadata["Filtering"] = "Boolean";
			metadata["AdvancedFiltering"] = "Boolean";
			metadata["Sorting"] = "Boolean";
			metadata["GroupBy"] = "Boolean";
			metadata["Paging"] = "Boolean";
			metadata["CellSelection"] = "Boolean";
			metadata["RowSelection"] = "Boolean";
			metadata["ColumnSelection"] = "Boolean";
			metadata["RowPinning"] = "Boolean";
			metadata["PinningConfig"] = "Boolean";
			metadata["Expansion"] = "Boolean";
			metadata["RowIslands"] = "Boolean";
			metadata["Moving"] = "Boolean";
			metadata["PivotConfiguration"] = "Boolean";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridStateOptions", () => new WebGridStateOptionsDescription());
			context.Register("WebGridStateOptions", WebGridStateOptionsDescriptionMetadata._metadata);
		}
	}
}
