using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers PageChangedEventArgs. It copies no base entries.
    /// </summary>
    public  class PageChangedEventArgsDescriptionMetadata 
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
            // Number:int matches the int Page property.
            metadata["Page"] = "Number:int";
            // Typed as a data reference over Data rather than String.
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";

        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Fills _metadata before it is passed to Register. On the first call it would
            // otherwise still be null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PageChangedEventArgs", () => {
                return new PageChangedEventArgsDescription();
            });
            context.Register("PageChangedEventArgs", _metadata);
        }
    }
}
