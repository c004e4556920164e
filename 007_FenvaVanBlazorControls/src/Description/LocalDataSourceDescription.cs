using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// A data source described by a string reference to its items.
    /// </summary>
    [DontObfuscate][DontHide]
    public class LocalDataSourceDescription : BaseDataSourceDescription
    {
		// Used to support $type creation on JSON serialization
		public override string Type => "LocalDataSource";

		string _dataSourceRef;

		public  LocalDataSourceDescription()
		{
		}

				[ClientName("dataSourceRef")]
		public  string DataSourceRef
		{
			get
			{
				return _dataSourceRef;
			}
			set
			{
				_dataSourceRef = value;
				MarkDirty("DataSourceRef");
			}
		}
    }

    public class LocalDataSourceDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Stop early if the metadata is already in the context
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base data source keys go in first, so the entry below can overwrite one of the same
			// name.
			BaseDataSourceDescriptionMetadata.FillMetadata(metadata);
						metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,j:dataSource,wf:ItemsSource)DataRef::object";
				}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("LocalDataSource",
				() =>  { return new LocalDataSourceDescription(); }
			);

			context.Register("LocalDataSource", _metadata);
		}
    }
    /// <summary>
    /// Registers the data source together with the four filter expression kinds that its
    /// descriptions may contain.
    /// </summary>
    [DontObfuscate]
    public class LocalDataSourceDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			// Each call registers its constructor and metadata even when the context has already
			// seen the type. Only the marking step is skipped.
			LocalDataSourceDescriptionMetadata.Register(context);
			LiteralFilterExpressionDescriptionMetadata.Register(context);
			PropertyReferenceFilterExpressionDescriptionMetadata.Register(context);
			OperationFilterExpressionDescriptionMetadata.Register(context);
			FunctionFilterExpressionDescriptionMetadata.Register(context);
		}
    }
}
