using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description {
    public class WebRadioGroupDescriptionMetadata {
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
            // Registers the same radio change event argument types a single radio does. The seen
            // check stops their dependents from running a second time.
            WebRadioChangeEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:RadioGroup";
            metadata["__tagNameWC"] = "String:igc-radio-group";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Alignment"] = "ExportedType:string:ContentOrientation";
            metadata["Alignment@stringUnion"] = "WebComponents;React";
            metadata["Alignment@names"] = "Horizontal;Vertical";
            metadata["DefaultValue"] = "String";
            metadata["Name"] = "String";
            metadata["Value"] = "String";
            metadata["ChangeRef"] = "EventRef::change";
        }

        /// <summary>
        /// Each call registers the constructor and metadata again. Dependents are registered only
        /// on the first call per context.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRadioGroup", () => new WebRadioGroupDescription());
            context.Register("WebRadioGroup", _metadata);
        }
    }
}
