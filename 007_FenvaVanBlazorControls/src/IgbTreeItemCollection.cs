namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// IgbTreeItemCollection class.
    /// </summary>
    public class IgbTreeItemCollection : BaseCollection<IgbTreeItem>
    {
        /// <inheritdoc/>
        public IgbTreeItemCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
