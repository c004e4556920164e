using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers metadata only, with no constructor, because WebProgressBaseDescription is
    /// abstract.
    /// </summary>
    public class WebProgressBaseDescriptionMetadata {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // There are no dependent types, so marking the dictionary seen is the only step.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:ProgressBase";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // The double properties are typed Number:double, which matches the C# double fields.
            metadata["Max"] = "Number:double";
            metadata["Value"] = "Number:double";
            metadata["Variant"] = "ExportedType:string:StyleVariant";
            metadata["Variant@stringUnion"] = "WebComponents;React";
            metadata["Variant@names"] = "Primary;Info;Success;Warning;Danger";
            metadata["AnimationDuration"] = "Number:double";
            metadata["Indeterminate"] = "Boolean";
            metadata["HideLabel"] = "Boolean";
            metadata["LabelFormat"] = "String";
        }

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.Register("WebProgressBase", _metadata);
        }
    }
}
