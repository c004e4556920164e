using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;

using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Change-tracked list of cell keys, bound to its owning object and property name.
    /// </summary>
    public class IgbGridSelectedCellsCollection : BaseCollection<IgbCellKey>
    {
        public IgbGridSelectedCellsCollection(object parent, string propertyName)
            : base(parent, propertyName)
        {
        }
    }
}
