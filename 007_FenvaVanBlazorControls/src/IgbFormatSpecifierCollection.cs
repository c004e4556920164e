using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbFormatSpecifierCollection : BaseCollection<IgbFormatSpecifier>
    {
        /// <summary>
        /// Both arguments go straight to the base constructor, with no checks here.
        /// </summary>
        public IgbFormatSpecifierCollection(object parent, string propertyName)
            :base(parent, propertyName)
        {
        }
    }

}
