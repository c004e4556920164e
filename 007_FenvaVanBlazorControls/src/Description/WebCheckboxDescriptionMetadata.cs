using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents dependency information for WebCheckboxDescription
    /// </summary>
    public class WebCheckboxDescriptionMetadata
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
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries go in first so the keys below overwrite them. For example,
            // "__qualifiedNameTS" ends up as "String:Checkbox", not "String:CheckboxBase".
            // Reversing the order would leave the base names in place.
            WebCheckboxBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Checkbox";
            metadata["__tagNameWC"] = "String:igc-checkbox";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Indeterminate"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // The base's event-args types are registered through WebCheckboxDescriptionModule,
            // which runs WebCheckboxBaseDescriptionModule first.
            WebCheckboxDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCheckbox", () => new WebCheckboxDescription());
            context.Register("WebCheckbox", _metadata);
        }
    }
}
