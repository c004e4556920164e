using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Collection of integer indexes, bound to a parent object and a property name.
    /// </summary>
    public  class IgbIndexCollection : BaseCollection<int>
    {
        public IgbIndexCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }

}
