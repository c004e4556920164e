using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A collection of <see cref="IgbColumnPropertySetter" /> items.
    /// </summary>
    public class IgbColumnPropertySettersCollection: BaseCollection<IgbColumnPropertySetter>
    {
        /// <summary>
        /// The owning element and the property name are passed to the base, which ties the items to
        /// that property of the parent.
        /// </summary>
        public IgbColumnPropertySettersCollection(object parent, string propertyName) : base(parent, propertyName) { }
        
    }
}
