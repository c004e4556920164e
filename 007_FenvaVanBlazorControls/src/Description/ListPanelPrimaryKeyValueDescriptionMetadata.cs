#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for ListPanelPrimaryKeyValue. It is the element type of SelectedKeys and of the key
    /// arrays in the selected-keys-changed args.
    /// </summary>
    public class ListPanelPrimaryKeyValueDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelPrimaryKeyValueDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Unlike the other entries, this key names the private static field __marshalByValue
            // rather than a public property.
            metadata["__marshalByValue"] = @"Boolean";
            metadata["Key"] = @"Array:string";
            // Value goes through ObjectArrayTransform under the w, xam and wf tags, whereas Key is
            // a plain string array.
            metadata["Value"] = @"(w:Value/ObjectArrayTransform,xam:Value/ObjectArrayTransform,wf:Value/ObjectArrayTransform)Collection:object:Array:Object";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelPrimaryKeyValue", () => new ListPanelPrimaryKeyValueDescription());
            context.Register("ListPanelPrimaryKeyValue", _metadata);
        }
    }
}
