namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a collection of annotations for a particular axis.
    /// </summary>
    public partial class IgbAxisAnnotationCollection : BaseCollection<IgbAxisAnnotation>
    {
        /// <summary>
        /// The owner and the name of the property holding the collection are passed to the base
        /// collection.
        /// </summary>
        public IgbAxisAnnotationCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
