using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Unlike WebPivotValueDescriptionMetadata, this list has no __isPlainObject entry. The
    /// property entries are otherwise the same.
    /// </summary>
    public class WebPivotValueDetailDescriptionMetadata {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            // Static, so the dictionary is built once and shared by every context.
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            WebPivotAggregatorDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:PivotValueDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Member"] = "String";
            metadata["DisplayName"] = "String";
            metadata["Aggregate"] = "ExportedType:WebPivotAggregator";
            metadata["AggregateList"] = "Array:WebPivotAggregatorDescription:PivotAggregator";
            metadata["Enabled"] = "Boolean";
            metadata["Styles"] = "Unknown";
            metadata["DataType"] = "ExportedType:string:GridColumnDataType";
            metadata["DataType@stringUnion"] = "WebComponents;React";
            metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
            metadata["FormatterRef"] = "EventRef::formatter";
        }

        /// <summary>
        /// Not guarded by the seen check: every call invokes the constructor and metadata
        /// registration again. Only the dependents in EnsureMetadata run once per context.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotValueDetail", () => new WebPivotValueDetailDescription());
            context.Register("WebPivotValueDetail", _metadata);
        }
    }
}
