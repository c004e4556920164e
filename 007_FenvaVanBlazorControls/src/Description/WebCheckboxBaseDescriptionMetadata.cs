using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents collected metadata for WebCheckboxBase.
    /// </summary>
    public class WebCheckboxBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if(context.HasMetadata(_metadata))
                return;
            // MarkSeen comes before the two Register calls. A path that leads back to this type
            // then ends at HasMetadata.
            context.MarkSeen(_metadata);
            WebCheckboxChangeEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CheckboxBase";
            metadata["__tagNameWC"] = "String:igc-checkbox-base";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Value"] = "String";
            metadata["Checked"] = "Boolean";
            // "ExportedType:string:" marks a string-valued type. Unlike the other "ExportedType:"
            // entries, it gets no Register call in EnsureMetadata.
            metadata["LabelPosition"] = "ExportedType:string:ToggleLabelPosition";
            metadata["LabelPosition@stringUnion"] = "WebComponents;React";
            // The names are separated by semicolons, so "After;Before" lists two of them.
            metadata["LabelPosition@names"] = "After;Before";
            metadata["Disabled"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["DefaultChecked"] = "Boolean";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";
            // The event name follows the double colon: change, focus and blur.
            metadata["ChangeRef"] = "EventRef::change";
            metadata["FocusRef"] = "EventRef::focus:skipWCPrefix";
            metadata["BlurRef"] = "EventRef::blur:skipWCPrefix";
        }

        public static void Register(TypeDescriptionContext context)
        {
            WebCheckboxBaseDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCheckboxBase", () => new WebCheckboxBaseDescription());
            context.Register("WebCheckboxBase", _metadata);
        }
    }
}
