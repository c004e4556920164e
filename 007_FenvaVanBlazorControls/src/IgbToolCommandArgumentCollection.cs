
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Collection of command arguments, tied to its owning parent and property name.
	/// </summary>
	public class IgbToolCommandArgumentCollection : BaseCollection<IgbToolCommandArgument>
	{
		public IgbToolCommandArgumentCollection(object parent, string propertyName) : base (parent, propertyName)
		{
		}
	}
}
