using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the column pin detail and WebColumn, the type its Column property refers to.
    /// </summary>
    public class WebPinColumnCancellableEventArgsDetailDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _generatedMetadata = null;
        private static void _generatedEnsureMetadata(TypeDescriptionContext context)
        {
            if (_generatedMetadata == null)
            {
                _generatedMetadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_generatedMetadata);
            }
            if (context.HasMetadata(_generatedMetadata))
            {
                return;
            }
            context.MarkSeen(_generatedMetadata);
            // Only WebColumn needs registering, because InsertAtIndex, IsPinned and Cancel are
            // primitive entries.
            WebColumnDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PinColumnCancellableEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Column"] = "ExportedType:WebColumn";
            // "Number:double" matches the C# double on InsertAtIndex. Changing it to an integer
            // type would mean changing both places.
            metadata["InsertAtIndex"] = "Number:double";
            metadata["IsPinned"] = "Boolean";
            metadata["Cancel"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            _generatedEnsureMetadata(context);
            // This name must equal the Type property of
            // WebPinColumnCancellableEventArgsDetailDescription.
            context.RegisterDescriptionConstructor("WebPinColumnCancellableEventArgsDetail", () => new WebPinColumnCancellableEventArgsDetailDescription());
            context.Register("WebPinColumnCancellableEventArgsDetail", _generatedMetadata);
        }
    }
}
