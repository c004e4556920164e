using System.Threading.Tasks;
using System;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public interface DataSourceUpdateNotifier
    {
        /// <summary>
        /// Each notification except NotifyClearItems names the affected index, and the old or new
        /// item may be null. NotifyClearItems takes no index.
        /// </summary>
        System.Threading.Tasks.Task RangeActualizedAsync(System.Int32 startIndex, System.Int32 endIndex);
        void RangeActualized(System.Int32 startIndex, System.Int32 endIndex);
        System.Threading.Tasks.Task NotifySetItemAsync(System.Int32 index, System.Object? oldItem, System.Object? newItem);
        void NotifySetItem(System.Int32 index, System.Object? oldItem, System.Object? newItem);
        System.Threading.Tasks.Task NotifyClearItemsAsync();
        void NotifyClearItems();
        System.Threading.Tasks.Task NotifyInsertItemAsync(System.Int32 index, System.Object? newItem);
        void NotifyInsertItem(System.Int32 index, System.Object? newItem);
        System.Threading.Tasks.Task NotifyRemoveItemAsync(System.Int32 index, System.Object? oldItem);
        void NotifyRemoveItem(System.Int32 index, System.Object? oldItem);
    }
}
