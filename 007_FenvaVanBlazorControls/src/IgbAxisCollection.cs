namespace FenvaVan.Blazor.Controls
{
    public partial class IgbAxisCollection : BaseCollection<IgbAxis>
    {
        /// <summary>
        /// The owner and the name of the property holding the collection are passed to the base
        /// collection.
        /// </summary>
        public IgbAxisCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
