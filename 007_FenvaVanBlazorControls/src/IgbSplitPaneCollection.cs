namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Without arguments, BaseCollection receives null for both parent and property name. Otherwise
/// both are passed through as given.
/// </summary>
public class IgbSplitPaneCollection : BaseCollection<IgbSplitPane>
{
    public IgbSplitPaneCollection() : base(null, null)
    {
    }

    public IgbSplitPaneCollection(object parent, string propertyName) : base(parent, propertyName)
    {
    }
}
