using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
    /// A container for column, row layout, and data.
    /// </summary>
	public class IgbRowIslandCollection: BaseCollection<IgbRowIsland>
	{
	    /// <summary>
	    /// Ties the collection to its owning object and the property name it fills.
	    /// </summary>
	    public IgbRowIslandCollection(object parent, string propertyName)
	        : base(parent, propertyName)
	    {
	        
	    }
	}
}
