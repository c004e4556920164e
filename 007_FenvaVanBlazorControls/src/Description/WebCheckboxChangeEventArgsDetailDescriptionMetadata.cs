using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents collected metadata for WebCheckboxChangeEventArgsDetail.
    /// </summary>
    public class WebCheckboxChangeEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// A leaf type with no description-typed properties. EnsureMetadata therefore only fills
        /// the dictionary and marks it seen.
        /// </summary>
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
            metadata["__qualifiedNameTS"] = "String:CheckboxChangeEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The keys must match the property names and the MarkDirty strings. A rename has to
            // update all three.
            metadata["Checked"] = "Boolean";
            metadata["Value"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            WebCheckboxChangeEventArgsDetailDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCheckboxChangeEventArgsDetail", () => new WebCheckboxChangeEventArgsDetailDescription());
            context.Register("WebCheckboxChangeEventArgsDetail", _metadata);
        }
    }
}
