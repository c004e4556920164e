using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Registers PagedDataSource with exactly the LocalDataSource entries, because FillMetadata
    /// adds none of its own.
    /// </summary>
    public  class PagedDataSourceDescriptionMetadata 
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
            // Any key added for this type belongs after this call, so that it overwrites an
            // inherited entry of the same name.
            LocalDataSourceDescriptionMetadata.FillMetadata(metadata);

        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Fills _metadata before it is passed to Register. On the first call it would
            // otherwise still be null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PagedDataSource", () => {
                return new PagedDataSourceDescription();
            });
            context.Register("PagedDataSource", _metadata);
        }
    }
}
