using System.Collections.Concurrent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// List of grouping levels, so groupings nest as a list of lists under the parent's named
    /// property.
    /// </summary>
    public class IgbGridFilterDialogViewModelGroupingLevelCollection : BaseCollection<IgbGridFilterDialogViewModelGroupingLevel>
    {
        #nullable disable
        public IgbGridFilterDialogViewModelGroupingLevelCollection(object parent, string propertyName): base(parent, propertyName)
        {
        }
        #nullable restore
    }
}
