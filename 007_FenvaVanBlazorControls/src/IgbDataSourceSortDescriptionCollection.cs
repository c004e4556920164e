namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// Holds sort descriptions for the property named propertyName on parent.
    /// </summary>
    public  class IgbDataSourceSortDescriptionCollection : BaseCollection<IgbDataSourceSortDescription> {
        public IgbDataSourceSortDescriptionCollection(object parent, string propertyName) : base(parent, propertyName) { }
    }
}
