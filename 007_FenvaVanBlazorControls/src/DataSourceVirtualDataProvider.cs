using System.Threading.Tasks;
using System;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// PageLoaded and BatchCompleted are typed as string even though their docs describe callback
    /// signatures, so a C# delegate cannot be assigned to them.
    /// </summary>
    public interface DataSourceVirtualDataProvider
    {
        #region Properties

        /// <summary>
        /// Gets/Sets a function - (T, int[]) => void that is called back each time a page is loaded.  Reference count all page requests to a page before firing the raise event.
        /// </summary>
        System.String PageLoaded
        {
            /// <summary>
            /// Gets a function - (T, int[]) => void that is called back each time a page is loaded.  Reference count all page requests to a page before firing the raise event.
            /// </summary>
            get;
            /// <summary>
            /// Sets a function - (T, int[]) => void that is called back each time a page is loaded.  Reference count all page requests to a page before firing the raise event.
            /// </summary>
            set;
        }

        /// <summary>
        /// Gets/Sets the number of items to request when a page is loaded.
        /// </summary>
        System.Int32 PageSizeRequested
        {
            /// <summary>
            /// Gets the number of items to request when a page is loaded.
            /// </summary>
            get;
            /// <summary>
            /// Sets the number of items to request when a page is loaded.
            /// </summary>
            set;
        }

        /// <summary>
        /// Gets/Sets a function - (T, int, int) => void callback that is called after a batch of pages have loaded for the specific index range that the pages covered.
        /// </summary>
        System.String BatchCompleted
        {
            /// <summary>
            /// Gets a function - (T, int, int) => void callback that is called after a batch of pages have loaded for the specific index range that the pages covered.
            /// </summary>
            get;
            /// <summary>
            /// Sets a function - (T, int, int) => void callback that is called after a batch of pages have loaded for the specific index range that the pages covered.
            /// </summary>
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Requests are identified by pageIndex. RemovePageRequest takes no priority, so
        /// withdrawing a request does not need it.
        /// </summary>
        System.Threading.Tasks.Task AddPageRequestAsync(System.Int32 pageIndex, DataSourcePageRequestPriority priority);
        void AddPageRequest(System.Int32 pageIndex, DataSourcePageRequestPriority priority);
        System.Threading.Tasks.Task RemovePageRequestAsync(System.Int32 pageIndex);
        void RemovePageRequest(System.Int32 pageIndex);
        /// <summary>
        /// This drops every pending page request in one call. Close is a separate operation.
        /// </summary>
        System.Threading.Tasks.Task RemoveAllPageRequestsAsync();
        void RemoveAllPageRequests();
        System.Threading.Tasks.Task CloseAsync();
        void Close();
        /// <summary>
        /// All transaction states are passed together as one array in a single call.
        /// </summary>
        System.Threading.Tasks.Task CreateBatchRequestAsync(IgbTransactionState[] changes);
        void CreateBatchRequest(IgbTransactionState[] changes);
        #endregion
    }
}
