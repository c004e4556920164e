using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description {
    public class WebPivotValueEventArgsDescriptionMetadata {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // The Detail entry refers to WebPivotValueDetail, so that type is registered too. Its
            // registration in turn brings in the aggregator metadata.
            WebPivotValueDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:PivotValueEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPivotValueDetail";
        }

        /// <summary>
        /// Registers under the same name that the Type property returns.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotValueEventArgs", () => new WebPivotValueEventArgsDescription());
            context.Register("WebPivotValueEventArgs", _metadata);
        }
    }
}
