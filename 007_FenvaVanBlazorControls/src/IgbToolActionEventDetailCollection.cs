using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Dynamic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Typed collection of event details. The parent and property name go to the base collection.
    /// </summary>
    public class IgbToolActionEventDetailCollection : BaseCollection<IgbToolActionEventDetail>
    {
        public IgbToolActionEventDetailCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
