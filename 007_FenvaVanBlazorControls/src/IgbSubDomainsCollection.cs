using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// String collection bound to its parent and the name of the property it fills.
    /// </summary>
    public class IgbSubDomainsCollection : BaseCollection<string>
    {
        public IgbSubDomainsCollection(object parent, string propertyName) : base(parent, propertyName) { }
    }
}
