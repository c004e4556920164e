using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Builds the client-side type map for WebGridStateInfoDetailDescription and registers it with
	/// every description type its properties refer to.
	/// </summary>
	public class WebGridStateInfoDetailDescriptionMetadata
	{
		private static Dictionary<System.String,System.String> _metadata;
		/// <summary>
		/// The dictionary is built once and shared by every context. Later calls only check whether
		/// this context already holds it.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebGridStateInfoDetailDescriptionMetadata._metadata == null)
			{
				WebGridStateInfoDetailDescriptionMetadata._metadata = new Dictionary<System.String,System.String>();
				WebGridStateInfoDetailDescriptionMetadata.FillMetadata(WebGridStateInfoDetailDescriptionMetadata._metadata);
			}
			
			if (context.HasMetadata(WebGridStateInfoDetailDescriptionMetadata._metadata))
			{
				return;
			}
			
			// This type is marked as seen before its dependencies are registered. A dependency
			// that registers this type again then returns at the HasMetadata check instead of
			// repeating the work.
			context.MarkSeen(WebGridStateInfoDetailDescriptionMetadata._metadata);
			WebColumnStateDescriptionMetadata.Register(context);
			WebFilteringExpressionsTreeDescriptionMetadata.Register(context);
			WebPagingStateDescriptionMetadata.Register(context);
			WebSortingExpressionDescriptionMetadata.Register(context);
			WebGroupingStateDescriptionMetadata.Register(context);
			WebGridSelectionRangeDescriptionMetadata.Register(context);
			WebPinningConfigDescriptionMetadata.Register(context);
			WebGridStateCollectionDescriptionMetadata.Register(context);
			WebPivotConfigurationDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<System.String,System.String> metadata)
		{
			// Keys without the double underscore are the C# property names, not their ClientName
			// values. They must match the names passed to MarkDirty.
			metadata["__qualifiedNameTS"] = "String:GridStateInfoDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["__isTSPlainInterface"] = "Boolean";
			metadata["Columns"] = "Array:WebColumnStateDescription:ColumnState";
			metadata["Filtering"] = "ExportedType:WebFilteringExpressionsTree";
			metadata["AdvancedFiltering"] = "ExportedType:WebFilteringExpressionsTree";
			metadata["Paging"] = "ExportedType:WebPagingState";
			metadata["Moving"] = "Boolean";
			metadata["Sorting"] = "Array:WebSortingExpressionDescription:SortingExpression";
			metadata["GroupBy"] = "ExportedType:WebGroupingState";
			metadata["CellSelection"] = "Array:WebGridSelectionRangeDescription:GridSelectionRange";
			// The element type is object, so none of the three untyped arrays adds a registration
			// in EnsureMetadata.
			metadata["RowSelection"] = "Array:object";
			metadata["ColumnSelection"] = "Array:string";
			metadata["RowPinning"] = "Array:object";
			metadata["PinningConfig"] = "ExportedType:WebPinningConfig";
			metadata["Expansion"] = "Array:object";
			metadata["RowIslands"] = "Array:WebGridStateCollectionDescription:GridStateCollection";
			metadata["Id"] = "String";
			metadata["PivotConfiguration"] = "ExportedType:WebPivotConfiguration";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebGridStateInfoDetail", () => new WebGridStateInfoDetailDescription());
			context.Register("WebGridStateInfoDetail", WebGridStateInfoDetailDescriptionMetadata._metadata);
		}
	}
}
