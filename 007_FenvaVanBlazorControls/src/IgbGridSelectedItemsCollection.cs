using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;

using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Change-tracked list of untyped row items, bound to its owner and property name.
    /// </summary>
    public class IgbGridSelectedItemsCollection : BaseCollection<object>
    {
        public IgbGridSelectedItemsCollection(object parent, string propertyName)
            : base(parent, propertyName)
        {
        }
    }
}
