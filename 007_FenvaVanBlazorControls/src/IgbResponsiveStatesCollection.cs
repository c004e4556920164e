using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Transactions;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbResponsiveStatesCollection : BaseCollection<IgbResponsiveState>
    {
        /// <summary>
        /// parent and propertyName tell the base collection which owner property it backs.
        /// </summary>
        public IgbResponsiveStatesCollection(object parent, string propertyName) : base(parent, propertyName) {}
    }
}
