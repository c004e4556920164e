using System.Collections.Concurrent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One level of groupings. The parent and property name are handed to the base collection.
    /// </summary>
    public class IgbGridFilterDialogViewModelGroupingLevel : BaseCollection<IgbGridFilterDialogViewModelGrouping>
    {
        #nullable disable
        public IgbGridFilterDialogViewModelGroupingLevel(object parent, string propertyName): base(parent, propertyName)
        {
        }
        #nullable restore
    }
}
