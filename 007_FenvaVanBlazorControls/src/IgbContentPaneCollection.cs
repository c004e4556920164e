namespace FenvaVan.Blazor.Controls;

/// <summary>
/// The parameterless constructor passes null parent and property name to BaseCollection. The second
/// constructor forwards both unchanged.
/// </summary>
public class IgbContentPaneCollection : BaseCollection<IgbContentPane>
{
    public IgbContentPaneCollection() : base(null, null)
    {
    }

    public IgbContentPaneCollection(object parent, string propertyName) : base(parent, propertyName)
    {
    }
}
