using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Sort descriptions held under the property propertyName of parent. Both are passed to the
    /// base unchanged.
    /// </summary>
    public  class IgbColumnSortDescriptionCollection : BaseCollection<IgbColumnSortDescription>
    {
        public IgbColumnSortDescriptionCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
