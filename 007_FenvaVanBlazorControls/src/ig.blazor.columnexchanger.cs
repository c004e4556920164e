using IgbAttributes = FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Typed collection of IgbColumnExchanger items, bound to the parent object and property name
    /// passed in.
    /// </summary>
    public class IgbColumnExchangersCollection : BaseCollection<IgbColumnExchanger>
    {
        /// <summary>
        /// Creates a new IgbColumnExchangersCollection instance.
        /// </summary>
        /// <param name="parent">The parent object the collection belongs to.</param>
        /// <param name="propertyName">The property name the collection belongs to.</param>
        public IgbColumnExchangersCollection(object parent, string propertyName):
            base (parent, propertyName)
        {

        }
    }
}
