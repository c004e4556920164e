using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Text.Json;
using FenvaVan.Blazor.Controls;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// A type description metadata class for the WebGridStateInfoDescription type.
    /// </summary>
    public class WebGridStateInfoDescriptionMetadata {
        private static Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Every type named by an ExportedType or described Array entry below is registered
            // after this line; a new typed property needs its metadata registered here as well.
            context.MarkSeen(_metadata);
            WebColumnStateDescriptionMetadata.Register(context);
            // Registered once, although both Filtering and AdvancedFiltering use it.
            WebFilteringExpressionsTreeDescriptionMetadata.Register(context);
            WebPagingStateDescriptionMetadata.Register(context);
            WebSortingExpressionDescriptionMetadata.Register(context);
            WebGroupingStateDescriptionMetadata.Register(context);
            WebGridSelectionRangeDescriptionMetadata.Register(context);
            WebPinningConfigDescriptionMetadata.Register(context);
            // Row island collections register GridStateInfo in turn; the check above stops that
            // repeat.
            WebGridStateCollectionDescriptionMetadata.Register(context);
            WebPivotConfigurationDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridStateInfo";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            // The middle part names the element description class and the last part its client
            // type name, as GridSelectionRange does for CellSelection.
            metadata["Columns"] = "Array:WebColumnStateDescription:ColumnState";
            metadata["Filtering"] = "ExportedType:WebFilteringExpressionsTree";
            metadata["AdvancedFiltering"] = "ExportedType:WebFilteringExpressionsTree";
            metadata["Paging"] = "ExportedType:WebPagingState";
            metadata["Moving"] = "Boolean";
            metadata["Sorting"] = "Array:WebSortingExpressionDescription:SortingExpression";
            metadata["GroupBy"] = "ExportedType:WebGroupingState";
            metadata["CellSelection"] = "Array:WebGridSelectionRangeDescription:GridSelectionRange";
            // Plain object and string arrays name no description type, so nothing is registered
            // for them.
            metadata["RowSelection"] = "Array:object";
            metadata["ColumnSelection"] = "Array:string";
            metadata["RowPinning"] = "Array:object";
            metadata["PinningConfig"] = "ExportedType:WebPinningConfig";
            metadata["Expansion"] = "Array:object";
            metadata["RowIslands"] = "Array:WebGridStateCollectionDescription:GridStateCollection";
            metadata["Id"] = "String";
            metadata["PivotConfiguration"] = "ExportedType:WebPivotConfiguration";
        }

        /// <summary>
        /// Registers the WebGridStateInfoDescriptionMetadata's and its 
        /// children's metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridStateInfo", () => new WebGridStateInfoDescription());
            // Registered under the name that Type returns on WebGridStateInfoDescription.
            context.Register("WebGridStateInfo", _metadata!);
        }
    }
}
