using System.Collections.Generic;



namespace FenvaVan.Blazor.Controls.Description
{
    public class LegendSizeChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// The table is created once and shared. HasMetadata stops the same context from marking it
        /// seen twice when Register runs more than once.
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

        /// <summary>
        /// Left empty, so the type registers with an empty table rather than null. Register
        /// therefore passes a dictionary even though there are no members.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {

        }

        /// <summary>
        /// EXCLUDE
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // make sure the metadata for the current context has been checked
            EnsureMetadata(context);

            // Register a lambda that returns a new description object

            context.RegisterDescriptionConstructor("LegendSizeChangedEventArgs", ()=>{ return new LegendSizeChangedEventArgsDescription(); });

            // register metadata for this type
            context.Register("LegendSizeChangedEventArgs", _metadata);
        }
    }
}
