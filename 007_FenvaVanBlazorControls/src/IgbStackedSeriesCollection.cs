using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Holds IgbStackedFragmentSeries items. The owner and its property name are passed straight
    /// through to BaseCollection.
    /// </summary>
    public class IgbStackedSeriesCollection : BaseCollection<IgbStackedFragmentSeries>
    {
        public IgbStackedSeriesCollection(object parent, string propertyName) : base(parent, propertyName) { }
    }
}
