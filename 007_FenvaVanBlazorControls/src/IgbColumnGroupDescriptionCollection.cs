namespace FenvaVan.Blazor.Controls
{
    using System.Collections.Concurrent;
    using System.Text.Json;

    /// <summary>
    /// Represents a collection of IgbColumnGroupDescription.
    /// </summary>
    public class IgbColumnGroupDescriptionCollection : BaseCollection<IgbColumnGroupDescription>
    {
        /// <summary>
        /// Passes the owner and its property name to BaseCollection unchanged.
        /// </summary>
        public IgbColumnGroupDescriptionCollection(object parent, string propertyName) : base(parent, propertyName) { }
    }
}
