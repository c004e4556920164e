using System.Collections.Concurrent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Rows of the filter dialog, owned by the parent passed in under the given property name.
    /// </summary>
    public class IgbGridFilterDialogViewModelRowCollection : BaseCollection<IgbGridFilterDialogViewModelRow>
    {
        #nullable disable
        public IgbGridFilterDialogViewModelRowCollection(object parent, string propertyName): base(parent, propertyName)
        {
        }
        #nullable restore
    }
}
