using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ComboBoxColumnDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Built once on first use, then shared by every context passed in.
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that already reports this map skips MarkSeen.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base column entries are filled first, so the assignments below overwrite any base
            // key with the same name.
            DataGridColumnDescriptionMetadata.FillMetadata(metadata);
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wc:dataSource,wf:ItemsSource)DataRef::object";
            metadata["DataSource"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["GenericDataSource"] = "(w:ItemsSource,xam:ItemsSource,wc:dataSource,wf:ItemsSource)ExportedType:BaseGenericDataSource:BaseGenericDataSource";
            metadata["TextField"] = "String";
            metadata["ValueField"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so _metadata is built before it is handed to Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                "ComboBoxColumn",
                () => new ComboBoxColumnDescription()
            );
            context.Register("ComboBoxColumn", _metadata);
        }
    }

    [DontObfuscate]
    public class ComboBoxColumnDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ComboBoxColumnDescriptionMetadata.Register(context);
        }
    }
}
