namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    public class DataSourceDataProviderSchemaChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns early when the context already reports this table; otherwise the table is
            // marked seen.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Adds no entries, so the registered table is empty and the type is known only by its name
        /// and constructor.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(@"DataSourceDataProviderSchemaChangedEventArgs", () =>
            {
                return new DataSourceDataProviderSchemaChangedEventArgsDescription();
            });

            context.Register(@"DataSourceDataProviderSchemaChangedEventArgs", _metadata);
        }

    }
}
