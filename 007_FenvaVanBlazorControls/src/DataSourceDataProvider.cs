using System.Threading.Tasks;
using System;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This shares FilterExpressions, DeferAutoRefresh, SummaryScope, the refresh calls and the
    /// index lookups with DataSource. It adds item get, set, add and remove, but has no PrimaryKey
    /// or row-level queries.
    /// </summary>
    public interface DataSourceDataProvider
    {
        DataSourceExecutionContext ExecutionContext
        {
            get;
            set;
        }
        DataSourceDataProviderUpdateNotifier UpdateNotifier
        {
            get;
            set;
        }
        System.Boolean DeferAutoRefresh
        {
            get;
            set;
        }
        DataSourceSummaryScope SummaryScope
        {
            get;
            set;
        }
        IgbFilterExpressionCollection FilterExpressions
        {
            // As on DataSource, this is get-only, so filters change by editing the collection in
            // place.
            get;
        }
        System.String[] PropertiesRequested
        {
            get;
            set;
        }
        System.String[] SchemaIncludedProperties
        {
            get;
            set;
        }
        /// <summary>
        /// Values are addressed by item plus value name, not by row index.
        /// </summary>
        System.Threading.Tasks.Task<System.Object> GetItemValueAsync(System.Object item, System.String valueName);
        System.Object GetItemValue(System.Object item, System.String valueName);
        System.Threading.Tasks.Task SetItemValueAsync(System.Object item, System.String valueName, System.Object value);
        void SetItemValue(System.Object item, System.String valueName, System.Object value);
        System.Threading.Tasks.Task RemoveItemAsync(System.Object item);
        void RemoveItem(System.Object item);
        System.Threading.Tasks.Task AddItemAsync(System.Object item);
        void AddItem(System.Object item);
        System.Threading.Tasks.Task QueueAutoRefreshAsync();
        void QueueAutoRefresh();
        System.Threading.Tasks.Task FlushAutoRefreshAsync();
        void FlushAutoRefresh();
        System.Threading.Tasks.Task RefreshAsync();
        void Refresh();
        System.Threading.Tasks.Task<System.Int32> IndexOfItemAsync(System.Object item);
        System.Int32 IndexOfItem(System.Object item);
        System.Threading.Tasks.Task<System.Int32> IndexOfKeyAsync(System.Object[] key);
        System.Int32 IndexOfKey(System.Object[] key);
        System.Threading.Tasks.Task<DataSourceSchemaPropertyType> ResolveSchemaPropertyTypeAsync(System.String propertyPath);
        DataSourceSchemaPropertyType ResolveSchemaPropertyType(System.String propertyPath);
    }
}
