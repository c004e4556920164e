using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description {
    public class WebRadioDescriptionMetadata {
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
            // The event argument types are registered before the radio entry itself, once per
            // context, because the check above skips them on later calls.
            WebRadioChangeEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:Radio";
            // Unlike the event argument types, the radio has a tag name entry.
            metadata["__tagNameWC"] = "String:igc-radio";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Value"] = "String";
            metadata["Checked"] = "Boolean";
            metadata["LabelPosition"] = "ExportedType:string:ToggleLabelPosition";
            metadata["LabelPosition@stringUnion"] = "WebComponents;React";
            metadata["LabelPosition@names"] = "After;Before";
            metadata["Disabled"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["DefaultChecked"] = "Boolean";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";
            metadata["ChangeRef"] = "EventRef::change";
            // Focus and blur carry the skipWCPrefix flag; change does not.
            metadata["FocusRef"] = "EventRef::focus:skipWCPrefix";
            metadata["BlurRef"] = "EventRef::blur:skipWCPrefix";
        }

        /// <summary>
        /// Repeat calls register the constructor and metadata again but skip the dependents.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRadio", () => new WebRadioDescription());
            context.Register("WebRadio", _metadata);
        }
    }
}
