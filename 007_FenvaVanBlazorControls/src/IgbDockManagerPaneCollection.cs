namespace FenvaVan.Blazor.Controls;

/// <summary>
/// The parameterless form passes null parent and property name to BaseCollection. The other form
/// forwards both unchanged.
/// </summary>
public class IgbDockManagerPaneCollection : BaseCollection<IgbDockManagerPane>
{
    public IgbDockManagerPaneCollection() : base(null, null)
    {
    }

    public IgbDockManagerPaneCollection(object parent, string propertyName) : base(parent, propertyName)
    {
    }
}
