using System.Collections.Generic;



namespace FenvaVan.Blazor.Controls.Description
{
    public class LegendMouseEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the shared static table on the first call, then marks it seen at most once per
        /// context. Register calls this first so _metadata is never null when handed to
        /// context.Register. Every context receives the same dictionary instance.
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

// Keys must equal the names the description passes to MarkDirty. The values are stored as given,
// one client type string per property.
metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
metadata["LegendItemRef"] = "(w:LegendItem,wf:LegendItem)DataRef";
        }

        /// <summary>
        /// EXCLUDE
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // make sure the metadata for the current context has been checked
            EnsureMetadata(context);

            // Register a lambda that returns a new description object

            context.RegisterDescriptionConstructor("LegendMouseEventArgs", ()=>{ return new LegendMouseEventArgsDescription(); });

            // register metadata for this type
            context.Register("LegendMouseEventArgs", _metadata);
        }
    }
}
