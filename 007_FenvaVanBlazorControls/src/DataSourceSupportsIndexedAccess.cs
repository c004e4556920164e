using System.Threading.Tasks;
using System;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This is separate from DataSource, so indexed item access exists only on types that also
    /// implement this interface.
    /// </summary>
    public interface DataSourceSupportsIndexedAccess
    {
        System.Threading.Tasks.Task<System.Object> GetItemAtIndexAsync(System.Int32 index);
        System.Object GetItemAtIndex(System.Int32 index);
    }
}
