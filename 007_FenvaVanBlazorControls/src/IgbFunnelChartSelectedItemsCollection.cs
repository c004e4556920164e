using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Holds the funnel chart's selected items as plain objects, adding no members of its own.
    /// </summary>
    public class IgbFunnelChartSelectedItemsCollection : BaseCollection<object>
    {
		// Base constructor
        public IgbFunnelChartSelectedItemsCollection(object parent, string propertyName) : base(parent, propertyName)
        {

        }
    }
}
