using System.Threading.Tasks;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Clone may return null, so check the result before using it.
    /// </summary>
    public interface DataSourceClonableDataProvider
    {
        System.Threading.Tasks.Task<DataSourceDataProvider?> CloneAsync();
        DataSourceDataProvider? Clone();
    }
}
