using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Registers OthersCategoryContext. Unlike the axis metadata, it copies no base entries.
    /// </summary>
    public  class OthersCategoryContextDescriptionMetadata 
    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // This key mirrors the private static field on the description, not a public property.
            metadata["__marshalByValue"] = "Boolean";
            // Typed as a data reference over Items instead of String, matching the ItemsRef
            // property.
            metadata["ItemsRef"] = "(w:Items,wf:Items)DataRef:object";

        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OthersCategoryContext", () => {
                return new OthersCategoryContextDescription();
            });
            context.Register("OthersCategoryContext", _metadata);
        }
    }
}
