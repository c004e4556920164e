using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Collection of IndicatorDisplayType values, bound to a parent object and a property name.
    /// </summary>
    public  class IgbIndicatorDisplayTypeCollection : BaseCollection<IndicatorDisplayType>
    {
        public IgbIndicatorDisplayTypeCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }

}
