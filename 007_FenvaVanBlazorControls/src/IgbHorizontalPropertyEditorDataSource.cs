namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A collection of property descriptions bound to its parent under the given property name.
    /// </summary>
    public class IgbHorizontalPropertyEditorDataSource: BaseCollection<IgbPropertyEditorPropertyDescription>
    {

        public IgbHorizontalPropertyEditorDataSource(object parent, string propertyName)
        : base(parent, propertyName)
        {
        }
    }
}
