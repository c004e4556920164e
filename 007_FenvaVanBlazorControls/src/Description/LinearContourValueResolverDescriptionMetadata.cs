using System.Collections.Generic;



namespace FenvaVan.Blazor.Controls.Description
{
    public class LinearContourValueResolverDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// Created lazily on first use and shared across contexts. Each context is marked seen only
        /// once, before Register hands it the table.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // if our metadata hasn't been initialized yet, create it
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();

                // fill the _metadata object with specific metadata for members
                FillMetadata(_metadata);


            }

            // if we've seen our metadata already, then we don't need to add it again
            if(context.HasMetadata(_metadata))
            {
                 return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
// Base entries are written first. A key written below with the same name therefore replaces the
// inherited entry rather than being overwritten by it.
ContourValueResolverDescriptionMetadata.FillMetadata(metadata);

// The type string matches the int declaration of ValueCount. Keep them in step if the property
// type changes.
metadata["ValueCount"] = "Number:int";
        }

        /// <summary>
        /// EXCLUDE
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // make sure the metadata for the current context has been checked
            EnsureMetadata(context);

            // Register a lambda that returns a new description object

            context.RegisterDescriptionConstructor("LinearContourValueResolver", ()=>{ return new LinearContourValueResolverDescription(); });

            // register metadata for this type
            context.Register("LinearContourValueResolver", _metadata);
        }
    }
}
