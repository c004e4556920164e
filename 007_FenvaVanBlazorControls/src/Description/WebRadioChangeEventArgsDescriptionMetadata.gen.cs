using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description {
    public class WebRadioChangeEventArgsDescriptionMetadata {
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
            // The Detail entry refers to WebRadioChangeEventArgsDetail, so that type is registered
            // along with this one, once per context.
            WebRadioChangeEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:RadioChangeEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebRadioChangeEventArgsDetail";
        }

        /// <summary>
        /// Reached from WebRadioDescriptionModule directly and through the radio and radio group
        /// metadata. Only the first call per context registers the detail type.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRadioChangeEventArgs", () => new WebRadioChangeEventArgsDescription());
            context.Register("WebRadioChangeEventArgs", _metadata);
        }
    }
}
