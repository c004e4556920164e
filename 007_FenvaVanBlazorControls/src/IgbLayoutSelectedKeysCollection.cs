using System.Runtime;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbLayoutSelectedKeysCollection : BaseCollection<Controls.IgbLayoutPrimaryKeyValue>
    {
        /// <summary>
        /// Adds no behavior; holds IgbLayoutPrimaryKeyValue items, with parent and propertyName
        /// passed to BaseCollection.
        /// </summary>
        public IgbLayoutSelectedKeysCollection(object? parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
