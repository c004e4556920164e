using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Custom indicator names.
    /// </summary>
    public class IgbCustomIndicatorNameCollection : BaseCollection<string>
    {
        /// <summary>
        /// The parent and property name are passed to the base collection unchanged.
        /// </summary>
        public IgbCustomIndicatorNameCollection(object parent, string propertyName) 
            : base(parent, propertyName)
        {
        }
    }
}
