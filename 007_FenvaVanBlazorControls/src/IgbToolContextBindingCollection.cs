
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Collection of tool context bindings, tied to its owning parent and property name.
	/// </summary>
	public class IgbToolContextBindingCollection : BaseCollection<IgbToolContextBinding>
	{
		public IgbToolContextBindingCollection(object parent, string propertyName) : base (parent, propertyName)
		{
		}
	}
}
