using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    


    public class IgbGridColumnCollection : BaseCollection<IgbDataGridColumn>
    {
        /// <summary>
        /// Binds the collection to its owner and the property name it fills.
        /// </summary>
        public IgbGridColumnCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
