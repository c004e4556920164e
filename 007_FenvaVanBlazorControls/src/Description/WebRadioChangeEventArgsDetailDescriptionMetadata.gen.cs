using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description {
    public class WebRadioChangeEventArgsDetailDescriptionMetadata {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // A leaf type that refers to no other registered types, so nothing follows the seen
            // mark.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:RadioChangeEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            // Has __skipSuffix, which the wrapping event args metadata lacks.
            metadata["__skipSuffix"] = "Boolean";
            metadata["Checked"] = "Boolean";
            metadata["Value"] = "String";
        }

        /// <summary>
        /// Repeat calls register the constructor and metadata again. Only the cascade in
        /// EnsureMetadata is guarded.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRadioChangeEventArgsDetail", () => new WebRadioChangeEventArgsDetailDescription());
            context.Register("WebRadioChangeEventArgsDetail", _metadata);
        }
    }
}
