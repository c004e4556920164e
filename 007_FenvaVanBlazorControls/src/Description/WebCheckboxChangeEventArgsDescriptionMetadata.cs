using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents collected metadata for WebCheckboxChangeEventArgs.
    /// </summary>
    public class WebCheckboxChangeEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Registers the Detail type after MarkSeen. A chain that leads back here then stops at
        /// HasMetadata.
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
            WebCheckboxChangeEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CheckboxChangeEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            // Names the Detail type that EnsureMetadata registers. The two must change together.
            metadata["Detail"] = "ExportedType:WebCheckboxChangeEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must run before the constructor and the metadata are registered. Until it runs,
            // _metadata is null.
            WebCheckboxChangeEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCheckboxChangeEventArgs", () => new WebCheckboxChangeEventArgsDescription());
            context.Register("WebCheckboxChangeEventArgs", _metadata);
        }
    }
}
