namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// Holds group descriptions for the property named propertyName on parent.
    /// </summary>
    public  class IgbDataSourceGroupDescriptionCollection : BaseCollection<IgbDataSourceGroupDescription> {
        public IgbDataSourceGroupDescriptionCollection(object parent, string propertyName) : base(parent, propertyName) { }
    }
}
