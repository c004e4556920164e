namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    public class DataSourceAggregatedResultDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The table is built once into a static field. The context is only marked when it does not
        /// already report this table.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // This key matches the static __marshalByValue field, which
            // DataSourceAggregatedResultDescription sets to true.
            metadata["__marshalByValue"] = "Boolean";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["TransactionType"] = "ExportedType:string:TransactionType";
            metadata["TransactionType@names"] = @"Add;Update;Delete";
            metadata["Keys"] = "Array:string";
            metadata["ValuesRef"] = "(w:Values,wf:Values)DataRef:object";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // A constructor is registered alongside the table, so this type can be created by
            // name.
            context.RegisterDescriptionConstructor(@"DataSourceAggregatedResult", () =>
            {
                return new DataSourceAggregatedResultDescription();
            });

            context.Register(@"DataSourceAggregatedResult", _metadata);
        }

    }
}
