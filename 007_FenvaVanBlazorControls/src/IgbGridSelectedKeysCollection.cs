using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;

using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Change-tracked list of primary key values, bound to its owner and property name.
    /// </summary>
    public class IgbGridSelectedKeysCollection : BaseCollection<IgbPrimaryKeyValue>
    {
        public IgbGridSelectedKeysCollection(object parent, string propertyName)
            : base(parent, propertyName)
        {
        }
    }
}
