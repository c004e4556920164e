using System.Runtime;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbLayoutSelectedItemsCollection : BaseCollection<object>
    {
        /// <summary>
        /// Adds no behavior; parent and propertyName go straight to BaseCollection.
        /// </summary>
        public IgbLayoutSelectedItemsCollection(object? parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
