using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Paginators held under the named property of their parent object.
    /// </summary>
    public  class IgbPaginatorCollection: BaseCollection<IgbPaginator>
    {
        public IgbPaginatorCollection(object parent, string propertyName) : base (parent, propertyName)
        {
        }
    }
}
