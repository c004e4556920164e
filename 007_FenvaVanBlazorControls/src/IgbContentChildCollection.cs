using System.Dynamic;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// An untyped child collection bound to one named property of its parent.
    /// </summary>
    public class IgbContentChildCollection : BaseCollection<object>
    {
    
        public IgbContentChildCollection ( object parent, string propertyName ) : base(parent, propertyName)
        {
        }
    }
}
