using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registration for the WebPivotValue description. The metadata keys equal the property names
    /// that MarkDirty reports, so renaming a property means renaming its key here too.
    /// </summary>
    public class WebPivotValueDescriptionMetadata {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returns early once this context has seen the dictionary, so the dependent
            // registration below runs only once per context.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // The dictionary is marked before dependents are registered, so a dependent that leads
            // back here stops at the check above.
            context.MarkSeen(_metadata);
            WebPivotAggregatorDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:PivotValue";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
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

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotValue", () => new WebPivotValueDescription());
            context.Register("WebPivotValue", _metadata);
        }
    }
}
