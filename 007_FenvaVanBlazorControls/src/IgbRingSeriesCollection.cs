using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Transactions;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRingSeriesCollection : BaseCollection<IgbRingSeriesBase>
    {
        /// <summary>
        /// Holds series of any IgbRingSeriesBase subtype for the named property of parent.
        /// </summary>
        public IgbRingSeriesCollection(object parent, string propertyName) : base(parent, propertyName) {}
    }
}
