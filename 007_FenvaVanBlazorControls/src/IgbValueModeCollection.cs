using FenvaVan.Blazor;

namespace FenvaVan.Blazor.Controls
{
    public class IgbValueModeCollection : BaseCollection<ValueLayerValueMode>
    {
        /// <summary>
        /// Hands parent and property name to the base unchanged and adds nothing.
        /// </summary>
        public IgbValueModeCollection(object parent, string propertyName) : base(parent, propertyName)
        {
            
        }
    }
}
