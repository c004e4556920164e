using System.Collections.Generic;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    public class VoidEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// This method is not marked new and makes no base call. The type inherits no metadata, so
        /// only the two keys below are filled.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }

        /// <summary>
        /// Registers both a constructor and the metadata under "VoidEventArgs", the same string as
        /// VoidEventArgsDescription.Type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("VoidEventArgs", () => new VoidEventArgsDescription());
            context.Register("VoidEventArgs", _metadata!);
        }
    }
}
