using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description {
    public class WebPositionStrategyDescriptionMetadata {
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
            // Settings refers to WebPositionSettings, whose registration in turn registers
            // WebSize, so one call here covers the whole chain.
            WebPositionSettingsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:PositionStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Settings"] = "ExportedType:WebPositionSettings";
        }

        /// <summary>
        /// Each call registers the constructor and metadata again. Only the dependent chain is
        /// skipped on repeat calls for the same context.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPositionStrategy", () => new WebPositionStrategyDescription());
            context.Register("WebPositionStrategy", _metadata);
        }
    }
}
